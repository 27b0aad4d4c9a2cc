using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraftSurvey.Tests
{
    /// <summary>
    /// Starts FormMain as the program does, in a working directory of its own (where the settings
    /// file goes), and answers the modal windows its menu items open.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// vstest runs the tests from its own testhost.exe, so Application.StartupPath would be
        /// the SDK's folder: argv[0] is pointed at the program in the output folder, where its
        /// Ships data lies, as when the program is started.
        /// </summary>
        static UiTest()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DraftSurvey.exe") });
            // The folder the file dialogs open in; without it Mono's dialog opens in the folder it
            // showed last, a test's folder that is gone by then, and stops on a warning.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Voyages", "Manual_Calculations"));
        }

        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "ds-" + Guid.NewGuid().ToString("N"));
        readonly string oldDir = Environment.CurrentDirectory;
        readonly List<Form> forms = new List<Form>();
        protected static string Ships
        {
            get { return Path.Combine(Application.StartupPath, "Ships"); }
        }

        protected UiTest()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
        }

        public void Dispose()
        {
            foreach (Form f in forms) f.Dispose();
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(Dir, true);
        }

        protected FormMain Start()
        {
            FormMain form = new FormMain();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }


        protected static void Click(FormMain form, string name, params Action<Form>[] answers)
        {
            Answer(() => form.dnb.GetItem(name).PerformClick(), answers);
        }

        protected static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        protected static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Runs body; each modal window that opens meanwhile goes to the next answer, which must
        /// close it; an answer may itself open windows and answer them. A window with no answer left
        /// is cancelled and fails the test.
        /// </summary>
        protected static void Answer(Action body, params Action<Form>[] answers)
        {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception error = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && !seen.Contains(x));
                    if (f == null) return;
                    seen.Add(f);
                    timer.Stop();
                    try
                    {
                        if (pending.Count == 0) throw new InvalidOperationException("unexpected window " + f.Text + ": " + Message(f));
                        pending.Dequeue()(f);
                    }
                    catch (Exception e)
                    {
                        error = error ?? e;
                        f.DialogResult = DialogResult.Cancel;
                    }
                    timer.Start();
                };
                timer.Start();
                body();
            }
            if (error != null) throw error;
            Assert.Empty(pending);
        }

        /// <summary>
        /// The text of a message box.
        /// </summary>
        protected static string Message(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(box);
        }

        /// <summary>
        /// Answers a message box that starts with the given text.
        /// </summary>
        protected static Action<Form> Reply(string text, DialogResult result)
        {
            return f =>
            {
                Assert.True(Message(f).StartsWith(text), Message(f));
                f.DialogResult = result;
            };
        }

        /// <summary>
        /// Types a path into a file dialog and presses its Save or Open button.
        /// </summary>
        protected static Action<Form> FileName(string path)
        {
            return f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        protected static T Find<T>(Form f, string name) where T : Control
        {
            Control[] found = f.Controls.Find(name, true);
            Assert.True(found.Length == 1, f.Text + " has no " + name + ": " + Message(f));
            return (T)found[0];
        }
    }
}
