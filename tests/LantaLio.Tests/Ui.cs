using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BLSoft;
using LantaLio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LantaLio.Tests
{
    /// <summary>
    /// Runs each test on one long-lived UI thread and answers the dialogs it opens, the way a user
    /// would: each modal form is handed to the next queued answer, or closed.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> answered = new HashSet<Form>();

        /// <summary>
        /// The text of each dialog answered, message boxes by their message.
        /// </summary>
        public static readonly List<string> Dialogs = new List<string>();

        public static readonly string DataDir = Utilities.BaseCommonAppPath();

        /// <summary>
        /// Application.ProductName as the program's own code sees it.
        /// </summary>
        public const string Product = "LantaLio";

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (sender, e) => AnswerDialogs();
                timer.Start();
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs a test body on the UI thread, from a clean data folder and clean globals.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try
                    {
                        Reset();
                        body();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            // A worker that completes after its form is gone would fail in a later test.
                            BackgroundWorker[] workers = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                                .Where(field => field.FieldType == typeof(BackgroundWorker))
                                .Select(field => (BackgroundWorker)field.GetValue(form)).ToArray();
                            PumpUntil(() => workers.All(worker => !worker.IsBusy));
                            form.Dispose();
                        }
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static void Reset()
        {
            foreach (string file in new[] { "instances.xml", "settings.ini", "DefaultTVFeeds.xml" })
            {
                File.Delete(Path.Combine(DataDir, file));
            }
            if (Directory.Exists(Path.Combine(DataDir, "Logs"))) Directory.Delete(Path.Combine(DataDir, "Logs"), true);
            // The running version is listed, so no update dialog opens unless a test asks for one.
            WriteUpdateList(Application.ProductVersion, null);
            Globals.instances.Clear();
            Globals.exit = false;
            Globals.DeleteLogsOlderThan = 10;
            Globals.VerboseLogging = false;
            Globals.TopicName = "On Now";
            answers.Clear();
            Dialogs.Clear();
        }

        public static void WriteUpdateList(string version, string releaseNotes)
        {
            string text = version == null ? string.Empty : string.Format("[{0}]\nVersion = {1}\n", Product, version);
            if (releaseNotes != null) text += "ReleaseNotes = " + releaseNotes + "\n";
            File.WriteAllText(Path.Combine(DataDir, "updates.ini"), text);
        }

        /// <summary>
        /// Pumps the message loop until the condition holds.
        /// </summary>
        public static void PumpUntil(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("Condition not met in " + seconds + " s");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The next dialog that opens is handed to this answer.
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        /// <summary>
        /// The next dialog that opens is answered by a click on its button with this text.
        /// </summary>
        public static void Answer(string button)
        {
            Answer(form => Find<Button>(form, b => b.Text == button).PerformClick());
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || !answered.Add(form)) continue;
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Dialogs.Add(message != null ? (string)message.GetValue(form) : form.Text);
                if (answers.Count > 0) answers.Dequeue()(form);
                else form.Close();
            }
        }

        /// <summary>
        /// A private field of a form: the designer keeps its controls there.
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Clicks a button as a user does: its tab is brought to the front first, since a button
        /// on a hidden tab can't be clicked.
        /// </summary>
        public static void Click(Button button)
        {
            for (Control parent = button.Parent; parent != null; parent = parent.Parent)
            {
                TabPage page = parent as TabPage;
                if (page != null) ((TabControl)page.Parent).SelectedTab = page;
            }
            button.PerformClick();
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T;
                if (found != null && match(found)) return found;
                found = Find(child, match);
                if (found != null) return found;
            }
            return null;
        }
    }
}
