using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Episodes_recorder;
using WinFormListviewAddContrl;
using Xunit;

// The program keeps its state in statics and in files of the working directory: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Episodes_recorder.Tests
{
    /// <summary>
    /// Each test starts with no lists/ folder and no Config.xml in the program's folder, which is
    /// also the working directory, as when the program is started from there.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected static readonly string Dir = Application.StartupPath;
        protected static readonly string Lists = Path.Combine(Dir, "lists");
        protected Main main;

        protected TestBase()
        {
            Directory.SetCurrentDirectory(Dir);
            Clean();
            Main.listPath = "";
            Main.listName = null;
            Main.isTop = false;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Hide();
                f.Dispose();
            }
            Clean();
        }

        private static void Clean()
        {
            if (Directory.Exists(Lists))
                Directory.Delete(Lists, true);
            File.Delete(Path.Combine(Dir, "Config.xml"));
        }

        /// <summary>
        /// The main window as Program runs it, once its start-up workers are done. A test that
        /// starts it again clears the statics that a new process would not have.
        /// </summary>
        protected Main Start()
        {
            main = new Main();
            main.Show();
            WaitFor(main, "bgwLoading", "bgwLoading2", "bgwCheckUpdate");
            return main;
        }

        protected static void WaitFor(object form, params string[] workers)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (workers.Any(w => Get<BackgroundWorker>(form, w).IsBusy) && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        protected static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        protected static object Call(object o, string method, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs a click handler of the form as its control would.</summary>
        protected static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        protected ListViewEx List => Get<ListViewEx>(main, "listViewEx1");
        protected ListBox ListsBox => Get<ListBox>(main, "listsBox");

        protected string[] Row(int i) => List.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();

        protected void AddRecords(params string[] titles)
        {
            foreach (string t in titles)
            {
                Click(main, "menuAdd_Click");
                List.Items[List.Items.Count - 1].Text = t;
            }
        }

        /// <summary>A new empty folder under the temporary folder.</summary>
        protected static string EmptyFolder(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), name);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            return folder;
        }

        protected static string ListFile(string name) => Path.Combine(Lists, name + ".er");

        /// <summary>Writes a list file, one record of eleven fields a line.</summary>
        protected static void WriteList(string name, params string[][] records)
        {
            Directory.CreateDirectory(Lists);
            File.WriteAllText(ListFile(name), string.Join("\r\n", records.Select(r => string.Join("‡", r))));
        }

        protected static string[] Record(string title, string seen = "0", string downloaded = "0", string weekday = "未知")
        {
            return new[] { title, "选择字幕组", "MP4", "GB", "480p", weekday, seen, downloaded, "C:\\", "×", " " };
        }

        /// <summary>Clicks a list in the lists panel as the user does.</summary>
        protected void OpenList(string name)
        {
            ListsBox.SelectedItem = name;
            Call(main, "listsBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
        public static readonly Action<Form> OK = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Cancel = f => f.DialogResult = DialogResult.Cancel;

        public static Action<Form> GiveName(string name)
        {
            return f =>
            {
                Get<TextBox>(f, "txtName").Text = name;
                Get<Button>(f, "btnOK").PerformClick();
            };
        }

        /// <summary>
        /// Runs act while a timer answers the modal windows that it opens, in the order given; the
        /// info pop-ups are closed at once. Returns the texts of the windows answered.
        /// </summary>
        protected static List<string> Answering(Action act, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            Exception failure = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f))
                        continue;
                    if (f is FormInfomation)
                    {
                        seen.Add(f);
                        f.Close();
                    }
                    else if (queue.Count > 0)
                    {
                        seen.Add(f);
                        // A message box keeps its text in a field of its own.
                        texts.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        // Run after the tick: an answer may open another modal window, and the
                        // timer does not tick again while its handler runs.
                        Action<Form> answer = queue.Dequeue();
                        f.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                answer(f);
                            }
                            catch (Exception ex)
                            {
                                // A failed assertion closes the window and fails the test afterwards.
                                failure = failure ?? ex;
                                f.Close();
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                throw new Exception("An answer failed", failure);
            Assert.Empty(queue);
            return texts;
        }
    }
}
