/*
 * Moves a reading strip built from three separately shown forms (a shade above, a coloured strip
 * and a shade below) in response to global mouse and keyboard hook events. Mouse moves place the
 * strip at the pointer. Key releases attach to the foreground window's input thread, read its
 * caret and add either a measured line height or a stored padding. A persisted Mode (0 ruler, 1
 * underline, 2 overlay) picks which family of per-mode settings the controls read and write, and
 * LoadMode pushes them to the forms before MoveRuler lays them out. Load must run LoadSettings
 * before LoadMode, and the busy flag stops overlapping layouts.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LogicNP.ShellObjects;

namespace ScreenRuler
{
    public partial class formMain : System.Windows.Forms.Form
    {
        #region Dll Imports

        /// <summary>
        /// GetCaretPos reports the caret in client coordinates of the window that holds it, and
        /// only for a thread whose input state the caller shares. That is why MoveRulerToCaret
        /// attaches to the foreground thread first and then converts the point with ClientToScreen.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetCaretPos(ref System.Drawing.Point lpPoint);

        [DllImport("user32.dll", EntryPoint = "ClientToScreen")]
        private static extern bool ClientToScreen(IntPtr hWnd, ref System.Drawing.Point lpPoint);

        [DllImport("user32.dll")]
        public static extern IntPtr GetFocus();

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern int GetWindowText(IntPtr hwnd, StringBuilder text, int count);

        /// <summary>
        /// Joining input state with another thread makes GetFocus and GetCaretPos, called from this
        /// process, answer for that thread's focused control and caret.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool AttachThreadInput(uint idAttach, uint idAttachTo, bool fAttach);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// WM_GETFONT asks a control for the handle of the font it draws with; a zero reply means
        /// the control uses the system font.
        /// </summary>
        private const int WM_GETFONT = 0x0031;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        #endregion

        #region Constants

        public const int OVERLAP = 1;

        /// <summary>
        /// Divisor applied to shading bar values for the lighter layers. The bars stop at 90, so a
        /// divided layer peaks at 90 / 1.5 = 60, which becomes Opacity 0.60 after the later
        /// division by 100.
        /// </summary>
        private const double LIGHTOPACITYFACTOR = 1.5;

        /// <summary>
        /// Pixels between the mouse pointer and the underline in mode 1. MoveRuler also makes the
        /// top shade this much taller than the screen, so it still reaches the screen top when y
        /// has been pushed below the pointer by this offset.
        /// </summary>
        private const int UNDERLINEBUFFER = 20;

        #endregion

        #region Private Attributes

        /// <summary>
        /// The three forms are stacked top to bottom with one pixel of overlap: topForm shades
        /// above, middleForm is the strip or underline, and bottomForm shades below. In overlay
        /// mode topForm alone covers the whole screen and the other two are hidden.
        /// </summary>
        private formTop topForm = new formTop();
        private formMiddle middleForm = new formMiddle();
        private formBottom bottomForm = new formBottom();

        /// <summary>
        /// Raised for the length of MoveRuler, and every caller checks it first. A hook event
        /// dispatched by Application.DoEvents in the middle of a move therefore does not start a
        /// second, nested layout.
        /// </summary>
        private bool busy = false;

        private string helpFilePath = "";

        /// <summary>
        /// Text height in pixels found for the caret line by MoveRulerToCaret. It is reset to 0 on
        /// every call, and 0 means no height was found, so the stored caret padding is used
        /// instead.
        /// </summary>
        private int fheight;

        #endregion

        #region Private Properties

        /// <summary>
        /// Supplies the localized group box, check box and menu captions that LoadMode swaps when
        /// the mode changes; lookups follow the current UI culture.
        /// </summary>
        private ResourceManager m_ResourceManager = new ResourceManager("ScreenRuler.Properties.Resources", Assembly.GetExecutingAssembly());

        #endregion

        #region Form Events

        public formMain()
        {
            InitializeComponent();
        }

        private void formMain_Load(object sender, System.EventArgs e)
        {
            try
            {

                // The helper executable is started only if it is present beside the program; it is
                // launched with -silent and is not waited on.
                if (System.IO.File.Exists(Application.StartupPath + "\\TalsatecUp.exe"))
                {
                    Process notifytrayprocess = new Process();
                    notifytrayprocess.StartInfo.FileName = Application.StartupPath + "\\TalsatecUp.exe";
                    notifytrayprocess.StartInfo.Arguments = "-silent";
                    notifytrayprocess.Start();
                }

                // Enabling the global hook starts the stream of MouseMove and KeyUp events that
                // drives every strip movement.
                this.systemHookMain.Enabled = true;

                // LoadSettings must run first: it copies the stored mode into the radio buttons,
                // and LoadMode below reads the mode back from them.
                LoadSettings();

                // The layer forms are shown before LoadMode, which then hides whichever layers the
                // current mode and shade check boxes do not use.
                topForm.Show();
                middleForm.Show();
                bottomForm.Show();

                LoadMode();

                // Help is looked up in a folder named after the UI culture, for example
                // StartupPath\en-GB\help.chm. LoadHelp just opens this path, so a culture without
                // such a folder gives no help.
                helpFilePath = Application.StartupPath + "\\" + System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() + "\\help.chm";

                // Hiding is left to the timer's first tick, 200 ms later, so it happens after Load
                // returns and the form has been shown.
                this.timerMinimise.Enabled = true;
            }
            catch { }
        }

        private void pictureBoxOutsideColour_Click(object sender, System.EventArgs e)
        {
            ChangeOutsideColour();
        }

        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {

            try
            {
                Properties.Settings.Default.UnderlineCaretPadding = Properties.Settings.Default.UnderlineCaretPadding;
                Properties.Settings.Default.RulerCaretPadding = Properties.Settings.Default.RulerCaretPadding;
                // This is the one Save call in this form; the handlers elsewhere only change the
                // settings in memory.
                Properties.Settings.Default.Save();

                // Turning the hook off stops global events from calling into the layer forms while
                // the application shuts down.
                this.systemHookMain.Enabled = false;

                // Mono's NotifyIcon does not join the components container, so it is disposed here;
                // otherwise its finalizer removes the tray icon at exit and never returns.
                this.notifyIconMain.Dispose();
            }
            catch { }
        }

        private void pictureBoxRulerColour_Click(object sender, System.EventArgs e)
        {
            ChangeRulerColour();
        }

        private void trackBarRulerShading_Scroll(object sender, System.EventArgs e)
        {
            try
            {
                double opacity = 0;

                // Ruler mode lightens the strip: bar value 60 gives 60 / 1.5 = 40, which is
                // Opacity 0.40, while in underline mode 60 gives Opacity 0.60. LoadMode uses the
                // same split, so the result matches after a restart.
                if (Properties.Settings.Default.Mode == 0)
                {
                    opacity = trackBarRulerShading.Value / LIGHTOPACITYFACTOR;
                }
                else
                {
                    opacity = trackBarRulerShading.Value;
                }

                opacity = opacity / 100;

                middleForm.Opacity = opacity;

                // Only the raw bar value is stored, in the current mode's setting; overlay mode
                // keeps no strip shading.
                switch (Properties.Settings.Default.Mode)
                {
                    case (0):
                        Properties.Settings.Default.RulerShading = trackBarRulerShading.Value;
                        break;
                    case (1):
                        Properties.Settings.Default.RulerShadingUnderline = trackBarRulerShading.Value;
                        break;
                    case (2):
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        private void systemHookMain_MouseMove(object sender, MouseHookEventArgs e)
        {
            try
            {
                // Each global mouse move repositions the strip at the pointer in every mode, so a
                // position taken from the caret lasts only until the mouse next moves.
                MoveRulerToMouse();
            }
            catch { }
        }

        private void systemHookMain_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key release re-reads the caret of the foreground window.
                MoveRulerToCaret();

                // Enter also arms timerUpdateCaret, which runs MoveRulerToCaret once more 200 ms
                // later and then switches itself off. This gives a second reading after the caret
                // has gone to the new line.
                if (e.KeyData == Keys.Return)
                {
                    timerUpdateCaret.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Finds the caret in the foreground application, converts it to screen coordinates,
        /// estimates the line height and moves the strip there. The height source is chosen by the
        /// window title: a helper thread for Word documents, WM_GETFONT for other windows, and none
        /// for the three browser titles, which leave the strip where it is. With no title text,
        /// fheight stays 0 and the stored padding is used.
        /// </summary>
        private void MoveRulerToCaret()
        {
            try
            {
                System.Drawing.Point caretLocation = new System.Drawing.Point();
                IntPtr pControl = GetFocus();
                IntPtr pForegroundWindow;
                uint lpdwProcessId = 0;
                this.fheight = 0;
                int capChars = 256;
                StringBuilder windowTitle = new StringBuilder(capChars);
                bool doGetCaretPos = true;

                pForegroundWindow = GetForegroundWindow();

                // Attaching this thread's input to the foreground window's thread lets the
                // following GetFocus and GetCaretPos answer for the application the user is typing
                // in, rather than for this program. The threads are detached again once the caret
                // is read, so they don't go on sharing focus and keyboard state.
                AttachThreadInput(GetWindowThreadProcessId(pForegroundWindow, out lpdwProcessId), GetCurrentThreadId(), true);

                //Get caret sometimes doesn't work with some apps.
                //Checking the focused window instead helps to stop the caret
                //line getting then height of the mousepointer or the whole screen 
                //top to bottom.
                pControl = GetFocus();

                //Worked OK in Word 2007, but an extra two lines
                //needed for Word 2003.
                GetCaretPos(ref caretLocation);
                // GetCaretPos gives client coordinates, so they are converted through the focused
                // control. For example, a caret at (40, 120) in a control whose client area starts
                // at screen (300, 200) becomes (340, 320), the point Screen.FromPoint and
                // MoveRuler need.
                ClientToScreen(pControl, ref caretLocation);
                AttachThreadInput(GetWindowThreadProcessId(pForegroundWindow, out lpdwProcessId), GetCurrentThreadId(), false);

                // Overlay mode ignores y, so no height lookup is needed; MoveRuler only makes sure
                // the tint covers the screen holding the caret.
                if (Properties.Settings.Default.Mode == 2)
                {
                    //Overlay mode
                    if (!busy)
                    {
                        MoveRuler(caretLocation.Y, Screen.FromPoint(caretLocation));
                    }
                    return;
                }

                // GetWindowText fills this buffer with the foreground window's title, and the
                // branches below match suffixes in that title. IndexOf(...) > 0 requires text
                // before the suffix, so a title that starts with it matches none of them.
                if (GetWindowText(pForegroundWindow, windowTitle, capChars) > 0)
                {
                    //If Word 98% Thread.CurrentThread.Join due to
                    //Application.DoEvents in LogicNP.Shellobjects.Systemhook.OnReceiveSystemHookData
                    //GetForegroundWindow also suspected but not certain. GetCaretPos is OK.
                    //Thread.CurrentThread.Join only on Word 2007. Word 2003 OK.
                    //Put a thread on Word FontSize

                    //Prepare to catch failure due to foreground Word document being saved.
                    if (windowTitle.ToString().IndexOf("- Microsoft Word") > 0)
                    {
                        try
                        {
                            // GetWordFontSize returns 0 on timeout or failure, which falls through
                            // to the padding branch below.
                            this.fheight = GetWordFontSize();
                        }
                        catch
                        {
                            this.fheight = 0;
                        }
                    }
                    else if (windowTitle.ToString().IndexOf("- Windows Internet Explorer") > 0 ||
                        windowTitle.ToString().IndexOf("- Google Chrome") > 0 ||
                        windowTitle.ToString().IndexOf("- Mozilla Firefox") > 0)
                    {
                        //These have their own caret highlighting, so if they have their own caret showing (e.g. not in Outlook)
                        //then don't move the ruler to the caret.
                        doGetCaretPos = false;
                    }
                    else
                    {
                        // Asks the focused control, found after the attach, for its font handle.
                        // If Font.FromHfont cannot build a font from the reply, the catch treats
                        // the height as unknown.
                        IntPtr hFont = SendMessage(pControl, WM_GETFONT, IntPtr.Zero, IntPtr.Zero);

                        try
                        {
                            //For Word 2007 this returns 19 for Calibri 11 - 
                            //the GUI shows 15 which gets 27 from GetCaretPos. This function 
                            //(like the brain dead Word 2007) is 4 pixels out.
                            //However Word 2003 is spot on (the GUI states 9 and extrapolates 
                            //to 27 which is the correct height).
                            Font f = Font.FromHfont(hFont);
                            // Font.Height is the font's line spacing in pixels, used below as the
                            // height of the caret line.
                            this.fheight = f.Height;
                            f.Dispose();
                        }
                        catch
                        {
                            this.fheight = 0;
                        }
                    }
                }

                // The browser titles clear doGetCaretPos, and busy skips the move while another
                // layout is running; in both cases the strip stays where it was.
                if (doGetCaretPos && !busy)
                {
                    // With a measured height, ruler mode centres the strip on the line and
                    // underline mode sits at its bottom. Caret Y 300 with fheight 20 gives y 310
                    // for the ruler and 320 for the underline.
                    if (fheight > 0)
                    {
                        if (Properties.Settings.Default.Mode == 0)
                        {
                            MoveRuler(caretLocation.Y + fheight / 2, Screen.FromPoint(caretLocation)); 
                        }
                        else if (Properties.Settings.Default.Mode == 1)
                        {
                            MoveRuler(caretLocation.Y + fheight, Screen.FromPoint(caretLocation));
                        }
                    }
                    else
                    {
                        // Without a height, the per-mode padding from settings is added to the
                        // caret top instead.
                        if (Properties.Settings.Default.Mode == 0)
                        {
                            MoveRuler(caretLocation.Y + Properties.Settings.Default.RulerCaretPadding, Screen.FromPoint(caretLocation));
                        }
                        else if (Properties.Settings.Default.Mode == 1)
                        {
                            MoveRuler(caretLocation.Y + Properties.Settings.Default.UnderlineCaretPadding, Screen.FromPoint(caretLocation));                            
                        }

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs oGetWord.FontSize() on a new thread and waits at most 100 ms for it. A finished
        /// call returns its value through the captured fsize. A call still running after the wait
        /// yields 0, and the thread is left to run on with its late result discarded. An exception
        /// while starting also returns 0.
        /// </summary>
        private int GetWordFontSize()
        {

            try
            {
                int fsize = 0;
                //Had to wrap the operation in a thread otherwise
                //Word 2007 never returns
                GetWord oGetWord = new GetWord();
                Thread t1 = new Thread(() => fsize = oGetWord.FontSize());
                t1.Start();
                // Join(100) returns true only if the thread ended within 100 ms.
                bool OK = t1.Join(100);

                if (OK)
                {
                    return fsize;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Places the strip at the mouse pointer, on the screen that contains it. Underline mode
        /// adds UNDERLINEBUFFER, so the line sits 20 pixels below the pointer rather than across
        /// it.
        /// </summary>
        private void MoveRulerToMouse()
        {
            try
            {
                if (!busy)
                {
                    if (Properties.Settings.Default.Mode == 1)
                    {
                        MoveRuler(System.Windows.Forms.Control.MousePosition.Y + UNDERLINEBUFFER, System.Windows.Forms.Screen.FromPoint(System.Windows.Forms.Control.MousePosition));
                    }
                    else
                    {
                        MoveRuler(System.Windows.Forms.Control.MousePosition.Y, System.Windows.Forms.Screen.FromPoint(System.Windows.Forms.Control.MousePosition));
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Lays the layer forms out around screen row y on scrn, according to Mode. Sizes and
        /// positions are assigned only when they differ, so an ordinary mouse move changes little
        /// more than the Top values. The busy flag is raised for the whole call, so re-entrant
        /// moves arriving through Application.DoEvents are skipped.
        /// </summary>
        private void MoveRuler(int y, System.Windows.Forms.Screen scrn)
        {
            try
            {

                busy = true;
                int rHeight;

                switch (Properties.Settings.Default.Mode)
                {
                    case (0):
                        //RULER
                        if (middleForm.Left != scrn.Bounds.Left)
                        {
                            topForm.Left = scrn.Bounds.Left;
                            middleForm.Left = scrn.Bounds.Left;
                            bottomForm.Left = scrn.Bounds.Left;
                        }

                        if (middleForm.Width != scrn.Bounds.Width)
                        {
                            topForm.Width = scrn.Bounds.Width;
                            middleForm.Width = scrn.Bounds.Width;
                            bottomForm.Width = scrn.Bounds.Width;
                        }

                        // Strip height scales with screen height, with the integer division done
                        // first. A 1080-pixel screen gives 1080 / 200 = 5, and size 20 then gives
                        // 100 pixels, so the 2 to 90 range spans 10 to 450 pixels. Screens under
                        // 200 pixels tall give 0.
                        rHeight = scrn.Bounds.Height / 200 * trackBarSize.Value;

                        if (topForm.Height != scrn.Bounds.Height)
                        {
                            topForm.Height = scrn.Bounds.Height;
                        }
                        // The top shade is a full screen tall and ends half a strip above y. With
                        // Bounds.Top 0, height 1080, y 500 and rHeight 100, its Top is -1080 + 500
                        // - 50 = -630 and its bottom edge is at 450.
                        topForm.Top = scrn.Bounds.Top - topForm.Height + y - rHeight / 2;
                        if (middleForm.Height != rHeight + 2)
                        {
                            // Two extra rows cover the one-pixel overlap with each neighbour, so
                            // no gap shows between the layers. In the example, middleForm starts
                            // at 449 and runs for 102 rows.
                            middleForm.Height = rHeight + 2;
                        }
                        middleForm.Top = topForm.Top + topForm.Height - OVERLAP;
                        if (bottomForm.Height != scrn.Bounds.Height)
                        {
                            bottomForm.Height = scrn.Bounds.Height;
                        }
                        // The bottom shade starts one pixel inside the strip, at 449 + 102 - 1 =
                        // 550, and runs a full screen height down, past the screen edge.
                        bottomForm.Top = middleForm.Top + middleForm.Height - OVERLAP;

                        // Pending window messages are processed here so the moves above take
                        // effect before the repaint. This can also deliver further hook events,
                        // which the busy flag turns away.
                        Application.DoEvents();

                        // Shades that the check boxes have hidden are not repainted.
                        if (topForm.Visible)
                        {
                            topForm.Refresh();
                        }

                        if (middleForm.Visible)
                        {
                            middleForm.Refresh();
                        }

                        if (bottomForm.Visible)
                        {
                            bottomForm.Refresh();
                        }

                        break;
                    case (1):
                        //UNDERLINE
                        if (middleForm.Left != scrn.Bounds.Left)
                        {
                            topForm.Left = scrn.Bounds.Left;
                            middleForm.Left = scrn.Bounds.Left;
                            bottomForm.Left = scrn.Bounds.Left;
                        }

                        if (middleForm.Width != scrn.Bounds.Width)
                        {
                            topForm.Width = scrn.Bounds.Width;
                            middleForm.Width = scrn.Bounds.Width;
                            bottomForm.Width = scrn.Bounds.Width;
                        }

                        // The underline thickness is a tenth of the size bar, truncated. A value
                        // of 20 gives 2, drawn as 2 + 2 = 4 rows, and the 2 to 90 range gives 0 to
                        // 9.
                        rHeight = trackBarSize.Value / 10;

                        if (topForm.Height != scrn.Bounds.Height + UNDERLINEBUFFER)
                        {
                            // The top shade is UNDERLINEBUFFER taller than the screen, so its
                            // bottom can reach y, which MoveRulerToMouse has already pushed 20
                            // pixels below the pointer.
                            topForm.Height = scrn.Bounds.Height + UNDERLINEBUFFER;
                        }
                        // With Bounds.Top 0, height 1080 and y 520, Top is 520 - 1100 = -580, so
                        // the shade ends at 520 and the underline starts at 519.
                        topForm.Top = scrn.Bounds.Top - topForm.Height + y;

                        //If the cursor hasn't moved don't hide the underline
                        //Ruler cursor moving is taken care of elsewhere.
                        if (topForm.Top > scrn.Bounds.Top)
                        {
                            // A Top greater than the screen top occurs only when y lies beyond
                            // Height + 20. Clamping keeps the shade starting at the screen top, so
                            // no unshaded band opens above it.
                            topForm.Top = scrn.Bounds.Top;
                        }

                        if (middleForm.Height != rHeight + 2)
                        {
                            middleForm.Height = rHeight + 2;
                        }

                        middleForm.Top = topForm.Top + topForm.Height - OVERLAP;

                        if (bottomForm.Height != scrn.Bounds.Height)
                        {
                            bottomForm.Height = scrn.Bounds.Height;
                        }
                        bottomForm.Top = middleForm.Top + middleForm.Height - OVERLAP;

                        Application.DoEvents();

                        if (topForm.Visible)
                        {
                            topForm.Refresh();
                        }

                        if (bottomForm.Visible) { bottomForm.Refresh(); }

                        break;
                    case (2):
                        //OVERLAY

                        if (topForm.Top != scrn.Bounds.Top)
                        {
                            // Overlay ignores y: topForm is simply sized to cover the whole screen
                            // that holds the pointer or caret, while UpdateUIState keeps the other
                            // two forms hidden.
                            topForm.Top = scrn.Bounds.Top;
                        }
                        if (topForm.Left != scrn.Bounds.Left)
                        {
                            topForm.Left = scrn.Bounds.Left;
                        }
                        if (topForm.Height != scrn.Bounds.Height)
                        {
                            topForm.Height = scrn.Bounds.Height;
                        }
                        if (topForm.Width != scrn.Bounds.Width)
                        {
                            topForm.Width = scrn.Bounds.Width;
                        }
                        break;
                    default:
                        break;
                }
                busy = false;
            }
            catch
            {
            }
        }

        #endregion  

        #region Private Methods

        /// <summary>
        /// Copies stored settings into the controls, taking colour, shading and size from the
        /// family that belongs to the stored mode. Setting Checked on a radio button or check box
        /// raises its CheckedChanged handler, so LoadMode, ShadeAbove and ShadeBelow can run from
        /// inside this method as values are filled in. A stored value outside a track bar's range
        /// makes the Value setter throw, and the empty catch then skips every later step.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                if (Properties.Settings.Default.Mode == 0)
                {
                    this.radioButtonRuler.Checked = true;
                }

                if (Properties.Settings.Default.Mode == 1)
                {
                    this.radioButtonUnderline.Checked = true;
                }

                if (Properties.Settings.Default.Mode == 2)
                {
                    this.radioButtonOverlay.Checked = true;
                }

                this.checkBoxShowOnLaunch.Checked = Properties.Settings.Default.ShowOnLaunch;

                switch (Properties.Settings.Default.Mode)
                {
                    case (0):

                        this.pictureBoxRulerColour.BackColor = Properties.Settings.Default.RulerColour;
                        this.pictureBoxOutsideColour.BackColor = Properties.Settings.Default.OutsideColour;

                        // The designer limits the strip shading bar to 0 to 90, the size bar to 2
                        // to 90 and the outside shading bar to 10 to 90.
                        this.trackBarRulerShading.Value = Properties.Settings.Default.RulerShading;
                        this.trackBarSize.Value = Properties.Settings.Default.RulerSize;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShading;

                        this.checkBoxAbove.Checked = Properties.Settings.Default.ShadeAbove;
                        this.checkBoxBelow.Checked = Properties.Settings.Default.ShadeBelow;

                        this.rulerToolStripMenuItem.Checked = true;

                        break;
                    case (1):
                        this.pictureBoxRulerColour.BackColor = Properties.Settings.Default.RulerColourUnderline;
                        this.pictureBoxOutsideColour.BackColor = Properties.Settings.Default.OutsideColourUnderline;

                        this.trackBarRulerShading.Value = Properties.Settings.Default.RulerShadingUnderline;
                        this.trackBarSize.Value = Properties.Settings.Default.RulerSizeUnderline;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShadingUnderline;

                        this.checkBoxAbove.Checked = Properties.Settings.Default.ShadeAboveUnderline;
                        this.checkBoxBelow.Checked = Properties.Settings.Default.ShadeBelowUnderline;

                        this.underlineToolStripMenuItem.Checked = true;

                        break;
                    case (2):
                        // Overlay has no strip, so only the outside colour and shading are loaded,
                        // and the strip controls keep whatever they held.
                        this.pictureBoxOutsideColour.BackColor = Properties.Settings.Default.OutsideColourOverlay;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShadingOverlay;

                        this.overlayToolStripMenuItem.Checked = true;

                        break;
                    default:
                        break;

                }

                //Update the context menu.
                this.shadeAboveRulerToolStripMenuItem.Checked = this.checkBoxAbove.Checked;
                this.shadeBelowRulerToolStripMenuItem.Checked = this.checkBoxBelow.Checked;
            }
            catch { }
        }

        private void buttonMinimise_Click(object sender, System.EventArgs e)
        {
            MinimiseWindow();
        }

        private void checkBoxAbove_CheckedChanged(object sender, System.EventArgs e)
        {
            ShadeAbove();
        }

        /// <summary>
        /// Applies checkBoxAbove to the top shade for the current mode. It stores the flag in that
        /// mode's setting, reloads the outside shading bar from the same family, shows or hides
        /// topForm and sets its opacity, dividing by LIGHTOPACITYFACTOR in underline mode only. In
        /// overlay mode only the control check at the end runs.
        /// </summary>
        private void ShadeAbove()
        {
            try
            {

                double outsideOpacity;

                switch (Properties.Settings.Default.Mode)
                {
                    case (0):
                        Properties.Settings.Default.ShadeAbove = this.checkBoxAbove.Checked;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShading;
                        this.topForm.Visible = this.checkBoxAbove.Checked;
                        outsideOpacity = trackBarOutsideShading.Value;
                        outsideOpacity = outsideOpacity / 100;
                        topForm.Opacity = outsideOpacity;

                        break;
                    case (1):
                        Properties.Settings.Default.ShadeAboveUnderline = this.checkBoxAbove.Checked;
                        
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShadingUnderline;
                        this.topForm.Visible = this.checkBoxAbove.Checked;
                        // Underline example: bar 60 gives 60 / 1.5 = 40, which is Opacity 0.40,
                        // where ruler mode would give 0.60.
                        outsideOpacity = trackBarOutsideShading.Value / LIGHTOPACITYFACTOR;
                        outsideOpacity = outsideOpacity / 100;
                        topForm.Opacity = outsideOpacity;
                        break;
                    case (2):
                        break;
                    default:
                        break;
                }

                // Re-evaluated after each toggle, so the outside colour and shading controls are
                // usable only while at least one shade is on.
                CheckShadeBoxStatus();
            }
            catch { }
        }


        private void checkBoxBelow_CheckedChanged(object sender, System.EventArgs e)
        {
            ShadeBelow();
        }

        /// <summary>
        /// Mirror of ShadeAbove for checkBoxBelow and bottomForm, with the same per-mode storage
        /// and opacity rule.
        /// </summary>
        private void ShadeBelow()
        {
            try
            {
                double outsideOpacity;

                switch (Properties.Settings.Default.Mode)
                {
                    case (0):
                        Properties.Settings.Default.ShadeBelow = this.checkBoxBelow.Checked;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShading;
                        this.bottomForm.Visible = this.checkBoxBelow.Checked;
                        outsideOpacity = trackBarOutsideShading.Value;
                        outsideOpacity = outsideOpacity / 100;
                        bottomForm.Opacity = outsideOpacity;
                        break;
                    case (1):
                        Properties.Settings.Default.ShadeBelowUnderline = this.checkBoxBelow.Checked;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShadingUnderline;
                        this.bottomForm.Visible = this.checkBoxBelow.Checked;
                        outsideOpacity = trackBarOutsideShading.Value / LIGHTOPACITYFACTOR;
                        outsideOpacity = outsideOpacity / 100;
                        bottomForm.Opacity = outsideOpacity;
                        break;
                    case (2):
                        break;
                    default:
                        break;
                }

                CheckShadeBoxStatus();
            }
            catch { }
        }

        private void toolStripMenuItemExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                Close();
            }
            catch { }
        }

        private void timerMinimise_Tick(object sender, System.EventArgs e)
        {
            // The timer switches itself off on its first tick, so hiding at startup happens at
            // most once, and only when ShowOnLaunch is off.
            try
            {
                if (!Properties.Settings.Default.ShowOnLaunch)
                {
                    MinimiseWindow();
                }

                this.timerMinimise.Enabled = false;
            }
            catch { }

        }

        /// <summary>
        /// Makes the radio buttons the source of truth for Mode, then pushes that mode's colours,
        /// opacities, sizes and shade flags to the forms and relabels the shared controls. It is
        /// run by every radio button CheckedChanged and by the tray mode items, so one switch may
        /// run it more than once, each run writing the same state. It ends with UpdateUIState and a
        /// MoveRuler at the mouse so the new layout shows at once.
        /// </summary>
        private void LoadMode()
        {
            try
            {

                // If no radio button is checked, the stored Mode is kept unchanged.
                if (radioButtonRuler.Checked)
                {
                    Properties.Settings.Default.Mode = 0;
                }
                else if (radioButtonUnderline.Checked)
                {
                    Properties.Settings.Default.Mode = 1;
                }
                else if (radioButtonOverlay.Checked)
                {
                    Properties.Settings.Default.Mode = 2;
                }


                switch (Properties.Settings.Default.Mode)
                {
                    case (0):

                        //Ruler Settings
                        this.pictureBoxRulerColour.BackColor = Properties.Settings.Default.RulerColour;
                        this.middleForm.BackColor = this.pictureBoxRulerColour.BackColor;
                        this.trackBarRulerShading.Value = Properties.Settings.Default.RulerShading;
                        // The ruler strip is lightened: the designer default of 50 gives 50 / 1.5
                        // = 33.3, which is Opacity about 0.33.
                        double opacity = trackBarRulerShading.Value / LIGHTOPACITYFACTOR;
                        opacity = opacity / 100;
                        this.middleForm.Opacity = opacity;
                        this.trackBarSize.Value = Properties.Settings.Default.RulerSize;
                        // This height is temporary; the MoveRuler call at the end recomputes it
                        // from the screen size.
                        this.middleForm.Height = this.trackBarSize.Value;

                        //Above & below Ruler Settings
                        this.pictureBoxOutsideColour.BackColor = Properties.Settings.Default.OutsideColour;
                        this.topForm.BackColor = this.pictureBoxOutsideColour.BackColor;
                        this.bottomForm.BackColor = this.pictureBoxOutsideColour.BackColor;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShading;
                        double outsideOpacity;
                        outsideOpacity = trackBarOutsideShading.Value;
                        outsideOpacity = outsideOpacity / 100;
                        // Ruler-mode shades use the raw bar value, so 50 gives Opacity 0.50.
                        topForm.Opacity = outsideOpacity;
                        bottomForm.Opacity = outsideOpacity;

                        this.checkBoxAbove.Checked = Properties.Settings.Default.ShadeAbove;
                        topForm.Visible = checkBoxAbove.Checked;
                        this.checkBoxBelow.Checked = Properties.Settings.Default.ShadeBelow;
                        bottomForm.Visible = checkBoxBelow.Checked;

                        // All three forms are made topmost so they stay above the application
                        // being read.
                        middleForm.TopMost = true;
                        topForm.TopMost = true;
                        bottomForm.TopMost = true;

                        CheckShadeBoxStatus();

                        groupBoxRuler.Text = m_ResourceManager.GetString("Ruler");
                        groupBoxOutside.Text = m_ResourceManager.GetString("OutsideRuler");
                        checkBoxAbove.Text = m_ResourceManager.GetString("ShadeAboveRuler");
                        checkBoxBelow.Text = m_ResourceManager.GetString("ShadeBelowRuler");
                        shadeAboveRulerToolStripMenuItem.Text = m_ResourceManager.GetString("ShadeAboveRuler");
                        shadeBelowRulerToolStripMenuItem.Text = m_ResourceManager.GetString("ShadeBelowRuler");

                        break;
                    case (1):

                        //Underline Settings
                        this.pictureBoxRulerColour.BackColor = Properties.Settings.Default.RulerColourUnderline;
                        this.middleForm.BackColor = this.pictureBoxRulerColour.BackColor;
                        this.trackBarRulerShading.Value = Properties.Settings.Default.RulerShadingUnderline;
                        // Unlike ruler mode, the underline uses the raw value, so 50 gives 0.50.
                        opacity = trackBarRulerShading.Value;
                        opacity = opacity / 100;
                        this.middleForm.Opacity = opacity;
                        this.trackBarSize.Value = Properties.Settings.Default.RulerSizeUnderline;
                        this.middleForm.Height = this.trackBarSize.Value;

                        //Above & below Underline Settings
                        this.pictureBoxOutsideColour.BackColor = Properties.Settings.Default.OutsideColourUnderline;
                        this.topForm.BackColor = this.pictureBoxOutsideColour.BackColor;
                        this.bottomForm.BackColor = this.pictureBoxOutsideColour.BackColor;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShadingUnderline;
                        // Underline shades are lightened, so 50 gives 33.3, which is Opacity about
                        // 0.33.
                        outsideOpacity = trackBarOutsideShading.Value / LIGHTOPACITYFACTOR;
                        outsideOpacity = outsideOpacity / 100;
                        topForm.Opacity = outsideOpacity;
                        bottomForm.Opacity = outsideOpacity;

                        this.checkBoxAbove.Checked = Properties.Settings.Default.ShadeAboveUnderline;
                        topForm.Visible = checkBoxAbove.Checked;
                        this.checkBoxBelow.Checked = Properties.Settings.Default.ShadeBelowUnderline;
                        bottomForm.Visible = checkBoxBelow.Checked;

                        middleForm.TopMost = true;
                        topForm.TopMost = true;
                        bottomForm.TopMost = true;

                        CheckShadeBoxStatus();

                        groupBoxRuler.Text = m_ResourceManager.GetString("Underline");
                        groupBoxOutside.Text = m_ResourceManager.GetString("RestOfScreen");
                        checkBoxAbove.Text = m_ResourceManager.GetString("ShadeAboveUnderline");
                        checkBoxBelow.Text = m_ResourceManager.GetString("ShadeBelowUnderline");
                        shadeAboveRulerToolStripMenuItem.Text = m_ResourceManager.GetString("ShadeAboveUnderline");
                        shadeBelowRulerToolStripMenuItem.Text = m_ResourceManager.GetString("ShadeBelowUnderline");

                        break;
                    case (2):
                        //OverLay Settings
                        this.pictureBoxOutsideColour.BackColor = Properties.Settings.Default.OutsideColourOverlay;
                        this.topForm.BackColor = this.pictureBoxOutsideColour.BackColor;
                        this.trackBarOutsideShading.Value = Properties.Settings.Default.OutsideShadingOverlay;

                        // The overlay tint is lightened the same way, so the bar's maximum of 90
                        // gives Opacity 0.60.
                        outsideOpacity = trackBarOutsideShading.Value / LIGHTOPACITYFACTOR;
                        outsideOpacity = outsideOpacity / 100;
                        topForm.Opacity = outsideOpacity;

                        // topForm is shown regardless of checkBoxAbove, because in overlay it is
                        // the tint itself.
                        topForm.Visible = true;
                        topForm.TopMost = true;

                        // Overlay keeps the ruler wording on the disabled strip controls; only the
                        // outside group gets a new caption.
                        groupBoxRuler.Text = m_ResourceManager.GetString("Ruler");
                        groupBoxOutside.Text = m_ResourceManager.GetString("Overlay");
                        checkBoxAbove.Text = m_ResourceManager.GetString("ShadeAboveRuler");
                        checkBoxBelow.Text = m_ResourceManager.GetString("ShadeBelowRuler");
                        shadeAboveRulerToolStripMenuItem.Text = m_ResourceManager.GetString("ShadeAboveRuler");
                        shadeBelowRulerToolStripMenuItem.Text = m_ResourceManager.GetString("ShadeBelowRuler");

                        break;
                    default:
                        break;
                }

                // UpdateUIState hides middleForm and bottomForm in overlay and enables or disables
                // controls to match the mode.
                UpdateUIState();

                // The move is skipped if a layout is already running.
                if (!busy)
                {
                    MoveRuler(System.Windows.Forms.Control.MousePosition.Y, System.Windows.Forms.Screen.FromPoint(System.Windows.Forms.Control.MousePosition));
                }
            }
            catch { }
        }

        /// <summary>
        /// Enables, shows or hides the settings controls and ticks the tray menu item for the
        /// current mode. In ruler and underline modes, the outside controls follow whether any
        /// shade box is checked. In overlay they are always enabled, since the tint is always on,
        /// while the strip controls and shade boxes are disabled.
        /// </summary>
        private void UpdateUIState()
        {
            try
            {
                switch (Properties.Settings.Default.Mode)
                {
                    case (0):

                        middleForm.Visible = true;

                        groupBoxRuler.Enabled = true;
                        checkBoxAbove.Enabled = true;
                        checkBoxBelow.Enabled = true;
                        labelShading.Enabled = true;
                        pictureBoxRulerColour.Visible = true;

                        this.rulerToolStripMenuItem.Checked = true;
                        this.underlineToolStripMenuItem.Checked = false;
                        this.overlayToolStripMenuItem.Checked = false;

                        this.shadeAboveRulerToolStripMenuItem.Enabled = true;
                        this.shadeBelowRulerToolStripMenuItem.Enabled = true;

                        labelOutsideColour.Enabled = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        trackBarOutsideShading.Enabled = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        pictureBoxOutsideColour.Visible = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        buttonOutsideColour.Enabled = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        labelOutsideShadingLevel.Enabled = checkBoxAbove.Checked || checkBoxBelow.Checked;

                        break;
                    case (1):
                        middleForm.Visible = true;

                        groupBoxRuler.Enabled = true;
                        checkBoxAbove.Enabled = true;
                        checkBoxBelow.Enabled = true;
                        labelShading.Enabled = true;
                        pictureBoxRulerColour.Visible = true;

                        this.rulerToolStripMenuItem.Checked = false;
                        this.underlineToolStripMenuItem.Checked = true;
                        this.overlayToolStripMenuItem.Checked = false;

                        this.shadeAboveRulerToolStripMenuItem.Enabled = true;
                        this.shadeBelowRulerToolStripMenuItem.Enabled = true;

                        labelOutsideColour.Enabled = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        trackBarOutsideShading.Enabled = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        pictureBoxOutsideColour.Visible = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        buttonOutsideColour.Enabled = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        labelOutsideShadingLevel.Enabled = checkBoxAbove.Checked || checkBoxBelow.Checked;
                        break;
                    case (2):
                        middleForm.Visible = false;
                        bottomForm.Visible = false;

                        groupBoxRuler.Enabled = false;
                        checkBoxAbove.Enabled = false;
                        checkBoxBelow.Enabled = false;
                        labelShading.Enabled = false;
                        pictureBoxRulerColour.Visible = false;

                        this.rulerToolStripMenuItem.Checked = false;
                        this.underlineToolStripMenuItem.Checked = false;
                        this.overlayToolStripMenuItem.Checked = true;

                        this.shadeAboveRulerToolStripMenuItem.Enabled = false;
                        this.shadeBelowRulerToolStripMenuItem.Enabled = false;

                        labelOutsideColour.Enabled = true;
                        trackBarOutsideShading.Enabled = true;
                        pictureBoxOutsideColour.Visible = true;
                        buttonOutsideColour.Enabled = true;
                        labelOutsideShadingLevel.Enabled = true;

                        break;
                    default:
                        break;
                }

                // The tray shade items end up enabled exactly when their check boxes are,
                // overriding the per-mode lines above.
                this.shadeAboveRulerToolStripMenuItem.Enabled = this.checkBoxAbove.Enabled;
                this.shadeBelowRulerToolStripMenuItem.Enabled = this.checkBoxBelow.Enabled;

            }
            catch { }

        }

        /// <summary>
        /// Enables the outside colour and shading controls when at least one shade box is checked
        /// and disables them when neither is, the same rule UpdateUIState applies in ruler and
        /// underline modes. The tray shade items are ticked to match the boxes.
        /// </summary>
        private void CheckShadeBoxStatus()
        {
            try
            {
                if (!checkBoxAbove.Checked & !checkBoxBelow.Checked)
                {
                    labelOutsideShadingLevel.Enabled = false;
                    trackBarOutsideShading.Enabled = false;
                    labelOutsideColour.Enabled = false;
                    pictureBoxOutsideColour.Visible = false;
                    buttonOutsideColour.Enabled = false;
                }
                else
                {
                    labelOutsideShadingLevel.Enabled = true;
                    trackBarOutsideShading.Enabled = true;
                    labelOutsideColour.Enabled = true;
                    pictureBoxOutsideColour.Visible = true;
                    buttonOutsideColour.Enabled = true;
                }

                //Update the context menu.
                this.shadeAboveRulerToolStripMenuItem.Checked = this.checkBoxAbove.Checked;
                this.shadeBelowRulerToolStripMenuItem.Checked = this.checkBoxBelow.Checked;
            }
            catch { }
        }

        /// <summary>
        /// Stores the new size for the current mode and redraws at once at the mouse pointer, not
        /// the caret, so the change is visible while dragging.
        /// </summary>
        private void trackBarSize_Scroll(object sender, System.EventArgs e)
        {
            try
            {
                switch (Properties.Settings.Default.Mode)
                {
                    case (0):
                        Properties.Settings.Default.RulerSize = trackBarSize.Value;
                        break;
                    case (1):
                        Properties.Settings.Default.RulerSizeUnderline = trackBarSize.Value;
                        break;
                    case (2):
                        break;
                    default:
                        break;
                }

                if (!busy)
                {
                    MoveRuler(System.Windows.Forms.Control.MousePosition.Y, System.Windows.Forms.Screen.FromPoint(System.Windows.Forms.Control.MousePosition));
                }

            }
            catch { }
        }

        private void checkBoxShowOnLaunch_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                Properties.Settings.Default.ShowOnLaunch = checkBoxShowOnLaunch.Checked;
            }
            catch { }
        }

        private void buttonRulerColour_Click(object sender, System.EventArgs e)
        {
            ChangeRulerColour();
        }

        private void buttonOutsideColour_Click(object sender, System.EventArgs e)
        {
            ChangeOutsideColour();
        }

        /// <summary>
        /// Opens the colour dialog preset to the current outside colour and applies its Color to
        /// the shades and to the current mode's setting. The ShowDialog result is not checked;
        /// because the dialog starts at the current colour, cancelling writes that same colour
        /// back. Overlay mode updates topForm only, as bottomForm is hidden there.
        /// </summary>
        private void ChangeOutsideColour()
        {
            try
            {
                colorDialogMain.Color = pictureBoxOutsideColour.BackColor;
                colorDialogMain.ShowDialog();
                this.pictureBoxOutsideColour.BackColor = colorDialogMain.Color;
                topForm.BackColor = pictureBoxOutsideColour.BackColor;

                switch (Properties.Settings.Default.Mode)
                {
                    case (0):
                        bottomForm.BackColor = pictureBoxOutsideColour.BackColor;
                        Properties.Settings.Default.OutsideColour = this.pictureBoxOutsideColour.BackColor;
                        break;
                    case (1):
                        bottomForm.BackColor = pictureBoxOutsideColour.BackColor;

                        Properties.Settings.Default.OutsideColourUnderline = this.pictureBoxOutsideColour.BackColor;
                        break;
                    case (2):
                        Properties.Settings.Default.OutsideColourOverlay = this.pictureBoxOutsideColour.BackColor;
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern for the strip: middleForm takes the chosen colour, which is saved in ruler
        /// or underline mode and not stored in overlay.
        /// </summary>
        private void ChangeRulerColour()
        {
            try
            {
                colorDialogMain.Color = pictureBoxRulerColour.BackColor;
                colorDialogMain.ShowDialog();
                this.pictureBoxRulerColour.BackColor = colorDialogMain.Color;
                middleForm.BackColor = this.pictureBoxRulerColour.BackColor;

                switch (Properties.Settings.Default.Mode)
                {
                    case (0):
                        Properties.Settings.Default.RulerColour = this.pictureBoxRulerColour.BackColor;
                        break;
                    case (1):
                        Properties.Settings.Default.RulerColourUnderline = this.pictureBoxRulerColour.BackColor;
                        break;
                    case (2):
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        private void trackBarOutsideShading_Scroll(object sender, System.EventArgs e)
        {

            try
            {
                double trueOpacity = 0;

                // Every mode except ruler divides by LIGHTOPACITYFACTOR. Bar 60 therefore gives
                // 0.60 in ruler mode and 0.40 in underline or overlay, matching what LoadMode
                // applies at startup.
                if (Properties.Settings.Default.Mode > 0)
                {
                    trueOpacity = trackBarOutsideShading.Value / LIGHTOPACITYFACTOR;
                }
                else
                {
                    trueOpacity = trackBarOutsideShading.Value;
                }

                trueOpacity = trueOpacity / 100;
                
                switch (Properties.Settings.Default.Mode)
                {
                    case (0):
                        topForm.Opacity = trueOpacity;
                        bottomForm.Opacity = trueOpacity;
                        Properties.Settings.Default.OutsideShading = trackBarOutsideShading.Value;
                        break;
                    case (1):
                        topForm.Opacity = trueOpacity;
                        bottomForm.Opacity = trueOpacity;
                        Properties.Settings.Default.OutsideShadingUnderline = trackBarOutsideShading.Value;
                        break;
                    case (2):
                        topForm.Opacity = trueOpacity;
                        Properties.Settings.Default.OutsideShadingOverlay = trackBarOutsideShading.Value;
                        break;
                    default:
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// One-shot: the timer is switched off after a single run, whether MoveRulerToCaret
        /// succeeds or throws, so each Enter gives exactly one delayed re-read.
        /// </summary>
        private void timerUpdateCaret_Tick(object sender, System.EventArgs e)
        {
            try
            {
                MoveRulerToCaret();
                timerUpdateCaret.Enabled = false;
            }
            catch
            {
                this.timerUpdateCaret.Enabled = false;
            }
        }

        private void LoadHelp()
        {
            //Loads the HTML help file

            try
            {
                // Process.Start opens the .chm path through the shell's file association. A
                // missing file or culture folder raises an exception that is swallowed, so nothing
                // happens.
                Process.Start(helpFilePath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A radio button's CheckedChanged fires both when it becomes checked and when it becomes
        /// unchecked, so one switch can call LoadMode twice; each call reads whichever button is
        /// checked at that moment.
        /// </summary>
        private void radioButtonRuler_CheckedChanged(object sender, System.EventArgs e)
        {
            this.LoadMode();
        }

        private void radioButtonUnderline_CheckedChanged(object sender, System.EventArgs e)
        {
            this.LoadMode();
        }

        private void radioButtonOverlay_CheckedChanged(object sender, System.EventArgs e)
        {
            this.LoadMode();
        }

        /// <summary>
        /// Minimising is redirected to the tray. The window is hidden and WindowState is reset to
        /// Normal, so ShowSettings later restores a normal window rather than a minimised one.
        /// </summary>
        private void formMain_SizeChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    MinimiseWindow();
                    WindowState = FormWindowState.Normal;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the settings window while the tray icon stays available to bring it back.
        /// ShowIconBalloon is a setting, so the count carries across runs once saved at closing;
        /// when it reaches 3, later hides show no balloon. The 100 is the balloon timeout in
        /// milliseconds.
        /// </summary>
        private void MinimiseWindow()
        {
            try
            {
                this.Visible = false;

                if (Properties.Settings.Default.ShowIconBalloon < 3)
                {
                    //Show the icon tray message three times (0 based count)
                    Properties.Settings.Default.ShowIconBalloon += 1;
                    notifyIconMain.ShowBalloonTip(100);
                }
            }
            catch { }
        }

        private void toolStripMenuItemFileExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch
            {
            }
        }

        private void toolStripMenuItemHelpHelp_Click(object sender, EventArgs e)
        {
            LoadHelp();
        }

        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            try
            {
                //Show the About dialog
                string aboutBoxCaption;
                string msgCaption;
                string ver1;
                string ver2;
                string ver3;

                msgCaption = Assembly.GetExecutingAssembly().GetName().Name;

                ver1 = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
                ver2 = Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();
                ver3 = Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString();

                aboutBoxCaption = msgCaption + " V" + ver1 + "." + ver2 + "." + ver3 + Environment.NewLine + "Copyright © Talsatec Software 2010";

                MessageBox.Show(aboutBoxCaption, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
            }
        }

        private void rulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checking the radio button normally raises LoadMode through CheckedChanged. The
            // explicit call covers the case where the button was already checked, since then no
            // event fires.
            this.radioButtonRuler.Checked = true;
            this.LoadMode();
        }

        private void underlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.radioButtonUnderline.Checked = true;
            this.LoadMode();
        }

        private void overlayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.radioButtonOverlay.Checked = true;
            this.LoadMode();
        }

        private void shadeAboveRulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggling the check box raises checkBoxAbove_CheckedChanged, which runs ShadeAbove.
            // The menu tick is then synced, and ShadeAbove runs a second time with the same
            // result.
            this.checkBoxAbove.Checked = !this.checkBoxAbove.Checked;
            this.shadeAboveRulerToolStripMenuItem.Checked = this.checkBoxAbove.Checked;
            ShadeAbove();
        }

        private void shadeBelowRulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle-then-sync sequence as the shade-above item, applied to checkBoxBelow and
            // bottomForm.
            this.checkBoxBelow.Checked = !this.checkBoxBelow.Checked;
            this.shadeBelowRulerToolStripMenuItem.Checked = this.checkBoxBelow.Checked;
            ShadeBelow();
        }

        private void moreSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSettings();
        }

        private void ShowSettings()
        {
            try
            {
                this.Visible = true;
                WindowState = FormWindowState.Normal;
                // Setting TopMost true and then false raises the window above the others once,
                // without leaving it pinned on top.
                TopMost = true;
                TopMost = false;
            }
            catch { }
        }

        private void notifyIconMain_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens the settings; a right click is left to the ContextMenuStrip
            // assigned to the icon.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ShowSettings();
            }
        }

        #endregion 

    }

}
