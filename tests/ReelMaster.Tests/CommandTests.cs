/*
 * Checks which frames the form queues when reels are driven through buttons, keys, context menus,
 * dialogs and settings pages. Each test starts from ThreeReels, so reels 1 to 3 are visible with
 * depths 50, 100 and 150. Flush returns and empties the queue, so each expected list covers only
 * the actions since the previous Flush; Queue is used to look without clearing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReelMaster.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Gives reel id a depth of 50 times the id and state 4. Flush then drops whatever those
        /// status frames caused to be queued.
        /// </summary>
        static Rig ThreeReels()
        {
            Rig rig = new Rig();
            foreach (byte id in new byte[] { 1, 2, 3 })
                rig.Status(id, 50 * id, 4);
            rig.Flush();
            return rig;
        }

        [Fact]
        public void J8_MotorCommands_GoToTheClickedSelectedOrVisibleReels()
        {
            using (Rig rig = ThreeReels())
            {
                Rig.Get<Button>(rig.Reel(3), "Adalrofi_1").PerformClick();
                rig.Key(Keys.F2);
                Rig.Menu(rig.Reel(1), "lausastaðaToolStripMenuItem");
                Rig.Menu(rig.Reel(1), "stoppToolStripMenuItem");
                rig.Click("btnUp");
                rig.Click("button5");
                rig.Reel(2).Valin = true;
                rig.Reel(3).Valin = true;
                rig.Key(Keys.Enter);
                // Order traced: Adalrofi_1 on reel 3, then F2 sending to reel 2, then the two menu
                // items on reel 1. Next, btnUp and button5 each go to all three visible reels
                // while none is selected. Last, Enter goes only to the selected reels 2 and 3.
                Assert.Equal(new[] {
                    Rig.Command(3, 1, 0x99), Rig.Command(2, 1, 0x99), Rig.Command(1, 4, 0), Rig.Command(1, 2, 0),
                    Rig.Command(1, 1, 4), Rig.Command(2, 1, 4), Rig.Command(3, 1, 4),
                    Rig.Command(1, 1, 2), Rig.Command(2, 1, 2), Rig.Command(3, 1, 2),
                    Rig.Command(2, 1, 4), Rig.Command(3, 1, 4) }.Select(Rig.Hex), rig.Flush());
            }
        }

        [Fact]
        public void J9_Selection_FollowsCheckBoxButtonsAndKeys()
        {
            using (Rig rig = ThreeReels())
            {
                // Ticking a panel's check box adds that panel to selectedVindur.
                Rig.Get<CheckBox>(rig.Reel(2), "select").Checked = true;
                Assert.Equal(new[] { rig.Reel(2) }, rig.Form.selectedVindur);
                rig.Click("InvSel");
                Assert.Equal(new[] { 1, 3 }, Selected(rig));
                rig.Click("SelAll");
                Assert.Equal(new[] { 1, 2, 3 }, Selected(rig));
                rig.Click("SelNon");
                Assert.Empty(rig.Form.selectedVindur);
                rig.Key(Keys.A);
                rig.Key(Keys.W);
                // After SelNon, A then W leave reels 1 and 3 selected; N, I, Q below leave reels 2
                // and 3.
                Assert.Equal(new[] { 1, 3 }, Selected(rig));
                rig.Key(Keys.N);
                rig.Key(Keys.I);
                rig.Key(Keys.Q);
                Assert.Equal(new[] { 2, 3 }, Selected(rig));

                // A menu item on reel 3 sends the stop to both selected reels, 2 then 3.
                Rig.Menu(rig.Reel(3), "stoppToolStripMenuItem");
                Assert.Equal(new[] { Rig.Command(2, 2, 0), Rig.Command(3, 2, 0) }.Select(Rig.Hex), rig.Queue());
            }
        }

        static int[] Selected(Rig rig)
        {
            // Sorted so the check does not depend on the order selectedVindur keeps.
            return rig.Form.selectedVindur.Select(v => (int)v.ID).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void J10_VirtualBottom_MenuDialogAndSteps()
        {
            using (Rig rig = ThreeReels())
            {
                ReelPanel p = rig.Reel(1);
                Rig.Menu(p, "setjaBotnToolStripMenuItem");
                Rig.Menu(p, "hreinsaToolStripMenuItem");
                Rig.Modal(() => Rig.Menu(p, "valmyndToolStripMenuItem"), f =>
                {
                    // The dialog opens showing reel 1's depth of 50.
                    Assert.Equal("50", Rig.Get<TextBox>(f, "textBox1").Text);
                    Rig.Get<TextBox>(f, "textBox1").Text = "87";
                    Rig.Get<Button>(f, "okbutton").PerformClick();
                });
                Rig.Modal(() => Rig.Call(p, "DypiLabel_DoubleClick", null, EventArgs.Empty),
                    f => Rig.Get<Button>(f, "cancelbutton").PerformClick());
                Rig.Modal(() => Rig.Call(p, "DypiLabel_DoubleClick", null, EventArgs.Empty),
                    f => Rig.Get<Button>(f, "clearbutton").PerformClick());
                // Expected per step: setjaBotn sends 9, then command 5 for address 61. hreinsa
                // sends 12, then the same. OK with 87 sends command 11 with digits 0, 8, 7, then
                // command 10. Cancel sends nothing. Clear repeats 12 and the address 61 request.
                Assert.Equal(new[] {
                    Rig.Command(1, 9, 0), Rig.Command(1, 5, 61, 1), Rig.Command(1, 12, 0), Rig.Command(1, 5, 61, 1),
                    Rig.Command(1, 11, 0, 8, 7), Rig.Command(1, 10, 0), Rig.Command(1, 12, 0), Rig.Command(1, 5, 61, 1) }.Select(Rig.Hex), rig.Flush());

                rig.Reel(2).Valin = true;
                rig.Click("btnGB_Down");
                rig.Key(Keys.J);
                rig.Click("btnGB_Up");
                // Down, J and Up net to one step up.
                Assert.Equal("+ 1", Rig.Get<Label>(rig.Form, "lblMoveGerfibotn").Text);
                Rig.Call(rig.Form, "timerMoveGerfibotn_Tick", null, null);
                // The tick applies the pending step to selected reel 2 only: 100 becomes 101, sent
                // as digits 1, 0, 1 and followed by command 10.
                Assert.Equal(101, rig.Reel(2).Dypi);
                Assert.Equal(new[] { Rig.Command(2, 11, 1, 0, 1), Rig.Command(2, 10, 0) }.Select(Rig.Hex), rig.Queue());
            }
        }

        [Fact]
        public void J11_SettingsPages_ReadOnceWriteChangesAndMirrorToSelectedReels()
        {
            using (Rig rig = ThreeReels())
            {
                ReelPanel p = rig.Reel(1);
                p.Valin = true;
                rig.Reel(2).Valin = true;
                Rig.Call(p, "pictureBox2_MouseClick", null, null);
                TabControl tabs = Rig.Get<TabControl>(p, "tabControl1");
                tabs.SelectedIndex = 3;
                Assert.Equal(3, rig.Reel(2).CurrentPage);
                // Opening page 3 on reel 1 queues four two-byte requests for that reel and copies
                // the tab index to selected reel 2. The filter keeps only frames with two data
                // bytes addressed to reel 1.
                Assert.Equal(new[] { Rig.Command(1, 5, 7, 3), Rig.Command(1, 5, 12, 2), Rig.Command(1, 5, 27, 3), Rig.Command(1, 5, 61, 1) }.Select(Rig.Hex),
                    rig.Queue().Where(f => f.StartsWith("FF B0 02 01")));
                rig.Flush();
                tabs.SelectedIndex = 2;
                rig.Flush();
                tabs.SelectedIndex = 3;
                // Pages already read are not requested again when revisited.
                Assert.Empty(rig.Queue());

                Slider s = p.list_sliders.Single(x => x.AddrPointer == 24);
                Rig.Call(s, "plus_Click", null, EventArgs.Empty);
                Assert.Equal(1, rig.Reel(2).list_sliders.Single(x => x.AddrPointer == 24).SliderValue);
                // A plus on reel 1 writes address 24 to reel 1 and, because reel 2 is selected, to
                // reel 2 as well.
                Assert.Equal(new[] { Rig.Command(1, 6, 24, 1), Rig.Command(2, 6, 24, 1) }.Select(Rig.Hex), rig.Flush());

                rig.Answer(1, 5, 0, 2);
                // Answers reconfigure sliders: value 2 at address 0 sets the first slider's
                // maximum to 60 and moves the seventh slider to address 13.
                Assert.Equal(60, p.list_sliders[0].MaxValue);
                Assert.Equal(13, p.list_sliders[6].AddrPointer);
                rig.Answer(1, 5, 35, 12);
                rig.Status(1, 50, 4, 35, 12);
                Assert.Equal("ft", Rig.Get<Label>(p, "EiningLabel").Text);
            }
        }

        [Fact]
        public void J12_CopyPaste_CopiesSliderValuesByIndexAndSendsThem()
        {
            using (Rig rig = ThreeReels())
            {
                rig.Answer(1, 5, 1, 9, 8, 7);
                Rig.Menu(rig.Reel(1), "afritaCopyToolStripMenuItem");
                Rig.Menu(rig.Reel(2), "límapasteToolStripMenuItem");
                Assert.Equal(rig.Reel(1).list_sliders.Select(s => s.SliderValue), rig.Reel(2).list_sliders.Select(s => s.SliderValue));
                // The copy and paste are expected to write only addresses 1 to 3, with the values
                // 9, 8 and 7 from the answer.
                Assert.Equal(new[] { Rig.Command(2, 6, 1, 9), Rig.Command(2, 6, 2, 8), Rig.Command(2, 6, 3, 7) }.Select(Rig.Hex), rig.Flush());

                rig.Reel(3).Valin = true;
                Rig.Menu(rig.Reel(1), "límaÁValdarVindurToolStripMenuItem");
                Assert.Equal(new[] { Rig.Command(3, 6, 1, 9), Rig.Command(3, 6, 2, 8), Rig.Command(3, 6, 3, 7) }.Select(Rig.Hex), rig.Flush());
            }
        }
    }
}
