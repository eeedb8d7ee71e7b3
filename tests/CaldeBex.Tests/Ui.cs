using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not made for several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaldeBex.Tests
{
    /// <summary>
    /// Drives the program as a user does: starts the main window as Program does and answers the
    /// modal dialogs that a job opens (message boxes by their first button, file dialogs with the
    /// next queued path, other dialogs by a handler the test gives).
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Texts of the message boxes answered since the last Run.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Paths typed into the file dialogs, in the order they open.</summary>
        public static readonly Queue<string> Files = new Queue<string>();

        /// <summary>The folder of the program, where it keeps its files (TormeTra.InstallDirectory).</summary>
        public static string Dir
        {
            get { return Path.GetDirectoryName(typeof(MainWindow).Assembly.Location); }
        }

        static Ui()
        {
            // Mono's file dialogs fall back to the desktop folder when their start folder is
            // missing (the program's data folder is named by a hidden string).
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        /// <summary>Builds and shows the main window as Program.Main does.</summary>
        public static MainWindow Start()
        {
            // A start in a fresh process: the program-wide state begins at its defaults.
            typeof(TormeTra).TypeInitializer.Invoke(null, null);
            MainWindow w = null;
            Run(() => { w = new MainWindow(); w.Show(); });
            Application.DoEvents();
            return w;
        }

        /// <summary>
        /// Runs a job; each modal form that opens meanwhile goes to the first handler that takes it
        /// (returns true), else a message box is answered by its first button and a file dialog with
        /// the next path of Files.
        /// </summary>
        public static void Run(Action job, params Func<Form, bool>[] handlers)
        {
            Messages.Clear();
            var answered = new Dictionary<Form, int>();
            var paths = new Dictionary<Form, string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only the topmost modal form takes input. A file dialog that is still open a second
                // after its answer (a message box of its own came first) is answered again.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (form == null)
                    return;
                int ticks;
                answered.TryGetValue(form, out ticks);
                answered[form] = ticks + 1;
                bool fileDialog = Get(form, "owner") is FileDialog;
                if (ticks > 0 && !(fileDialog && ticks % 10 == 0))
                    return;
                if (ticks == 0 && handlers.Any(h => h(form)))
                    return;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Get(form, "msgbox_text"));
                    Button first = form.Controls.OfType<Button>().OrderBy(b => b.Left).First();
                    form.BeginInvoke((Action)first.PerformClick);
                }
                else if (fileDialog)
                {
                    var dialog = (FileDialog)Get(form, "owner");
                    if (!paths.ContainsKey(form))
                        paths[form] = Files.Dequeue();
                    ((ComboBox)Get(dialog, "fileNameComboBox")).Text = paths[form];
                    form.BeginInvoke((Action)(() => Call(dialog, "OnClickOpenSaveButton", dialog, EventArgs.Empty)));
                }
            };
            timer.Start();
            try { job(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Clicks a modal form's button with the given text (for Run's handlers).</summary>
        public static bool Click(Form form, string buttonText)
        {
            Button b = All<Button>(form).First(x => x.Text == buttonText);
            form.BeginInvoke((Action)b.PerformClick);
            return true;
        }

        public static IEnumerable<T> All<T>(Control c) where T : Control
        {
            foreach (Control k in c.Controls)
            {
                if (k is T) yield return (T)k;
                foreach (T x in All<T>(k)) yield return x;
            }
        }

        public static object Get(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Any);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)Get(o, field);
        }

        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Any).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }
    }
}
