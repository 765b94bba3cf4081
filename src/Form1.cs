/*
 * Runs a window that exchanges framed bytes with up to eleven numbered ReelPanel units over one
 * serial port. Button, key and panel handlers build frames and insert them at index 0 of
 * tx_buffer. The sync branch of Serial_DataReceived_1 sends and removes the last entry, so frames
 * leave in the order they were queued, at most one per PC_SYNC frame received.
 * Serial_DataReceived_1 runs on the port's event thread: it assembles bytes in rx_buffer, checks
 * the header and checksum, and passes panel updates and queue changes to the UI thread through
 * Invoke. timer1 hides silent panels and moves on to the next port when nothing arrives. mt drives
 * the TX/RX lights and the restart and show requests, and closing fades the window out before the
 * process is killed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace ReelMaster
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Supplies the localized tooltip texts that Form1_Load attaches to the panel buttons,
        /// looked up by keys such as "button3_tt".
        /// </summary>
        public static System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("ReelMaster.resForm1", System.Reflection.Assembly.GetExecutingAssembly());

        public ReelPanel savedVinda = null;

        private bool bTestMode = false;

        /// <summary>
        /// Sets flags that mt_Tick reads every 50 ms, so a restart or a reveal of the window
        /// happens on the next tick rather than inside the caller.
        /// </summary>
        public void restartMe() { bRestart = true; }
        public void makemeseen() { showform = true; }

        /// <summary>
        /// Window bounds saved when entering fullscreen with the F key and put back when leaving it
        /// with F or Escape.
        /// </summary>
        private Size RestoreSize = new Size();
        private Point RestoreLocation = new Point();
        /// <summary>
        /// The panel that started a SetBotn while it was selected; when its type 9 answer arrives,
        /// its botn is copied to the other selected panels.
        /// </summary>
        private ReelPanel botnsender = null;
        
        /// <summary>
        /// True between MouseDown and MouseUp on panel1; panel1_MouseMove moves the panel only
        /// while it is set.
        /// </summary>
        bool bPanelDragging;
        Point refPanelMovPoint = new Point();

        public bool bMotorStop = true;

        /// <summary>
        /// One flag per sender ID minus one. A flag becomes true once that sender's serial has been
        /// written to serlog.txt, so each unit is logged at most once per run.
        /// </summary>
        public bool [] serChecked = new bool[18];

        /// <summary>
        /// Holds the bytes of the frame being assembled. Only Serial_DataReceived_1 appends to it,
        /// and it is cleared or trimmed whenever a frame is handled or rejected.
        /// </summary>
        public MyBuffer rx_buffer = new MyBuffer();
        /// <summary>
        /// Outgoing frame queue. New frames go in at index 0 and the sync handler sends
        /// tx_buffer.Last(), so the oldest frame is sent first. A frame added with Add instead goes
        /// to the end and is sent at the very next sync.
        /// </summary>
        public List<MyBuffer> tx_buffer = new List<MyBuffer>();
        public List<ReelPanel> Vindur = new List<ReelPanel>();
        public bool hashead = false;
        public int AnswerCue = 0;
        /// <summary>
        /// Panels that Stopp, Laus, ClearBotn, SetGerfiBotnValue and the other commands fan out to
        /// when the panel that issued them is selected. This file only reads the list.
        /// </summary>
        public List<ReelPanel> selectedVindur = new List<ReelPanel>();
        /// <summary>
        /// Set while Serial_DataReceived_1 is draining the port. A DataReceived event that arrives
        /// during that time returns at once, and the running loop picks up its bytes.
        /// </summary>
        private bool flagg = false;

        /// <summary>
        /// Candidate port names. findport fills the list once and tries the first entry, and a port
        /// that fails to open or times out is removed so the next one is tried.
        /// </summary>
        List<string> lPorts = new List<string>();
        List<string> faultPorts = new List<string>();
        /// <summary>
        /// Set by each accepted VINDU_PAKKI or SVAR frame and cleared at the end of every timer1
        /// tick, so it tells whether data arrived in the last 500 ms.
        /// </summary>
        bool gotdata = false;

        /// <summary>
        /// Counts consecutive timer1 ticks without data; every accepted unit frame resets it to
        /// zero.
        /// </summary>
        int retrytimeout = 0;
        /// <summary>
        /// Incremented on each good PC_SYNC frame and held at 10.
        /// </summary>
        int sync_count = 0;

        bool debug = false;
        bool bClosingForm = false;
        /// <summary>
        /// IDs whose info variables are read again whenever the queue is empty at a sync: two reads
        /// per ID, 48–53 and 54–59.
        /// </summary>
        public List<byte> ShowInfo = new List<byte>();
        /// <summary>
        /// Set whenever findport opens a port. The next DataReceived event discards whatever is
        /// pending and clears it, and while it is set timer1 does not age panel timeouts.
        /// </summary>
        bool warming = true;
        /// <summary>
        /// Remaining mt ticks for the TX and RX lights: rx_led is set to 2 (about 100 ms green) on
        /// any received data, and tx_led to 1 (about 50 ms red) on each send.
        /// </summary>
        int tx_led = 0;
        int rx_led = 0;

        public bool fullscreen = false;
        /// <summary>
        /// True from a SetBotn on a selected panel until the matching type 9 answer has been copied
        /// to the other selected panels.
        /// </summary>
        private bool eradsetjabotn = false;
        private bool showform = false;
        private bool bRestart = false;
        
        /// <summary>
        /// Builds the window, creates eleven ReelPanel controls with IDs 1–11, places and colours
        /// them from saved settings, restores the saved window position and size, and opens the
        /// first usable serial port. Any exception is shown in a message box and written to the
        /// Log, and the form is left as far as it got.
        /// </summary>
        public Form1(bool bw)
        {
            try
            {
                {
                    // The DPI is read from a temporary Graphics object and stored on ReelPanel
                    // before any panel is constructed, so each panel sees the value when it is
                    // created.
                    Graphics g = this.CreateGraphics();
                    ReelPanel.DPI = (int)g.DpiY;
                    g.Dispose();
                }

                
                InitializeComponent();

                if (fullscreen)
                {
                    TopMost = true;
                    RestoreLocation = Location;
                    RestoreSize = Size;
                    FormBorderStyle = FormBorderStyle.None;
                    this.Bounds = Screen.PrimaryScreen.Bounds;
                }
                lblErr.Visible = false;
                lblID.Text = "";

                checkBox1.Visible = debug;
                int w = 250;
                int h =390;
                if (bw)//42"
                {
                    w = 330;
                    h = 490;
                }
                h = 140;
            #region Panel positions
                // Panel i gets ID i+1, so Vindur[ID - 1] is the panel for a given ID throughout
                // this class. An ID of 0 would index -1.
                for (int i=0; i<11; i++)
                {
                    ReelPanel v = new ReelPanel((byte)(i + 1));
                    
                    Vindur.Add(v);
                    this.Controls.Add(Vindur[i]);
                    w = Vindur[0].orgWidth;
                    h = ReelPanel.shrinkHeight;

                    // Default grid position when no location is saved. With inrow = 4 and i = 5
                    // the panel goes to column 1, row 1: x = w and y = h, where w is the first
                    // panel's orgWidth and h is ReelPanel.shrinkHeight.
                    int x = (i % (stillingar.Default.inrow)) * w;
                    int y = (h) * (i / (stillingar.Default.inrow));
                    Point p = new Point();

                    string strLocID = "RPlocation" + (i + 1).ToString();
                    try
                    {
                        // Saved positions live under the keys RPlocation1 … RPlocation11. A
                        // missing key or a value that is not a Point is ignored, and p stays
                        // empty.
                        p = (Point)Properties.Settings.Default[strLocID];
                    }
                    catch { }

                    // Point.Empty means nothing was saved, so the panel goes to its grid slot; a
                    // position actually saved as (0,0) is also treated this way.
                    if (p.IsEmpty)
                    {
                        Vindur[i].Location = new Point(x, y);
                    }
                    else
                    {
                        Vindur[i].Location = p;
                    }
                    // The first eight panels start visible only in test mode and the last three
                    // start hidden. Later a panel becomes visible when its unit sends a frame, and
                    // timer1 hides it again after a long silence.
                    if (i < 8)
                    {
                        Vindur[i].Visible = bTestMode;
                    }
                    else
                    {
                        Vindur[i].Visible = false;
                    }
                    v.afterCreation();
                    this.Controls.Add(Vindur[i]);

                }
                #endregion

 
                    // Only the first eight panels get a colour from settings; panels 9–11 keep
                    // whatever ReelPanel sets by default.
                    Vindur[0].Litur = stillingar.Default.Vinda1_color;
                    Vindur[1].Litur = stillingar.Default.Vinda2_color;
                    Vindur[2].Litur = stillingar.Default.Vinda3_color;
                    Vindur[3].Litur = stillingar.Default.Vinda4_color;
                    Vindur[4].Litur = stillingar.Default.Vinda5_color;
                    Vindur[5].Litur = stillingar.Default.Vinda6_color;
                    Vindur[6].Litur = stillingar.Default.Vinda7_color;
                    Vindur[7].Litur = stillingar.Default.Vinda8_color;


                int sWidth = SystemInformation.VirtualScreen.Width;
                int sHeight = SystemInformation.VirtualScreen.Height;
                int x_pos = 2;
                int y_pos = 2;

                // A saved X is used only when it is above 0 and more than 260 pixels short of the
                // virtual screen width, and a saved Y only when it is more than 500 short of its
                // height. Otherwise the coordinate falls back to 2, so the window cannot reopen
                // off-screen.
                if (Properties.Settings.Default.FormLocation.X > 0 && Properties.Settings.Default.FormLocation.X < sWidth - 260)
                    x_pos = Properties.Settings.Default.FormLocation.X;

                if (Properties.Settings.Default.FormLocation.Y > 0 && Properties.Settings.Default.FormLocation.Y < sHeight - 500)
                    y_pos = Properties.Settings.Default.FormLocation.Y;

                Location = new Point(x_pos, y_pos);
                Size = Properties.Settings.Default.FormSize;
                // Puts pictureBox1 at the front of the z-order so it is drawn above the panels.
                this.Controls.SetChildIndex(pictureBox1, 0);
                // Opens a port last, after all panels exist, because received frames index into
                // Vindur.
                findport();

            }
            catch (Exception e)
            {
                // A failure anywhere above is reported in a message box and the Log instead of
                // stopping the program.
                Log l = new Log();
                MessageBox.Show("Form1():  " + e.Message);
                l.write("Form1():  " + e.Message);
            }
        }

        /// <summary>
        /// Queues command 2 for unit ID. If that panel is selected, one frame is queued for every
        /// selected panel instead, and the ID itself is used only to test the selection.
        /// </summary>
        public void Stopp(byte ID)
        {
            if (Vindur[ID - 1].Valin)
            {
                foreach (ReelPanel v in selectedVindur)
                {
                    // Frame layout used throughout: 0xFF, header, count, unit ID, command, count
                    // argument bytes, checksum. With count 1 that gives 7 bytes, which matches the
                    // count+6 length test in Serial_DataReceived_1.
                    tx_buffer.Insert(0, new MyBuffer());
                    tx_buffer[0].Add(255);
                    tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                    tx_buffer[0].Add(1);
                    tx_buffer[0].Add(v.ID);
                    tx_buffer[0].Add(02);
                    tx_buffer[0].Add(0);
                    tx_buffer[0].AddChecksum();
                }
            }
            else
            {
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].Add(255);
                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                tx_buffer[0].Add(1);
                tx_buffer[0].Add(ID);
                tx_buffer[0].Add(02);
                tx_buffer[0].Add(0);
                tx_buffer[0].AddChecksum();
            }
        }

        /// <summary>
        /// Same fan-out as Stopp but with command 4: each selected panel when the given one is
        /// selected, otherwise only the given ID.
        /// </summary>
        public void Laus(byte ID)
        {
            if (Vindur[ID - 1].Valin)
            {
                foreach (ReelPanel v in selectedVindur)
                {
                    tx_buffer.Insert(0, new MyBuffer());
                    tx_buffer[0].Add(255);
                    tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                    tx_buffer[0].Add(1);
                    tx_buffer[0].Add(v.ID);
                    tx_buffer[0].Add(04);
                    tx_buffer[0].Add(0);
                    tx_buffer[0].AddChecksum();
                }
            }
            else
            {
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].Add(255);
                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                tx_buffer[0].Add(1);
                tx_buffer[0].Add(ID);
                tx_buffer[0].Add(04);
                tx_buffer[0].Add(0);
                tx_buffer[0].AddChecksum();
            }

        }


        /// <summary>
        /// Tries the candidate ports in order until one opens, then writes a fixed text string and
        /// returns with that port open. Failed ports are logged and dropped. If none is left the
        /// port stays closed, and the next attempt happens when timer1 times out again.
        /// </summary>
        void findport()
        {
            try
            {
                // The list is refilled from the system only when it is empty, so ports removed
                // after a timeout are retried only after every candidate has been used up.
                if (lPorts.Count == 0)
                {
                    lPorts.AddRange(SerialPort.GetPortNames());
                    if (debug)
                    {
                        if (lPorts.Count > 0) textBox1.Text += "\r\nAvailable ports: "; else textBox1.Text += "\r\nNo available ports. ";

                        foreach (string l in lPorts)
                        {
                            textBox1.Text += l + " ";
                        }
                    }
                }

                while (lPorts.Count > 0)
                {
                    // The port must be closed before PortName can be changed.
                    if (Serial.IsOpen) Serial.Close();
                    // Makes the first DataReceived event on the new port discard stale input and
                    // clear this flag.
                    warming = true;

                    Serial.PortName = lPorts[0];

                    if (debug)
                    {
                        textBox1.Text += "\r\nconnecting to " + Serial.PortName + "...";
                    }

                    try
                    {
                        Serial.Open();
                        int zz = 0;
                        for (int i = 0; i < 10000; i++)
                        {
                            zz += i;
                        }
                        // Writes a fixed text string once the port is open; the function returns
                        // right after, whatever the remote side does with it.
                        Serial.Write("Hallo sveinn");
                        return;
                    }
                    catch (Exception e)
                    {
                        Log l = new Log();
                        l.write("findport.openserial: " + e.Message);
                        if (debug) textBox1.Text += "failed to open";
                        // Only the port that threw is removed; the loop then retries with the next
                        // name at index 0.
                        lPorts.RemoveAt(0);
                    }
                }
            }
            catch (Exception e)
            {
                Log l = new Log();
                MessageBox.Show("findport:  " + e.Message);
                l.write("findport: " + e.Message  + " GGG  "  + (e.InnerException != null ? e.InnerException.Message : ""));

            }
        }

        /// <summary>
        /// Queues SetGerfiBotn for the given unit and then a read of variable 61. It always
        /// addresses only the given ID; when that panel is selected, it is also remembered so that
        /// the answer can later be copied to the other selected panels.
        /// </summary>
        public void SetBotn(byte ID)
        {
            if (Vindur[ID - 1].Valin)
            {
                eradsetjabotn = true;
                botnsender = Vindur[ID - 1];
            }


            // Because frames are inserted at index 0 and sent from the end, the SetGerfiBotn frame
            // queued first goes out before the variable 61 read that follows it.
            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].SetGerfiBotn(ID);

            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].GetVariables(ID, 61, 1);
        }

        /// <summary>
        /// Queues a ClearGerfiBotn followed by a read of variable 61, for each selected panel when
        /// the given panel is selected and otherwise for that ID alone.
        /// </summary>
        public void ClearBotn(byte ID)
        {
            if (Vindur[ID - 1].Valin)
            {
                foreach (ReelPanel v in selectedVindur)
                {
                    tx_buffer.Insert(0, new MyBuffer());
                    tx_buffer[0].ClearGerfiBotn(v.ID);

                    tx_buffer.Insert(0, new MyBuffer());
                    tx_buffer[0].GetVariables(v.ID, 61, 1);


                }
            }
            else
            {
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].ClearGerfiBotn(ID);

                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 61, 1);

            }
        }

        /// <summary>
        /// Requests 12 variables starting at address 48 (48–59); the 55–59 part feeds the serial
        /// written to serlog.txt.
        /// </summary>
        public void GetInfo(byte ID)
        {
            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].GetVariables(ID, 48, 12);
        }

        /// <summary>
        /// Queues the variable reads for one page of a panel. Pages 0, 2, 3 and 4 are handled, and
        /// any other page number queues nothing. Within a page the reads go out in the order
        /// written.
        /// </summary>
        public void GetPage(byte ID, int page)
        {
            if (page == 2)
            {
                tx_buffer.Insert(0, new MyBuffer());//A1
                tx_buffer[0].GetVariables(ID, 18, 2);

                tx_buffer.Insert(0, new MyBuffer());//V1V2
                tx_buffer[0].GetVariables(ID, 23, 3);

                tx_buffer.Insert(0, new MyBuffer());//Stada vindu
                tx_buffer[0].GetVariables(ID, 14, 1);

                tx_buffer.Insert(0, new MyBuffer());//Straumur
                tx_buffer[0].GetVariables(ID, 8, 1);

                tx_buffer.Insert(0, new MyBuffer());//Amp
                tx_buffer[0].GetVariables(ID, 11, 1);

                tx_buffer.Insert(0, new MyBuffer());//Vout
                tx_buffer[0].GetVariables(ID, 16, 1);
                tx_buffer.Insert(0, new MyBuffer());//motor A
                tx_buffer[0].GetVariables(ID, 26, 1);
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 61, 1);

            }
            else if (page == 0)
            {

                // Page 0 reads addresses 0–4 and 5–9, then variable 61, then sends command 10.
                tx_buffer.Insert(0, new MyBuffer());//FVL verit að fokk þetta.
                tx_buffer[0].GetVariables(ID, 0, 5);

                tx_buffer.Insert(0, new MyBuffer());//FVH verit að fokk þetta.
                tx_buffer[0].GetVariables(ID, 5, 5);

                tx_buffer.Insert(0, new MyBuffer());//byte h3B
                tx_buffer[0].GetVariables(ID, 61, 1);

                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].Add(255);
                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                tx_buffer[0].Add(1);
                tx_buffer[0].Add(ID);
                tx_buffer[0].Add(10);
                tx_buffer[0].Add(0);
                tx_buffer[0].AddChecksum();
            }
            else if (page == 3)
            {
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 7, 3);

                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 12, 2);

                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 27, 3);

                tx_buffer.Insert(0, new MyBuffer());//byte h3B
                tx_buffer[0].GetVariables(ID, 61, 1);
            }
            else if (page == 4)
            {
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 32, 3);
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 35, 3);
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 38, 2);
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].GetVariables(ID, 20, 2);

                // This request is appended at the end rather than inserted at the front, so it is
                // sent at the next sync, ahead of everything already queued, including the page 4
                // reads just above.
                tx_buffer.Add(new MyBuffer());
                tx_buffer.Last().GetVariables(ID, 30, 2);

                tx_buffer.Insert(0, new MyBuffer());//byte h3B
                tx_buffer[0].GetVariables(ID, 61, 1);

            }
        }
        /// <summary>
        /// Clears the local copy of the given MyKeip slot and queues 48 reads of 5 bytes each, at
        /// offsets 0, 5, … 235. The type 7 answers refill Data[0..239] and advance SynkStatus.
        /// </summary>
        public void GetKeip(byte ID, int KeipNr)
        {
            Vindur[ID - 1].MyKeip[KeipNr].clear();
            // l is a byte, and the last value 235 plus 5 gives 240, which still fits, so the loop
            // ends without wrapping.
            for (byte l = 0; l < 236; l += 5)
            {
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].Add(255);
                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                tx_buffer[0].Add(3);
                tx_buffer[0].Add(ID);
                tx_buffer[0].Add(7);
                tx_buffer[0].Add((byte)KeipNr);
                tx_buffer[0].Add(l);
                tx_buffer[0].Add(5);
                tx_buffer[0].AddChecksum();
            }

        }

        /// <summary>
        /// Queues command 1 with the fixed argument 0x99 for one unit. The F1–F8 keys use it for
        /// panels 1–8.
        /// </summary>
        public void Adalrofi(byte ID, byte m_stada)
        {
            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].Add(255);
            tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(ID);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(0x99);
            tx_buffer[0].AddChecksum();
        }

        

        /// <summary>
        /// Queues command 10 with argument 0 for one unit. The same frame follows every botn value
        /// write so that the value is read back.
        /// </summary>
        public void GetGerfiBotn(byte ID)
        {
            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].Add(255);
            tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(ID);
            tx_buffer[0].Add(10);
            tx_buffer[0].Add(0);
            tx_buffer[0].AddChecksum();

        }

        /// <summary>
        /// Writes a three-digit value to unit ID (or to every selected panel when that one is
        /// selected) as command 11, then queues command 10 to read it back.
        /// </summary>
        public void SetGerfiBotnValue(byte ID, int dypi)
        {

            if (Vindur[ID - 1].Valin)
            {
                foreach (ReelPanel v in selectedVindur)
                {
                    tx_buffer.Insert(0, new MyBuffer());
                    tx_buffer[0].Add(255);
                    tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                    tx_buffer[0].Add(3);
                    tx_buffer[0].Add(v.ID);
                    tx_buffer[0].Add(11);
                    // The value is split into decimal digits, one byte each. 347 gives 3, 4, 7; a
                    // value of 1234 gives 12, 3, 4, because the first byte is not limited to one
                    // digit.
                    tx_buffer[0].Add((byte)(dypi / 100));
                    tx_buffer[0].Add((byte)((dypi / 10) % 10));
                    tx_buffer[0].Add((byte)(dypi % 10));
                    tx_buffer[0].AddChecksum();

                    // The read-back frame is inserted after the write, so it is sent after it.
                    tx_buffer.Insert(0, new MyBuffer());
                    tx_buffer[0].Add(255);
                    tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                    tx_buffer[0].Add(1);
                    tx_buffer[0].Add(v.ID);
                    tx_buffer[0].Add(10);
                    tx_buffer[0].Add(0);
                    tx_buffer[0].AddChecksum();
                }
            }
            else
            {
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].Add(255);
                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                tx_buffer[0].Add(3);
                tx_buffer[0].Add(ID);
                tx_buffer[0].Add(11);
                tx_buffer[0].Add((byte)(dypi / 100));
                tx_buffer[0].Add((byte)((dypi / 10) % 10));
                tx_buffer[0].Add((byte)(dypi % 10));
                tx_buffer[0].AddChecksum();

                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].Add(255);
                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                tx_buffer[0].Add(1);
                tx_buffer[0].Add(ID);
                tx_buffer[0].Add(10);
                tx_buffer[0].Add(0);
                tx_buffer[0].AddChecksum();

            }
        }
        /// <summary>
        /// The same write and read-back as SetGerfiBotnValue, but always for the given ID only,
        /// whatever the selection.
        /// </summary>
        public void SetGerfiBotnValueForSingleReel(byte ID, int dypi)
        {
            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].Add(255);
            tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
            tx_buffer[0].Add(3);
            tx_buffer[0].Add(ID);
            tx_buffer[0].Add(11);
            tx_buffer[0].Add((byte)(dypi / 100));
            tx_buffer[0].Add((byte)((dypi / 10) % 10));
            tx_buffer[0].Add((byte)(dypi % 10));
            tx_buffer[0].AddChecksum();

            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].Add(255);
            tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(ID);
            tx_buffer[0].Add(10);
            tx_buffer[0].Add(0);
            tx_buffer[0].AddChecksum();
        }

        /// <summary>
        /// Attaches a separate ToolTip to each panel button, with text from LocRM; a missing
        /// resource key gives a tooltip with no text.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            ToolTip b3 = new ToolTip();
            b3.SetToolTip(button3, LocRM.GetString("button3_tt"));
            ToolTip b4 = new ToolTip();
            b4.SetToolTip(button4, LocRM.GetString("button4_tt"));
            ToolTip b5 = new ToolTip();
            b5.SetToolTip(button5, LocRM.GetString("button5_tt"));
            ToolTip btnOrder = new ToolTip();
            btnOrder.SetToolTip(this.btnOrder, LocRM.GetString("btnOrder_tt"));
            ToolTip btnUp = new ToolTip();
            btnUp.SetToolTip(this.btnUp, LocRM.GetString("btnUp_tt"));
            ToolTip btnSelNon = new ToolTip();
            btnSelNon.SetToolTip(this.SelNon, LocRM.GetString("SelNon_tt"));
            ToolTip btnSelAll = new ToolTip();
            btnSelAll.SetToolTip(this.SelAll, LocRM.GetString("SelAll_tt"));
            ToolTip btnInvSel = new ToolTip();
            btnInvSel.SetToolTip(this.InvSel, LocRM.GetString("InvSel_tt"));
            ToolTip btnGB_Up = new ToolTip();
            btnGB_Up.SetToolTip(this.btnGB_Up, LocRM.GetString("btnGB_Up_tt"));
            ToolTip btnGB_Down = new ToolTip();
            btnGB_Down.SetToolTip(this.btnGB_Down, LocRM.GetString("btnGB_Down_tt"));
        }

        private void Dypi_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Goes through Form1_FormClosing like any other close, so the fade-out and port shutdown
        /// still run.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comunicationToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].Add(255);
            tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(0);
            tx_buffer[0].AddChecksum();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            textBox1.Text = "";
        }


        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here even when a child control has
        /// focus.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+D toggles debug. The checkbox is shown only in debug mode, and turning
            // debug off also unchecks it, which hides the debug controls again.
            if (e.KeyCode == Keys.D && (e.Modifiers & Keys.Shift) != 0 && (e.Modifiers & Keys.Control) != 0)
            {
                debug = !debug;
                if (checkBox1.Checked) checkBox1.Checked = debug;
                checkBox1.Visible = debug;
            }

            // The switch matches KeyData exactly, so these cases fire only when no modifier is
            // held.
            switch (e.KeyData)
            {
                case Keys.F:
                    // Entering fullscreen saves the current bounds first, so leaving it, with F
                    // again or with Escape, restores them.
                    fullscreen = !fullscreen;
                    if (fullscreen)
                    {
                        TopMost = true;
                        RestoreLocation = Location;
                        RestoreSize = Size;
                        FormBorderStyle = FormBorderStyle.None;
                        this.Bounds = Screen.PrimaryScreen.Bounds;
                        this.VScroll = true;
                    }
                    else
                    {
                        TopMost = false;
                        FormBorderStyle = FormBorderStyle.Sizable;
                        Size = RestoreSize;
                        Location = RestoreLocation;
                    }
                    break;
                case Keys.Return:
                    button4_Click_1(sender, e);
                    break;
                // Escape first clears a pending queue (button3 is visible only while tx_buffer is
                // not empty). Only when nothing is queued does it leave fullscreen.
                case Keys.Escape:
                    if (button3.Visible) button3_Click(sender, e);
                    else
                        if (fullscreen)
                        {
                            TopMost = false;
                            FormBorderStyle = FormBorderStyle.Sizable;
                            Size = RestoreSize;
                            Location = RestoreLocation;
                            fullscreen = false;

                        }
                    
                    break;
                case Keys.F12:
                    button4_Click_1(sender, e);
                    break;
                // F1–F8 map to unit IDs 1–8, and Q, W, E, R and T toggle the selection of panels
                // 1–5.
                case Keys.F1:
                        Adalrofi(1, Vindur[0].m_stada_value);
                        break;
                case Keys.F2:
                        Adalrofi(2, Vindur[1].m_stada_value);
                        break;
                case Keys.F3:
                        Adalrofi(3, Vindur[2].m_stada_value);
                        break;
                case Keys.F4:
                        Adalrofi(4, Vindur[3].m_stada_value);
                        break;
                case Keys.F5:
                        Adalrofi(5, Vindur[4].m_stada_value);
                        break;
                case Keys.F6:
                        Adalrofi(6, Vindur[5].m_stada_value);
                        break;
                case Keys.F7:
                        Adalrofi(7, Vindur[6].m_stada_value);
                        break;
                case Keys.F8:
                        Adalrofi(8, Vindur[7].m_stada_value);
                        break;
                case Keys.Q:
                    Vindur[0].Valin = !Vindur[0].Valin;
                    break;
                case Keys.W:
                    Vindur[1].Valin = !Vindur[1].Valin;
                    break;
                case Keys.E:
                    Vindur[2].Valin = !Vindur[2].Valin;
                    break;    
                case Keys.R:
                    Vindur[3].Valin = !Vindur[3].Valin;
                    break;
                case Keys.T:
                    Vindur[4].Valin = !Vindur[4].Valin;
                    break;
                case Keys.Y://reset
                    button3_Click(sender, new EventArgs());
                    break;

                case Keys.A://select all
                    SelAll_Click(sender, new EventArgs());

                    break;
                case Keys.I://invert selection
                    InvSel_Click(sender, new EventArgs());

                    break;

                case Keys.N://select none
                    SelNon_Click(sender, new EventArgs());

                    break;
                    case Keys.U:
                    btnGB_Up_Click(sender, new EventArgs());
                    break;
                case Keys.J:
                    btnGB_Down_Click(sender, new EventArgs());
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The selection buttons act only on the first eight panels and skip hidden ones.
        /// </summary>
        private void SelAll_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < 8; a++)
            {
                if (Vindur[a].Visible)
                {
                    Vindur[a].Valin = true;
                }
            }
        }

        private void SelNon_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < 8; a++)
            {
                if (Vindur[a].Visible)
                {
                    Vindur[a].Valin = false;
                }
            }
        }
        /// <summary>
        /// Inverts the selection of each visible panel among the first eight; hidden panels keep
        /// their state.
        /// </summary>
        private void InvSel_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < 8; a++)
            {
                if (Vindur[a].Visible)
                {
                    Vindur[a].Valin = !Vindur[a].Valin;
                }
            }

        }

        /// <summary>
        /// Runs every 500 ms. It counts down each visible panel's timeout and hides the panel at
        /// zero. It also checks whether any unit data arrived since the last tick, and moves on to
        /// the next port after a run of silent ticks.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // While warming is set, panels are not aged, so the time spent opening a port does
                // not count against them.
                if (!warming)
                {
                    foreach (ReelPanel v in Vindur)
                    {
                        if (v.Visible)
                        {
                            try
                            {
                                // timeout is reset to 200 on every valid frame from the unit, so a
                                // panel is hidden after about 100 s (200 × 500 ms) of silence. All
                                // its pages are then marked for refresh, so they are requested
                                // again when it reappears.
                                if (v.timeout > 0) v.timeout--;
                                else
                                {
                                    for (int i = 0; i < 5; i++) v.PageRefresh[i] = true;
                                    v.Data = false;
                                    v.Visible = false;
                                }
                            }
                            catch (Exception)
                            {
                                if (debug) textBox1.Text += "<RR>";
                            }
                        }
                    }
                }
                // gotdata is cleared at the end of each tick, so this branch runs on every tick in
                // which no unit frame arrived.
                if (!gotdata)
                {
                    // The post-increment compares the old value, so the port is dropped on the
                    // 12th silent tick in a row, about 6 s. Test mode never drops it.
                    if (retrytimeout++ > 10 && !bTestMode)
                    {
                        try
                        {
                            if (debug) textBox1.Text += "... timeout";

                                // The silent port is removed, then the next candidate is opened
                                // and every panel is hidden until data arrives again.
                                lPorts.Remove(Serial.PortName);
                                findport();
                            foreach (ReelPanel v in Vindur)
                            {
                                v.Visible = false;
                                v.Data = false;
                            }
                            retrytimeout = 0;
                        }
                        catch (Exception e2)
                        {
                            if (debug) textBox1.Text += "<SS>";
                            Log l = new Log();
                            MessageBox.Show("timer1_tick_2: " + e2.Message);
                            l.write("timer1_tick_2:  " + e2.Message);
                        }
                    }
                }
                gotdata = false;
            }
            catch (Exception e1)
            {
                Log l = new Log();
                MessageBox.Show("timer1 tick XXX:   "  + e1.Message);
            }
        }

        /// <summary>
        /// Both activation events clear TopMost, so a fullscreen window stops staying on top once
        /// focus changes.
        /// </summary>
        private void Form1_Deactivate(object sender, EventArgs e)
        {
            TopMost = false;
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
            TopMost = false;
        }

        private void exitbutton_Click(object sender, EventArgs e)
        {
            Serial.Close();
            ((sender as Button).Parent as Form1).Close();
        }

        /// <summary>
        /// The log box, its clear and copy buttons, and the two count labels are shown only while
        /// the debug checkbox is checked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            textBox1.Visible = (sender as CheckBox).Checked;
            button1.Visible = (sender as CheckBox).Checked;
            button2.Visible = (sender as CheckBox).Checked;
            label1.Visible = (sender as CheckBox).Checked;
            label2.Visible = (sender as CheckBox).Checked;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(textBox1.Text);
        }

        private void Form1_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Drops every queued frame and marks all five pages of each panel for refresh. Bound to
        /// the reset button and to the Y and Escape keys.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            tx_buffer.Clear();

            foreach (ReelPanel v in Vindur)
            {
                for (int i = 0; i < 5; i++) v.PageRefresh[i] = true;
            }
        }

        /// <summary>
        /// Runs every 50 ms. It applies pending show and restart requests, shows the reset button
        /// while frames are queued, and counts down the TX and RX lights.
        /// </summary>
        private void mt_Tick(object sender, EventArgs e)
        {
            if (showform)
            {
                this.Opacity = 1.0;
            }
            // Application.Restart is called from this timer tick rather than from restartMe
            // itself.
            if (bRestart)
            {
                Application.Restart();
            }

            
            button3.Visible = (tx_buffer.Count > 0);
            if (rx_led > 0)
            {
                rx_led--;
                rx_image.BackColor = Color.Green;
            }
            else
            {
                rx_image.BackColor = Color.Gray;
            }

            if (tx_led > 0)
            {
                tx_led--;
                tx_image.BackColor = Color.Red;
            }
            else
            {
                tx_image.BackColor = Color.Gray;
            }
        }

        /// <summary>
        /// Cancels every close request and starts the shutdown instead: the timers stop, the window
        /// fades, bClosingForm ends the receive loop, and the port is closed on a separate thread.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            timer1.Enabled = false;
            mt.Enabled = false;
            fadeout.Enabled = true;
            bClosingForm = true;
            Thread t = new Thread(new ThreadStart(CloseSerialOnExit));
            t.Start();
        }
        /// <summary>
        /// Closing the port runs on a separate thread so the UI thread stays free. The receive
        /// handler may still be inside an Invoke call that needs the UI thread.
        /// </summary>
        private void CloseSerialOnExit()
        {
                try
                {
                    Serial.Close();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
                // Close is marshalled back to the UI thread. It raises FormClosing again, which
                // cancels again, so the process actually ends when fadeout_Tick kills it.
                this.Invoke(new EmptyDelegate(delegate()
                {
                    Close();
                }));
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Saves the window size and position after each move or resize; the constructor reads them
        /// back with its on-screen checks.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.FormSize = Size;
            Properties.Settings.Default.FormLocation = Location;
            Properties.Settings.Default.Save();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {
            tx_buffer.Insert(0, new MyBuffer());
            tx_buffer[0].Add(255);
            tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(1);
            tx_buffer[0].Add(10);
            tx_buffer[0].Add(0);
            tx_buffer[0].AddChecksum();

        }

        private void tx_image_Click(object sender, EventArgs e)
        {

        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends command 1 to every selected panel. The argument is the m_stada_value of the first
        /// selected panel, so all of them receive that panel's value.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            if (selectedVindur.Count() == 0)
                return;

            
            foreach (ReelPanel v in selectedVindur)
            {
                
                
                tx_buffer.Insert(0, new MyBuffer());
                tx_buffer[0].Add(255);
                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                tx_buffer[0].Add(1);
                tx_buffer[0].Add(v.ID);
                tx_buffer[0].Add(1);
                // The early return above ensures selectedVindur[0] exists here.
                tx_buffer[0].Add(selectedVindur[0].m_stada_value);
                tx_buffer[0].AddChecksum();
            }
        }

        /// <summary>
        /// Lowers opacity by 0.05 every 20 ms, so the fade takes about 20 ticks (some 400 ms). At
        /// zero the process is killed.
        /// </summary>
        private void fadeout_Tick(object sender, EventArgs e)
        {
            if (this.Opacity > 0) this.Opacity -= 0.05;
            else System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Serial.DiscardInBuffer();
        }

        private void fadein_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Queues command 1 with argument 2 for every visible panel.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            foreach (ReelPanel v in Vindur)
            {
                if (v.Visible)
                {
                    tx_buffer.Insert(0, new MyBuffer());
                    tx_buffer[0].Add(255);
                    tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                    tx_buffer[0].Add(1);
                    tx_buffer[0].Add(v.ID);
                    tx_buffer[0].Add(1);
                    tx_buffer[0].Add(2);
                    tx_buffer[0].AddChecksum();
                }
            }
        }

        /// <summary>
        /// Brings panel1 to z-index 1 (just under pictureBox1) and records where inside the panel
        /// the mouse went down, for the drag offset.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            this.Controls.SetChildIndex(panel1, 1);
            bPanelDragging = true;
            refPanelMovPoint.X = e.X;
            refPanelMovPoint.Y = e.Y;
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            bPanelDragging = false;
        }

        /// <summary>
        /// Moves panel1 by the mouse's offset from the grab point. The pointer position in form
        /// coordinates (t1, t2) must stay more than 20 px inside the left and right edges, more
        /// than 30 px below the top and more than 60 px above the bottom. Each axis is checked
        /// separately.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (bPanelDragging)
            {
                int t1 = (panel1.Left + e.X);
                // Example: with the panel at Left 100 and the mouse at e.X 50, t1 is 150. The
                // panel moves only if 150 lies between 20 and the form width minus 20.
                if (t1 > 20  && t1 +20 < this.Bounds.Width)

                    panel1.Left = panel1.Left + e.X - refPanelMovPoint.X;

                int t2 = (panel1.Top + e.Y);
                if (t2 > 30 && t2 + 60 < this.Bounds.Height)

                    panel1.Top = panel1.Top + e.Y - refPanelMovPoint.Y;
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.BackColor = Color.DarkGray;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.BackColor = Color.Silver;
        }

        /// <summary>
        /// Brings panel1 back into view if it was dragged too low. With form Height 700, panel
        /// Height 200 and Top 650, the test 650 + 60 &gt; 700 holds and Top becomes 440.
        /// </summary>
        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            if (panel1.Top + 60 > this.Height) panel1.Top = this.Height - 60 - panel1.Height; // setja myndina skuggalegustu efst.
            this.Controls.SetChildIndex(panel1, 1);
        }

        /// <summary>
        /// Repacks the visible panels into the grid in ID order, leaving no gaps for hidden ones.
        /// Each panel is set back to its original size and given its shrink-click handling before
        /// it is moved.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            int w;
            int h;
            int i = 0;
            for (int z = 0; z < 11; z++)
            {
                if (Vindur[z].Visible)
                {
                    w = Vindur[0].orgWidth;
                    h = ReelPanel.shrinkHeight;

                    // i counts only visible panels, so with inrow 3 the fourth visible panel goes
                    // to column 0, row 1, whatever its ID.
                    int xx = (i % (stillingar.Default.inrow)) * w;
                    int y = (h) * (i / (stillingar.Default.inrow));
                    Vindur[z].setOriginalSize();
                    Vindur[z].pbShrink_MouseClick(null, null);
                    Vindur[z].Location = new Point(xx, y);
                    i++;

                }
            }
        }

        /// <summary>
        /// Called on the serial port's event thread. It reads pending bytes one at a time into
        /// rx_buffer. After each byte it checks whether the buffer holds a complete PC, VINDU, SVAR
        /// or sync frame, and handles or discards it. Every UI and tx_buffer access goes through
        /// the blocking Invoke.
        /// </summary>
        private void Serial_DataReceived_1(object sender, SerialDataReceivedEventArgs e)
        {
            string strDbg = "";
            try
            {
                // The first event after a port is opened throws away whatever was already pending,
                // so no stale partial frame is parsed.
                if (warming)
                {
                    Serial.DiscardInBuffer();
                    warming = false;
                    return;
                }
                rx_led = 2;
                // Keeps a second DataReceived event out of the loop; the running loop reads its
                // bytes. flagg is cleared at the end, both on the normal path and after the catch.
                if (flagg) return;


                flagg = true;

                // More than 100 bytes without a complete frame means the stream is out of step, so
                // everything is discarded.
                if (rx_buffer.Count > 100)
                {
                    rx_buffer.Clear();
                    if (debug) this.Invoke(new EmptyDelegate(delegate() { textBox1.Text += "ERROR"; }));
                }
                // bClosingForm stops the loop once closing starts, so the thread that closes the
                // port does not have to wait for it.
                while (!bClosingForm && Serial.BytesToRead > 0)
                {
                    if (rx_buffer.Count > 0)
                    {
                        // A buffer that does not start with 0xFF is dropped before the next byte
                        // is added, so a new frame can only begin at a 0xFF byte.
                        if (rx_buffer[0] != 0xFF)
                        {
                            rx_buffer.Clear();
                            this.Invoke(new EmptyDelegate(delegate() { if (debug) textBox1.Text += "<CLEAR>"; }));
                        }
                    }
                    
                        rx_buffer.Add((byte)Serial.ReadByte());
                        this.Invoke(new EmptyDelegate(delegate()
                        {
                            string s = "0" + rx_buffer.Last().ToString("X");
                            if (debug) textBox1.Text += " " + s.Substring(s.Length - 2);

                        }));
                        int haus = 0;
                        byte mailcode = 0;

                        // Nothing can be classified until the count byte at index 2 has arrived.
                        if (rx_buffer.Count <= 2) continue;


                        this.Invoke(new EmptyDelegate(delegate() { label2.Text = Convert.ToString(rx_buffer.Count); }));
                        if (rx_buffer.Count >= 2)
                        {
                            mailcode = rx_buffer[1];
                            // The high nibble of byte 1 selects the frame type and the low nibble
                            // carries the sender ID; the two sync types are recognised by the
                            // whole byte instead. A buffer whose header matches none of these is
                            // dropped.
                            haus = rx_buffer[1] & 0xF0;
                            strDbg += "haus=" + haus + ", ";
                            if (rx_buffer[0]!= 0xFF || (haus != MyBuffer.haus.PC_PAKKI && mailcode != MyBuffer.haus.PC_SYNC && haus != MyBuffer.haus.SVAR_PAKKI && haus != MyBuffer.haus.VINDU_PAKKI && mailcode!=MyBuffer.haus.VINDU_SYNC))
                                rx_buffer.Clear();
                        }
                        if (rx_buffer.Count <= 2) continue;

                        // A complete PC_PAKKI frame is count+6 bytes, for example 7 when the count
                        // byte is 1. With a good checksum it is only removed from the buffer;
                        // nothing else is done with it.
                        if (haus == MyBuffer.haus.PC_PAKKI && rx_buffer.Count > 3 && rx_buffer.Count == rx_buffer[2]+6)
                        {
                            if (rx_buffer.ChecksumOk(rx_buffer[2] + 6))
                            {
                                this.Invoke(new EmptyDelegate(delegate() {  }));
                                rx_buffer.RemoveRange(0, rx_buffer[2]+6);
                                
                                
                            }
                            else
                            {
                                rx_buffer.Clear();
                                this.Invoke(new EmptyDelegate(delegate() { if (debug) textBox1.Text += "BAD PC"; }));
                            }

                        }
                        else if (haus == MyBuffer.haus.VINDU_PAKKI)
                        {
                            // Unit frames are always 10 bytes: [6] holds m_stada, [7] and [8] hold
                            // a variable address and value, or the special pairs handled below,
                            // and [9] the checksum.
                            if (rx_buffer.Count == 10)
                            {
                                if (rx_buffer.ChecksumOk(10))
                                {
                                    SerialData sd = new SerialData();

                                    // The sender ID is the low nibble of the header and is used as
                                    // Vindur[sendandi - 1].
                                    byte sendandi = (byte)(rx_buffer[1] & 0x0f);

                                    this.Invoke(new EmptyDelegate(delegate() { lblID.Text = sendandi.ToString(); }));
                                    strDbg += "sendandi=" + sendandi +", ";

                                    int bg = 0; //bargraph
                                    // Address 0xF1 carries the bargraph value in [8]. The pair
                                    // 0xFF 0xFF calls fiskur on the panel. Any other non-zero
                                    // address is stored as a variable, and address 0 stores
                                    // nothing.
                                    if ((rx_buffer[7] == 0xF1))
                                    {//bargraph er annars staðar.
                                        bg = rx_buffer[8];
                                    }
                                    else if ((rx_buffer[7] == 0xFF) && (rx_buffer[8] == 0xFF))
                                    {
                                        this.Invoke(new EmptyDelegate(delegate() { Vindur[sendandi - 1].fiskur(); }));
                                    }
                                    else if ( rx_buffer[7] != 0)
                                    { // normal operation
                                        this.Vindur[sendandi - 1].Variables.ByteRecived(rx_buffer[7], rx_buffer[8]);

                                        if (rx_buffer[7] == 61)
                                        { // byte 61 contain information about the botn and stops/sets botn in containers machine.
                                            // A non-zero value for variable 61 queues command 10
                                            // for that unit so its botn is read back; zero sets
                                            // the panel's botn to 0 directly.
                                            if (rx_buffer[8] > 0) this.Invoke(new EmptyDelegate(delegate()
                                            {
                                                tx_buffer.Insert(0, new MyBuffer());
                                                tx_buffer[0].Add(255);
                                                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                                                tx_buffer[0].Add(1);
                                                tx_buffer[0].Add(sendandi);
                                                tx_buffer[0].Add(10);
                                                tx_buffer[0].Add(0);
                                                tx_buffer[0].AddChecksum();
                                            }));
                                            else
                                                this.Vindur[sendandi - 1].botn = 0;
                                        }
                                        this.Invoke(new EmptyDelegate(delegate() 
                                        { 
                                            Vindur[sendandi - 1].UpdateUI();
                                        }));
                                    }

                                    // Invoke blocks until the delegate has run, so rx_buffer still
                                    // holds this frame when the delegate reads it. The RemoveRange
                                    // below must stay after this call.
                                    this.Invoke(new EmptyDelegate(delegate() 
                                    { 
                                        // A unit heard from while its panel is hidden (first
                                        // contact or after a timeout) gets its current page and
                                        // its info variables 48–59 requested before the panel is
                                        // shown.
                                        if (!Vindur[sendandi - 1].Visible)
                                        {
                                            GetPage(sendandi, Vindur[sendandi - 1].CurrentPage); 

                                            tx_buffer.Insert(0, new MyBuffer());
                                            tx_buffer[0].GetVariables(sendandi, 48, 12);

                                            Vindur[sendandi - 1].Data = true;
                                        }
                                        Vindur[sendandi - 1].Dypi = rx_buffer.dypi;
                                        Vindur[sendandi - 1].m_stada_image = rx_buffer.m_stadaImage;
                                        // The listed m_stada values give the panel a silver
                                        // background; any other value turns it red.
                                        switch (rx_buffer[6])
                                        {
                                            case MyBuffer.m_stada.LAUS:
                                            case MyBuffer.m_stada.UPP:
                                            case MyBuffer.m_stada.UPPKEIP:
                                            case MyBuffer.m_stada.NIDUR:
                                            case MyBuffer.m_stada.NIDURKEIP:
                                            case MyBuffer.m_stada.EIGIDKEIP:
                                            case MyBuffer.m_stada.UPP_SM:
                                            case MyBuffer.m_stada.NIDUR_SM:
                                            case MyBuffer.m_stada.UPP_LINA:
                                                this.Vindur[sendandi - 1].BackColor = Color.Silver;
                                                break;
                                            default:
                                                this.Vindur[sendandi - 1].BackColor = Color.Red;
                                                break;
                                        }
                                        Vindur[sendandi - 1].m_stada_value = rx_buffer[6];
                                        Vindur[sendandi - 1].BarGraph = bg;
                                        // The serial is the five values of variables 55–59 written
                                        // one after another. A read failure, or a value of
                                        // "00000", leaves the flag unset, so the next frame from
                                        // that unit tries again.
                                        if (!serChecked[sendandi - 1])
                                        {
                                            string my_ser = "";
                                            try
                                            {
                                                my_ser += Convert.ToString(this.Vindur[sendandi - 1].Variables[55].Value);
                                                my_ser += Convert.ToString(this.Vindur[sendandi - 1].Variables[56].Value);
                                                my_ser += Convert.ToString(this.Vindur[sendandi - 1].Variables[57].Value);

                                                my_ser += Convert.ToString(this.Vindur[sendandi - 1].Variables[58].Value);
                                                my_ser += Convert.ToString(this.Vindur[sendandi - 1].Variables[59].Value);
                                            }
                                            catch (Exception)
                                            {
                                                my_ser = "";
                                            }
                                            if (my_ser != "" && my_ser != "00000")
                                            {
                                                try 
                                                {

                                                    string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                                                    // The log sits in the DNG folder under the user's
                                                    // documents folder, which is created when it is missing.
                                                    Directory.CreateDirectory(folder + @"\DNG");
                                                    string fullyFileName = folder + @"\DNG\serlog.txt";


                                                    // File.Create returns an open stream, which is
                                                    // disposed at once so ReadAllLines can open the
                                                    // file.
                                                    if (!File.Exists(fullyFileName))
                                                    {
                                                        File.Create(fullyFileName).Dispose();
                                                    }

                                                    string[] lines = File.ReadAllLines(fullyFileName);

                                                    int my_ser_location = -1;

                                                    int i = 0;
                                                    string[] lines_new;

                                                    // Lines are "serial;timestamp". The first line whose
                                                    // first field equals this serial is updated; lines
                                                    // without a ';' never match.
                                                    foreach (string line in lines)
                                                    {
                                                        string[] ll = line.Split(';');
                                                        if (ll.Length > 1)
                                                        {
                                                            if (ll[0] == my_ser)
                                                            {
                                                                my_ser_location = i;
                                                                break;
                                                            }
                                                        }
                                                        i++;
                                                    }
                                                    // An unknown serial is appended as a new last line;
                                                    // a known one has its timestamp replaced where it
                                                    // stands, so each serial keeps one line.
                                                    if (my_ser_location == -1)
                                                    {
                                                        lines_new = new string[lines.Length + 1];
                                                        for (int ii = 0; ii < lines.Length; ii++)
                                                        {
                                                            lines_new[ii] = lines[ii];
                                                        }
                                                        lines_new[lines.Length] = my_ser + ";" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ");
                                                        File.WriteAllLines(fullyFileName, lines_new);
                                                    }
                                                    else
                                                    {
                                                        string my_line = my_ser + ";" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ");
                                                        lines[my_ser_location] = my_line;
                                                        File.WriteAllLines(fullyFileName, lines);
                                                    }
                                                    // The flag is set only after a successful write, so
                                                    // a file error is shown again on the next frame from
                                                    // that unit.
                                                    serChecked[sendandi - 1] = true;
                                                } 
                                                catch (Exception eee)
                                                {
                                                    MessageBox.Show("Error accessing the file: SERLOG.TXT: " + eee.Message);
                                                }

                                            }
                                        }

                                        Vindur[sendandi - 1].Visible = true;
                                    }));
                                    // A valid unit frame counts as traffic: it clears the port
                                    // timeout and gives the panel 200 more timer1 ticks before
                                    // timer1 hides it.
                                    gotdata = true;

                                    retrytimeout = 0;
                                    Vindur[sendandi - 1].timeout = 200;

                                    // Only the 10 bytes just handled are removed, because the loop
                                    // may already have started reading the next frame.
                                    rx_buffer.RemoveRange(0, 10);

                                }
                                else
                                {
                                    this.Invoke(new EmptyDelegate(delegate() { if (debug) textBox1.Text += "BAD VINDA"; }));
                                    strDbg += "BadChksum10 ";
                                    rx_buffer.Clear();

                                }
                            }
                        }
                        else if (rx_buffer[1] == MyBuffer.haus.PC_SYNC && rx_buffer.Count == 4)
                        {
                            // A PC_SYNC frame is 4 bytes and gives permission to send. One queued
                            // frame at most is written per sync.
                            if (rx_buffer.ChecksumOk(4))
                            {
                                sync_count++;
                                if (sync_count > 10) sync_count = 10;
                                
                                Stopwatch sw = new Stopwatch();

                                sw.Start();

                                // The progress bar's Maximum grows to the largest queue length
                                // seen and goes back to 0 when the queue is empty. With 20 queued
                                // and 15 left, Value is 5.
                                this.Invoke(new EmptyDelegate(delegate() { 
                                    if (tx_buffer.Count == 0) progressBar1.Maximum = 0;
                                    else if (tx_buffer.Count > progressBar1.Maximum) progressBar1.Maximum = tx_buffer.Count;
                                    progressBar1.Value = progressBar1.Maximum - tx_buffer.Count;
                                    if (progressBar1.Value > 0) progressBar1.Visible = true; else progressBar1.Visible = false;
                                    label1.Text = Convert.ToString(tx_buffer.Count);
                                    if (debug) textBox1.Text += "<PC>";
                                }));
                                    // my_id starts at 1 and goes up once per panel, matching the
                                    // IDs given in the constructor.
                                    byte my_id = 1;
                                    byte my_var = 0;
                                    // The queue is filled and sent on the UI thread, where every command
                                    // and the reset change it, so no frame is taken or dropped halfway.
                                    this.Invoke(new EmptyDelegate(delegate() {
                                    // Pending variable writes are collected only when at most one
                                    // frame is waiting, so they do not push large read batches
                                    // further back. Each variable flagged ErAdSenda is queued once
                                    // with its index as the address, and its flag is cleared.
                                    if (tx_buffer.Count <= 1)
                                    {
                                        foreach (ReelPanel v in Vindur)
                                        {
                                            v.RefreshVariables();
                                            foreach (Variable vari in v.Variables)
                                            {
                                                if (vari.ErAdSenda)
                                                {
                                                    tx_buffer.Insert(0, new MyBuffer());

                                                    tx_buffer[0].SetVarible(my_id, my_var, (byte)vari.Value);
                                                    vari.ErAdSenda = false;
                                                }
                                                my_var++;
                                            }
                                            my_var = 0;
                                            my_id++;
                                        }
                                    }
                                // When nothing at all is queued, the ShowInfo units are polled.
                                if ((tx_buffer.Count == 0) && (ShowInfo.Count > 0))
                                {
                                    foreach (byte b in ShowInfo)
                                    {
                                        tx_buffer.Insert(0, new MyBuffer());
                                        tx_buffer[0].GetVariables(b, 48, 6);
                                        tx_buffer.Insert(0, new MyBuffer());
                                        tx_buffer[0].GetVariables(b, 54, 6);
                                    }

                                }


                                if (tx_buffer.Count > 0)
                                {
                                    sw.Stop();

                                    // The oldest frame (the last entry) is written from the UI
                                    // thread inside this Invoke, then removed below, so it is sent
                                    // exactly once.
                                    Serial.Write(tx_buffer.Last().ToArray(), 0, tx_buffer.Last().Count);

                                    tx_led = 1;

                                    this.Invoke(new EmptyDelegate(delegate() {
                                        if (debug) textBox1.Text += "|" + Convert.ToString(sw.ElapsedMilliseconds) + "|";
                                        String strHex = "";
                                        string stru;
                                        foreach (byte sb in tx_buffer.Last())
                                        {
                                            stru = "0" + sb.ToString("X");
                                            strHex += stru.Substring(stru.Length - 2);
                                        }
                                        if (debug) textBox1.Text += "<TX>" + strHex + "</TX>";
                                    }));

                                    tx_buffer.RemoveAt(tx_buffer.Count - 1);
                                }
                                    }));


                                // The sync frame itself is discarded once it has been handled.
                                rx_buffer.Clear();
                            }
                            else
                            {
                                rx_buffer.Clear();
                                this.Invoke(new EmptyDelegate(delegate() { if (debug) textBox1.Text += "BAD PC-SYNC"; }));
                                strDbg += "BadChkSum4 ";
                            }
                        }
                        else if (rx_buffer[1] == MyBuffer.haus.VINDU_SYNC && rx_buffer.Count == 4)
                        {
                            if (rx_buffer.ChecksumOk(4))
                            {
                                this.Invoke(new EmptyDelegate(delegate() { if (debug) textBox1.Text += "<V>"; }));
                                rx_buffer.Clear();
                            }
                            else
                            {
                                // A bad VINDU_SYNC drops only its first byte; the next pass then
                                // clears the rest unless it starts with 0xFF.
                                rx_buffer.RemoveAt(0);
                                this.Invoke(new EmptyDelegate(delegate() { if (debug) textBox1.Text += "BAD VNDU-SYNC"; }));
                            }
                        }
                        else if (haus == MyBuffer.haus.SVAR_PAKKI && rx_buffer.Count >= 4 && rx_buffer.Count== rx_buffer[2] + 5)
                        {
                            // An SVAR frame is count+5 bytes. Byte [3] is the answer type: 5
                            // carries variables, 10 and 9 carry a three-digit botn, 7 carries
                            // MyKeip data.
                            if (rx_buffer.ChecksumOk(rx_buffer[2] + 5))
                            {
                                this.Invoke(new EmptyDelegate(delegate() { if (debug) textBox1.Text += "<SVAR>"; }));

                                gotdata = true;
                                // The low nibble of the header picks the answering panel, which is
                                // shown and marked as having data.
                                int sendandi = rx_buffer[1] & 0x0f;
                                strDbg += "sendandi2=" + sendandi + ", ";
                                this.Invoke(new EmptyDelegate(delegate() { Vindur[sendandi - 1].Visible = true; this.Refresh(); }));
                                Vindur[sendandi - 1].Data = true;

                                if (rx_buffer[3] == 5)
                                {
                                    int address = rx_buffer[4];
                                    strDbg += "addr=" + address + ", ";
                                    // Type 5 gives a start address in [4] and count−1 values from
                                    // [5]. With count 3 and address 20, [5] and [6] are stored as
                                    // variables 20 and 21.
                                    for (int i = 5; i < rx_buffer[2] + 4; i++)
                                    {
                                        Vindur[sendandi - 1].Variables.ByteRecived(address, rx_buffer[i]);
                                        address++;
                                    }
                                    this.Invoke(new EmptyDelegate(delegate() {  Vindur[sendandi - 1].UpdateUI(); }));
                                }



                                else if (rx_buffer[3] == 10)
                                {//tímasvar
                                    // The three bytes are decimal digits: 3, 4, 7 gives botn 347.
                                    Vindur[sendandi - 1].botn = rx_buffer[4] * 100 + rx_buffer[5] * 10 + rx_buffer[6];
                                    
                                }
                                else if (rx_buffer[3] == 9)
                                {//tímastillt
                                    Vindur[sendandi - 1].botn = rx_buffer[4] * 100 + rx_buffer[5] * 10 + rx_buffer[6];

                                    // When this answer follows a SetBotn on a selected panel, the
                                    // sender's botn is copied to every other selected panel and
                                    // written to each with command 11 using the same three bytes,
                                    // after which the pending flag is cleared.
                                    if (eradsetjabotn) this.Invoke(new EmptyDelegate(delegate()
                                    {
                                        foreach (ReelPanel v in selectedVindur)
                                        {
                                            if (v != botnsender)
                                            {
                                                v.botn = botnsender.botn;

                                                tx_buffer.Insert(0, new MyBuffer());
                                                tx_buffer[0].Add(255);
                                                tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                                                tx_buffer[0].Add(3);
                                                tx_buffer[0].Add(v.ID);
                                                tx_buffer[0].Add(11);
                                                tx_buffer[0].Add(rx_buffer[4]);
                                                tx_buffer[0].Add(rx_buffer[5]);
                                                tx_buffer[0].Add(rx_buffer[6]);
                                                tx_buffer[0].AddChecksum();
                                            }
                                        }
                                        eradsetjabotn = false;
                                    }));
                                

                                }
                                else if (rx_buffer[3] == 7)
                                {//178 loop data.
                                    // Type 7 carries the slot in [4], the start offset in [5] and
                                    // count−2 data bytes from [6]. SynkStatus ends one past the
                                    // last byte written, so an answer at offset 235 with 5 bytes
                                    // leaves it at 240.
                                    int keip = rx_buffer[4];
                                    int addr = rx_buffer[5];
                                    int length = rx_buffer[2] - 2;
                                    strDbg += "k/addr/len=" + keip + "/" + addr + "/" + length + ", ";
                                    for (int i = 0; i < length; i++)
                                    {
                                        Vindur[sendandi - 1].MyKeip[keip].Data[addr++] = rx_buffer[6 + (i)];
                                        Vindur[sendandi - 1].MyKeip[keip].SynkStatus = addr;
                                    }


                                }
                                rx_buffer.Clear();
                            }
                            else
                            {
                                // On a checksum failure the debug log shows the received last byte
                                // next to the byte-wrapped sum of every byte before it.
                                byte chksum = 0;
                                for (int i = 0; i < rx_buffer[2] + 4; i++) chksum += rx_buffer[i];
                                this.Invoke(new EmptyDelegate(delegate() { 
                                    
                                    if (debug) textBox1.Text += "\r\n" + rx_buffer.Last() + "should be" + chksum.ToString("X") + "\r\n"; }));
                                rx_buffer.Clear();
                            }
                        }
                    
                }

                flagg = false;
            }
            catch (Exception ex)
            {
                // Any exception while parsing shows the red error label and the trail of parsed
                // fields in lblDbg; timerError hides the label again after 1 s.
                this.Invoke(new EmptyDelegate(delegate()
                {
                    lblErr.Visible = true;
                    lblDbg.Text = strDbg + "  Except: " + ex.Message;
                    lblDbg.Refresh();
                    timerError.Enabled = true;
                    timerError.Start();
                }));

            }
            flagg = false;
        }

        private void Form1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// One-shot: hides the error label and turns itself off.
        /// </summary>
        private void timerError_Tick(object sender, EventArgs e)
        {
            timerError.Enabled = false;
            lblErr.Visible = false;
            lblErr.Refresh();
            
        }

        /// <summary>
        /// Marks each visible panel as waiting for up and queues command 1 with argument 4 for it.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            foreach (ReelPanel v in Vindur)
            {
                if (v.Visible)
                {
                    v.bPendingUp = true;
                    tx_buffer.Insert(0, new MyBuffer());
                    tx_buffer[0].Add(255);
                    tx_buffer[0].Add(MyBuffer.haus.PC_PAKKI);
                    tx_buffer[0].Add(1);
                    tx_buffer[0].Add(v.ID);
                    tx_buffer[0].Add(1);
                    tx_buffer[0].Add(4);
                    tx_buffer[0].AddChecksum();
                }
            }

        }

        /// <summary>
        /// Step offset gathered from the GB up/down buttons and the U and J keys.
        /// timerMoveGerfibotn applies it to the selected panels and resets it to 0.
        /// </summary>
        public int moveGerfibotn = 0;

        /// <summary>
        /// Each click restarts the 1.5 s timer, so a burst of clicks is sent as one total once
        /// clicking stops.
        /// </summary>
        private void btnGB_Up_Click(object sender, EventArgs e)
        {
            moveGerfibotn--;
            
            String ss = "";
            // Positive totals show as "+ 3" and zero or negative ones as "0" or "-2".
            if (moveGerfibotn <= 0)
                ss = moveGerfibotn.ToString();
            else if (moveGerfibotn > 0)
                ss = "+ " + moveGerfibotn.ToString();

            timerMoveGerfibotn.Stop();
            lblMoveGerfibotn.Text = ss;
            timerMoveGerfibotn.Start();
        }

        private void btnGB_Down_Click(object sender, EventArgs e)
        {
            moveGerfibotn++;

            String ss = "";
            if (moveGerfibotn <= 0)
                ss = moveGerfibotn.ToString();
            else if (moveGerfibotn > 0)
                ss = "+ " + moveGerfibotn.ToString();

            
            lblMoveGerfibotn.Text = ss;
            timerMoveGerfibotn.Stop();
            timerMoveGerfibotn.Start();

        }

        /// <summary>
        /// Fires 1.5 s after the last step click, passes the total to every selected panel's
        /// moveGerfibotn, clears the label and stops itself until the next click.
        /// </summary>
        private void timerMoveGerfibotn_Tick(object sender, EventArgs e)
        {

            lblMoveGerfibotn.Text = "";
            foreach (ReelPanel v in selectedVindur)
            {
                v.moveGerfibotn(this.moveGerfibotn);
            }
            moveGerfibotn = 0;
            timerMoveGerfibotn.Stop();
        }
    }
}
