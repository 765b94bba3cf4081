/*
 * Tests the order in which the main form queues outgoing frames to reels. Each test drives the
 * form's public command methods through a Rig. It compares the flushed or still queued frames, as
 * hex strings, with frames built by Rig.Command. The cases cover one read frame overtaking an
 * earlier command, slider writes held back behind other traffic, a command fanning out to every
 * selected reel, and the tick that hides reels that stay silent.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReelMaster.Tests
{
    public class QueueTests
    {
        [Fact]
        public void Queue_SendsOldestFirstButPageFourJumpsAhead()
        {
            using (Rig rig = new Rig())
            {
                // Stopp is called before both page requests, yet the expected list puts one read
                // frame ahead of the Stopp frame. Every other frame keeps the order in which it
                // was queued.
                rig.Form.Stopp(1);
                rig.Form.GetPage(1, 1);
                rig.Form.GetPage(1, 4);
                Assert.Equal(new[] {
                    Rig.Command(1, 5, 30, 2), Rig.Command(1, 2, 0), Rig.Command(1, 5, 32, 3), Rig.Command(1, 5, 35, 3),
                    Rig.Command(1, 5, 38, 2), Rig.Command(1, 5, 20, 2), Rig.Command(1, 5, 61, 1) }.Select(Rig.Hex), rig.Flush());
            }
        }

        [Fact]
        public void SliderWrites_WaitUntilTheQueueIsNearlyEmpty()
        {
            using (Rig rig = new Rig())
            {
                // The slider value changes before any Stopp call, but its write frame is expected
                // last, after all three Stopp frames. So the write is held until the other traffic
                // has gone.
                rig.Reel(1).list_sliders[0].SliderValue = 3;
                rig.Form.Stopp(1);
                rig.Form.Stopp(2);
                rig.Form.Stopp(3);
                Assert.Equal(new[] { Rig.Command(1, 2, 0), Rig.Command(2, 2, 0), Rig.Command(3, 2, 0), Rig.Command(1, 6, 1, 3) }.Select(Rig.Hex), rig.Flush());
            }
        }

        [Fact]
        public void Commands_GoToAllSelectedOnlyWhenTheClickedReelIsSelected()
        {
            using (Rig rig = new Rig())
            {
                // Reels 1 and 2 are selected and reel 3 is not. Laus(3) on the unselected reel
                // goes to reel 3 alone. Laus(1) on a selected reel is expected for both reel 1 and
                // reel 2. The later calls follow the same rule.
                rig.Reel(1).Valin = true;
                rig.Reel(2).Valin = true;
                rig.Form.Laus(3);
                rig.Form.Laus(1);
                rig.Form.ClearBotn(2);
                rig.Form.SetGerfiBotnValue(3, 125);
                rig.Form.SetGerfiBotnValueForSingleReel(1, 5);
                rig.Form.SetBotn(3);
                Assert.Equal(new[] {
                    Rig.Command(3, 4, 0), Rig.Command(1, 4, 0), Rig.Command(2, 4, 0),
                    Rig.Command(1, 12, 0), Rig.Command(1, 5, 61, 1), Rig.Command(2, 12, 0), Rig.Command(2, 5, 61, 1),
                    Rig.Command(3, 11, 1, 2, 5), Rig.Command(3, 10, 0), Rig.Command(1, 11, 0, 0, 5), Rig.Command(1, 10, 0),
                    Rig.Command(3, 9, 0), Rig.Command(3, 5, 61, 1) }.Select(Rig.Hex), rig.Queue());

                // The buffer is cleared before and after reel 3's status, so only frames caused by
                // the answer would remain. It must stay empty, which shows this answer queues
                // nothing.
                rig.Form.tx_buffer.Clear();
                rig.Status(3, 40, 4);
                rig.Form.tx_buffer.Clear();
                rig.Answer(3, 9, 0, 4, 0);
                Assert.Empty(rig.Form.tx_buffer);
                // With the selection emptied, pressing Enter must not queue anything.
                rig.Form.selectedVindur.Clear();
                rig.Key(Keys.Enter);
                Assert.Empty(rig.Form.tx_buffer);
            }
        }

        [Fact]
        public void Silence_WaitsForFirstDataAndCountsAnswersAsData()
        {
            using (Rig rig = new Rig())
            {
                // Reel 1 is made visible before any data has arrived, and the first tick must
                // leave it shown. This holds because silence is only counted after first data.
                rig.Reel(1).Visible = true;
                Rig.Call(rig.Form, "timer1_Tick", null, null);
                Assert.True(rig.Reel(1).Visible);

                // Reel 2's status starts the data flow. Its answers count as data and keep reel 2
                // shown. Reel 1 never sent anything and is expected to be hidden within the twenty
                // ticks.
                rig.Status(2, 10, 4);
                for (int i = 0; i < 20; i++)
                {
                    rig.Answer(2, 10, 0, 0, 0);
                    Rig.Call(rig.Form, "timer1_Tick", null, null);
                }
                Assert.True(rig.Reel(2).Visible);
                Assert.False(rig.Reel(1).Visible);
            }
        }
    }
}
