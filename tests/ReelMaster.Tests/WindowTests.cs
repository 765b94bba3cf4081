/*
 * Tests the windows and layout around the main form. The reel-info window registers its reel in
 * ShowInfo, which makes the form poll that reel while the window is open. Panel colour, position,
 * size and zoom are saved and restored by a second Rig. The tests also cover the full-screen keys,
 * the saved window size, reset of the queue by button or key, and the hidden debug trace with its
 * error label.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReelMaster.Properties;
using Xunit;

namespace ReelMaster.Tests
{
    public class WindowTests
    {
        [Fact]
        public void J13_ReelInfo_ShowsVersionAndSerialAndPollsWhileOpen()
        {
            using (Rig rig = new Rig())
            {
                rig.Status(1, 10, 4);
                rig.Flush();
                // Opening reel info puts reel 1 into ShowInfo. The three Syncs are expected to
                // send the info block read and then two shorter reads, while the window is open.
                Rig.Menu(rig.Reel(1), "upplýsingarToolStripMenuItem");
                reelinfo info = Application.OpenForms.OfType<reelinfo>().Single();
                Assert.Equal(new byte[] { 1 }, rig.Form.ShowInfo);
                Assert.Equal(Rig.Hex(Rig.Command(1, 5, 48, 12)), Rig.Hex(rig.Sync()));
                Assert.Equal(Rig.Hex(Rig.Command(1, 5, 48, 6)), Rig.Hex(rig.Sync()));
                Assert.Equal(Rig.Hex(Rig.Command(1, 5, 54, 6)), Rig.Hex(rig.Sync()));
                // The version and serial from this answer reach the labels only on the info
                // window's own timer tick.
                rig.Answer(1, 5, 52, 5, 1, 1, 1, 2, 0, 4, 1);
                Rig.Call(info, "timer1_Tick", null, null);
                Assert.Equal("Version: 5.1.1", Rig.Get<Label>(info, "lblVersion").Text);
                Assert.Equal("Serial number: 12041", Rig.Get<Label>(info, "lblSerial").Text);
                // Closing the window removes reel 1 from ShowInfo, after which Sync has nothing
                // left to send.
                info.Close();
                Assert.Empty(rig.Form.ShowInfo);
                Assert.Empty(rig.Sync());
            }
        }

        [Fact]
        public void J14_PanelColour_AppliesAndSavesTheChosenColour()
        {
            using (Rig rig = new Rig())
            {
                rig.Status(1, 10, 4);
                // The dialog's colour is preset and the modal is accepted with OK. The menu
                // applies black to panel2, and the title text turns white.
                Rig.Get<ColorDialog>(rig.Reel(1), "colorDialog1").Color = Color.Black;
                Rig.Modal(() => Rig.Menu(rig.Reel(1), "liturToolStripMenuItem"), f => f.DialogResult = DialogResult.OK);
                Assert.Equal(Color.Black.ToArgb(), Rig.Get<Panel>(rig.Reel(1), "panel2").BackColor.ToArgb());
                Assert.Equal(Color.White, Rig.Get<Label>(rig.Reel(1), "labelTitle").ForeColor);
            }
            // After the reload, reel 1's saved colour is black and reel 2 still has steel blue.
            stillingar.Default.Reload();
            Assert.Equal(Color.Black.ToArgb(), stillingar.Default.Vinda1_color.ToArgb());
            Assert.Equal(Color.SteelBlue.ToArgb(), stillingar.Default.Vinda2_color.ToArgb());
        }

        [Fact]
        public void J15_Layout_PositionZoomAndOpenStateComeBackAndOrderPacksTheGrid()
        {
            using (Rig rig = new Rig())
            {
                rig.Status(1, 10, 4);
                rig.Status(3, 10, 4);
                ReelPanel p = rig.Reel(1);
                // The mouse moves from (5, 5) to (105, 65), so the panel moves by 100 across and
                // 60 down. The second Rig restores this as location (100, 60).
                Rig.Call(p, "ReelPanel_MouseDown", p, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Rig.Call(p, "ReelPanel_MouseMove", p, new MouseEventArgs(MouseButtons.Left, 0, 105, 65, 0));
                Rig.Call(p, "ReelPanel_MouseUp", p, new MouseEventArgs(MouseButtons.Left, 1, 105, 65, 0));
                // The panel toggle and the zoom click change the sizes. Each panel's timer tick
                // then completes the change, so the second Rig sees reel 1 at 250 by 445 and reel
                // 3 at 275 by 143.
                Rig.Call(p, "pictureBox2_MouseClick", null, null);
                Rig.Call(p, "timer1_Tick", null, null);
                Rig.Call(rig.Reel(3), "picZoom_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 1, 0, 0));
                Rig.Call(rig.Reel(3), "timer1_Tick", null, null);
            }
            Settings.Default.Reload();
            using (Rig rig = new Rig(keepSettings: true))
            {
                ReelPanel p = rig.Reel(1);
                Assert.Equal(new Rectangle(100, 60, 250, 445), p.Bounds);
                Assert.Equal(new Size(275, 143), rig.Reel(3).Size);

                rig.Status(1, 10, 4);
                rig.Status(3, 10, 4);
                // btnOrder packs the visible panels left to right from the origin in 250 by 130
                // cells. Reel 1 lands at x 0 and reel 3 at x 250, with no gap for the hidden reel
                // 2.
                rig.Click("btnOrder");
                Assert.Equal(new Rectangle(0, 0, 250, 130), p.Bounds);
                Assert.Equal(new Rectangle(250, 0, 250, 130), rig.Reel(3).Bounds);
            }
        }

        [Fact]
        public void J16_Window_FullScreenEscapeAndSavedSize()
        {
            using (Rig rig = new Rig())
            {
                // F switches to a borderless window that covers the primary screen.
                rig.Press(Keys.F);
                Assert.Equal(FormBorderStyle.None, rig.Form.FormBorderStyle);
                Assert.Equal(Screen.PrimaryScreen.Bounds, rig.Form.Bounds);
                rig.Form.Stopp(1);
                Rig.Call(rig.Form, "mt_Tick", null, null);
                // A frame is pending, so the first Escape only empties the queue and full screen
                // stays on. The second Escape leaves full screen and restores 1000 by 600.
                rig.Key(Keys.Escape);
                Assert.Empty(rig.Form.tx_buffer);
                Assert.True(rig.Form.fullscreen);
                Rig.Call(rig.Form, "mt_Tick", null, null);
                rig.Key(Keys.Escape);
                Assert.False(rig.Form.fullscreen);
                Assert.Equal(new Size(1000, 600), rig.Form.Size);

                rig.Form.Size = new Size(800, 450);
                rig.Form.Location = new Point(20, 10);
                // ResizeEnd saves the current size and location. The values are checked after the
                // Rig is gone and the settings are reloaded.
                Rig.Call(rig.Form, "Form1_ResizeEnd", null, EventArgs.Empty);
            }
            Settings.Default.Reload();
            Assert.Equal(new Size(800, 450), Settings.Default.FormSize);
            Assert.Equal(new Point(20, 10), Settings.Default.FormLocation);
        }

        [Fact]
        public void J17_ResetQueue_DropsFramesAndMarksEveryPage()
        {
            using (Rig rig = new Rig())
            {
                rig.Status(1, 10, 4);
                Array.Clear(rig.Reel(1).PageRefresh, 0, 6);
                Rig.Call(rig.Form, "mt_Tick", null, null);
                // button3 empties the queue and sets again the first five PageRefresh flags that
                // were cleared. The Y key does the same below.
                rig.Click("button3");
                Assert.Empty(rig.Form.tx_buffer);
                Assert.True(rig.Reel(1).PageRefresh.Take(5).All(r => r));

                rig.Form.Stopp(1);
                Array.Clear(rig.Reel(2).PageRefresh, 0, 6);
                rig.Key(Keys.Y);
                Assert.Empty(rig.Form.tx_buffer);
                Assert.True(rig.Reel(2).PageRefresh.Take(5).All(r => r));
            }
        }

        [Fact]
        public void J18_DebugView_TracesBytesAndLightsTheErrorLabel()
        {
            using (Rig rig = new Rig())
            {
                CheckBox box = Rig.Get<CheckBox>(rig.Form, "checkBox1");
                TextBox trace = Rig.Get<TextBox>(rig.Form, "textBox1");
                Assert.False(box.Visible);
                // Ctrl+Shift+D reveals the debug checkbox, and checking it shows the trace box.
                rig.Key(Keys.Control | Keys.Shift | Keys.D);
                Assert.True(box.Visible);
                box.Checked = true;
                Assert.True(trace.Visible);
                rig.Status(1, 10, 4);
                rig.Sync();
                // Received bytes are traced as spaced hex. A sent frame appears inside TX tags
                // without spaces.
                Assert.Contains(" FF A1 00 00 01 00 04", trace.Text.Replace("\r\n", ""));
                Assert.Contains("<TX>" + Rig.Hex(Rig.Command(1, 5, 0, 5)).Replace(" ", "") + "</TX>", trace.Text);
                // button2 copies the whole trace to the clipboard, and button1 clears it.
                Rig.Get<Button>(rig.Form, "button2").PerformClick();
                Assert.Equal(trace.Text, Clipboard.GetText());
                Rig.Get<Button>(rig.Form, "button1").PerformClick();
                Assert.Equal("", trace.Text);

                Label err = Rig.Get<Label>(rig.Form, "lblErr");
                // This frame is expected to light lblErr, and timerError_Tick hides the label
                // again.
                rig.Feed(Rig.Frame(0xA0, 0, 0, 0, 1, 4, 0, 0));
                Assert.True(err.Visible);
                Rig.Call(rig.Form, "timerError_Tick", null, null);
                Assert.False(err.Visible);
            }
        }
    }
}
