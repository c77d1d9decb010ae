using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ScreenRuler.Tests
{
    public class HelpTests : Ui
    {
        [Fact]
        public void HelpPathOfTheEnglishUiNamesTheCompiledHelpBesideTheProgram()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");

            string path = Get<string>(Start(), "helpFilePath");

            // Under the test host, StartupPath is the host's folder, so the rest of the path is
            // looked up beside ScreenRuler.exe.
            Assert.StartsWith(Application.StartupPath + "\\", path);
            string beside = Path.GetDirectoryName(typeof(formMain).Assembly.Location) + path.Substring(Application.StartupPath.Length).Replace('\\', '/');
            string help = Encoding.ASCII.GetString(File.ReadAllBytes(beside));
            Assert.StartsWith("ITSF", help);
            Assert.Contains("/help.htm", help);
        }
    }
}
