using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RdsManager.Tests
{
    // Drives the program's forms as a user would, and keeps the saved settings
    // of the machine as they were before the test.
    public abstract class Ui : IDisposable
    {
        static readonly string SettingsFile = EncoderList.ProgPath + "settings.xml";
        readonly byte[] saved;

        protected Ui()
        {
            saved = File.Exists(SettingsFile) ? File.ReadAllBytes(SettingsFile) : null;
            File.Delete(SettingsFile);
        }

        public virtual void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                f.Dispose();
            if (saved != null)
                File.WriteAllBytes(SettingsFile, saved);
            else
                File.Delete(SettingsFile);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Item(Form form, string name)
        {
            ToolStrip strip = Find<ToolStrip>(form, "toolStrip1");
            return strip.Items.Find(name, true).Single();
        }

        // Runs the answer once a form of the given type is open: for modal dialogs and message boxes.
        public static void WhenOpen(string typeName, Action<Form> answer)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (f == null) return;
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

        public static bool Until(Func<bool> done, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }
    }
}
