/*
 * Tests how the main form handles status reports and answers that come back from reels. A status
 * shows the reel's panel, sets its depth, colour and sliders, and queues the page and info reads
 * that follow. Other cases cover the fish alarm window, the serial-number log file on disk,
 * answers that fill panel variables and the jig table, and the timers that hide a silent reel and
 * drop a silent port.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ReelMaster.Tests
{
    public class StatusTests
    {
        [Fact]
        public void J3_ReelStatus_ShowsThePanelAndAsksForPageAndInfoBlock()
        {
            using (Rig rig = new Rig())
            {
                // Reel 2 reports depth 125. Afterwards its panel must be visible with Dypi 125 and
                // a silver background, and slider 4 must read 33. Five read frames are expected,
                // in this order.
                rig.Status(2, 125, 4, 5, 33);
                ReelPanel p = rig.Reel(2);
                Assert.True(p.Visible);
                Assert.Equal(125, p.Dypi);
                Assert.Equal(Color.Silver, p.BackColor);
                Assert.NotNull(p.m_stada_image);
                Assert.Equal(33, p.list_sliders[4].SliderValue);
                Assert.Equal(new[] {
                    Rig.Hex(Rig.Command(2, 5, 0, 5)), Rig.Hex(Rig.Command(2, 5, 5, 5)), Rig.Hex(Rig.Command(2, 5, 61, 1)),
                    Rig.Hex(Rig.Command(2, 10, 0)), Rig.Hex(Rig.Command(2, 5, 48, 12)) }, rig.Flush());

                // A status with other state bytes sets BarGraph to 3 and turns the background red.
                rig.Status(2, 125, 6, 0xF1, 3);
                Assert.Equal(3, p.BarGraph);
                Assert.Equal(Color.Red, p.BackColor);

                // A later status queues only the single (2, 10, 0) frame. The page and info reads
                // from the first status are not repeated.
                rig.Status(2, 125, 4, 61, 1);
                Assert.Equal(new[] { Rig.Hex(Rig.Command(2, 10, 0)) }, rig.Queue());
            }
        }

        [Fact]
        public void J4_FishAlarm_OpensTheFishWindowAgainAfterClose()
        {
            using (Rig rig = new Rig())
            {
                // The first alarm opens one fish window. Close only hides it, so a second alarm
                // shows the same instance again, and there is still exactly one open.
                rig.Status(1, 40, 3, 0xFF, 0xFF);
                fiskur fish = Application.OpenForms.OfType<fiskur>().Single();
                Assert.True(fish.Visible);
                Assert.Equal("Fish on reel 1", Rig.Get<Label>(fish, "label1").Text);
                Rig.Get<Button>(fish, "closebutton").PerformClick();
                Assert.False(fish.Visible);
                rig.Status(1, 40, 3, 0xFF, 0xFF);
                Assert.True(fish.Visible);
                Assert.Same(fish, Application.OpenForms.OfType<fiskur>().Single());
            }
        }

        [Fact]
        public void J5_SerialNumberLog_WritesOneLinePerReelAndUpdatesIt()
        {
            // The data folder is deleted first so that the log starts empty.
            string log = Path.Combine(Rig.Dng, "serlog.txt");
            if (Directory.Exists(Rig.Dng))
                Directory.Delete(Rig.Dng, true);
            using (Rig rig = new Rig())
            {
                // Reel 1's serial answer is followed by its status, which writes the first log
                // line. Rig.Modal sets box if a dialog appears, and none is expected.
                rig.Answer(1, 5, 55, 1, 2, 0, 4, 1);
                bool box = false;
                Rig.Modal(() => rig.Status(1, 10, 4), f => { box = true; f.Close(); });
                Assert.False(box);

                // Two lines with old timestamps are added by hand. Reel 2's line must be rewritten
                // in place with today's date. The other line must stay byte for byte. Reel 1's
                // second status must not add a line, which leaves exactly three lines.
                File.AppendAllLines(log, new[] { "99999;2000-01-01 00:00:00 ", "12042;2000-01-01 00:00:00 " });
                rig.Answer(2, 5, 55, 1, 2, 0, 4, 2);
                rig.Status(2, 10, 4);
                rig.Status(1, 10, 4);
            }
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            string[] lines = File.ReadAllLines(log);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("12041;" + today, lines[0]);
            Assert.Equal("99999;2000-01-01 00:00:00 ", lines[1]);
            Assert.StartsWith("12042;" + today, lines[2]);
        }

        [Fact]
        public void J6_ReelAnswers_FillVariablesBottomAndJigTable()
        {
            using (Rig rig = new Rig())
            {
                ReelPanel p = rig.Reel(1);
                // An answer at address 20 fills the three variables from index 20 onward. It also
                // updates the slider bound to address 20.
                rig.Answer(1, 5, 20, 7, 8, 9);
                Assert.Equal(new[] { 7, 8, 9 }, p.Variables.Skip(20).Take(3).Select(v => v.Value));
                Assert.Equal(7, p.list_sliders.Single(s => s.AddrPointer == 20).SliderValue);

                // This answer is expected to set botn to 125 and show "VB: 125" on lblGB.
                rig.Answer(1, 10, 1, 2, 5);
                Assert.Equal(125, p.botn);
                Assert.Equal("VB: 125", Rig.Get<Label>(p, "lblGB").Text);

                // MyKeip[1] receives the five bytes at offset 10, and its SynkStatus takes the
                // last of them, 15.
                rig.Answer(1, 7, 1, 10, 11, 12, 13, 14, 15);
                Assert.Equal(new byte[] { 11, 12, 13, 14, 15 }, p.MyKeip[1].Data.Skip(10).Take(5));
                Assert.Equal(15, p.MyKeip[1].SynkStatus);

                // Reels 2 and 3 report status, the queue is reset and all three reels are
                // selected. Set-bottom is then chosen on reel 1. When reel 1's answer arrives,
                // botn 87 is copied to reel 3, and a write goes to each other selected reel but
                // none back to reel 1.
                rig.Status(2, 10, 4);
                rig.Status(3, 10, 4);
                rig.Click("button3");
                foreach (int id in new[] { 1, 2, 3 })
                    rig.Reel(id).Valin = true;
                Rig.Menu(p, "setjaBotnToolStripMenuItem");
                rig.Form.tx_buffer.Clear();
                rig.Answer(1, 9, 0, 8, 7);
                Assert.Equal(87, rig.Reel(3).botn);
                Assert.Equal(new[] { Rig.Hex(Rig.Command(2, 11, 0, 8, 7)), Rig.Hex(Rig.Command(3, 11, 0, 8, 7)) }, rig.Queue());
            }
        }

        [Fact]
        public void J7_Silence_HidesASilentReelAndDropsASilentPort()
        {
            using (Rig rig = new Rig())
            {
                // A status sets timeout to 200. Cutting it to 1 lets the first tick count it down
                // while the panel stays shown. The second tick hides the panel and marks its first
                // five pages for refresh.
                rig.Status(1, 10, 4);
                ReelPanel p = rig.Reel(1);
                Assert.Equal(200, p.timeout);
                p.timeout = 1;
                Array.Clear(p.PageRefresh, 0, p.PageRefresh.Length);
                Rig.Call(rig.Form, "timer1_Tick", null, null);
                Assert.True(p.Visible);
                Rig.Call(rig.Form, "timer1_Tick", null, null);
                Assert.False(p.Visible);
                Assert.True(p.PageRefresh.Take(5).All(r => r));

                rig.Status(1, 10, 4);
                Rig.Call(rig.Form, "timer1_Tick", null, null);
                // Heard drains what the port has received so far. The final check therefore sees
                // only the greeting sent again after twelve silent ticks drop the port.
                Rig.Heard();
                for (int i = 0; i < 11; i++)
                    Rig.Call(rig.Form, "timer1_Tick", null, null);
                Assert.True(p.Visible);
                Rig.Call(rig.Form, "timer1_Tick", null, null);
                Assert.False(p.Visible);
                Assert.Contains("Hallo sveinn", Encoding.ASCII.GetString(Rig.Heard()));
            }
        }
    }
}
