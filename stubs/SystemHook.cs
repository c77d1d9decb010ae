/*
 * Stand-in for LogicNP.ShellObjects.SystemHook, the commercial global hook component that no
 * registry serves. It holds only what formMain uses and does the work on X: while Enabled, a
 * Windows Forms timer on the UI thread polls the global pointer and the global keyboard
 * (libX11's XQueryKeymap), and raises MouseMove when the pointer moves and KeyUp for each
 * released key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LogicNP.ShellObjects
{
    public delegate void MouseHookEventHandler(object sender, MouseHookEventArgs e);

    public class MouseHookEventArgs : EventArgs
    {
    }

    public class SystemHook : Component
    {
        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        private static extern int XQueryKeymap(IntPtr display, byte[] keys);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XKeycodeToKeysym(IntPtr display, byte keycode, int index);

        private Timer timerPoll = new Timer();
        private IntPtr display;
        private Point lastPosition;
        private byte[] lastKeys = new byte[32];

        public event MouseHookEventHandler MouseMove;
        public event KeyEventHandler KeyUp;

        public SystemHook(IContainer container)
        {
            container.Add(this);
            timerPoll.Interval = 25;
            timerPoll.Tick += new EventHandler(timerPoll_Tick);
        }

        public bool Enabled
        {
            get { return timerPoll.Enabled; }
            set
            {
                if (display == IntPtr.Zero)
                {
                    display = XOpenDisplay(IntPtr.Zero);
                }
                XQueryKeymap(display, lastKeys);
                lastPosition = Control.MousePosition;
                timerPoll.Enabled = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            timerPoll.Dispose();
            base.Dispose(disposing);
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            Point position = Control.MousePosition;
            if (position != lastPosition)
            {
                lastPosition = position;
                if (MouseMove != null)
                {
                    MouseMove(this, new MouseHookEventArgs());
                }
            }

            byte[] keys = new byte[32];
            XQueryKeymap(display, keys);
            for (int keycode = 8; keycode < 256; keycode++)
            {
                int bit = 1 << (keycode % 8);
                if ((lastKeys[keycode / 8] & bit) != 0 && (keys[keycode / 8] & bit) == 0 && KeyUp != null)
                {
                    KeyUp(this, new KeyEventArgs(ToKeys((int)XKeycodeToKeysym(display, (byte)keycode, 0))));
                }
            }
            lastKeys = keys;
        }

        /// <summary>
        /// Maps an X keysym to Keys: Return, Space, Tab, Backspace, the arrows, letters and digits.
        /// </summary>
        private static Keys ToKeys(int keysym)
        {
            if (keysym >= 'a' && keysym <= 'z')
            {
                return Keys.A + (keysym - 'a');
            }
            if (keysym >= '0' && keysym <= '9')
            {
                return Keys.D0 + (keysym - '0');
            }
            switch (keysym)
            {
                case 0xff0d: return Keys.Return;
                case 0x20: return Keys.Space;
                case 0xff09: return Keys.Tab;
                case 0xff08: return Keys.Back;
                case 0xff51: return Keys.Left;
                case 0xff52: return Keys.Up;
                case 0xff53: return Keys.Right;
                case 0xff54: return Keys.Down;
                default: return Keys.None;
            }
        }
    }
}
