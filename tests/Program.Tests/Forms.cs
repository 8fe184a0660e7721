using System;
using System.IO;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The dialogs share NewAND's window and the soft server's port: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    // net48 lacks the attribute; the compiler needs only its name.
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace garretor.Tests
{
    /// <summary>
    /// Reaches into a dialog the way a user does: its text boxes, its buttons, and the lines that
    /// NewAND's window shows.
    /// </summary>
    static class Forms
    {
        /// <summary>
        /// The program reads config.ini at BaseDirectory + "config.ini", as a program's own folder
        /// ends in a separator; the test host's folder under Mono does not, so one is added before
        /// any test runs.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void EndBaseDirectoryInSeparator()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            if (!domain.BaseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(domain);
                setup.ApplicationBase = domain.BaseDirectory + Path.DirectorySeparatorChar;
            }
        }

        // Mono's Windows Forms hangs a dialog shown on one thread after windows of another
        // thread: every test that opens a window runs on this one thread.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Forms()
        {
            new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true }.Start();
        }

        public static void Run(Action test)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { test(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Shows form as a dialog, as Program.Main does, and runs the user's steps once it is
        /// shown; then disposes it. The sign-in dialogs' Dispose ends the program's windows
        /// through Application.Exit, so it runs here, not later from the finalizer.
        /// </summary>
        public static void Dialog(Form form, Action user)
        {
            Run(() =>
            {
                Exception error = null;
                form.Shown += delegate
                {
                    try { user(); } catch (Exception e) { error = e; }
                    form.Close();
                };
                form.ShowDialog();
                form.Dispose();
                CloseAll();
                if (error != null)
                {
                    ExceptionDispatchInfo.Capture(error).Throw();
                }
            });
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Type(object form, string name, string text)
        {
            Field<Control>(form, name).Text = text;
        }

        /// <summary>
        /// Clicks the button, or calls the handler, of that name; returns the message boxes that
        /// the click opened.
        /// </summary>
        public static List<string> Click(object form, string name)
        {
            return Answering(() =>
            {
                FieldInfo field = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    ((Button)field.GetValue(form)).PerformClick();
                }
                else
                {
                    form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                }
            });
        }

        /// <summary>
        /// Runs the step and closes each window that it opens as a dialog; returns them, a message
        /// box as "caption: text", another window by its name.
        /// </summary>
        public static List<string> Answering(Action step)
        {
            List<string> dialogs = new List<string>();
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToArray())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    dialogs.Add(text == null ? dialog.Name : dialog.Text + ": " + text.GetValue(dialog));
                    dialog.Close();
                }
            };
            timer.Start();
            step();
            Application.DoEvents();
            timer.Dispose();
            return dialogs;
        }

        private const string NoAddress = "127.0.0.1:8731/soft.asmx";

        public static readonly string NoAddressError = Assert.Throws<UriFormatException>(() => new Uri(NoAddress)).Message;

        /// <summary>
        /// Runs the step with config.ini's url set to an address that is none, so the soft
        /// client throws; then puts the url back.
        /// </summary>
        public static T WithNoAddress<T>(Func<T> step)
        {
            string url = Soft.IniRead("soft", "url");
            Soft.IniWrite("soft", "url", NoAddress);
            try
            {
                return step();
            }
            finally
            {
                Soft.IniWrite("soft", "url", url);
            }
        }

        public static string[] NoticeLines()
        {
            Form window = Application.OpenForms["NewAND"];
            return window == null ? new string[0] : window.Controls[0].Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        public static bool Open<T>() where T : Form
        {
            return Application.OpenForms.Cast<Form>().Any(f => f is T && !f.IsDisposed);
        }

        private static void CloseAll()
        {
            NewAND.Hide();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
            Application.DoEvents();
        }
    }
}
