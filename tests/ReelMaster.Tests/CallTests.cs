/*
 * End-to-end tests. One runs the built ReelMaster.exe under mono and closes it through its window
 * with xdotool; the others drive a Rig's form and compare queued frames as hex strings. Checks
 * that depend on disposal or on the process ending come after the using block or in a finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace ReelMaster.Tests
{
    public class CallTests
    {
        [Fact]
        public void J19_Exit_FileExitEndsTheProcess()
        {
            using (new Rig())
            {
            }
            // No shell is used; quoting keeps a path with spaces as one argument.
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReelMaster.exe") + "\"") { UseShellExecute = false });
            try
            {
                string window = "";
                // Up to 100 polls at 100 ms for a visible window titled exactly ReelMaster. Trim
                // drops the newline, so an empty string means not found yet.
                for (int i = 0; i < 100 && window == ""; i++)
                {
                    Thread.Sleep(100);
                    window = Xdotool("search --onlyvisible --name ^ReelMaster$").Trim();
                }
                Assert.Contains("Hallo sveinn", Encoding.ASCII.GetString(Rig.Heard()));
                // Up to three tries, each clicking 20,12 then 30,36 in the window and then waiting
                // up to 3 s for the process to exit.
                for (int i = 0; i < 3 && !program.HasExited; i++)
                {
                    Thread.Sleep(1000);
                    Xdotool("mousemove --window " + window + " 20 12 click 1");
                    Thread.Sleep(500);
                    Xdotool("mousemove --window " + window + " 30 36 click 1");
                    program.WaitForExit(3000);
                }
                Assert.True(program.HasExited);
            }
            finally
            {
                // Kills a leftover process so that a failed assertion does not leave it running.
                if (!program.HasExited)
                    program.Kill();
            }
        }

        static string Xdotool(string args)
        {
            // Reading stdout to the end before WaitForExit keeps a full pipe from blocking both
            // processes.
            Process x = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = x.StandardOutput.ReadToEnd();
            x.WaitForExit();
            return output;
        }

        [Fact]
        public void J20_PublicCalls_QueueWhatTheirCommentsSay()
        {
            using (Rig rig = new Rig())
            {
                rig.Reel(2).MyKeip[1].Data[0] = 9;
                rig.Form.GetKeip(2, 1);
                Assert.All(rig.Reel(2).MyKeip[1].Data, b => Assert.Equal(0, b));
                // GetKeip queues 48 reads of 5 bytes at offsets 0, 5, ... 235, covering 240 bytes.
                Assert.Equal(Enumerable.Range(0, 48).Select(i => Rig.Hex(Rig.Command(2, 7, 1, (byte)(i * 5), 5))), rig.Queue());
                rig.Form.tx_buffer.Clear();
                rig.Form.GetInfo(3);
                rig.Form.GetGerfiBotn(3);
                // Frames stay in call order: GetInfo's command 5, then GetGerfiBotn's command 10.
                Assert.Equal(new[] { Rig.Command(3, 5, 48, 12), Rig.Command(3, 10, 0) }.Select(Rig.Hex), rig.Queue());
                rig.Form.Opacity = 0.5;
                rig.Form.makemeseen();
                Rig.Call(rig.Form, "mt_Tick", null, null);
                Assert.Equal(1.0, rig.Form.Opacity);
            }
            EigidKeip keip = new EigidKeip();
            keip.Data[0] = 5;
            keip.Data[1] = 0x85;
            keip.Data[2] = 0x7F;
            Assert.Equal(2, keip.Count());
            Assert.StartsWith("05-85-7F-00", keip.AsHEX());
            Bitmap chart = keip.Mynd();
            Assert.Equal(new Size(240, 64), chart.Size);
            Assert.Equal(Color.Green.ToArgb(), chart.GetPixel(2, 1).ToArgb());
            Assert.Equal(0, chart.GetPixel(3, 1).ToArgb());
        }

        [Fact]
        public void J21_ErrorLog_RecordsACaughtError()
        {
            if (Directory.Exists(Rig.Dng))
                Directory.Delete(Rig.Dng, true);
            using (Rig rig = new Rig())
            {
                Rig.Get<List<string>>(rig.Form, "lPorts").Insert(0, "/dev/ttyNONE");
                // An unopenable first port is logged with a timestamp and the findport.openserial
                // tag, and the search still goes on to open the rig's port.
                Rig.Call(rig.Form, "findport");
                Assert.True(rig.Port.IsOpen);
            }
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d findport\.openserial: ", File.ReadAllText(Path.Combine(Rig.Dng, "log.txt")));
        }
    }
}
