using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ScreenRuler.Tests
{
    public class MouseTests : Ui
    {
        [Fact]
        public void StripFollowsThePointerInEachMode()
        {
            formMain form = Start();

            Cursor.Position = new Point(300, 400);
            Pump(200);
            Assert.Equal(400, Centre(Layer<formMiddle>()));
            Assert.Equal(Layer<formMiddle>().Top + 1, Layer<formTop>().Bottom);
            Assert.Equal(Layer<formMiddle>().Bottom - 1, Layer<formBottom>().Top);

            Get<RadioButton>(form, "radioButtonUnderline").Checked = true;
            Cursor.Position = new Point(300, 250);
            Pump(200);
            Assert.Equal(250 + 20 - 1, Layer<formMiddle>().Top);

            Get<RadioButton>(form, "radioButtonOverlay").Checked = true;
            Cursor.Position = new Point(200, 600);
            Pump(200);
            Assert.Equal(Screen.PrimaryScreen.Bounds, Layer<formTop>().Bounds);
        }
    }
}
