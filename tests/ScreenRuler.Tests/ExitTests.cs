using System.Diagnostics;
using System.Threading;
using Xunit;

namespace ScreenRuler.Tests
{
    public class ExitTests : Ui
    {
        /// <summary>
        /// Starts ScreenRuler.exe as its own process, with a tray holding its icon, and clicks
        /// File > Exit as the pointer moves onto it, so the click may land inside the MoveRuler
        /// that the move starts. The race is why it is tried five times.
        /// </summary>
        [Fact]
        public void FileExitEndsTheProgramEveryTime()
        {
            Process tray = Process.Start(new ProcessStartInfo("trayer", "--edge bottom") { UseShellExecute = false });
            try
            {
                for (int i = 1; i <= 5; i++)
                {
                    Process program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(formMain).Assembly.Location + "\"") { UseShellExecute = false });
                    string window = " --window " + FindWindow("--pid " + program.Id + " --name ^ScreenRuler$");
                    Thread.Sleep(1000);
                    Run("xdotool", "mousemove" + window + " 26 13 click 1 sleep 0.5 mousemove" + window + " 50 33 sleep 0.03 mousemove" + window + " 61 37 click 1");

                    bool ended = program.WaitForExit(5000);
                    if (!ended)
                    {
                        program.Kill();
                    }
                    Assert.True(ended, "still running after try " + i);
                }
            }
            finally
            {
                tray.Kill();
            }
        }
    }
}
