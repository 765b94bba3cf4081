/*
 * Tests of a single ReelPanel's layout and controls: where panels go without a saved position, how
 * far zoom goes, when slider changes are sent, and the input checks in the bottom dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReelMaster.Properties;
using Xunit;

namespace ReelMaster.Tests
{
    public class PanelTests
    {
        [Fact]
        public void SavedPosition_FallsBackToTheGridWhenEmptyOrMissing()
        {
            using (new Rig())
            {
            }
            // Reel 2's saved point of 0,0 counts as empty and the others have none, so all fall
            // back to the grid. With three per row in 250 by 130 cells, reel n sits at ((n-1) mod
            // 3 * 250, (n-1) div 3 * 130), for example reel 9 at 500, 260.
            Settings.Default.RPlocation2 = new Point(0, 0);
            stillingar.Default.inrow = 3;
            using (Rig rig = new Rig(keepSettings: true))
            {
                Assert.Equal(new Point(250, 0), rig.Reel(2).Location);
                Assert.Equal(new Point(0, 130), rig.Reel(4).Location);
                Assert.Equal(new Point(500, 260), rig.Reel(9).Location);
            }
        }

        [Fact]
        public void Zoom_StopsBelowFourFifthsOfTheWidth()
        {
            using (Rig rig = new Rig())
            {
                rig.Status(1, 10, 4);
                ReelPanel p = rig.Reel(1);
                for (int i = 0; i < 5; i++)
                    Rig.Call(p, "picZoom_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 1, 39, 0));
                // Three steps bring 250 down to 188, under four fifths of 250, which is 200.
                // Clicks four and five change nothing, and setOriginalSize restores 250.
                Assert.Equal(188, p.Width);
                Assert.Equal(-3, Rig.Get<int>(p, "zoomCount"));
                p.setOriginalSize();
                Assert.Equal(250, p.Width);
            }
        }

        [Fact]
        public void Sliders_SendUserChangesOnlyWithinTheirRules()
        {
            using (Rig rig = new Rig())
            {
                rig.Status(1, 10, 4);
                rig.Flush();
                ReelPanel p = rig.Reel(1);
                rig.Answer(1, 5, 24, 99);
                Slider numeric = p.list_sliders.Single(s => s.AddrPointer == 24);
                Assert.Equal(99, numeric.SliderValue);
                // At 99 the plus sends nothing, and neither does assigning the current value in
                // code.
                Rig.Call(numeric, "plus_Click", null, EventArgs.Empty);
                numeric.SliderValue = 99;
                Assert.Empty(rig.Flush());
                numeric.SetBySoftware = true;
                // Set from software, 255 is shown in full and the label is wide enough for it.
                numeric.SliderValue = 255;
                Label value = Rig.Get<Label>(numeric, "gildi");
                Assert.Equal("255", value.Text);
                Assert.InRange(value.PreferredWidth, 0, value.Width);

                Slider onOff = p.list_sliders.Single(s => s.AddrPointer == 18);
                Rig.Call(onOff, "Smellt", null, EventArgs.Empty);
                rig.Answer(1, 5, 35, 11);
                Slider unit = p.list_sliders.Single(s => s.AddrPointer == 35);
                Rig.Call(unit, "Smellt", null, EventArgs.Empty);
                // A click on the on/off slider sends 1; a click on the unit slider moves 11 to 12.
                Assert.Equal(new[] { Rig.Command(1, 6, 18, 1), Rig.Command(1, 6, 35, 12) }.Select(Rig.Hex), rig.Flush());

                Array.Clear(p.PageRefresh, 0, 6);
                Slider programme = p.list_sliders.Single(s => s.AddrPointer == 66);
                p.list_sliders.Single(s => s.AddrPointer == 64).SliderValue = 1;
                rig.Flush();
                Rig.Call(programme, "Smellt", null, EventArgs.Empty);
                Assert.True(p.PageRefresh.All(r => r));
                // With address 64 at 1, choosing programme 66 first clears 64, then writes 66 and
                // flags all six pages for re-reading.
                Assert.Equal(new[] { Rig.Command(1, 6, 64, 0), Rig.Command(1, 6, 66, 1) }.Select(Rig.Hex), rig.Flush());

                Slider ownJig = p.list_sliders.Single(s => s.AddrPointer == 83);
                Rig.Call(ownJig, "Smellt", null, EventArgs.Empty);
                // Clicking address 83 queues the same 48 table reads that GetKeip makes, here for
                // table 1 of reel 1.
                Assert.Equal(48, rig.Queue().Count(f => f.StartsWith(Rig.Hex(new byte[] { 0xFF, 0xB0, 3, 1, 7, 1 }))));
            }
        }

        [Fact]
        public void BottomDialog_RefusesAnythingButAWholeNumber()
        {
            using (Rig rig = new Rig())
            {
                rig.Status(1, 10, 4);
                rig.Form.tx_buffer.Clear();
                bool stayed = false;
                Rig.Modal(() => Rig.Menu(rig.Reel(1), "valmyndToolStripMenuItem"), f =>
                {
                    TextBox entry = Rig.Get<TextBox>(f, "textBox1");
                    KeyPressEventArgs letter = new KeyPressEventArgs('a');
                    Rig.Call(f, "textBox1_KeyPress", entry, letter);
                    // A letter is marked handled, so it never reaches the box.
                    Assert.True(letter.Handled);
                    entry.Text = "";
                    Rig.Get<Button>(f, "okbutton").PerformClick();
                    stayed = f.Visible;
                    Rig.Get<Button>(f, "cancelbutton").PerformClick();
                });
                // OK with an empty box keeps the dialog open, and nothing is queued.
                Assert.True(stayed);
                Assert.Empty(rig.Form.tx_buffer);
            }
        }
    }
}
