// Runs the Sdd screens the way the example start (stubs/Torderel.Host) opens them, on a copy of the
// stand-in client, and drives their windows from the message loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;

namespace Torderel.Tests.Sdd
{
    internal static class SddHost
    {
        public const string Prefix = "Torderel.Irw.BusinessComponents.Sdd.Common.";

        /// <summary>A fresh copy of the stand-in client in its own data path.</summary>
        public static string NewClient()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sddclient-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MdtDatenStore.FileName), Path.Combine(folder, MdtDatenStore.FileName));
            MdtDatenStore.Load(Path.Combine(folder, MdtDatenStore.FileName));
            return folder;
        }

        /// <summary>Starts the work item with the example start, the steps acting on each window it opens in turn.</summary>
        public static int RunWorkItem(string client, string workItem, string[] call, params Action<Form>[] steps)
        {
            return RunWorkItem(client, new string[0], workItem, call, steps);
        }

        /// <summary>The same, with further "Property=value" parts of the Context (e.g. "WjEnd=20241231").</summary>
        public static int RunWorkItem(string client, string[] contextParts, string workItem, string[] call, params Action<Form>[] steps)
        {
            var args = new List<string> { "workitem", Prefix + workItem, client, "4711", "1", "20240101" };
            args.AddRange(contextParts);
            if (call != null)
            {
                args.Add("--");
                args.AddRange(call);
            }
            var pending = new Queue<Action<Form>>(steps);
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var before = new HashSet<Form>(seen);
            Exception failure = null;
            EventHandler idle = null;
            // Mono raises Application.Idle from the message loop of every thread and keeps one OpenForms
            // list for all: the steps act only in this thread's loop, on this thread's windows (tests of
            // other collections, the InventoryCheck program's, open theirs at the same time).
            System.Threading.Thread owner = System.Threading.Thread.CurrentThread;
            idle = delegate
            {
                if (System.Threading.Thread.CurrentThread != owner)
                {
                    return;
                }
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired);
                if (pending.Count == 0 || top == null || !seen.Add(top))
                {
                    return;
                }
                Action<Form> step = pending.Dequeue();
                try
                {
                    step(top);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    top.Close();
                }
            };
            Application.Idle += idle;
            // An exception a window's event leaves fails the test (Mono would show it in a dialog of its own that no step closes).
            System.Threading.ThreadExceptionEventHandler thrown = (sender, e) => failure = failure ?? e.Exception;
            Application.ThreadException += thrown;
            // A window that stays open fails the test after a minute instead of holding up the whole run.
            var limit = new Timer { Interval = 60000 };
            limit.Tick += delegate
            {
                failure = failure ?? new TimeoutException("A window stayed open.");
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && !before.Contains(f)).Reverse().ToList())
                {
                    open.Close();
                }
            };
            limit.Start();
            try
            {
                int exit = Torderel.Host.Program.Main(args.ToArray());
                if (failure != null)
                {
                    throw new Exception("A window step failed.", failure);
                }
                Assert(pending.Count == 0, "Not every expected window opened.");
                return exit;
            }
            finally
            {
                limit.Dispose();
                Application.Idle -= idle;
                Application.ThreadException -= thrown;
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return root.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>The first control of the type below the root (for controls without a name) that the match, if given, accepts.</summary>
        public static T First<T>(Control root, Func<T, bool> match = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                T found = child as T;
                if (found == null || (match != null && !match(found)))
                {
                    found = First(child, match);
                }
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Enters the value as the user would: into the control and through its bindings.</summary>
        public static void Enter(Control root, string name, string text)
        {
            Control control = root.Controls.Find(name, true).First();
            control.Text = text;
            foreach (Binding binding in control.DataBindings)
            {
                binding.WriteValue();
            }
        }

        public static void Choose(ComboBox box, object value)
        {
            box.SelectedValue = value;
            foreach (Binding binding in box.DataBindings)
            {
                binding.WriteValue();
            }
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>The rows of the client's table as it is stored now.</summary>
        public static List<System.Data.DataRow> Stored(string client, string table)
        {
            MdtDatenStore.Load(Path.Combine(client, MdtDatenStore.FileName));
            return MdtDatenStore.Data.Tables[table].Rows.Cast<System.Data.DataRow>().ToList();
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition)
            {
                throw new Exception(message);
            }
        }
    }
}
