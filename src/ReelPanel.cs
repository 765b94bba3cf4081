/*
 * Builds a draggable, zoomable panel for one reel. The panel has a header with a title, a value
 * label, a unit label and a motor button, and a five-page tab area filled with Slider controls.
 * Each slider is bound through AddrPointer to a slot in the Variables table. Values come in
 * through UpdateUI, which pushes flagged Variables into matching sliders, and go out through
 * RefreshVariables, which copies changed sliders back and marks them for sending. The host Form1,
 * reached by casting Parent, owns the shared selection list, the copy slot and all device
 * commands, so most handlers need the panel to sit directly on a Form1. Zoom steps, location and
 * open state are saved to settings 1.5 s after a move or resize and replayed by afterCreation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace ReelMaster
{
    /// <summary>
    /// Each instance stands for one reel, numbered by ID from 1. Every ReelPanel builds the same
    /// slider sequence, so position N in list_sliders is the same setting on every panel; copy,
    /// paste and group editing all depend on that.
    /// </summary>
    public class ReelPanel : System.Windows.Forms.UserControl
    {
        internal bool bPendingUp = false;
        /// <summary>
        /// Set by the run-time constructor once the controls are built and before any zoom.
        /// orgWidth is the reference that every zoom ratio, Width / orgWidth, is measured against.
        /// The design-time constructor leaves both at zero.
        /// </summary>
        public int orgWidth;
        public int orgHeight;
        /// <summary>
        /// Offset of panel2 inside this control at creation. picZoom_MouseClick rebuilds the
        /// current offset from these values rather than from the already rounded current one.
        /// </summary>
        private int orgX;
        private int orgY;
        /// <summary>
        /// Net zoom steps: +1 per zoom-in and -1 per zoom-out. It is saved under RPzooms plus ID,
        /// replayed by afterCreation and walked back to zero by setOriginalSize.
        /// </summary>
        private int zoomCount;
        public static int DPI = 96;
        /// <summary>
        /// The two factors are reciprocals, so one step in followed by one step out returns to the
        /// starting size: a width of 200 becomes 220 and then 200 again.
        /// </summary>
        private static float zoomOut = 1f / 1.1f;
        private static float zoomIn = 1.1f;
        /// <summary>
        /// Set on mouse-down and cleared on mouse-up. refMovPoint holds the grab point in this
        /// control's own coordinates, so MouseMove can shift the panel by the pointer's offset from
        /// it.
        /// </summary>
        private bool bDragging;
        private System.Drawing.Point refMovPoint;
        /// <summary>
        /// Filled once by CreateControls in a fixed order: 8 overview sliders (0-7), 17 on tabKerfi
        /// (8-24), 10 on tabStillingar (25-34), 12 on tabKeip (35-46) and 10 on TabSevice (47-56),
        /// 57 in all. Copying between panels matches sliders by this index.
        /// </summary>
        public List<Slider> list_sliders = new List<Slider>();
        /// <summary>
        /// Value table indexed by address; each slider's AddrPointer names its slot. Slot 0 selects
        /// the overview layout, slot 61 switches between the botn and Dypi modes, and slots 52 to
        /// 54 are read as the digits of a version number.
        /// </summary>
        public SerialData Variables = new SerialData();
        /// <summary>
        /// Three EigidKeip objects, created only by the run-time constructor; the design-time
        /// constructor leaves the entries null.
        /// </summary>
        public EigidKeip[] MyKeip = new EigidKeip[3];
        /// <summary>
        /// Passed unchanged, together with ID, to Form1.Adalrofi when the motor button is clicked.
        /// </summary>
        public byte m_stada_value;
        /// <summary>
        /// When true, the next tab change on this panel is not mirrored to the other selected
        /// panels, and that same change clears the flag.
        /// </summary>
        private bool softwarepageswap;
        /// <summary>
        /// Reel number from 1. It picks the per-reel settings keys and the colour setting, and as
        /// ID - 1 it picks this reel's entry in Form1.Vindur.
        /// </summary>
        public byte ID;
        private int _botn;
        /// <summary>
        /// Created on the first call to fiskur and reused by every later call.
        /// </summary>
        private fiskur fish;
        /// <summary>
        /// Height of the collapsed control at zoom 1. pbShrink_MouseClick multiplies it by the
        /// current zoom, so at zoom 1.21 the collapsed height is 157 (the int cast of 157.3).
        /// </summary>
        public static int shrinkHeight=130;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox m_stada_icon;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabYfirlit;
        private System.Windows.Forms.TabPage tabKerfi;
        private System.Windows.Forms.TabPage tabKeip;
        private System.Windows.Forms.TabPage tabStillingar;
        private System.Windows.Forms.Label EiningLabel;
        private System.Windows.Forms.Label DypiLabel;
        private System.Windows.Forms.TabPage TabSevice;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ContextMenuStrip VindaRightClick;
        private System.Windows.Forms.ToolStripMenuItem gerfibotnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setjaBotnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hreinsaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem afritaCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem límapasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.CheckBox select;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem upplýsingarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem límaÁValdarVindurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem liturToolStripMenuItem;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripMenuItem mótorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lausastaðaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stoppToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem valmyndToolStripMenuItem;
        private System.Windows.Forms.Button Adalrofi_1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pbShrink;
        private System.Windows.Forms.Label defaultdypi;
        private System.Windows.Forms.PictureBox picZoom;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label lblGB;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// The numbers match what UpdateUI reads from Variables[0]. A value other than 0, 1 or 2
        /// casts to an unnamed member, and UpdateYfirlitIcons then changes nothing.
        /// </summary>
        public enum Display1Type : int
        {
            Venjuleg = 0,
            SM = 1,
            BORDI = 2,
        }

        #region Properties
        public string title
        {
            get
            {
                return labelTitle.Text;
            }
            set
            {
                labelTitle.Text = value;
            }
        }
        public int botn
        {
            get
            {
                return _botn;
            }
            set
            {
                _botn = value;
                // Invoke runs the label update on the thread that owns the control and waits for
                // it, so the setter can be called from another thread, but the control's handle
                // must already exist. For 25 the label shows the localized short text, a colon and
                // 25.
                this.Invoke(new EmptyDelegate(() =>
                {
                    lblGB.Text = Form1.LocRM.GetString("VirtualBottomShort") + ": " + _botn.ToString();

                }));
            }
        }
        public Color Litur
        {
            set
            {
                // The text colour follows the background. GetBrightness gives HSL lightness from 0
                // to 1, and below 0.13 the three labels turn white. Black (0) gets white text.
                // SteelBlue (70, 130, 180) gives (0.706 + 0.275) / 2 ≈ 0.49 and keeps black text.
                // There is no getter.
                panel2.BackColor = value;
                //Dypi + BG
                if (panel2.BackColor.GetBrightness() < 0.13)
                {
                    DypiLabel.ForeColor = Color.White;
                    labelTitle.ForeColor = Color.White;
                    EiningLabel.ForeColor = Color.White;
                }
                else
                {
                    labelTitle.ForeColor = Color.Black;
                    DypiLabel.ForeColor = Color.Black;
                    EiningLabel.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Opens the fiskur window for this reel on the first call and calls Bling on it; later
        /// calls only call Bling again on the same window.
        /// </summary>
        public void fiskur()
        {
            if (fish == null)
            {
                fish = new fiskur(ID);
                fish.Show();
                fish.Bling();
            }
            else
            {
                fish.Bling();
            }
        }

        /// <summary>
        /// Starts as Venjuleg, the enum's zero value, which is the layout CreateControls applies.
        /// </summary>
        private Display1Type initDisplayType = new Display1Type();

        

        #endregion
        #region Main Window Functions
        /// <summary>
        /// Setting it reapplies icons, limits and tooltips, plus the address and visibility of
        /// slider 6, even when the value has not changed.
        /// </summary>
        public Display1Type YfirlitDisplay
        {
            get
            {
                return initDisplayType;
            }
            set
            {
                initDisplayType = value;
                UpdateYfirlitIcons();
            }
        }
        /// <summary>
        /// Writes go to the checkbox, so a change raises select_CheckedChanged and updates
        /// Form1.selectedVindur; writing the current value again raises nothing.
        /// </summary>
        public bool Valin
        {
            set
            {
                select.Checked = value;
            }
            get
            {
                return select.Checked;
            }
        }

        /// <summary>
        /// Moves pending slider edits into Variables. Each slider flagged NeedsToSend writes its
        /// value to its address, marks that slot ErAdSenda and clears its own flag, so each edit is
        /// queued once. Two sliders can share an address: outside BORDI, overview slider 6 (list
        /// index 6) and tabKeip slider 2 (list index 37) both use 7. If both are pending, the later
        /// one in list order wins.
        /// </summary>
        public void RefreshVariables()
        {
            foreach (Slider s in list_sliders)
            {
                if (s.NeedsToSend)
                {
                    Variables[s.AddrPointer].Value = s.SliderValue;
                    Variables[s.AddrPointer].ErAdSenda = true;

                    s.NeedsToSend = false;
                }
            }
        }

        public Image m_stada_image
        {
            set
            {
                m_stada_icon.Image = value;
            }
            get
            {
                return m_stada_icon.Image;
            }
        }

        private MyBuffer TxPacket()
        {
            return new MyBuffer();
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Applies Variables to the view in order: the layout from slot 0, the DypiLabel style from
        /// slot 61, the unit text from the unit slider, and then every value flagged VarAdFaSent
        /// into its sliders.
        /// </summary>
        public void UpdateUI()
        {
            //Update Display type
            int i = 0;
            // Assigning through the property rebuilds the overview icons on every call, not only
            // when the layout changes.
            YfirlitDisplay = (Display1Type)Variables[0].Value;

            //Location of depth text box
            if (Variables[61].Value == 0)
            {
                // Slot 61 at 0 restores the plain font, and any other value underlines DypiLabel.
                // The underline check means a new Font is not built on every refresh once the
                // label is already underlined.
                DypiLabel.Font = defaultdypi.Font;
            }
            else if (!DypiLabel.Font.Underline)
            {
                Font f = new Font(defaultdypi.Font, FontStyle.Underline);
                DypiLabel.Font = f;
            }

            //Unit SET
            switch ((TabSevice.Controls[5] as Slider).SliderValue)
            {
                // TabSevice slider 5 (address 35) holds the unit. The values 11, 12 and 13 map to
                // the three unit texts, and any other value leaves the label as it was.
                // CreateControls starts this slider at 11.
                case 13:
                    EiningLabel.Text = "fa";
                    break;
                case 12:
                    EiningLabel.Text = "ft";
                    break;
                case 11:
                    EiningLabel.Text = "m";
                    break;
            }


            // i counts slots in enumeration order and is used as the address of v. A flagged value
            // is written into every slider whose AddrPointer equals i, with SetBySoftware set
            // before the value. The flag is cleared only when some slider matches, so a slot with
            // no slider stays flagged. Example: slot 7 flagged with 40 updates overview slider 6
            // and tabKeip slider 2 outside the BORDI layout.
            foreach (Variable v in Variables)
            {
                if (v.VarAdFaSent)
                {
                    foreach (Slider s in list_sliders)
                        if (s.AddrPointer == i)
                        {
                            s.SetBySoftware = true;
                            s.SliderValue = v.Value;
                            v.VarAdFaSent = false;
                        }
                }
                i++;
            }
        }

        /// <summary>
        /// Reconfigures the eight overview sliders for the current layout; tabYfirlit.Controls[0]
        /// to [7] are those sliders in creation order. Sliders 0 to 5 keep the addresses 1 to 6
        /// that CreateControls gives them. Only slider 6 changes address: 7 in Venjuleg and SM, 13
        /// in BORDI. Slider 7 is the image-only slider and only gets an icon.
        /// </summary>
        private void UpdateYfirlitIcons()
        {
            // Slider 6 is made visible again here and in the SM branch, because the BORDI branch
            // may have hidden it.
            if (initDisplayType == Display1Type.Venjuleg)
            {
                (tabYfirlit.Controls[0] as Slider).IconImage = ReelMaster.Properties.Resources.ICON1;
                (tabYfirlit.Controls[1] as Slider).IconImage = ReelMaster.Properties.Resources.ICON2;
                (tabYfirlit.Controls[2] as Slider).IconImage = ReelMaster.Properties.Resources.ICON3;
                (tabYfirlit.Controls[3] as Slider).IconImage = ReelMaster.Properties.Resources.NO4;
                (tabYfirlit.Controls[4] as Slider).IconImage = ReelMaster.Properties.Resources.NO5;
                (tabYfirlit.Controls[5] as Slider).IconImage = ReelMaster.Properties.Resources.NO6;
                (tabYfirlit.Controls[6] as Slider).IconImage = ReelMaster.Properties.Resources.NO7;
                (tabYfirlit.Controls[6] as Slider).Visible = true;
                (tabYfirlit.Controls[6] as Slider).AddrPointer = 7;
                (tabYfirlit.Controls[7] as Slider).IconImage = ReelMaster.Properties.Resources.NO30;

                (tabYfirlit.Controls[0] as Slider).MaxValue = 16;
                (tabYfirlit.Controls[1] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[2] as Slider).MaxValue = 79;
                (tabYfirlit.Controls[3] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[4] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[5] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[6] as Slider).MaxValue = 99;

                (tabYfirlit.Controls[0] as Slider).tooltip = "fisknæmi";
                (tabYfirlit.Controls[1] as Slider).tooltip = "átak";
                (tabYfirlit.Controls[2] as Slider).tooltip = "keipafl";
                (tabYfirlit.Controls[3] as Slider).tooltip = "keiplengd";
                (tabYfirlit.Controls[4] as Slider).tooltip = "grunnmál";
                (tabYfirlit.Controls[5] as Slider).tooltip = "botntími";
                (tabYfirlit.Controls[6] as Slider).tooltip = "keipstoptimi uppi";
            }
            else if (initDisplayType == Display1Type.SM)
            {
                (tabYfirlit.Controls[0] as Slider).IconImage = ReelMaster.Properties.Resources.NO49;
                (tabYfirlit.Controls[1] as Slider).IconImage = ReelMaster.Properties.Resources.ICON2;
                (tabYfirlit.Controls[2] as Slider).IconImage = ReelMaster.Properties.Resources.NO50;
                (tabYfirlit.Controls[3] as Slider).IconImage = ReelMaster.Properties.Resources.NO51;
                (tabYfirlit.Controls[4] as Slider).IconImage = ReelMaster.Properties.Resources.NO52;
                (tabYfirlit.Controls[5] as Slider).IconImage = ReelMaster.Properties.Resources.NO7;
                (tabYfirlit.Controls[6] as Slider).IconImage = ReelMaster.Properties.Resources.NO70;
                (tabYfirlit.Controls[6] as Slider).Visible = true;
                (tabYfirlit.Controls[6] as Slider).AddrPointer = 7;
                (tabYfirlit.Controls[7] as Slider).IconImage = ReelMaster.Properties.Resources.NO89;

                (tabYfirlit.Controls[0] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[1] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[2] as Slider).MaxValue = 79;
                (tabYfirlit.Controls[3] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[4] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[5] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[6] as Slider).MaxValue = 50;

                (tabYfirlit.Controls[0] as Slider).tooltip = "upphaekkun";
                (tabYfirlit.Controls[1] as Slider).tooltip = "átak";
                (tabYfirlit.Controls[2] as Slider).tooltip = "togtimi";
                (tabYfirlit.Controls[3] as Slider).tooltip = "togstoptimi";
                (tabYfirlit.Controls[4] as Slider).tooltip = "biðtími uppi";
                (tabYfirlit.Controls[5] as Slider).tooltip = "biðtími niðri";
                (tabYfirlit.Controls[6] as Slider).tooltip = "hámarks upptogshraði";
            }
            else if (initDisplayType == Display1Type.BORDI)
            {
                (tabYfirlit.Controls[0] as Slider).IconImage = ReelMaster.Properties.Resources.NO621;
                (tabYfirlit.Controls[1] as Slider).IconImage = ReelMaster.Properties.Resources.ICON2;
                (tabYfirlit.Controls[2] as Slider).IconImage = ReelMaster.Properties.Resources.NO70;
                (tabYfirlit.Controls[3] as Slider).IconImage = ReelMaster.Properties.Resources.NO61;
                (tabYfirlit.Controls[4] as Slider).IconImage = ReelMaster.Properties.Resources.NO52;
                (tabYfirlit.Controls[5] as Slider).IconImage = ReelMaster.Properties.Resources.lengd_borda;
                (tabYfirlit.Controls[6] as Slider).IconImage = ReelMaster.Properties.Resources.NO60;
                // Three slots of this reel's entry in Form1.Vindur are combined as decimal digits.
                // For example, 5, 1 and 1 give 511, which shows slider 6, while 5, 1 and 0 give
                // 510 and hide it. Any failure, such as a parent that is not a Form1 or an index
                // out of range, counts as 0 and hides the slider. In this layout slider 6 shares
                // address 13 with tabKeip slider 5.
                int version=0;
                try
                {
                    version += (((this.Parent as Form1).Vindur[ID - 1].Variables[52].Value) * 100);
                    version += (((this.Parent as Form1).Vindur[ID - 1].Variables[53].Value) * 10);
                    version += (((this.Parent as Form1).Vindur[ID - 1].Variables[54].Value) * 1);
                }
                catch
                {
                    version = 0;
                }
                (tabYfirlit.Controls[6] as Slider).AddrPointer = 13;
                (tabYfirlit.Controls[6] as Slider).Visible = version>=511;
                (tabYfirlit.Controls[7] as Slider).IconImage = ReelMaster.Properties.Resources.bordi;

                (tabYfirlit.Controls[0] as Slider).MaxValue = 60;
                (tabYfirlit.Controls[1] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[2] as Slider).MaxValue = 50;
                (tabYfirlit.Controls[3] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[4] as Slider).MaxValue = 99;
                (tabYfirlit.Controls[5] as Slider).MaxValue = 25;
                (tabYfirlit.Controls[6] as Slider).MaxValue = 50;

                (tabYfirlit.Controls[0] as Slider).tooltip = "hámarks hraði niður";
                (tabYfirlit.Controls[1] as Slider).tooltip = "átak";
                (tabYfirlit.Controls[2] as Slider).tooltip = "hámarks hraði upp";
                (tabYfirlit.Controls[3] as Slider).tooltip = "biðtími niðri";
                (tabYfirlit.Controls[4] as Slider).tooltip = "biðtími uppi";
                (tabYfirlit.Controls[5] as Slider).tooltip = "lengd slóða";
                (tabYfirlit.Controls[6] as Slider).tooltip = "Hraði á borða";
            }
        }
        #endregion

        public int timeout = 0;
        /// <summary>
        /// One flag per page index, all true at the start, so the first visit to a page asks Form1
        /// for its data; tabControl1_Selected clears the flag. The six entries cover the five tabs.
        /// </summary>
        public bool[] PageRefresh = new bool[6];
        public Stopwatch[] PageTimers = new Stopwatch[6];
        public bool Data=false;

        //Run time constructor
        public ReelPanel(byte theID)
        {
            // The controls must exist before CreateControls fills the tabs and before any step
            // below touches them.
            InitializeComponent();
            CreateControls();

            MyKeip[0] = new EigidKeip();
            MyKeip[1] = new EigidKeip();
            MyKeip[2] = new EigidKeip();

            // The button caption carries the reel number; ID 3 gives MOTOR [F3].
            Adalrofi_1.Text = "MOTOR [F" + Convert.ToString(theID) + "]";

            for (int i = 0; i < 6; i++)
                PageRefresh[i] = true;

            ID = theID;
            // The title is the localized word followed by the number, for example that word and "
            // 2" for ID 2.
            title = Form1.LocRM.GetString("Reel") + " " + Convert.ToString(theID);

            for (int i = 0; i < 6; i++)
            {
                // A new Stopwatch is not running, so the Stop call leaves it as it was created.
                PageTimers[i] = new Stopwatch();
                PageTimers[i].Stop();
            }
            // The sizes are taken after CreateControls and before the collapse below, so they
            // describe the unzoomed, expanded layout set by InitializeComponent.
            orgHeight = this.Height;
            orgWidth = this.Width;
            orgX = panel2.Left;
            orgY = panel2.Top;
            zoomCount = 0;

            //Setja panel uppi i stað
            pbShrink_MouseClick(null, null);
            // The panel starts collapsed: the call above, at zoom 1, sets panel2 to 110 and the
            // control to 130. SetChildIndex with 99 is clamped to the last position, which sends
            // picZoom to the back, while m_stada_icon moves to the front. The mouse handlers bring
            // picZoom forward only while the pointer is over the status icon.
            panel2.Controls.SetChildIndex(picZoom, 99);
            panel2.Controls.SetChildIndex(m_stada_icon, 0);
        }

        //Design mode constructor
        public ReelPanel()
        {
            // Used by the designer. It sets no ID, creates no MyKeip entries and leaves orgWidth
            // at 0.
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Creates every slider, adds it to its tab and to list_sliders, and sets its type, icon,
        /// address, limit and tooltip by its index in that tab's Controls. The order of creation
        /// here fixes the list_sliders indexes that copying between panels depends on.
        /// </summary>
        private void CreateControls()
        {
            //FishVarLisi
            Slider mySlider;
            // Five default-type sliders 48 px apart along y = 150, at x = 0, 48, 96, 144 and 192.
            for (int i = 0; i < 5; i++)
            {
                Slider s = new Slider(this);
                s.Location = new System.Drawing.Point(i * 48, 150);
                list_sliders.Add(s);
                tabYfirlit.Controls.Add(s);
            }

            // Three more overview sliders across y = 50; they become tabYfirlit.Controls 5, 6 and
            // 7.
            mySlider = new Slider(this);
            mySlider.Location = new System.Drawing.Point(0, 50);
            mySlider.SliderType = Slider.ControlType.numberic;
            list_sliders.Add(mySlider);
            tabYfirlit.Controls.Add(mySlider);

            mySlider = new Slider(this);
            mySlider.Location = new System.Drawing.Point(48, 50);
            mySlider.SliderType = Slider.ControlType.numberic;
            list_sliders.Add(mySlider);
            tabYfirlit.Controls.Add(mySlider);

            mySlider = new Slider(this);
            mySlider.Location = new System.Drawing.Point(96, 50);
            mySlider.SliderType = Slider.ControlType.image_only;
            list_sliders.Add(mySlider);
            tabYfirlit.Controls.Add(mySlider);

            // Runs with the default Venjuleg layout before the addresses are set. The address list
            // below repeats 7 for slider 6 and sets 1 to 6 for the others.
            UpdateYfirlitIcons();

            list_sliders[0].AddrPointer = 1;
            list_sliders[1].AddrPointer = 2;
            list_sliders[2].AddrPointer = 3;
            list_sliders[3].AddrPointer = 4;
            list_sliders[4].AddrPointer = 5;
            list_sliders[5].AddrPointer = 6;
            list_sliders[6].AddrPointer = 7;
            //-------------------------------

            //FishKeriVarLisi
            for (int i = 0; i < 12; i++)
            {
                // A grid of five per row with rows 70 px apart: i = 7 lands at x = 96, y = 80, and
                // i = 11 at x = 48, y = 150. The next five sit in one row at y = 220.
                Slider s = new Slider(this);
                s.Location = new System.Drawing.Point((i % 5) * 48, 10 + (i / 5 * 70));
                s.SliderType = Slider.ControlType.RadioButton;
                list_sliders.Add(s);
                tabKerfi.Controls.Add(s);
            }

            for (int i = 0; i <= 4; i++)
            {
                Slider s = new Slider(this);
                s.Location = new System.Drawing.Point((i) * 48, 220);
                s.SliderType = Slider.ControlType.RadioButton;
                list_sliders.Add(s);
                tabKerfi.Controls.Add(s);
            }

           
            // All 17 tabKerfi sliders get MustRefresh. They take the consecutive addresses 64 to
            // 80, in the same order as their icons and tooltips.
            for (int i = 0; i < 17; i++)
                (tabKerfi.Controls[i] as Slider).MustRefresh = true;
                
            (tabKerfi.Controls[0] as Slider).IconImage = ReelMaster.Properties.Resources.NO30;
            (tabKerfi.Controls[1] as Slider).IconImage = ReelMaster.Properties.Resources.NO26;
            (tabKerfi.Controls[2] as Slider).IconImage = ReelMaster.Properties.Resources.NO27;
            (tabKerfi.Controls[3] as Slider).IconImage = ReelMaster.Properties.Resources.NO31;
            (tabKerfi.Controls[4] as Slider).IconImage = ReelMaster.Properties.Resources.NO44;
            (tabKerfi.Controls[5] as Slider).IconImage = ReelMaster.Properties.Resources.NO89;
            (tabKerfi.Controls[6] as Slider).IconImage = ReelMaster.Properties.Resources.NO90;
            (tabKerfi.Controls[7] as Slider).IconImage = ReelMaster.Properties.Resources.NO91;
            (tabKerfi.Controls[8] as Slider).IconImage = ReelMaster.Properties.Resources.NO94;
            (tabKerfi.Controls[9] as Slider).IconImage = ReelMaster.Properties.Resources.NO93;
            (tabKerfi.Controls[10] as Slider).IconImage = ReelMaster.Properties.Resources.NO98;
            (tabKerfi.Controls[11] as Slider).IconImage = ReelMaster.Properties.Resources.bordi;
            (tabKerfi.Controls[12] as Slider).IconImage = ReelMaster.Properties.Resources.NO38;
            (tabKerfi.Controls[13] as Slider).IconImage = ReelMaster.Properties.Resources.NO39;
            (tabKerfi.Controls[14] as Slider).IconImage = ReelMaster.Properties.Resources.NO41;
            (tabKerfi.Controls[15] as Slider).IconImage = ReelMaster.Properties.Resources.NO20;
            (tabKerfi.Controls[16] as Slider).IconImage = ReelMaster.Properties.Resources.NO21;

            (tabKerfi.Controls[0] as Slider).AddrPointer = 64;
            (tabKerfi.Controls[1] as Slider).AddrPointer = 65;
            (tabKerfi.Controls[2] as Slider).AddrPointer = 66;
            (tabKerfi.Controls[3] as Slider).AddrPointer = 67;
            (tabKerfi.Controls[4] as Slider).AddrPointer = 68;
            (tabKerfi.Controls[5] as Slider).AddrPointer = 69;
            (tabKerfi.Controls[6] as Slider).AddrPointer = 70;
            (tabKerfi.Controls[7] as Slider).AddrPointer = 71;
            (tabKerfi.Controls[8] as Slider).AddrPointer = 72;
            (tabKerfi.Controls[9] as Slider).AddrPointer = 73;
            (tabKerfi.Controls[10] as Slider).AddrPointer = 74;
            (tabKerfi.Controls[11] as Slider).AddrPointer = 75;
            (tabKerfi.Controls[12] as Slider).AddrPointer = 76;
            (tabKerfi.Controls[13] as Slider).AddrPointer = 77;
            (tabKerfi.Controls[14] as Slider).AddrPointer = 78;
            (tabKerfi.Controls[15] as Slider).AddrPointer = 79;
            (tabKerfi.Controls[16] as Slider).AddrPointer = 80;

            (tabKerfi.Controls[0] as Slider).tooltip = "grunn kerfi";
            (tabKerfi.Controls[1] as Slider).tooltip = "beita";
            (tabKerfi.Controls[2] as Slider).tooltip = "ufsi";
            (tabKerfi.Controls[3] as Slider).tooltip = "tröppu keip";
            (tabKerfi.Controls[4] as Slider).tooltip = "smokkfiskur";
            (tabKerfi.Controls[5] as Slider).tooltip = "makríll";
            (tabKerfi.Controls[6] as Slider).tooltip = "norkst kerfi";
            (tabKerfi.Controls[7] as Slider).tooltip = "færeyst kerfi";
            (tabKerfi.Controls[8] as Slider).tooltip = "bresa";
            (tabKerfi.Controls[9] as Slider).tooltip = "línuspil";
            (tabKerfi.Controls[10] as Slider).tooltip = "skotland";
            (tabKerfi.Controls[11] as Slider).tooltip = "makrílkerfi með borða";
            (tabKerfi.Controls[12] as Slider).tooltip = "heilleit";
            (tabKerfi.Controls[13] as Slider).tooltip = "botnleit";
            (tabKerfi.Controls[14] as Slider).tooltip = "yfirborðsleit";
            (tabKerfi.Controls[15] as Slider).tooltip = "eigið kerfi 1";
            (tabKerfi.Controls[16] as Slider).tooltip = "eigið kerfi 2";

            //------------------------------

            //FishStVarLisi
            for (int i = 0; i < 10; i++)
            {
                // Ten sliders in two rows of five. Their addresses below are not consecutive; each
                // block of assignments is matched only by index.
                Slider s = new Slider(this);
                s.Location = new System.Drawing.Point((i % 5) * 48, 10 + (i / 5 * 70));
                list_sliders.Add(s);
                tabStillingar.Controls.Add(s);
            }

            (tabStillingar.Controls[0] as Slider).SliderType = Slider.ControlType.On_Off;
            (tabStillingar.Controls[1] as Slider).SliderType = Slider.ControlType.On_Off;
            (tabStillingar.Controls[2] as Slider).SliderType = Slider.ControlType.numberic;
            (tabStillingar.Controls[3] as Slider).SliderType = Slider.ControlType.numberic;
            (tabStillingar.Controls[4] as Slider).SliderType = Slider.ControlType.numberic;
            (tabStillingar.Controls[5] as Slider).SliderType = Slider.ControlType.numberic;
            (tabStillingar.Controls[6] as Slider).SliderType = Slider.ControlType.numberic;
            (tabStillingar.Controls[7] as Slider).SliderType = Slider.ControlType.numberic;
            (tabStillingar.Controls[8] as Slider).SliderType = Slider.ControlType.On_Off;
            (tabStillingar.Controls[9] as Slider).SliderType = Slider.ControlType.numberic;

            (tabStillingar.Controls[0] as Slider).IconImage = ReelMaster.Properties.Resources.ICON311;
            (tabStillingar.Controls[1] as Slider).IconImage = ReelMaster.Properties.Resources.NO8;
            (tabStillingar.Controls[2] as Slider).IconImage = ReelMaster.Properties.Resources.NO10;
            (tabStillingar.Controls[3] as Slider).IconImage = ReelMaster.Properties.Resources.NO9;
            (tabStillingar.Controls[4] as Slider).IconImage = ReelMaster.Properties.Resources.NO271;
            (tabStillingar.Controls[5] as Slider).IconImage = ReelMaster.Properties.Resources.NO59;
            (tabStillingar.Controls[6] as Slider).IconImage = ReelMaster.Properties.Resources.NO31;
            (tabStillingar.Controls[7] as Slider).IconImage = ReelMaster.Properties.Resources.NO94;
            (tabStillingar.Controls[8] as Slider).IconImage = ReelMaster.Properties.Resources.NO71;
            (tabStillingar.Controls[9] as Slider).IconImage = ReelMaster.Properties.Resources.NO97;

            (tabStillingar.Controls[0] as Slider).AddrPointer = 18;
            (tabStillingar.Controls[1] as Slider).AddrPointer = 23;
            (tabStillingar.Controls[2] as Slider).AddrPointer = 24;
            (tabStillingar.Controls[3] as Slider).AddrPointer = 25;
            (tabStillingar.Controls[4] as Slider).AddrPointer = 14;
            (tabStillingar.Controls[5] as Slider).AddrPointer = 8;
            (tabStillingar.Controls[6] as Slider).AddrPointer = 11;
            (tabStillingar.Controls[7] as Slider).AddrPointer = 16;
            (tabStillingar.Controls[8] as Slider).AddrPointer = 26;
            (tabStillingar.Controls[9] as Slider).AddrPointer = 19;

            (tabStillingar.Controls[0] as Slider).tooltip = "stopar í núlli";
            (tabStillingar.Controls[1] as Slider).tooltip = "ljós á skjá";
            (tabStillingar.Controls[2] as Slider).tooltip = "rekakerfi";
            (tabStillingar.Controls[3] as Slider).tooltip = "leirbotnskerfi";
            (tabStillingar.Controls[4] as Slider).tooltip = "botntökutregða";
            (tabStillingar.Controls[5] as Slider).tooltip = "aflstuðull";
            (tabStillingar.Controls[6] as Slider).tooltip = "tröppufjöldi";
            (tabStillingar.Controls[7] as Slider).tooltip = "bremsa";
            (tabStillingar.Controls[8] as Slider).tooltip = "flauta";
            (tabStillingar.Controls[9] as Slider).tooltip = "fer sjálfkrafa út aftur";

            (tabStillingar.Controls[2] as Slider).MaxValue = 99;
            (tabStillingar.Controls[3] as Slider).MaxValue = 99;
            (tabStillingar.Controls[4] as Slider).MaxValue = 99;
            (tabStillingar.Controls[5] as Slider).MaxValue = 10;
            (tabStillingar.Controls[6] as Slider).MaxValue = 99;
            (tabStillingar.Controls[7] as Slider).MaxValue = 40;
            (tabStillingar.Controls[9] as Slider).MaxValue = 30;

            //------------------------------

            //FishKeip Varlisi
            for (int i = 0; i < 4; i++)
            {
                // tabKeip gets a row of four at y = 10, then eight in rows of five from y = 80,
                // making Controls 0 to 11. Slots 9 to 11 are marked IsKeip.
                Slider s = new Slider(this);
                s.Location = new System.Drawing.Point((i % 5) * 48, 10);
                list_sliders.Add(s);
                tabKeip.Controls.Add(s);
            }

            //Fish Keip Vara
            for (int i = 0; i < 8; i++)
            {
                Slider s = new Slider(this);
                s.Location = new System.Drawing.Point((i % 5) * 48, 80 + (i / 5 * 70));
                list_sliders.Add(s);
                tabKeip.Controls.Add(s);
            }

            (tabKeip.Controls[0] as Slider).SliderType = Slider.ControlType.RadioButton;
            (tabKeip.Controls[1] as Slider).SliderType = Slider.ControlType.RadioButton;
            (tabKeip.Controls[2] as Slider).SliderType = Slider.ControlType.numberic;
            (tabKeip.Controls[3] as Slider).SliderType = Slider.ControlType.numberic;
            (tabKeip.Controls[4] as Slider).SliderType = Slider.ControlType.On_Off;
            (tabKeip.Controls[5] as Slider).SliderType = Slider.ControlType.numberic;
            (tabKeip.Controls[6] as Slider).SliderType = Slider.ControlType.numberic;
            (tabKeip.Controls[7] as Slider).SliderType = Slider.ControlType.numberic;
            (tabKeip.Controls[8] as Slider).SliderType = Slider.ControlType.numberic;
            (tabKeip.Controls[9] as Slider).SliderType = Slider.ControlType.RadioButton;
            (tabKeip.Controls[10] as Slider).SliderType = Slider.ControlType.RadioButton;
            (tabKeip.Controls[11] as Slider).SliderType = Slider.ControlType.RadioButton;

            (tabKeip.Controls[0] as Slider).AddrPointer = 85;
            (tabKeip.Controls[1] as Slider).AddrPointer = 81;
            (tabKeip.Controls[2] as Slider).AddrPointer = 7;
            (tabKeip.Controls[3] as Slider).AddrPointer = 9;
            (tabKeip.Controls[4] as Slider).AddrPointer = 12;
            (tabKeip.Controls[5] as Slider).AddrPointer = 13;
            (tabKeip.Controls[6] as Slider).AddrPointer = 29;
            (tabKeip.Controls[7] as Slider).AddrPointer = 28;
            (tabKeip.Controls[8] as Slider).AddrPointer = 27;
            (tabKeip.Controls[9] as Slider).AddrPointer = 82;
            (tabKeip.Controls[10] as Slider).AddrPointer = 83;
            (tabKeip.Controls[11] as Slider).AddrPointer = 84;

            (tabKeip.Controls[0] as Slider).tooltip = "venjulegt keip";
            (tabKeip.Controls[1] as Slider).tooltip = "tröppukeip";
            (tabKeip.Controls[2] as Slider).tooltip = "keipsotptimi uppi";
            (tabKeip.Controls[3] as Slider).tooltip = "keipstoptimi niðri";
            (tabKeip.Controls[4] as Slider).tooltip = "hraðastýrt niðurkeip";
            (tabKeip.Controls[5] as Slider).tooltip = "nidurkeip hradi";
            (tabKeip.Controls[6] as Slider).tooltip = "upp_slow_lengd";
            (tabKeip.Controls[7] as Slider).tooltip = "flækjuteljari";
            (tabKeip.Controls[8] as Slider).tooltip = "keplengdareining";
            (tabKeip.Controls[9] as Slider).tooltip = "Eigið keip 1";
            (tabKeip.Controls[10] as Slider).tooltip = "Eigið keip 2";
            (tabKeip.Controls[11] as Slider).tooltip = "Eigið keip 3";

            (tabKeip.Controls[9] as Slider).IsKeip = true;
            (tabKeip.Controls[10] as Slider).IsKeip = true;
            (tabKeip.Controls[11] as Slider).IsKeip = true;

            (tabKeip.Controls[2] as Slider).MaxValue = 99;
            (tabKeip.Controls[3] as Slider).MaxValue = 99;
            (tabKeip.Controls[5] as Slider).MaxValue = 60;
            (tabKeip.Controls[6] as Slider).MaxValue = 99;
            (tabKeip.Controls[7] as Slider).MaxValue = 10;
            (tabKeip.Controls[8] as Slider).MaxValue = 30;

            (tabKeip.Controls[0] as Slider).IconImage = ReelMaster.Properties.Resources.NO30;
            (tabKeip.Controls[1] as Slider).IconImage = ReelMaster.Properties.Resources.NO31;
            (tabKeip.Controls[2] as Slider).IconImage = ReelMaster.Properties.Resources.NO61;
            (tabKeip.Controls[3] as Slider).IconImage = ReelMaster.Properties.Resources.NO7;
            (tabKeip.Controls[4] as Slider).IconImage = ReelMaster.Properties.Resources.NO62;
            (tabKeip.Controls[5] as Slider).IconImage = ReelMaster.Properties.Resources.NO60;
            (tabKeip.Controls[6] as Slider).IconImage = ReelMaster.Properties.Resources.NO66;
            (tabKeip.Controls[7] as Slider).IconImage = ReelMaster.Properties.Resources.NO69;
            (tabKeip.Controls[8] as Slider).IconImage = ReelMaster.Properties.Resources.NO33;
            (tabKeip.Controls[9] as Slider).IconImage = ReelMaster.Properties.Resources.NO20;
            (tabKeip.Controls[10] as Slider).IconImage = ReelMaster.Properties.Resources.NO21;
            (tabKeip.Controls[11] as Slider).IconImage = ReelMaster.Properties.Resources.NO22;
            //-----------------------------

            //FishTkVarLisi
            
            for (int i = 0; i < 10; i++)
            {
                // On the service tab, sliders 0 and 1 are disabled and slider 6 is hidden. All
                // three still keep addresses and stay in list_sliders, so copy and paste still
                // carry their values.
                Slider s = new Slider(this);
                s.Location = new System.Drawing.Point((i % 5) * 48, 10 + (i / 5 * 70));
                list_sliders.Add(s);
                TabSevice.Controls.Add(s);
            }

            (TabSevice.Controls[0] as Slider).IconImage = ReelMaster.Properties.Resources.NO35;
            (TabSevice.Controls[1] as Slider).IconImage = ReelMaster.Properties.Resources.NO36;
            (TabSevice.Controls[0] as Slider).Enabled=false;
            (TabSevice.Controls[1] as Slider).Enabled = false;
            (TabSevice.Controls[2] as Slider).IconImage = ReelMaster.Properties.Resources.NO55;
            (TabSevice.Controls[3] as Slider).IconImage = ReelMaster.Properties.Resources.NO621;
            (TabSevice.Controls[4] as Slider).IconImage = ReelMaster.Properties.Resources.NO711;
            (TabSevice.Controls[5] as Slider).IconImage = ReelMaster.Properties.Resources.NO29;
            (TabSevice.Controls[6] as Slider).IconImage = ReelMaster.Properties.Resources.EESAVE;
            (TabSevice.Controls[7] as Slider).IconImage = ReelMaster.Properties.Resources.NO81;
            (TabSevice.Controls[8] as Slider).IconImage = ReelMaster.Properties.Resources.NO96;
            (TabSevice.Controls[9] as Slider).IconImage = ReelMaster.Properties.Resources.NO95;

            (TabSevice.Controls[0] as Slider).MaxValue = 255;
            (TabSevice.Controls[1] as Slider).MaxValue = 255;
            (TabSevice.Controls[2] as Slider).MaxValue = 48;
            (TabSevice.Controls[3] as Slider).MaxValue = 60;
            (TabSevice.Controls[4] as Slider).MaxValue = 50;
            (TabSevice.Controls[5] as Slider).MaxValue = 13;
            (TabSevice.Controls[6] as Slider).MaxValue = 99;
            (TabSevice.Controls[7] as Slider).MaxValue = 99;
            (TabSevice.Controls[8] as Slider).MaxValue = 99;
            (TabSevice.Controls[9] as Slider).MaxValue = 99;
            
            (TabSevice.Controls[0] as Slider).SliderType = Slider.ControlType.numberic;
            (TabSevice.Controls[1] as Slider).SliderType = Slider.ControlType.numberic;
            (TabSevice.Controls[2] as Slider).SliderType = Slider.ControlType.numberic;
            (TabSevice.Controls[3] as Slider).SliderType = Slider.ControlType.numberic;
            (TabSevice.Controls[4] as Slider).SliderType = Slider.ControlType.numberic;
            (TabSevice.Controls[5] as Slider).SliderType = Slider.ControlType.unit;
            (TabSevice.Controls[6] as Slider).SliderType = Slider.ControlType.On_Off;
            (TabSevice.Controls[7] as Slider).SliderType = Slider.ControlType.numberic;
            (TabSevice.Controls[8] as Slider).SliderType = Slider.ControlType.numberic;
            (TabSevice.Controls[9] as Slider).SliderType = Slider.ControlType.numberic;

            (TabSevice.Controls[0] as Slider).AddrPointer = 30;
            (TabSevice.Controls[1] as Slider).AddrPointer = 31;
            (TabSevice.Controls[2] as Slider).AddrPointer = 32;
            (TabSevice.Controls[3] as Slider).AddrPointer = 33;
            (TabSevice.Controls[4] as Slider).AddrPointer = 34;
            (TabSevice.Controls[5] as Slider).AddrPointer = 35;
            (TabSevice.Controls[6] as Slider).AddrPointer = 36;
            (TabSevice.Controls[6] as Slider).Visible = false;
            (TabSevice.Controls[7] as Slider).AddrPointer = 37;
            (TabSevice.Controls[8] as Slider).AddrPointer = 21;
            (TabSevice.Controls[9] as Slider).AddrPointer = 20;

            (TabSevice.Controls[0] as Slider).tooltip = "stilling á slakaskynjara uppi";
            (TabSevice.Controls[1] as Slider).tooltip = "stilling á slakaskynjara niðri";
            (TabSevice.Controls[2] as Slider).tooltip = "botntokuslaki";
            (TabSevice.Controls[3] as Slider).tooltip = "hámarks hraði niður";
            (TabSevice.Controls[4] as Slider).tooltip = "hámarks upptogshraði";
            (TabSevice.Controls[5] as Slider).tooltip = "einingakerfi";
            (TabSevice.Controls[7] as Slider).tooltip = "stækkun skjámynda";
            (TabSevice.Controls[8] as Slider).tooltip = "dypi á hægingu";
            (TabSevice.Controls[9] as Slider).tooltip = "hæging uppi";

            (TabSevice.Controls[5] as Slider).SetBySoftware = true;
            (TabSevice.Controls[5] as Slider).SliderValue = 11;
            // ValueChanged is hooked last, after the unit slider's start value of 11 and every
            // other set-up value, so none of those assignments reach ValueOnSliderHasChanged.
            foreach (Slider s in list_sliders)
                s.ValueChanged+=new EventHandler(ValueOnSliderHasChanged);
            
        }

       
        /// <summary>
        /// The value lives only as the text of DypiLabel. The getter parses it back with
        /// Convert.ToInt32, which throws if the label holds text that is not an integer.
        /// </summary>
        public int Dypi
        {
            get 
            {
                return Convert.ToInt32(DypiLabel.Text);
            }
            set
            {
                DypiLabel.Text = Convert.ToString(value);
            }
        }

        /// <summary>
        /// When this panel is selected, a slider change is copied to the slider at the same list
        /// index on every other selected panel, but only if both point to the same address.
        /// Example: overview slider 6 uses 7 in the Venjuleg layout and 13 in BORDI, so a Venjuleg
        /// panel does not copy it to a BORDI panel. The direct cast throws if the parent is not a
        /// Form1.
        /// </summary>
        private void ValueOnSliderHasChanged(object sender, EventArgs e)
        {
            if (!select.Checked)
                return;

            Form1 parent = (Form1)this.Parent;
            int tempIndex = list_sliders.IndexOf(sender as Slider);
            foreach (ReelPanel vinda in parent.selectedVindur)
            {
                if (vinda != this && (sender as Slider).AddrPointer ==
                    vinda.list_sliders[tempIndex].AddrPointer)
                {
                    vinda.list_sliders[tempIndex].SliderValue =
                        (sender as Slider).SliderValue;
                }
            }
        }

        private void Adalrofi_1_Click(object sender, EventArgs e)
        {
            (this.Parent as Form1).Adalrofi(ID, m_stada_value);
        }

        /// <summary>
        /// Values above 5 are cut to 5, the bar's Maximum. A value of 0 hides the bar and 1 to 5
        /// show it. Setting 8 shows a full bar reading 5.
        /// </summary>
        public int BarGraph
        {
            get
            {
                return progressBar1.Value;
            }
            set
            {
                int perc = value;
                if (perc > 5)
                    perc = 5;

                progressBar1.Value = perc;

                if (perc > 0)
                    progressBar1.Visible = true;
                else
                    progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Changing SelectedIndex raises Selected on this panel, which loads the page if needed and
        /// mirrors the flip to the other selected panels. Panels already on that page raise no
        /// event, so the mirroring ends after one round.
        /// </summary>
        public void pageflip(int page)
        {
            tabControl1.SelectedIndex = page;
        }



        public int CurrentPage
        {
            get
            {
                return tabControl1.SelectedIndex;
            }
        }

        /// <summary>
        /// Asks Form1 for the page data only on the first visit, or when PageRefresh for that page
        /// is true again; the flag is cleared in either case.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (PageRefresh[tabControl1.SelectedIndex])
                (Parent as Form1).GetPage(ID, tabControl1.SelectedIndex);

            PageRefresh[tabControl1.SelectedIndex] = false;

            // A tab change is mirrored to the other selected panels unless softwarepageswap marks
            // it as one to keep local.
            if (!softwarepageswap)
            {
                foreach (ReelPanel rp in (Parent as Form1).selectedVindur)
                {
                    if (rp == this)
                        continue;

                    rp.pageflip(tabControl1.SelectedIndex);
                }
            }
            else
            {
                softwarepageswap = false;
            }
        }
        #region mainContextMenu
        private void KeipRightClick_Opening(object sender, CancelEventArgs e)
        {

        }
        private void GetKeip_Click(object sender, EventArgs e)
        {

        }

        private void VindaRightClick_Opening(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// ShowInfo holds the IDs that have an info window open, so a second request for the same
        /// ID returns at once.
        /// </summary>
        private void upplýsingarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((this.Parent as Form1).ShowInfo.Contains(ID))
                return;

            (this.Parent as Form1).ShowInfo.Add(ID);

            //popup to show
            reelinfo ri = new reelinfo(ID, (this.Parent as Form1));
            ri.Show();
        }

        public void getinfos(byte ID)
        {
            (Parent as Form1).GetInfo(ID);
        }

        /// <summary>
        /// Keeps Form1.selectedVindur in step with the checkbox; group editing, page mirroring and
        /// paste-to-selected all read that list.
        /// </summary>
        private void select_CheckedChanged(object sender, EventArgs e)
        {
            if (select.Checked)
                (Parent as Form1).selectedVindur.Add(this);
            else
                (Parent as Form1).selectedVindur.Remove(this);
        }

        /// <summary>
        /// Stores a reference to this panel, not a copy of its values, so a later paste reads
        /// whatever the source shows at paste time.
        /// </summary>
        private void afritaCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (Parent as Form1).savedVinda = this;
        }

        /// <summary>
        /// Copies all 57 slider values, index by index, from the stored panel. Pasting onto the
        /// source itself, or with nothing stored, does nothing.
        /// </summary>
        private void límapasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReelPanel r = (Parent as Form1).savedVinda;
            if (r != null && r != this)
            {
                for (int i = 0; i < r.list_sliders.Count; i++)
                {
                    list_sliders[i].SliderValue = r.list_sliders[i].SliderValue;
                }
            }
        }

        /// <summary>
        /// Applies the same copy to every selected panel except the source; this panel is included
        /// only if it is selected.
        /// </summary>
        private void límaÁValdarVindurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReelPanel r = (Parent as Form1).savedVinda;
            if (r != null)
            {
                foreach (ReelPanel rp in (Parent as Form1).selectedVindur)
                    if (rp != r)
                    {
                        for (int i = 0; i < r.list_sliders.Count; i++)
                        {
                            rp.list_sliders[i].SliderValue = r.list_sliders[i].SliderValue;
                        }
                    }
            }
        }

        private void setjaBotnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (Parent as Form1).SetBotn(ID);
        }

        private void hreinsaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (Parent as Form1).ClearBotn(ID);
        }

        private void DypiLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The chosen colour is applied and saved; a cancelled dialog changes nothing. Only IDs 1
        /// to 8 have a setting, so the colour for any other ID is applied but not stored.
        /// </summary>
        private void liturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;

            Litur = colorDialog1.Color;

            switch (ID)
            {
                case 1:
                    stillingar.Default.Vinda1_color = colorDialog1.Color;
                    break;
                case 2:
                    stillingar.Default.Vinda2_color = colorDialog1.Color;
                    break;
                case 3:
                    stillingar.Default.Vinda3_color = colorDialog1.Color;
                    break;
                case 4:
                    stillingar.Default.Vinda4_color = colorDialog1.Color;
                    break;
                case 5:
                    stillingar.Default.Vinda5_color = colorDialog1.Color;
                    break;
                case 6:
                    stillingar.Default.Vinda6_color = colorDialog1.Color;
                    break;
                case 7:
                    stillingar.Default.Vinda7_color = colorDialog1.Color;
                    break;
                case 8:
                    stillingar.Default.Vinda8_color = colorDialog1.Color;
                    break;
            }
            stillingar.Default.Save();
        }

        private void lausastaðaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (Parent as Form1).Laus(ID);
        }

        private void stoppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (Parent as Form1).Stopp(ID);
        }
        /// <summary>
        /// Moves the active value by distance: botn when slot 61 is above 0, otherwise Dypi. A
        /// result below 0 is dropped, with no change and no call to Form1. Example: botn 10 with
        /// distance -15 gives -5 and returns. With distance 5 it gives 15, which is shown and sent
        /// through SetGerfiBotnValueForSingleReel.
        /// </summary>
        public void moveGerfibotn(int distance)
        {
            int value;

            if (Variables[61].Value > 0)        //botnrelay
            {
                value = botn + distance;

                if (value < 0)
                    return;

                botn = value;
            }
            else
            {
                value = Dypi + distance;

                if (value < 0)
                    return;

                Dypi = value;
            }

            (Parent as Form1).SetGerfiBotnValueForSingleReel(ID, value);
        }
        #endregion

        /// <summary>
        /// Opens the dialog with the same value that moveGerfibotn would change, shown modally over
        /// the parent. Depending on its exit code it clears or sets the value through Form1; any
        /// other code does nothing. Dispose is needed because a form shown with ShowDialog is not
        /// disposed when it closes.
        /// </summary>
        private void DypiLabel_DoubleClick(object sender, EventArgs e)
        {
            //Vera að gera val um hvort ég sýni passabotn eða markdypi

            int startValue;
            if (Variables[61].Value > 0)
                startValue = botn;
            else
                startValue = Dypi;

            gerfibotn dialog = new gerfibotn(startValue,ID);
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ShowDialog(this.Parent);
            if (dialog.Code == gerfibotn.ExitCode.clear)
                (Parent as Form1).ClearBotn(ID);
            else if (dialog.Code == gerfibotn.ExitCode.ok)
                (Parent as Form1).SetGerfiBotnValue(ID, dialog.value);
            dialog.Dispose();
        }

        private void valmyndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the double-click dialog; neither argument is read.
            DypiLabel_DoubleClick(sender, e);
        }

        private void defaultdypi_Click(object sender, EventArgs e)
        {

        }

        private void tabYfirlit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts this panel at position 1 in the parent's z-order, just behind position 0, and
        /// stores the grab point for MouseMove.
        /// </summary>
        private void ReelPanel_MouseDown(object sender, MouseEventArgs e)
        {

            this.Parent.Controls.SetChildIndex(this, 1);
            bDragging = true;
            refMovPoint.X = e.X;
            refMovPoint.Y = e.Y;
        }

        private void ReelPanel_MouseUp(object sender, MouseEventArgs e)
        {
            bDragging = false;
        }

        /// <summary>
        /// Each axis moves only while the pointer, in parent coordinates, stays inside a margin: x
        /// above 10 and more than 20 short of the parent's width, y above 30 and more than 60 short
        /// of its height. The axes are checked separately, so the panel can slide along one edge.
        /// Example: with a parent width of 800, Left 700 and e.X 85, x is 785; 805 is not below
        /// 800, so Left stays.
        /// </summary>
        private void ReelPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (bDragging)
            {

                int xval = this.Bounds.X + e.X;
                if (xval > 10 && xval + 20 < this.Parent.Bounds.Width)
                    this.Left = this.Left + e.X - refMovPoint.X;

                int yval = this.Bounds.Y+e.Y;
                if (yval > 30 && yval + 60 < this.Parent.Bounds.Height)
                    this.Top = this.Top + e.Y - refMovPoint.Y;

            }
        }


        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            pictureBox2.Image = ReelMaster.Properties.Resources.btnDownHoover;
        }

        /// <summary>
        /// The expanded heights at zoom 1 are 420 for panel2 and 445 for the control, scaled by
        /// Width / orgWidth. At 1.1 they become 462 and 489 (the int cast of 489.5). Starting the
        /// timer saves the open state 1.5 s later.
        /// </summary>
        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            double zoom = (double)this.Width / (double)orgWidth;
            tabControl1.Visible = true;
            panel2.Height = (int)(zoom * (96 + 324));
            this.Height = (int)(zoom * (96 + 324 + 25));
            this.Parent.Controls.SetChildIndex(this, 1);
            pictureBox2.Visible = false;
            pbShrink.Visible = true;
            timer1.Start();
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = ReelMaster.Properties.Resources.btnDown;
        }

        /// <summary>
        /// The collapsed heights are 110 and shrinkHeight, scaled the same way. The constructor
        /// calls this with null arguments, which it never reads. A negative Top is pulled back to 0
        /// so the header stays reachable.
        /// </summary>
        public void pbShrink_MouseClick(object sender, MouseEventArgs e)
        {
            double zoom = (double)this.Width / (double)orgWidth;
            tabControl1.Visible = false;
            panel2.Height = (int)(zoom * 110);
            this.Height = (int)(zoom * shrinkHeight);
            pictureBox2.Visible = true;
            pbShrink.Visible = false;

            if (Top < 0)
                this.Top = 0;

            timer1.Start();
        }

        private void pbShrink_MouseEnter(object sender, EventArgs e)
        {
            pbShrink.Image = ReelMaster.Properties.Resources.btnUpHoover;
        }

        private void pbShrink_MouseLeave(object sender, EventArgs e)
        {
            pbShrink.Image = ReelMaster.Properties.Resources.btnUp;
        }



        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void picZoom_MouseLeave(object sender, EventArgs e)
        {
            // Sends the zoom icon back behind the other header controls once the pointer leaves
            // it.
            panel2.Controls.SetChildIndex(picZoom, 99);
        }

        private void m_stada_icon_MouseEnter_1(object sender, EventArgs e)
        {
            // Brings the zoom icon to the front while the pointer is over the status icon, so it
            // can be clicked.
            panel2.Controls.SetChildIndex(picZoom, 0);
        }
		
		/// <summary>
		/// Control.Scale changes sizes and positions but not fonts, so the six header fonts are
		/// rebuilt at Size * f. The sizes compound: 12 pt becomes 13.2 after a zoom-in and 12 again
		/// after a zoom-out.
		/// </summary>
		private void scaleContent(float f)
		{
			labelTitle.Font = new Font(
                labelTitle.Font.FontFamily, 
                labelTitle.Font.Size * f, 
                labelTitle.Font.Style);
			
				defaultdypi.Font = new Font(
                defaultdypi.Font.FontFamily, 
                defaultdypi.Font.Size * f, 
                defaultdypi.Font.Style);
			
				DypiLabel.Font = new Font(
                DypiLabel.Font.FontFamily, 
                DypiLabel.Font.Size * f, 
                DypiLabel.Font.Style);
			
				Adalrofi_1.Font = new Font(
                Adalrofi_1.Font.FontFamily, 
                Adalrofi_1.Font.Size * f, 
                Adalrofi_1.Font.Style);
			
				EiningLabel.Font = new Font(
                EiningLabel.Font.FontFamily, 
                EiningLabel.Font.Size * f, 
                EiningLabel.Font.Style);
			
				select.Font = new Font(
                select.Font.FontFamily, 
                select.Font.Size * f, 
                select.Font.Style);
		}

        /// <summary>
        /// Clicking the upper half of the icon zooms in and the lower half zooms out. Zoom-out is
        /// refused while Width / orgWidth is below 0.8. At 1/1.1² ≈ 0.826 one more step is still
        /// allowed, which reaches about 0.751, and then further steps are refused, so the floor is
        /// about three steps out. Zoom-in has no limit.
        /// </summary>
        private void picZoom_MouseClick(object sender, MouseEventArgs e)
        {
            int oldLeft = this.Left;
            int oldTop = this.Top;
            // The control is hidden during rescaling and put back at its old Left and Top at the
            // end, because Scale also moves the control's position.
            this.Hide();
            SizeF scaleFactor;
            this.Parent.Controls.SetChildIndex(this, 1);
            if (e.Y > picZoom.Height / 2)
            {
                //zoomout
                if (((float)this.Width / (float)orgWidth) < 0.8)
                {
                    this.Show();
                    return;
                }

                zoomCount--;
                scaleFactor = new SizeF(zoomOut, zoomOut);
            }
            else
            {
                //zoomin
                zoomCount++;
                scaleFactor = new SizeF(zoomIn, zoomIn);
            }

            // Fonts are scaled first, then Scale resizes this control and its children.
            scaleContent(scaleFactor.Height);
            this.Scale(scaleFactor);

            // The width and panel2's offset are then rebuilt from the originals by applying the
            // factor |zoomCount| times, so rounding from earlier steps does not pile up. For
            // example, orgWidth 200 at zoomCount 2 gives 200 × 1.1 × 1.1 = 242.
            float zoomVal = zoomIn;
            int calcZoom = zoomCount;

            if (zoomCount < 0)
            {
                zoomVal = zoomOut;
                calcZoom = calcZoom * -1;
            }

            float wWidth = orgWidth;
            float wX = orgX;
            float wY = orgY;
            
            for (int i = 0; i < calcZoom; i++)
            {
                wWidth = wWidth * zoomVal;
                wX = wX * zoomVal;
                wY = wY * zoomVal;
            }

            this.Width = Convert.ToInt32(wWidth);
            panel2.Left = Convert.ToInt32(wX);
            panel2.Top = Convert.ToInt32(wY);

            this.Left = oldLeft;
            this.Top = oldTop;
            this.Show();
            timer1.Start();
        }

        /// <summary>
        /// Undoes the zoom with simulated clicks. Y = 0 hits the upper half (zoom in) when
        /// zoomCount is negative, and Y = 9999 hits the lower half (zoom out) when it is positive.
        /// The clicks repeat until zoomCount is 0.
        /// </summary>
        public void setOriginalSize()
        {
            if (zoomCount == 0)
                return;

            MouseEventArgs mea = null;

            if (zoomCount < 0)
                mea = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            else
                mea = new MouseEventArgs(MouseButtons.Left, 1, 0, 9999, 0);

            while (zoomCount != 0)
                picZoom_MouseClick(null, mea);
        }

        private void button1_Click(object sender, EventArgs e)
        {

            setOriginalSize();
        }

        /// <summary>
        /// Each move restarts the 1.5 s timer, so the location is saved once, 1.5 s after the last
        /// move.
        /// </summary>
        private void ReelPanel_LocationChanged(object sender, EventArgs e)
        {
            //Restart timer
            timer1.Stop();
            timer1.Start();
        }

        private void ReelPanel_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Writes the location, zoom steps and open state under keys built from ID, such as
        /// RPlocation3, RPzooms3 and RPopen3. Any exception, such as a key with no matching
        /// setting, is swallowed and the Save call is skipped.
        /// </summary>
        internal void saveLocation()
        {
            // The tab area is visible only when the panel is expanded, so its visibility serves as
            // the open state.
            bool isOpen = tabControl1.Visible;

            try
            {
                Properties.Settings.Default["RPlocation" + ID.ToString()] = this.Location;
                Properties.Settings.Default["RPzooms" + ID.ToString()] = zoomCount;
                Properties.Settings.Default["RPopen" + ID.ToString()] = isOpen;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the saved zoom and open state. The timer is enabled first, so a save follows
        /// 1.5 s later. Zoom is replayed before expanding, so the expanded heights use the final
        /// Width / orgWidth. A negative count clicks at Y = picZoom.Height (lower half, zoom out)
        /// and a positive one at Y = 0 (upper half, zoom in); RPzooms = -2 gives two zoom-outs. Any
        /// failure, such as a missing key, quietly skips everything after it.
        /// </summary>
        internal void afterCreation()
        {
            timer1.Enabled = true;

            try
            {
                int zooms = (int)Properties.Settings.Default["RPzooms" + ID.ToString()];
                if(zooms!=0)
                {
                    int extraHeight = 0;
                    if(zooms<0)
                        extraHeight=picZoom.Height;
                MouseEventArgs mea = new MouseEventArgs(MouseButtons.Left, 1, 1, extraHeight, 0);
                int absVal = Math.Abs(zooms);
                for (int i = 0; i < absVal; i++)
                {
                    picZoom_MouseClick(null, mea);
                }
                }

                bool isOpen = (bool)Properties.Settings.Default["RPopen" + ID.ToString()];
                if (isOpen)
                    pictureBox2_MouseClick(null, null);
            }

            catch
            {

            }
        }

        /// <summary>
        /// The timer stops itself before saving, so another save happens only after a move, zoom or
        /// expand/collapse starts it again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            saveLocation();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// components holds the context menu and the timer, which are disposed together with this
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. ApplyResources reads each control's size, position and text
        /// from the resource file, and the event handlers in this class are wired here. The context
        /// menu is attached to panel2, DypiLabel and m_stada_icon, and the timer interval of 1500
        /// ms sets the save delay. Controls added to panel2 earlier get lower indexes and sit
        /// higher in its z-order; the constructor then changes the order for picZoom and
        /// m_stada_icon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReelPanel));
            this.panel2 = new System.Windows.Forms.Panel();
            this.VindaRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gerfibotnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setjaBotnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hreinsaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valmyndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mótorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lausastaðaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stoppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.afritaCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.límapasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.límaÁValdarVindurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.upplýsingarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblGB = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pbShrink = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Adalrofi_1 = new System.Windows.Forms.Button();
            this.select = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.defaultdypi = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabYfirlit = new System.Windows.Forms.TabPage();
            this.tabKerfi = new System.Windows.Forms.TabPage();
            this.tabStillingar = new System.Windows.Forms.TabPage();
            this.tabKeip = new System.Windows.Forms.TabPage();
            this.TabSevice = new System.Windows.Forms.TabPage();
            this.EiningLabel = new System.Windows.Forms.Label();
            this.DypiLabel = new System.Windows.Forms.Label();
            this.picZoom = new System.Windows.Forms.PictureBox();
            this.m_stada_icon = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.VindaRightClick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShrink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_stada_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.ContextMenuStrip = this.VindaRightClick;
            this.panel2.Controls.Add(this.lblGB);
            this.panel2.Controls.Add(this.labelTitle);
            this.panel2.Controls.Add(this.pbShrink);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.Adalrofi_1);
            this.panel2.Controls.Add(this.select);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.defaultdypi);
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.EiningLabel);
            this.panel2.Controls.Add(this.DypiLabel);
            this.panel2.Controls.Add(this.picZoom);
            this.panel2.Controls.Add(this.m_stada_icon);
            this.panel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel2.Name = "panel2";
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // VindaRightClick
            // 
            resources.ApplyResources(this.VindaRightClick, "VindaRightClick");
            this.VindaRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerfibotnToolStripMenuItem,
            this.mótorToolStripMenuItem,
            this.toolStripMenuItem1,
            this.afritaCopyToolStripMenuItem,
            this.límapasteToolStripMenuItem,
            this.límaÁValdarVindurToolStripMenuItem,
            this.toolStripMenuItem3,
            this.upplýsingarToolStripMenuItem,
            this.liturToolStripMenuItem});
            this.VindaRightClick.Name = "VindaRightClick";
            this.VindaRightClick.Opening += new System.ComponentModel.CancelEventHandler(this.VindaRightClick_Opening);
            // 
            // gerfibotnToolStripMenuItem
            // 
            resources.ApplyResources(this.gerfibotnToolStripMenuItem, "gerfibotnToolStripMenuItem");
            this.gerfibotnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setjaBotnToolStripMenuItem,
            this.hreinsaToolStripMenuItem,
            this.valmyndToolStripMenuItem});
            this.gerfibotnToolStripMenuItem.Name = "gerfibotnToolStripMenuItem";
            // 
            // setjaBotnToolStripMenuItem
            // 
            resources.ApplyResources(this.setjaBotnToolStripMenuItem, "setjaBotnToolStripMenuItem");
            this.setjaBotnToolStripMenuItem.Name = "setjaBotnToolStripMenuItem";
            this.setjaBotnToolStripMenuItem.Click += new System.EventHandler(this.setjaBotnToolStripMenuItem_Click);
            // 
            // hreinsaToolStripMenuItem
            // 
            resources.ApplyResources(this.hreinsaToolStripMenuItem, "hreinsaToolStripMenuItem");
            this.hreinsaToolStripMenuItem.Name = "hreinsaToolStripMenuItem";
            this.hreinsaToolStripMenuItem.Click += new System.EventHandler(this.hreinsaToolStripMenuItem_Click);
            // 
            // valmyndToolStripMenuItem
            // 
            resources.ApplyResources(this.valmyndToolStripMenuItem, "valmyndToolStripMenuItem");
            this.valmyndToolStripMenuItem.Name = "valmyndToolStripMenuItem";
            this.valmyndToolStripMenuItem.Click += new System.EventHandler(this.valmyndToolStripMenuItem_Click);
            // 
            // mótorToolStripMenuItem
            // 
            resources.ApplyResources(this.mótorToolStripMenuItem, "mótorToolStripMenuItem");
            this.mótorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lausastaðaToolStripMenuItem,
            this.stoppToolStripMenuItem});
            this.mótorToolStripMenuItem.Name = "mótorToolStripMenuItem";
            // 
            // lausastaðaToolStripMenuItem
            // 
            resources.ApplyResources(this.lausastaðaToolStripMenuItem, "lausastaðaToolStripMenuItem");
            this.lausastaðaToolStripMenuItem.Name = "lausastaðaToolStripMenuItem";
            this.lausastaðaToolStripMenuItem.Click += new System.EventHandler(this.lausastaðaToolStripMenuItem_Click);
            // 
            // stoppToolStripMenuItem
            // 
            resources.ApplyResources(this.stoppToolStripMenuItem, "stoppToolStripMenuItem");
            this.stoppToolStripMenuItem.Name = "stoppToolStripMenuItem";
            this.stoppToolStripMenuItem.Click += new System.EventHandler(this.stoppToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // afritaCopyToolStripMenuItem
            // 
            resources.ApplyResources(this.afritaCopyToolStripMenuItem, "afritaCopyToolStripMenuItem");
            this.afritaCopyToolStripMenuItem.Name = "afritaCopyToolStripMenuItem";
            this.afritaCopyToolStripMenuItem.Click += new System.EventHandler(this.afritaCopyToolStripMenuItem_Click);
            // 
            // límapasteToolStripMenuItem
            // 
            resources.ApplyResources(this.límapasteToolStripMenuItem, "límapasteToolStripMenuItem");
            this.límapasteToolStripMenuItem.Name = "límapasteToolStripMenuItem";
            this.límapasteToolStripMenuItem.Click += new System.EventHandler(this.límapasteToolStripMenuItem_Click);
            // 
            // límaÁValdarVindurToolStripMenuItem
            // 
            resources.ApplyResources(this.límaÁValdarVindurToolStripMenuItem, "límaÁValdarVindurToolStripMenuItem");
            this.límaÁValdarVindurToolStripMenuItem.Name = "límaÁValdarVindurToolStripMenuItem";
            this.límaÁValdarVindurToolStripMenuItem.Click += new System.EventHandler(this.límaÁValdarVindurToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // upplýsingarToolStripMenuItem
            // 
            resources.ApplyResources(this.upplýsingarToolStripMenuItem, "upplýsingarToolStripMenuItem");
            this.upplýsingarToolStripMenuItem.Name = "upplýsingarToolStripMenuItem";
            this.upplýsingarToolStripMenuItem.Click += new System.EventHandler(this.upplýsingarToolStripMenuItem_Click);
            // 
            // liturToolStripMenuItem
            // 
            resources.ApplyResources(this.liturToolStripMenuItem, "liturToolStripMenuItem");
            this.liturToolStripMenuItem.Name = "liturToolStripMenuItem";
            this.liturToolStripMenuItem.Click += new System.EventHandler(this.liturToolStripMenuItem_Click);
            // 
            // lblGB
            // 
            resources.ApplyResources(this.lblGB, "lblGB");
            this.lblGB.Name = "lblGB";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            // 
            // pbShrink
            // 
            resources.ApplyResources(this.pbShrink, "pbShrink");
            this.pbShrink.Image = ReelMaster.Properties.Resources.btnUp;
            this.pbShrink.Name = "pbShrink";
            this.pbShrink.TabStop = false;
            this.pbShrink.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbShrink_MouseClick);
            this.pbShrink.MouseEnter += new System.EventHandler(this.pbShrink_MouseEnter);
            this.pbShrink.MouseLeave += new System.EventHandler(this.pbShrink_MouseLeave);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = ReelMaster.Properties.Resources.btnDown;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            // 
            // Adalrofi_1
            // 
            resources.ApplyResources(this.Adalrofi_1, "Adalrofi_1");
            this.Adalrofi_1.Name = "Adalrofi_1";
            this.Adalrofi_1.UseVisualStyleBackColor = true;
            this.Adalrofi_1.Click += new System.EventHandler(this.Adalrofi_1_Click);
            // 
            // select
            // 
            resources.ApplyResources(this.select, "select");
            this.select.Name = "select";
            this.select.UseVisualStyleBackColor = true;
            this.select.CheckedChanged += new System.EventHandler(this.select_CheckedChanged);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Maximum = 5;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // defaultdypi
            // 
            resources.ApplyResources(this.defaultdypi, "defaultdypi");
            this.defaultdypi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.defaultdypi.Name = "defaultdypi";
            this.defaultdypi.Click += new System.EventHandler(this.defaultdypi_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabYfirlit);
            this.tabControl1.Controls.Add(this.tabKerfi);
            this.tabControl1.Controls.Add(this.tabStillingar);
            this.tabControl1.Controls.Add(this.tabKeip);
            this.tabControl1.Controls.Add(this.TabSevice);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabYfirlit
            // 
            resources.ApplyResources(this.tabYfirlit, "tabYfirlit");
            this.tabYfirlit.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabYfirlit.Name = "tabYfirlit";
            this.tabYfirlit.UseVisualStyleBackColor = true;
            this.tabYfirlit.Click += new System.EventHandler(this.tabYfirlit_Click);
            // 
            // tabKerfi
            // 
            resources.ApplyResources(this.tabKerfi, "tabKerfi");
            this.tabKerfi.Name = "tabKerfi";
            this.tabKerfi.UseVisualStyleBackColor = true;
            // 
            // tabStillingar
            // 
            resources.ApplyResources(this.tabStillingar, "tabStillingar");
            this.tabStillingar.Name = "tabStillingar";
            this.tabStillingar.UseVisualStyleBackColor = true;
            // 
            // tabKeip
            // 
            resources.ApplyResources(this.tabKeip, "tabKeip");
            this.tabKeip.Name = "tabKeip";
            this.tabKeip.UseVisualStyleBackColor = true;
            // 
            // TabSevice
            // 
            resources.ApplyResources(this.TabSevice, "TabSevice");
            this.TabSevice.Name = "TabSevice";
            this.TabSevice.UseVisualStyleBackColor = true;
            // 
            // EiningLabel
            // 
            resources.ApplyResources(this.EiningLabel, "EiningLabel");
            this.EiningLabel.Name = "EiningLabel";
            // 
            // DypiLabel
            // 
            resources.ApplyResources(this.DypiLabel, "DypiLabel");
            this.DypiLabel.ContextMenuStrip = this.VindaRightClick;
            this.DypiLabel.Cursor = System.Windows.Forms.Cursors.Default;
            this.DypiLabel.Name = "DypiLabel";
            this.DypiLabel.Click += new System.EventHandler(this.DypiLabel_Click);
            this.DypiLabel.DoubleClick += new System.EventHandler(this.DypiLabel_DoubleClick);
            // 
            // picZoom
            // 
            resources.ApplyResources(this.picZoom, "picZoom");
            this.picZoom.Image = ReelMaster.Properties.Resources.zoom52;
            this.picZoom.Name = "picZoom";
            this.picZoom.TabStop = false;
            this.picZoom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picZoom_MouseClick);
            this.picZoom.MouseLeave += new System.EventHandler(this.picZoom_MouseLeave);
            // 
            // m_stada_icon
            // 
            resources.ApplyResources(this.m_stada_icon, "m_stada_icon");
            this.m_stada_icon.ContextMenuStrip = this.VindaRightClick;
            this.m_stada_icon.Image = ReelMaster.Properties.Resources.ICON311;
            this.m_stada_icon.Name = "m_stada_icon";
            this.m_stada_icon.TabStop = false;
            this.m_stada_icon.MouseEnter += new System.EventHandler(this.m_stada_icon_MouseEnter_1);
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ReelPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.OrangeRed;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel2);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ReelPanel";
            this.Load += new System.EventHandler(this.ReelPanel_Load);
            this.LocationChanged += new System.EventHandler(this.ReelPanel_LocationChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ReelPanel_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ReelPanel_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ReelPanel_MouseUp);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.VindaRightClick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbShrink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_stada_icon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
