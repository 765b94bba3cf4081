using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ReelMaster
{
    /// <summary>
    /// One setting on a reel panel: its icon and, below it, the value as SliderType shows it. The
    /// value is the reel variable at AddrPointer.
    /// </summary>
    public class Slider : UserControl
    {
        public enum ControlType
        {
            numberic,
            image_only,
            RadioButton,
            On_Off,
            unit
        }

        private static ToolTip tip = new ToolTip();
        private ReelPanel vinda;
        private PictureBox icon;
        private Label gildi;
        private Label minus;
        private Label plus;
        private ControlType sliderType = ControlType.numberic;
        private int _value;

        public int MaxValue = 255;
        public int AddrPointer;
        /// <summary>
        /// A user change also marks all the panel's pages for reading again.
        /// </summary>
        public bool MustRefresh;
        /// <summary>
        /// Own jig: choosing it also asks the reel for its jig table.
        /// </summary>
        public bool IsKeip;
        /// <summary>
        /// Set just before the program shows a value the reel reported; that value is only shown.
        /// </summary>
        public bool SetBySoftware;
        /// <summary>
        /// The value was changed here and is to be written to the reel.
        /// </summary>
        public bool NeedsToSend;
        public event EventHandler ValueChanged;

        public Slider(ReelPanel vinda)
        {
            this.vinda = vinda;
            Size = new Size(48, 62);

            icon = new PictureBox();
            icon.SetBounds(4, 0, 40, 40);
            icon.SizeMode = PictureBoxSizeMode.Zoom;
            icon.Click += new EventHandler(Smellt);

            minus = new Label();
            minus.SetBounds(0, 41, 12, 20);
            minus.BorderStyle = BorderStyle.FixedSingle;
            minus.TextAlign = ContentAlignment.MiddleCenter;
            minus.Text = "-";
            minus.Click += new EventHandler(minus_Click);

            plus = new Label();
            plus.SetBounds(36, 41, 12, 20);
            plus.BorderStyle = BorderStyle.FixedSingle;
            plus.TextAlign = ContentAlignment.MiddleCenter;
            plus.Text = "+";
            plus.Click += new EventHandler(plus_Click);

            gildi = new Label();
            gildi.TextAlign = ContentAlignment.MiddleCenter;
            gildi.Click += new EventHandler(Smellt);

            Controls.Add(icon);
            Controls.Add(gildi);
            Controls.Add(minus);
            Controls.Add(plus);
            Syna();
        }

        public ControlType SliderType
        {
            get { return sliderType; }
            set
            {
                sliderType = value;
                Syna();
            }
        }

        public Image IconImage
        {
            get { return icon.Image; }
            set { icon.Image = value; }
        }

        public string tooltip
        {
            set
            {
                tip.SetToolTip(this, value);
                tip.SetToolTip(icon, value);
                tip.SetToolTip(gildi, value);
            }
        }

        /// <summary>
        /// Setting the value it already has changes nothing but clears SetBySoftware. A change
        /// right after SetBySoftware is only shown; any other change is marked to be sent and
        /// raises ValueChanged.
        /// </summary>
        public int SliderValue
        {
            get { return _value; }
            set
            {
                bool software = SetBySoftware;
                SetBySoftware = false;
                if (value == _value)
                    return;

                _value = value;
                Syna();
                if (software)
                    return;

                NeedsToSend = true;
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A change made by the user.
        /// </summary>
        private void Notandi(int value)
        {
            SliderValue = value;
            if (MustRefresh)
                for (int i = 0; i < vinda.PageRefresh.Length; i++)
                    vinda.PageRefresh[i] = true;
            if (IsKeip)
                (vinda.Parent as Form1).GetKeip(vinda.ID, vinda.list_sliders.Where(s => s.IsKeip).ToList().IndexOf(this));
        }

        private void minus_Click(object sender, EventArgs e)
        {
            if (_value > 0)
                Notandi(_value - 1);
        }

        private void plus_Click(object sender, EventArgs e)
        {
            if (_value < MaxValue)
                Notandi(_value + 1);
        }

        /// <summary>
        /// A click on the icon or the value: toggles On_Off, chooses a RadioButton (the other
        /// RadioButton sliders of the same tab go to 0) and steps the unit through m, ft and fa.
        /// </summary>
        private void Smellt(object sender, EventArgs e)
        {
            switch (sliderType)
            {
                case ControlType.On_Off:
                    Notandi(_value == 0 ? 1 : 0);
                    break;
                case ControlType.RadioButton:
                    Notandi(1);
                    foreach (Control c in Parent.Controls)
                    {
                        Slider s = c as Slider;
                        if (s != null && s != this && s.sliderType == ControlType.RadioButton)
                            s.SliderValue = 0;
                    }
                    break;
                case ControlType.unit:
                    Notandi(_value >= 13 || _value < 11 ? 11 : _value + 1);
                    break;
            }
        }

        private void Syna()
        {
            bool numberic = sliderType == ControlType.numberic;
            minus.Visible = numberic;
            plus.Visible = numberic;
            gildi.Visible = sliderType != ControlType.image_only;
            gildi.BackColor = Color.Transparent;
            if (numberic)
                gildi.SetBounds(12, 41, 24, 20);
            else
                gildi.SetBounds(0, 41, 48, 20);

            switch (sliderType)
            {
                case ControlType.numberic:
                    gildi.Text = _value.ToString();
                    break;
                case ControlType.On_Off:
                    gildi.Text = _value == 0 ? "OFF" : "ON";
                    break;
                case ControlType.RadioButton:
                    gildi.Text = _value == 0 ? "OFF" : "ON";
                    gildi.BackColor = _value == 0 ? Color.Transparent : Color.LimeGreen;
                    break;
                case ControlType.unit:
                    gildi.Text = _value == 13 ? "fa" : _value == 12 ? "ft" : "m";
                    break;
            }
        }
    }
}
