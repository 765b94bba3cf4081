/*
 * Shows a top-most dialog naming a unit ID and plays a sound when the form first loads and another
 * on each Bling. If the form is already visible, Bling also shakes it. Closing only hides the
 * form, so Bling can raise the same instance again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using System.Reflection;

namespace ReelMaster
{
    public partial class fiskur : Form
    {
        int count;
        Point init;

        public fiskur(int ID)
        {
            InitializeComponent();
            label1.Text = Form1.LocRM.GetString("FishOnReel") + " " + Convert.ToString(ID);
        }
        /// <summary>
        /// Blocks the calling thread for 100 ms before closing.
        /// </summary>
        public void DelayClose()
        {
            System.Threading.Thread.Sleep(100);
            Close();
        }
 
        public void Bling()
        {

            Assembly assembly;
            SoundPlayer simpleSound;
            assembly = Assembly.GetExecutingAssembly();
            simpleSound = new SoundPlayer(
                assembly.GetManifestResourceStream("ReelMaster.beep.wav"));
            simpleSound.Play();
            // Shaking starts only for a form already on screen, so the first call just shows it;
            // init keeps the position the shake returns to.
            if (Visible)
            {
                count = 0;
                init = this.Location;
                timer1.Enabled = true;
            }
            Show();
            Activate();
        }

        /// <summary>
        /// Hides instead of closing so the instance stays reusable.
        /// </summary>
        private void closebutton_Click(object sender, EventArgs e)
        {
            ((sender as Button).Parent as fiskur).Hide();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            (this.Parent as fiskur).Update();
        }

        private void fiskur_Leave(object sender, EventArgs e)
        {
        }

        private void fiskur_Load(object sender, EventArgs e)
        {
            Assembly assembly;
            SoundPlayer simpleSound;
            assembly = Assembly.GetExecutingAssembly();
            simpleSound = new SoundPlayer(
                assembly.GetManifestResourceStream("ReelMaster.blip.wav"));
            simpleSound.Play();
        }

        private void CloseAllButton_Click(object sender, EventArgs e)
        {
            FormCollection col = Application.OpenForms;
            foreach (object f in col)
                if (f is fiskur)
                    (f as fiskur).Hide();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Each tick moves the form by a random -10 to 9 pixels on each axis, and every third tick
        /// (count 0, 3, 6, ...) snaps it back to init. Once count passes 20, after 21 ticks, the
        /// form returns to init and the timer stops.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            Point p = this.Location;
            Random rnd = new Random();
            p.X += rnd.Next(-10, 10);
            p.Y += rnd.Next(-10, 10);
            if ((count++)%3==0)
                  p = init;
            this.Location=p;
            if (count > 20) 
            { 
                count = 0;
                Location=init;
                timer1.Enabled=false;
            }
        }
    }
}
