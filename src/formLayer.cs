using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScreenRuler
{
    /// <summary>
    /// A borderless layer of the reading strip that formMain places by code. It is kept out of the
    /// taskbar and the task switcher, and lets mouse clicks through to the windows beneath, so the
    /// shades can cover the screen while the user works in other programs.
    /// </summary>
    public partial class formLayer : Form
    {
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_TRANSPARENT = 0x20;
        private const int WS_EX_TOOLWINDOW = 0x80;

        public formLayer()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT | WS_EX_TOOLWINDOW;
                return cp;
            }
        }

        /// <summary>
        /// Mono does not apply these extended styles to the X window, so they are applied
        /// once more through SetWindowLong, which Windows answers with the same styles.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SetWindowLong(this.Handle, GWL_EXSTYLE, CreateParams.ExStyle);
        }
    }
}
