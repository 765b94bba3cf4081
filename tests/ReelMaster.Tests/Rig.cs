using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ReelMaster.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReelMaster.Tests
{
    /// <summary>
    /// A shown Form1 on the wrapper's pseudo-terminal (stubs/run test), with the test playing the
    /// bus master and the reels on the far end (REELBUS_PTY). Frames are fed as the framework does
    /// it: bytes are written to the far end, then the port's DataReceived is raised.
    /// </summary>
    class Rig : IDisposable
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static FileStream far;
        static readonly List<byte> heard = new List<byte>();

        public Form1 Form;
        public SerialPort Port;
        /// <summary>
        /// What the program wrote on the line while it started.
        /// </summary>
        public string Greeting;

        public static string Home
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal); }
        }

        public static string Dng
        {
            get { return Path.Combine(Home, "DNG"); }
        }

        /// <summary>
        /// Starts the program as Program.Main does. Unless keepSettings, the saved settings are
        /// reset first, so every test starts from the defaults.
        /// </summary>
        public Rig(bool keepSettings = false)
        {
            string path = Environment.GetEnvironmentVariable("REELBUS_PTY");
            if (path == null)
                throw new InvalidOperationException("Run the tests through stubs/run test: Form1 opens the first serial port.");
            if (far == null)
            {
                far = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                new Thread(Listen) { IsBackground = true }.Start();
            }
            if (!keepSettings)
            {
                Settings.Default.Reset();
                stillingar.Default.Reset();
            }
            Heard();
            Form = new Form1(false);
            Form.Show();
            Application.DoEvents();
            Port = Get<SerialPort>(Form, "Serial");
            Greeting = System.Text.Encoding.ASCII.GetString(Heard());
        }

        static void Listen()
        {
            byte[] buf = new byte[256];
            while (true)
            {
                int n = far.Read(buf, 0, buf.Length);
                lock (heard)
                    heard.AddRange(buf.Take(n));
            }
        }

        /// <summary>
        /// What the program has written since the last call, after a short wait for more.
        /// </summary>
        public static byte[] Heard(int waitMs = 100)
        {
            Thread.Sleep(waitMs);
            lock (heard)
            {
                byte[] b = heard.ToArray();
                heard.Clear();
                return b;
            }
        }

        /// <summary>
        /// Writes bytes to the far end and raises DataReceived once they wait in the port. The
        /// first event after the port opened only empties the input, so it is raised once first.
        /// </summary>
        public void Feed(params byte[] bytes)
        {
            if (Get<bool>(Form, "warming"))
                Raise();
            far.Write(bytes, 0, bytes.Length);
            far.Flush();
            for (int i = 0; i < 100 && Port.BytesToRead < bytes.Length; i++)
                Thread.Sleep(5);
            Raise();
        }

        void Raise()
        {
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), All, null, new object[] { System.IO.Ports.SerialData.Chars }, null);
            typeof(SerialPort).GetMethod("OnDataReceived", All, null, new[] { typeof(SerialDataReceivedEventArgs) }, null)
                .Invoke(Port, new[] { args });
        }

        /// <summary>
        /// FF, the body and the 8-bit sum of all the bytes.
        /// </summary>
        public static byte[] Frame(params byte[] body)
        {
            byte[] f = new byte[] { 0xFF }.Concat(body).ToArray();
            return f.Concat(new[] { (byte)f.Sum(b => b) }).ToArray();
        }

        public static byte[] Command(byte id, byte cmd, params byte[] data)
        {
            return Frame(new byte[] { 0xB0, (byte)data.Length, id, cmd }.Concat(data).ToArray());
        }

        public void Status(byte id, int depth, byte state, byte v7 = 0, byte v8 = 0)
        {
            Feed(Frame((byte)(0xA0 | id), 0, (byte)(depth / 100), (byte)(depth / 10 % 10), (byte)(depth % 10), state, v7, v8));
        }

        public void Answer(byte id, byte cmd, params byte[] data)
        {
            Feed(Frame(new byte[] { (byte)(0xC0 | id), (byte)data.Length, cmd }.Concat(data).ToArray()));
        }

        /// <summary>
        /// One sync from the bus master; returns what the program wrote in its turn.
        /// </summary>
        public byte[] Sync()
        {
            Heard(0);
            Feed(Frame(0x55, 0));
            return Heard();
        }

        /// <summary>
        /// Syncs until a sync sends nothing and returns the frames written, in order, as hex.
        /// </summary>
        public List<string> Flush()
        {
            List<string> sent = new List<string>();
            for (byte[] b = Sync(); b.Length > 0; b = Sync())
                sent.Add(Hex(b));
            return sent;
        }

        /// <summary>
        /// The queued frames in the order they will be sent, as hex.
        /// </summary>
        public List<string> Queue()
        {
            return Enumerable.Reverse(Form.tx_buffer).Select(b => Hex(b.ToArray())).ToList();
        }

        public static string Hex(byte[] b)
        {
            return BitConverter.ToString(b).Replace("-", " ");
        }

        public ReelPanel Reel(int id)
        {
            return Form.Vindur[id - 1];
        }

        public void Key(Keys keys)
        {
            Call(Form, "Form1_KeyUp", Form, new KeyEventArgs(keys));
        }

        /// <summary>
        /// A key without modifiers as the message loop hands it on: key down, its character and
        /// key up, each first through the form's own key processing (menu mnemonics among it),
        /// which keeps the rest of the key when it takes one.
        /// </summary>
        public void Press(Keys key)
        {
            foreach (int msg in new[] { 0x100, 0x102, 0x101 })
            {
                Message m = Message.Create(Form.Handle, msg, (IntPtr)(msg == 0x102 ? char.ToLower((char)key) : (int)key), IntPtr.Zero);
                if (Form.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed)
                    return;
                Form.WindowTarget.OnMessage(ref m);
            }
        }

        public void Click(string button)
        {
            Get<Button>(Form, button).PerformClick();
        }

        public static void Menu(ReelPanel panel, string item)
        {
            Get<ToolStripMenuItem>(panel, item).PerformClick();
        }

        /// <summary>
        /// Runs the action; the first window it opens is handed to answer, which closes it.
        /// </summary>
        public static void Modal(Action action, Action<Form> answer)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => !before.Contains(o) && o.Visible);
                if (f != null)
                {
                    t.Stop();
                    answer(f);
                }
            };
            t.Start();
            action();
            t.Stop();
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, All).Invoke(o, args);
        }

        public void Dispose()
        {
            Port.Close();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Application.DoEvents();
        }
    }
}
