using System;
using System.Windows.Forms;

namespace ReelMaster
{
    /// <summary>
    /// Virtual bottom dialog. OK gives the entered value, Clear asks to clear the bottom, and
    /// Cancel or closing the window leaves Code at cancel.
    /// </summary>
    public partial class gerfibotn : Form
    {
        public enum ExitCode
        {
            cancel,
            ok,
            clear
        }

        public ExitCode Code = ExitCode.cancel;
        public int value;

        public gerfibotn(int value, byte ID)
        {
            InitializeComponent();
            Text = Form1.LocRM.GetString("VirtualBottom");
            label1.Text = Form1.LocRM.GetString("Reel") + " " + Convert.ToString(ID);
            okbutton.Text = Form1.LocRM.GetString("OK");
            clearbutton.Text = Form1.LocRM.GetString("Clear");
            cancelbutton.Text = Form1.LocRM.GetString("Cancel");
            this.value = value;
            textBox1.Text = Convert.ToString(value);
        }

        /// <summary>
        /// Only digits can be typed, so the entry stays a whole number of 0 or more.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            int v;
            if (!int.TryParse(textBox1.Text, out v) || v < 0)
            {
                textBox1.Focus();
                return;
            }
            value = v;
            Code = ExitCode.ok;
            Close();
        }

        private void clearbutton_Click(object sender, EventArgs e)
        {
            Code = ExitCode.clear;
            Close();
        }

        private void cancelbutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
