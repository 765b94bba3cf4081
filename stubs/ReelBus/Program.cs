// Stand-in for the reel bus: plays the bus master and a set of reels on the far end of the
// pseudo-terminal whose near end the program opens as its serial port, and runs ReelMaster in the
// same process with a DataReceived pump, since Mono's SerialPort never raises that event.
// Usage: ReelBus.exe <far end of the pty> [reel IDs, default 1 2 3]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ReelBus
{
    static class Program
    {
        static FileStream bus;
        static Dictionary<byte, Reel> reels = new Dictionary<byte, Reel>();

        [STAThread]
        static void Main(string[] args)
        {
            bus = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            foreach (string a in args.Length > 1 ? args.Skip(1).ToArray() : new[] { "1", "2", "3" })
                reels[byte.Parse(a)] = new Reel(byte.Parse(a));

            new Thread(Master) { IsBackground = true }.Start();
            new Thread(Listen) { IsBackground = true }.Start();
            new Thread(Pump) { IsBackground = true }.Start();
            typeof(ReelMaster.Form1).Assembly.EntryPoint.Invoke(null, null);
        }

        static void Send(List<byte> frame)
        {
            lock (bus)
            {
                bus.Write(frame.ToArray(), 0, frame.Count);
                bus.Flush();
            }
        }

        /// <summary>
        /// Bus master: ten times a second one reel moves and sends its status in turn, and the
        /// program gets its sync (FF 55), which lets it send one frame.
        /// </summary>
        static void Master()
        {
            byte[] ids = reels.Keys.ToArray();
            for (int n = 0; ; n++)
            {
                Thread.Sleep(100);
                lock (reels)
                {
                    foreach (Reel r in reels.Values)
                        r.Tick();
                    Send(reels[ids[n % ids.Length]].Status());
                }
                Send(Reel.Frame(0x55, 0));
            }
        }

        /// <summary>
        /// Reads the program's frames (FF B0 n ID cmd data(n) cs) and lets the addressed reel
        /// answer. Bytes that do not make such a frame are skipped.
        /// </summary>
        static void Listen()
        {
            List<byte> rx = new List<byte>();
            byte[] buf = new byte[256];
            while (true)
            {
                int count = bus.Read(buf, 0, buf.Length);
                rx.AddRange(buf.Take(count));
                while (rx.Count > 0)
                {
                    if (rx[0] != 0xFF || (rx.Count > 1 && rx[1] != 0xB0))
                    {
                        rx.RemoveAt(0);
                        continue;
                    }
                    if (rx.Count < 3 || rx.Count < rx[2] + 6)
                        break;
                    int length = rx[2] + 6;
                    byte cs = 0;
                    for (int i = 0; i < length - 1; i++)
                        cs += rx[i];
                    Reel reel;
                    if (cs == rx[length - 1] && reels.TryGetValue(rx[3], out reel))
                    {
                        List<byte> answer;
                        lock (reels)
                            answer = reel.Command(rx[4], rx.Skip(5).Take(rx[2]).ToArray());
                        if (answer != null)
                            Send(answer);
                    }
                    rx.RemoveRange(0, length);
                }
            }
        }

        /// <summary>
        /// Waits for Form1, takes its serial port and raises the port's DataReceived whenever bytes
        /// wait, as the .NET Framework does on Windows.
        /// </summary>
        static void Pump()
        {
            FieldInfo serial = typeof(ReelMaster.Form1).GetField("Serial", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object[] chars = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null) };
            SerialPort port = null;
            while (true)
            {
                Thread.Sleep(10);
                try
                {
                    if (port == null)
                    {
                        Form form = Application.OpenForms.OfType<ReelMaster.Form1>().FirstOrDefault();
                        if (form != null)
                            port = (SerialPort)serial.GetValue(form);
                    }
                    else if (port.IsOpen && port.BytesToRead > 0)
                        raise.Invoke(port, chars);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("pump: " + e.Message);
                }
            }
        }
    }
}
