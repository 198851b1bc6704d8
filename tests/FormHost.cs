using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCComm.Tests
{
    /// <summary>
    /// Builds the main form as Program.Main does, on a UI thread of its own, after preparing the
    /// registry key that Load reads (tests/run.sh gives the run a fresh HOME, so the Mono registry
    /// starts empty).
    /// </summary>
    public static class FormHost
    {
        public const string Key = @"Software\BMeters\VELVIMEX-Software";

        public static void Registry(string language = "en", string skipLogin = "1")
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Key);
            key.SetValue("language", language);
            key.SetValue("LastOpenedPort", "");
            key.SetValue("LastCPExportSelected", "1250");
            key.SetValue("skipLogin", skipLogin);
            key.Close();
        }

        /// <summary>
        /// A main form that is not shown: its splash thread is stopped here as Load would, since a
        /// splash loop left running takes X events away from the other windows.
        /// </summary>
        public static frmMain Bare()
        {
            var form = new frmMain();
            Thread splash = Get<Thread>(form, "loadingThread");
            splash.Abort();
            splash.Join();
            return form;
        }

        /// <summary>Runs body on a new UI thread with a loaded main form.</summary>
        public static void Run(Action<frmMain> body, bool prepareRegistry = true, string[] answers = null)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    if (prepareRegistry) Registry();
                    if (answers != null) Answer(answers);
                    using (var form = new frmMain())
                    {
                        form.Show();
                        Application.DoEvents();
                        body(form);
                    }
                }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Answers the next modal dialogs of this UI thread in turn: a path fills a file dialog and
        /// presses Save/Open, any other text presses the button with that text (a message box).
        /// Disposing the result drops the answers that no dialog took.
        /// </summary>
        public static IDisposable Answer(params string[] answers)
        {
            var pending = new System.Collections.Generic.Queue<string>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog == null) return;
                string answer = pending.Dequeue();
                if (pending.Count == 0) timer.Dispose();
                var controls = All(dialog).ToList();
                if (answer.StartsWith("/"))
                {
                    controls.OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = answer;
                    answer = controls.OfType<Button>().Any(b => b.Text == "Save") ? "Save" : "Open";
                }
                controls.OfType<Button>().First(b => b.Visible && b.Text.Replace("&", "") == answer).PerformClick();
            };
            timer.Start();
            return timer;
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static T Get<T>(object o, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo f = o.GetType().GetField(name, all);
            if (f != null) return (T)f.GetValue(o);
            return (T)o.GetType().GetProperty(name, all).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Calls an event handler of the form as its control would.</summary>
        public static void Click(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }
    }
}
