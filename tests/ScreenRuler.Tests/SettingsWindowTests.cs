using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LogicNP.ShellObjects;
using ScreenRuler.Properties;
using Xunit;

namespace ScreenRuler.Tests
{
    public class SettingsWindowTests : Ui
    {
        /// <summary>Answers the colour dialog without showing it: Pick is the colour chosen, Empty a cancel.</summary>
        private class PickColour : ColorDialog
        {
            public Color Pick;

            protected override bool RunDialog(IntPtr hwndOwner)
            {
                if (!Pick.IsEmpty)
                {
                    Color = Pick;
                }
                return false;
            }
        }

        private static void Scroll(TrackBar bar, int value)
        {
            bar.Value = value;
            Raise(bar, "OnScroll", EventArgs.Empty);
        }

        private static void AssertArgb(Color expected, Color actual)
        {
            Assert.Equal(expected.ToArgb(), actual.ToArgb());
        }

        [Fact]
        public void ModeButtonsAndTrayItemsApplyAndStoreTheMode()
        {
            Settings.Default.RulerColourUnderline = Color.Red;
            formMain form = Start();

            Get<RadioButton>(form, "radioButtonUnderline").PerformClick();
            Assert.Equal(1, Settings.Default.Mode);
            AssertArgb(Color.Red, Layer<formMiddle>().BackColor);
            Assert.Equal("Underline", Get<GroupBox>(form, "groupBoxRuler").Text);
            Assert.Equal("Rest of screen", Get<GroupBox>(form, "groupBoxOutside").Text);
            Assert.Equal("Shade below underline", Get<ToolStripMenuItem>(form, "shadeBelowRulerToolStripMenuItem").Text);
            Assert.True(Get<ToolStripMenuItem>(form, "underlineToolStripMenuItem").Checked);
            Assert.False(Get<ToolStripMenuItem>(form, "rulerToolStripMenuItem").Checked);

            Get<ToolStripMenuItem>(form, "overlayToolStripMenuItem").PerformClick();
            Assert.Equal(2, Settings.Default.Mode);
            Assert.True(Get<RadioButton>(form, "radioButtonOverlay").Checked);
            Assert.Equal("Overlay", Get<GroupBox>(form, "groupBoxOutside").Text);
            Assert.False(Get<GroupBox>(form, "groupBoxRuler").Enabled);
            Assert.False(Get<CheckBox>(form, "checkBoxAbove").Enabled);
            Assert.False(Layer<formMiddle>().Visible || Layer<formBottom>().Visible);
            Assert.Equal(Screen.FromPoint(Cursor.Position).Bounds, Layer<formTop>().Bounds);
        }

