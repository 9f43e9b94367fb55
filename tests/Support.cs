using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BeamControlScalingLaw;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs the window code on one STA thread, as the program does, and answers the dialogs that
    /// a handler opens.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread t = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs a test against a shown, loaded main window, then closes it.
        /// </summary>
        public static void WithForm(Action<Form1> test)
        {
            Run(() =>
            {
                Form1 form = new Form1();
                try
                {
                    form.Show();
                    test(form);
                }
                finally
                {
                    form.Close();
                    form.Dispose();
                }
            });
        }

        /// <summary>
        /// Runs action; each dialog it opens takes the next answer: a message box the button of
        /// that text, a file dialog the path typed into it ("Cancel" cancels). A message box left
        /// without an answer gets OK, a file dialog Cancel. Returns the messages shown.
        /// </summary>
        public static List<string> Answer(Action action, params string[] answers)
        {
            List<string> shown = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            HashSet<Form> open = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Visible) { open.Remove(f); continue; }
                    if (!f.Modal || !open.Add(f)) continue;
                    string answer = queue.Count > 0 ? queue.Dequeue() : null;
                    List<Control> controls = All(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        Click(controls, answer ?? "OK");
                    }
                    else if (answer == null || answer == "Cancel")
                        Click(controls, "Cancel");
                    else
                    {
                        controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                        controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        private static void Click(List<Control> controls, string text)
        {
            controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        private static List<Control> All(Control c)
        {
            List<Control> list = new List<Control>();
            foreach (Control k in c.Controls) { list.Add(k); list.AddRange(All(k)); }
            return list;
        }

        /// <summary>Calls a private handler of the window with no sender, as a click does.</summary>
        public static void Call(Form1 form, string handler, object sender = null)
        {
            try
            {
                typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { sender, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        public static T Get<T>(Form1 form, string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The value column of the first row of a results table with that name.</summary>
        public static string Row(ListView list, string name)
        {
            return list.Items.Cast<ListViewItem>().First(i => i.Text == name).SubItems[1].Text;
        }

        /// <summary>Runs action on this thread under a culture, as on a machine set to it.</summary>
        public static void InCulture(string name, Action action)
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try { action(); }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bcs-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
