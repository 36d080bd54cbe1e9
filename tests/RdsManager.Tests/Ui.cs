using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RdsManager.Tests
{
    // Drives the program's forms as a user would, and keeps the saved settings
    // of the machine as they were before the test.
    public abstract class Ui : IDisposable
    {
        /// <summary>
        /// Tests share this file and the open forms, which is why the assembly runs them one at a
        /// time.
        /// </summary>
        static readonly string SettingsFile = EncoderList.ProgPath + "settings.xml";
        readonly byte[] saved;

        protected Ui()
        {
            // Deleted after copying so each test starts with no settings; Dispose writes the copy
            // back or removes what the test saved.
            saved = File.Exists(SettingsFile) ? File.ReadAllBytes(SettingsFile) : null;
            File.Delete(SettingsFile);
        }

        public virtual void Dispose()
        {
            // Copied first because disposing a form removes it from OpenForms while the loop would
            // still be walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            if (saved != null)
                File.WriteAllBytes(SettingsFile, saved);
            else
                File.Delete(SettingsFile);
        }

        // The main window as Program.Run makes it, from whatever settings were saved.
        public static EncoderList Start()
        {
            EncoderList main = new EncoderList();
            main.Show();
            // Lets the messages queued by Show run before the test acts on the window.
            Application.DoEvents();
            return main;
        }

        public static void Save(Settings.Serial conn, params Settings.RDS[] rds)
        {
            new Settings(conn, rds).Save(EncoderList.ProgPath);
        }

        public static Settings.Serial Udp(Peer peer, bool autoOpen)
        {
            return new Settings.Serial { selectConn = 1, ipAddr = "127.0.0.1", udpPort = (ushort)peer.Port, autoOpen = autoOpen };
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static string Status(EncoderList main, string label)
        {
            return Find<StatusStrip>(main, "statusStrip1").Items[label].Text;
        }

        public static ToolStripItem Item(Form form, string name)
        {
            ToolStripItem[] items = Find<ToolStrip>(form, "toolStrip1").Items.Cast<ToolStripItem>().ToArray();
            // Each pass goes one menu level deeper, so a name nested at any depth is reached.
            while (!items.Any(i => i.Name == name))
                items = items.OfType<ToolStripDropDownItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).ToArray();
            return items.Single(i => i.Name == name);
        }

        // Runs the answer once a form of the given type is open: for modal dialogs and message boxes.
        public static void WhenOpen(string typeName, Action<Form> answer)
        {
            // A forms timer ticks on the UI thread even inside a modal dialog's loop, so it can
            // answer a dialog that blocks the test.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (f == null) return;
                // Stopped before answering so the answer runs once, even if it opens another modal
                // loop that would keep ticking.
                t.Stop();
                t.Dispose();
                answer(f);
            };
            t.Start();
        }

        public static void Answer(Form box, string button)
        {
            box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        // Types a line into a text box and presses Enter.
        public static void Type(TextBox box, string line)
        {
            box.Text = line;
            // OnKeyDown is protected, so reflection raises the same KeyDown an Enter press would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        public static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", " ");
        }

        // A frame in hex without its CRC.
        public static string Strip(string frame)
        {
            // The last six characters are " XX YY", the two CRC bytes with their spaces.
            return frame.Substring(0, frame.Length - 6);
        }

        public static bool Until(Func<bool> done, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // Pumps messages so handlers posted to the UI thread can run; done is asked once more
            // after the deadline so a late success still counts.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }
    }

    // The encoder's end of a UDP connection: a loopback socket that the test opens.
    public sealed class Peer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port; Port reads back which.
        /// </summary>
        readonly UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        IPEndPoint sender;

        public int Port
        {
            get { return ((IPEndPoint)socket.Client.LocalEndPoint).Port; }
        }

        // The next frame the program sent, in hex, or null when none came.
        public string Receive(int ms = 2000)
        {
            socket.Client.ReceiveTimeout = ms;
            try
            {
                // Receive fills sender, the endpoint Reply answers to, so Reply needs a Receive
                // first. A timeout surfaces as SocketException and reads as nothing sent.
                return Ui.Hex(socket.Receive(ref sender));
            }
            catch (SocketException)
            {
                return null;
            }
        }

        public void Reply(string hex)
        {
            byte[] data = hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
            socket.Send(data, data.Length, sender);
        }

        public void Dispose()
        {
            socket.Close();
        }
    }
}
