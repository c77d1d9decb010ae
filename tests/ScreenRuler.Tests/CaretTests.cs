using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ScreenRuler.Properties;
using Xunit;

namespace ScreenRuler.Tests
{
    /// <summary>
    /// An xlogo window at screen (100, 100) takes the focus and publishes its caret at (40, 120), so
    /// the caret line starts at screen y 220; keys are pressed and released through xdotool.
    /// </summary>
    public class CaretTests : Ui
    {
        private const int CaretTop = 220;
        private readonly Process logo = Process.Start(new ProcessStartInfo("xlogo", "-bw 0 -geometry 200x200+100+100") { UseShellExecute = false });
        private readonly string window;

        public CaretTests()
        {
            window = FindWindow("--pid " + logo.Id + " --class xlogo");
            Caret(120);
        }

        public override void Dispose()
        {
            base.Dispose();
            logo.Kill();
        }

        /// <summary>The line height formMain measures for a window that draws with the system font.</summary>
        private static int FontHeight()
        {
            return Font.FromHfont(IntPtr.Zero).Height;
        }

        private void Caret(int y)
        {
            Run("xprop", "-id " + window + " -f CARET_POS 32cc -set CARET_POS \"40, " + y + "\"");
        }

        /// <summary>Names and focuses the window, then presses and releases a key.</summary>
        private void Type(string title, string key)
        {
            Run("xdotool", "set_window --name \"" + title + "\" " + window);
            Run("xdotool", "windowfocus --sync " + window);
            Run("xdotool", "keydown " + key);
            Pump(100);
            Run("xdotool", "keyup " + key);
            Pump(100);
        }

        [Fact]
        public void KeyReleaseMovesTheStripToTheCaretLineAndEnterReadsItAgain()
        {
            Start();

            Type("notes.txt - Editor", "a");
            Assert.Equal(CaretTop + FontHeight() / 2, Centre(Layer<formMiddle>()));

            Type("notes.txt - Editor", "Return");
            Caret(300);
            Pump(300);
            Assert.Equal(400 + FontHeight() / 2, Centre(Layer<formMiddle>()));
        }

        [Theory]
        [InlineData("x - Mozilla Firefox", 0)]
        [InlineData("x - Google Chrome", 1)]
        [InlineData("x - Windows Internet Explorer", 0)]
        public void BrowsersLeaveTheStripWhereItWas(string title, int mode)
        {
            Settings.Default.Mode = mode;
            Start();
            Cursor.Position = new Point(600, 600);
            Pump(100);
            int top = Layer<formMiddle>().Top;

            Type(title, "b");

            Assert.Equal(top, Layer<formMiddle>().Top);
        }

        [Theory]
        [InlineData("x - Microsoft Word", 0, CaretTop + 10)]
        [InlineData("", 1, CaretTop + 20 - 1)]
        public void WordAndNamelessWindowsUseTheStoredPadding(string title, int mode, int expected)
        {
            Settings.Default.Mode = mode;
            Start();

            Type(title, "b");

            Assert.Equal(expected, mode == 0 ? Centre(Layer<formMiddle>()) : Layer<formMiddle>().Top);
        }

        [Fact]
        public void UnderlineSitsAtTheBottomOfTheCaretLine()
        {
            Settings.Default.Mode = 1;
            Start();

            Type("notes.txt - Editor", "1");

            Assert.Equal(CaretTop + FontHeight() - 1, Layer<formMiddle>().Top);
        }
    }
}