        [Fact]
        public void ColourButtonsAndSwatchesApplyAndStoreTheChosenColourPerMode()
        {
            formMain form = Start();
            PickColour dialog = new PickColour { Pick = Color.Red };
            typeof(formMain).GetField("colorDialogMain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, dialog);

            Get<Button>(form, "buttonRulerColour").PerformClick();
            AssertArgb(Color.Red, Get<PictureBox>(form, "pictureBoxRulerColour").BackColor);
            AssertArgb(Color.Red, Layer<formMiddle>().BackColor);
            AssertArgb(Color.Red, Settings.Default.RulerColour);

            dialog.Pick = Color.Empty;
            Raise(Get<PictureBox>(form, "pictureBoxRulerColour"), "OnClick", EventArgs.Empty);
            AssertArgb(Color.Red, Settings.Default.RulerColour);

            Get<RadioButton>(form, "radioButtonUnderline").PerformClick();
            dialog.Pick = Color.Blue;
            Raise(Get<PictureBox>(form, "pictureBoxOutsideColour"), "OnClick", EventArgs.Empty);
            AssertArgb(Color.Blue, Layer<formTop>().BackColor);
            AssertArgb(Color.Blue, Layer<formBottom>().BackColor);
            AssertArgb(Color.Blue, Settings.Default.OutsideColourUnderline);
            AssertArgb(Color.Black, Settings.Default.OutsideColour);

            Get<RadioButton>(form, "radioButtonOverlay").PerformClick();
            dialog.Pick = Color.Green;
            Get<Button>(form, "buttonOutsideColour").PerformClick();
            AssertArgb(Color.Green, Layer<formTop>().BackColor);
            AssertArgb(Color.Green, Settings.Default.OutsideColourOverlay);
        }

        [Fact]
        public void ShadingAndSizeBarsApplyAndStoreTheirLevelsPerMode()
        {
            formMain form = Start();
            TrackBar strip = Get<TrackBar>(form, "trackBarRulerShading");
            TrackBar outside = Get<TrackBar>(form, "trackBarOutsideShading");
            TrackBar size = Get<TrackBar>(form, "trackBarSize");

            Scroll(strip, 60);
            Scroll(outside, 60);
            Scroll(size, 30);
            Assert.Equal(0.40, Layer<formMiddle>().Opacity, 2);
            Assert.Equal(0.60, Layer<formBottom>().Opacity, 2);
            Assert.Equal(Screen.FromPoint(Cursor.Position).Bounds.Height / 200 * 30 + 2, Layer<formMiddle>().Height);
            Assert.Equal(new[] { 60, 60, 30 }, new[] { Settings.Default.RulerShading, Settings.Default.OutsideShading, Settings.Default.RulerSize });

            Get<RadioButton>(form, "radioButtonUnderline").PerformClick();
            Scroll(strip, 60);
            Scroll(outside, 60);
            Scroll(size, 30);
            Assert.Equal(0.60, Layer<formMiddle>().Opacity, 2);
            Assert.Equal(0.40, Layer<formTop>().Opacity, 2);
            Assert.Equal(30 / 10 + 2, Layer<formMiddle>().Height);
            Assert.Equal(new[] { 60, 60, 30 }, new[] { Settings.Default.RulerShadingUnderline, Settings.Default.OutsideShadingUnderline, Settings.Default.RulerSizeUnderline });

            Get<RadioButton>(form, "radioButtonOverlay").PerformClick();
            Scroll(outside, 90);
            Assert.Equal(0.60, Layer<formTop>().Opacity, 2);
            Assert.Equal(90, Settings.Default.OutsideShadingOverlay);
            Assert.Equal(60, Settings.Default.OutsideShadingUnderline);
        }

        [Fact]
        public void ShadeBoxesAndTrayItemsShowHideAndStoreTheShadesPerMode()
        {
            formMain form = Start();
            ToolStripMenuItem above = Get<ToolStripMenuItem>(form, "shadeAboveRulerToolStripMenuItem");
            ToolStripMenuItem below = Get<ToolStripMenuItem>(form, "shadeBelowRulerToolStripMenuItem");

            Get<CheckBox>(form, "checkBoxAbove").Checked = false;
            Assert.False(above.Checked);
            Assert.False(Layer<formTop>().Visible);
            Assert.False(Settings.Default.ShadeAbove);
            Assert.True(Get<TrackBar>(form, "trackBarOutsideShading").Enabled);

            below.PerformClick();
            Assert.False(Get<CheckBox>(form, "checkBoxBelow").Checked || below.Checked);
            Assert.False(Layer<formBottom>().Visible);
            Assert.False(Settings.Default.ShadeBelow);
            Assert.False(Get<TrackBar>(form, "trackBarOutsideShading").Enabled);
            Assert.False(Get<Button>(form, "buttonOutsideColour").Enabled);

            Get<RadioButton>(form, "radioButtonUnderline").PerformClick();
            Assert.True(Layer<formTop>().Visible && Layer<formBottom>().Visible);
            Assert.True(above.Checked && below.Checked);
            Assert.True(Get<Button>(form, "buttonOutsideColour").Enabled);
        }

        [Fact]
        public void MinimiseHidesToTheTrayWithTheBalloonThreeTimesAndTheTrayBringsItBack()
        {
            Settings.Default.ShowIconBalloon = 2;
            formMain form = Start();
            NotifyIcon icon = Get<NotifyIcon>(form, "notifyIconMain");

            Get<Button>(form, "buttonMinimise").PerformClick();
            Assert.False(form.Visible);
            Assert.Equal(3, Settings.Default.ShowIconBalloon);

            Raise(icon, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.False(form.Visible);
            Raise(icon, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(form.Visible);

            Get<Button>(form, "buttonMinimise").PerformClick();
            Assert.False(form.Visible);
            Assert.Equal(3, Settings.Default.ShowIconBalloon);
            Get<ToolStripMenuItem>(form, "moreSettingsToolStripMenuItem").PerformClick();
            Assert.True(form.Visible);
        }

        [Theory]
        [InlineData("toolStripMenuItemFileExit")]
        [InlineData("toolStripMenuItemExit")]
        public void ExitSavesTheSettingsThatTheNextStartRestores(string exit)
        {
            formMain form = Start();
            Get<RadioButton>(form, "radioButtonUnderline").PerformClick();
            Get<CheckBox>(form, "checkBoxAbove").Checked = false;
            Scroll(Get<TrackBar>(form, "trackBarRulerShading"), 70);

            Get<ToolStripMenuItem>(form, exit).PerformClick();
            Assert.False(Get<SystemHook>(form, "systemHookMain").Enabled);
            Dispose();
            Settings.Default.Mode = 0;
            Settings.Default.Reload();
            form = Start();

            Assert.True(Get<RadioButton>(form, "radioButtonUnderline").Checked);
            Assert.Equal(0.70, Layer<formMiddle>().Opacity, 2);
            AssertArgb(Color.FromArgb(255, 255, 192), Layer<formMiddle>().BackColor);
            AssertArgb(Color.Black, Layer<formBottom>().BackColor);
            Assert.False(Layer<formTop>().Visible);
            Assert.True(Layer<formBottom>().Visible);
        }

        [Fact]
        public void AboutShowsTheNameVersionAndCopyright()
        {
            formMain form = Start();
            string caption = null, message = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    caption = box.Text;
                    // Mono's message box keeps its text in msgbox_text.
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();

            Get<ToolStripMenuItem>(form, "toolStripMenuItemAbout").PerformClick();

            Assert.Equal("ScreenRuler", caption);
            Assert.Equal("ScreenRuler V1.0.0" + Environment.NewLine + "Copyright © Talsatec Software 2010", message);
        }
    }
}
