using System.Drawing;
using System.Windows.Forms;
using ScreenRuler.Properties;
using Xunit;

namespace ScreenRuler.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void StartShowsTheWindowAndOpensTheLayersWithTheStoredMode()
        {
            Settings.Default.Mode = 1;
            Settings.Default.RulerColourUnderline = Color.Red;
            Settings.Default.RulerShadingUnderline = 70;
            Settings.Default.OutsideShadingUnderline = 60;
            Settings.Default.ShadeBelowUnderline = false;

            formMain form = Start();

            Assert.True(form.Visible);
            Assert.True(Get<RadioButton>(form, "radioButtonUnderline").Checked);
            Assert.Equal(Color.Red.ToArgb(), Layer<formMiddle>().BackColor.ToArgb());
            Assert.Equal(0.70, Layer<formMiddle>().Opacity, 2);
            Assert.Equal(Color.Black.ToArgb(), Layer<formTop>().BackColor.ToArgb());
            Assert.Equal(0.40, Layer<formTop>().Opacity, 2);
            Assert.True(Layer<formTop>().Visible && Layer<formTop>().TopMost);
            Assert.False(Layer<formBottom>().Visible);
        }

        [Fact]
        public void StartWithShowOnLaunchOffHidesTheWindowToTheTray()
        {
            Settings.Default.ShowOnLaunch = false;

            formMain form = Start();

            Assert.False(form.Visible);
            Assert.False(Get<CheckBox>(form, "checkBoxShowOnLaunch").Checked);
        }
    }
}
