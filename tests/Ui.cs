using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BriroRa.Tests
{
    /// <summary>
    /// Reaches the program's private controls and answers its modal dialogs, as a user would.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Points the drive stand-ins at a fresh drive file holding these drives.
        /// </summary>
        public static void UseDrives(params string[] drives)
        {
            string path = Path.Combine(Path.GetTempPath(), "briro-drives-" + System.Diagnostics.Process.GetCurrentProcess().Id + ".txt");
            File.WriteAllText(path, string.Join("\n", drives));
            Environment.SetEnvironmentVariable("DRIVES_FILE", path);
        }

        /// <summary>
        /// An SQFlash drive ("SQF-", rated 3000 P/E) with the attributes the program reads; extra
        /// lines are appended, such as a vendor line or more attributes.
        /// </summary>
        public static string SQFlash(string serial, string firmware = "SBFM11.3", params string[] extra)
        {
            return "drive SQF-S25M8-64G-SAC | " + firmware + " | " + serial + " | SATA\n" +
                "attr 0x01 100 100 50 5\nattr 0x09 100 100 0 2400\nattr 0x0C 100 100 0 512\n" +
                "attr 0xAA 100 100 10 0x000300000000\nattr 0xAD 100 100 0 0x00640000\n" +
                "attr 0xDA 100 100 0 2\nattr 0xE7 97 96 0 0x00640000\nattr 0xF1 100 100 0 0x2710\n" +
                string.Join("\n", extra) + "\n";
        }

        public static string Plain(string model, string firmware, params string[] attributes)
        {
            return "drive " + model + " | " + firmware + " | P-" + model + " | SATA\n" + string.Join("\n", attributes) + "\n";
        }

        /// <summary>
        /// A FormMain whose drive list is never finalized: Mono's ToolStripControlHost finalizer
        /// disposes the hosted combo box, which throws on the finalizer thread when the tests end.
        /// </summary>
        public static FormMain New()
        {
            FormMain main = new FormMain();
            GC.SuppressFinalize(Get<ToolStripComboBox>(main, "toolStripComboBox_disks"));
            return main;
        }

        /// <summary>
        /// Builds FormMain as Program.Main does and shows it, which loads the drives.
        /// </summary>
        public static FormMain Start()
        {
            FormMain main = New();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static string Text(object owner, string name)
        {
            return Get<Control>(owner, name).Text;
        }

        /// <summary>
        /// Runs answer on the first open form that match accepts, from inside the modal loop that
        /// the next dialog starts.
        /// </summary>
        public static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }
    }
}
