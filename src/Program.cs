using System;
using System.Windows.Forms;

namespace ScreenRuler
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            formMain form = new formMain();
            // Mono loses the end of Application.Run when the form closes inside Application.DoEvents.
            form.FormClosed += delegate { Application.ExitThread(); };
            Application.Run(form);
        }
    }
}
