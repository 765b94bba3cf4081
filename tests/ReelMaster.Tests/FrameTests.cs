/*
 * Unit checks of the serial frame format and of how received frames update the form: byte sums,
 * three-digit depths, state icons and colours, the receive loop and the jig table.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using Xunit;

namespace ReelMaster.Tests
{
    public class FrameTests
    {
        [Fact]
        public void Frames_CountTheirDataBytesAndEndInTheByteSum()
        {
            MyBuffer b = new MyBuffer();
            b.SetGerfiBotn(1);
            // Layout: FF B0, the data byte count, the reel, the command, the data, then the low
            // byte of the sum of all earlier bytes. Here 255+176+1+1+9+0 = 442, and 442 - 256 =
            // 186 = 0xBA.
            Assert.Equal("FF B0 01 01 09 00 BA", Rig.Hex(b.ToArray()));
            b.SetVarible(3, 200, 250);
            // 255+176+2+3+6+200+250 = 892, and 892 mod 256 = 124 = 0x7C.
            Assert.Equal("FF B0 02 03 06 C8 FA 7C", Rig.Hex(b.ToArray()));
            // The argument is the frame length. Changing a data byte breaks the sum, and a length
            // past the 8 bytes held throws.
            Assert.True(b.ChecksumOk(8));
            b[5] = 201;
            Assert.False(b.ChecksumOk(8));
            Assert.Throws<System.ArgumentOutOfRangeException>(() => b.ChecksumOk(9));
        }

        [Fact]
        public void Depth_IsHundredsTensAndUnitsBothWays()
        {
            MyBuffer status = new MyBuffer { 0xFF, 0xA1, 0, 12, 3, 4, 4 };
            // Depth bytes 12, 3, 4 combine as 12*100 + 3*10 + 4 = 1234; sending splits the value
            // the same way.
            Assert.Equal(1234, status.dypi);
            using (Rig rig = new Rig())
            {
                rig.Form.SetGerfiBotnValue(1, 1234);
                Assert.Equal(Rig.Hex(Rig.Command(1, 11, 12, 3, 4)), rig.Queue()[0]);
                rig.Answer(1, 10, 12, 3, 4);
                Assert.Equal(1234, rig.Reel(1).botn);
            }
        }

        class Named : ResourceManager
        {
            /// <summary>
            /// Returns a 1x1 bitmap tagged with the requested name, so the icon chosen for a state
            /// can be read from its Tag.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture)
            {
                return new Bitmap(1, 1) { Tag = name };
            }
        }

        [Fact]
        public void State_PicksTheIconAndPanelColour()
        {
            // Swaps the cached ResourceManager in the generated Resources class by reflection and
            // restores it in finally, so other tests keep the real images.
            var field = typeof(Properties.Resources).GetField("resourceMan", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object real = field.GetValue(null);
            field.SetValue(null, new Named());
            try
            {
                string[] icons = { "laus", "NICON32", "NO18", "NO19", "NO17", "NO19", "NICON32", "NO19", "NO18", "NO17", "NICON32", "NICON32", "NO18" };
                for (byte state = 0; state < icons.Length; state++)
                    Assert.Equal(icons[state], new MyBuffer { 0xFF, 0xA1, 0, 0, 0, 0, state }.m_stadaImage.Tag);
            }
            finally
            {
                field.SetValue(null, real);
            }
            using (Rig rig = new Rig())
            {
                // States in this list colour the panel Silver and all others up to 13 Red; the
                // state itself is kept in m_stada_value.
                byte[] silver = { 0, 2, 3, 4, 5, 7, 8, 9, 12 };
                for (byte state = 0; state < 14; state++)
                {
                    rig.Status(1, 10, state);
                    Assert.Equal(silver.Contains(state) ? Color.Silver : Color.Red, rig.Reel(1).BackColor);
                    Assert.Equal(state, rig.Reel(1).m_stada_value);
                }
            }
        }

        [Fact]
        public void ReceiveLoop_DropsBadChecksumsAndSkipsStrayBytes()
        {
            using (Rig rig = new Rig())
            {
                byte[] bad = Rig.Frame(0xA1, 0, 0, 2, 5, 4, 0, 0);
                // Breaking the checksum byte gets the frame dropped: reel 1 stays hidden and
                // rx_buffer ends empty.
                bad[9]++;
                rig.Feed(bad);
                Assert.False(rig.Reel(1).Visible);
                Assert.Empty(rig.Form.rx_buffer);

                byte[] good = Rig.Frame(0xA2, 0, 0, 2, 5, 4, 0, 0);
                // The two stray bytes are skipped and the half frame is held until the rest
                // arrives. Depth bytes 0, 2, 5 give 25.
                rig.Feed(new byte[] { 0x12, 0x34 }.Concat(good.Take(4)).ToArray());
                Assert.False(rig.Reel(2).Visible);
                rig.Feed(good.Skip(4).ToArray());
                Assert.True(rig.Reel(2).Visible);
                Assert.Equal(25, rig.Reel(2).Dypi);

                rig.Form.tx_buffer.Clear();
                rig.Form.Stopp(2);
                rig.Feed(0xFF, 0x55, 0, 0);
                Assert.Empty(Rig.Heard());
                rig.Feed(Rig.Command(3, 2, 0).Concat(Rig.Frame(0x66, 0)).ToArray());
                Assert.Empty(rig.Form.rx_buffer);
                Assert.Equal(Rig.Hex(Rig.Command(2, 2, 0)), Rig.Hex(rig.Sync()));
            }
        }

        [Fact]
        public void JigTable_CountAndChartEdges()
        {
            EigidKeip keip = new EigidKeip();
            // Count edges: all zeros give 0; 0x7F first gives 0; 1 with 0x7F at index 4 still
            // gives 0; 5, 0x85 before that 0x7F give 4.
            Assert.Equal(0, keip.Count());
            keip.Data[0] = 0x7F;
            Assert.Equal(0, keip.Count());
            keip.Data[0] = 1;
            keip.Data[4] = 0x7F;
            Assert.Equal(0, keip.Count());
            keip.Data[0] = 0x05;
            keip.Data[1] = 0x85;
            Assert.Equal(4, keip.Count());

            Bitmap chart = keip.Mynd();
            Assert.Equal(Color.Green.ToArgb(), chart.GetPixel(0, 31).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), chart.GetPixel(1, 63).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), chart.GetPixel(4, 0).ToArgb());
            Assert.Equal(0, chart.GetPixel(5, 0).ToArgb());
        }
    }
}
