/*
 * Tests the main form at start-up and its send queue. On start the form greets the port, places
 * the panels at default positions and hides them. Window and panel settings saved by one Rig must
 * come back in a second Rig. The queue is drained one frame per Sync, and the frame counter,
 * progress bar and link lights follow it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReelMaster.Properties;
using Xunit;

namespace ReelMaster.Tests
{
    public class StartTests
    {
        [Fact]
        public void J1_Start_GreetsThePortAndPlacesPanelsColoursAndWindow()
        {
            using (Rig rig = new Rig())
            {
                Assert.Contains("Hallo sveinn", rig.Greeting);
                // By default, reel 6's panel sits at (250, 130).
                Assert.Equal(new Point(250, 130), rig.Reel(6).Location);
                Assert.All(rig.Form.Vindur, v => Assert.False(v.Visible));
                // The settings are saved inside the first Rig and reloaded before the second. The
                // second Rig is built with keepSettings, so it reads these values instead of
                // resetting them.
                Settings.Default.RPlocation2 = new Point(300, 200);
                Settings.Default.FormSize = new Size(900, 500);
                Settings.Default.FormLocation = new Point(40, 30);
                stillingar.Default.Vinda2_color = Color.Black;
                Settings.Default.Save();
                stillingar.Default.Save();
            }
            Settings.Default.Reload();
            stillingar.Default.Reload();
            using (Rig rig = new Rig(keepSettings: true))
            {
                Assert.Equal(new Point(300, 200), rig.Reel(2).Location);
                Assert.Equal(Color.Black.ToArgb(), Rig.Get<Panel>(rig.Reel(2), "panel2").BackColor.ToArgb());
                // On the black panel background the depth label is expected to use white text.
                Assert.Equal(Color.White, Rig.Get<Label>(rig.Reel(2), "DypiLabel").ForeColor);
                Assert.Equal(new Size(900, 500), rig.Form.Size);
                Assert.Equal(new Point(40, 30), rig.Form.Location);
            }
        }

        [Fact]
        public void J2_SendQueue_EachSyncSendsTheOldestFrame()
        {
            using (Rig rig = new Rig())
            {
                // A Sync on an empty queue returns no bytes.
                Assert.Empty(rig.Sync());
                rig.Form.Stopp(1);
                rig.Form.Laus(2);
                // Two frames are queued, but each Sync sends only the oldest one. After the first
                // Sync, label1 reads 2.
                Assert.Equal(Rig.Hex(Rig.Command(1, 2, 0)), Rig.Hex(rig.Sync()));
                Assert.Equal("2", Rig.Get<Label>(rig.Form, "label1").Text);
                // mt_Tick is expected to show the tx light red and the rx light green.
                Rig.Call(rig.Form, "mt_Tick", null, null);
                Assert.Equal(Color.Red, Rig.Get<PictureBox>(rig.Form, "tx_image").BackColor);
                Assert.Equal(Color.Green, Rig.Get<PictureBox>(rig.Form, "rx_image").BackColor);
                Assert.Equal(Rig.Hex(Rig.Command(2, 4, 0)), Rig.Hex(rig.Sync()));
                ProgressBar bar = Rig.Get<ProgressBar>(rig.Form, "progressBar1");
                // After the second of two frames, the bar reads Maximum 2 and Value 1. Once a Sync
                // finds nothing left, Maximum drops back to 0.
                Assert.Equal(2, bar.Maximum);
                Assert.Equal(1, bar.Value);
                Assert.Empty(rig.Sync());
                Assert.Equal(0, bar.Maximum);
            }
        }
    }
}
