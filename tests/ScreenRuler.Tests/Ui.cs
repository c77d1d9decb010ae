using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ScreenRuler.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ScreenRuler.Tests
{
    /// <summary>
    /// Starts formMain as Program does, on default settings kept away from the real user's, and
    /// closes every form it opened when the test ends.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        private static readonly string settingsFolder = Path.Combine(Path.GetTempPath(), "ScreenRuler.Tests");

        static Ui()
        {
            // Mono keeps user.config under XDG_DATA_HOME.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", settingsFolder);
        }

        /// <summary>Each test starts as the program does the first time: with no saved settings.</summary>
        protected Ui()
        {
            if (Directory.Exists(settingsFolder))
            {
                Directory.Delete(settingsFolder, true);
            }
            Settings.Default.Reload();
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
                form.Dispose();
            }
        }

        protected static formMain Start()
        {
            formMain form = new formMain();
            form.Show();
            Pump(300);
            return form;
        }

        /// <summary>Runs the message loop, with the hook's and the form's timers, for ms milliseconds.</summary>
        protected static void Pump(int ms)
        {
            DateTime until = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>A control, menu item or component of formMain by its name.</summary>
        protected static T Get<T>(formMain form, string name)
        {
            return (T)typeof(formMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Raises an event of a control or component as its own input would, e.g. "OnClick".</summary>
        protected static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        protected static T Layer<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        protected static int Centre(Form layer)
        {
            return layer.Top + layer.Height / 2;
        }

        protected static void Run(string file, string arguments)
        {
            Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>The id of the shown X window that xdotool search finds with these terms, once it is there.</summary>
        protected static string FindWindow(string terms)
        {
            Process search = Process.Start(new ProcessStartInfo("xdotool", "search --sync --onlyvisible " + terms) { UseShellExecute = false, RedirectStandardOutput = true });
            string window = search.StandardOutput.ReadLine();
            search.WaitForExit();
            return window;
        }
    }
}
