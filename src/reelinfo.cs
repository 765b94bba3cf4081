using System;
using System.Windows.Forms;

namespace ReelMaster
{
    /// <summary>
    /// Info window of one reel: version, serial number and variables 48 to 51. Form1 reads the
    /// info block again while the reel is in ShowInfo, and the timer shows what has arrived.
    /// </summary>
    public partial class reelinfo : Form
    {
        private byte ID;
        private Form1 parent;

        public reelinfo(byte ID, Form1 parent)
        {
            InitializeComponent();
            this.ID = ID;
            this.parent = parent;
            Text = Form1.LocRM.GetString("ReelInfo");
            label1.Text = Form1.LocRM.GetString("Reel") + " " + Convert.ToString(ID);
            parent.GetInfo(ID);
            timer1_Tick(null, null);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            SerialData v = parent.Vindur[ID - 1].Variables;
            lblVersion.Text = Form1.LocRM.GetString("Version") + ": " + v[52].Value + "." + v[53].Value + "." + v[54].Value;
            string ser = "";
            for (int i = 55; i <= 59; i++)
                ser += Convert.ToString(v[i].Value);
            lblSerial.Text = Form1.LocRM.GetString("SerialNumber") + ": " + ser;
            lblBlock.Text = "48: " + v[48].Value + "   49: " + v[49].Value + "   50: " + v[50].Value + "   51: " + v[51].Value;
        }

        private void reelinfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
            parent.ShowInfo.Remove(ID);
        }
    }
}
