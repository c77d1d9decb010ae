namespace ScreenRuler
{
    partial class formMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.groupBoxRuler = new System.Windows.Forms.GroupBox();
            this.labelMinus2 = new System.Windows.Forms.Label();
            this.labelPlus2 = new System.Windows.Forms.Label();
            this.labelMinus1 = new System.Windows.Forms.Label();
            this.labelPlus1 = new System.Windows.Forms.Label();
            this.buttonRulerColour = new System.Windows.Forms.Button();
            this.trackBarSize = new System.Windows.Forms.TrackBar();
            this.trackBarRulerShading = new System.Windows.Forms.TrackBar();
            this.pictureBoxRulerColour = new System.Windows.Forms.PictureBox();
            this.labelRulerSize = new System.Windows.Forms.Label();
            this.labelRulerShadingLevel = new System.Windows.Forms.Label();
            this.labelRulerColour = new System.Windows.Forms.Label();
            this.groupBoxOutside = new System.Windows.Forms.GroupBox();
            this.labelMinus3 = new System.Windows.Forms.Label();
            this.labelPlus3 = new System.Windows.Forms.Label();
            this.checkBoxBelow = new System.Windows.Forms.CheckBox();
            this.checkBoxAbove = new System.Windows.Forms.CheckBox();
            this.labelShading = new System.Windows.Forms.Label();
            this.buttonOutsideColour = new System.Windows.Forms.Button();
            this.trackBarOutsideShading = new System.Windows.Forms.TrackBar();
            this.pictureBoxOutsideColour = new System.Windows.Forms.PictureBox();
            this.labelOutsideShadingLevel = new System.Windows.Forms.Label();
            this.labelOutsideColour = new System.Windows.Forms.Label();
            this.colorDialogMain = new System.Windows.Forms.ColorDialog();
            this.systemHookMain = new LogicNP.ShellObjects.SystemHook(this.components);
            this.buttonMinimise = new System.Windows.Forms.Button();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripIconClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.underlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shadeAboveRulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shadeBelowRulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moreSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxShowOnLaunch = new System.Windows.Forms.CheckBox();
            this.timerMinimise = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateCaret = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMode = new System.Windows.Forms.GroupBox();
            this.radioButtonOverlay = new System.Windows.Forms.RadioButton();
            this.radioButtonUnderline = new System.Windows.Forms.RadioButton();
            this.radioButtonRuler = new System.Windows.Forms.RadioButton();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipMinimise = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.groupBoxRuler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRulerShading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRulerColour)).BeginInit();
            this.groupBoxOutside.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOutsideShading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOutsideColour)).BeginInit();
            this.contextMenuStripIconClick.SuspendLayout();
            this.groupBoxMode.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRuler
            // 
            this.groupBoxRuler.AccessibleDescription = null;
            this.groupBoxRuler.AccessibleName = null;
            resources.ApplyResources(this.groupBoxRuler, "groupBoxRuler");
            this.groupBoxRuler.BackgroundImage = null;
            this.groupBoxRuler.Controls.Add(this.labelMinus2);
            this.groupBoxRuler.Controls.Add(this.labelPlus2);
            this.groupBoxRuler.Controls.Add(this.labelMinus1);
            this.groupBoxRuler.Controls.Add(this.labelPlus1);
            this.groupBoxRuler.Controls.Add(this.buttonRulerColour);
            this.groupBoxRuler.Controls.Add(this.trackBarSize);
            this.groupBoxRuler.Controls.Add(this.trackBarRulerShading);
            this.groupBoxRuler.Controls.Add(this.pictureBoxRulerColour);
            this.groupBoxRuler.Controls.Add(this.labelRulerSize);
            this.groupBoxRuler.Controls.Add(this.labelRulerShadingLevel);
            this.groupBoxRuler.Controls.Add(this.labelRulerColour);
            this.groupBoxRuler.Name = "groupBoxRuler";
            this.groupBoxRuler.TabStop = false;
            this.toolTipMinimise.SetToolTip(this.groupBoxRuler, resources.GetString("groupBoxRuler.ToolTip"));
            // 
            // labelMinus2
            // 
            this.labelMinus2.AccessibleDescription = null;
            this.labelMinus2.AccessibleName = null;
            resources.ApplyResources(this.labelMinus2, "labelMinus2");
            this.labelMinus2.Font = null;
            this.labelMinus2.ForeColor = System.Drawing.Color.Gray;
            this.labelMinus2.Name = "labelMinus2";
            this.toolTipMinimise.SetToolTip(this.labelMinus2, resources.GetString("labelMinus2.ToolTip"));
            // 
            // labelPlus2
            // 
            this.labelPlus2.AccessibleDescription = null;
            this.labelPlus2.AccessibleName = null;
            resources.ApplyResources(this.labelPlus2, "labelPlus2");
            this.labelPlus2.Font = null;
            this.labelPlus2.ForeColor = System.Drawing.Color.Gray;
            this.labelPlus2.Name = "labelPlus2";
            this.toolTipMinimise.SetToolTip(this.labelPlus2, resources.GetString("labelPlus2.ToolTip"));
            // 
            // labelMinus1
            // 
            this.labelMinus1.AccessibleDescription = null;
            this.labelMinus1.AccessibleName = null;
            resources.ApplyResources(this.labelMinus1, "labelMinus1");
            this.labelMinus1.Font = null;
            this.labelMinus1.ForeColor = System.Drawing.Color.Gray;
            this.labelMinus1.Name = "labelMinus1";
            this.toolTipMinimise.SetToolTip(this.labelMinus1, resources.GetString("labelMinus1.ToolTip"));
            // 
            // labelPlus1
            // 
            this.labelPlus1.AccessibleDescription = null;
            this.labelPlus1.AccessibleName = null;
            resources.ApplyResources(this.labelPlus1, "labelPlus1");
            this.labelPlus1.Font = null;
            this.labelPlus1.ForeColor = System.Drawing.Color.Gray;
            this.labelPlus1.Name = "labelPlus1";
            this.toolTipMinimise.SetToolTip(this.labelPlus1, resources.GetString("labelPlus1.ToolTip"));
            // 
            // buttonRulerColour
            // 
            this.buttonRulerColour.AccessibleDescription = null;
            this.buttonRulerColour.AccessibleName = null;
            resources.ApplyResources(this.buttonRulerColour, "buttonRulerColour");
            this.buttonRulerColour.BackgroundImage = null;
            this.buttonRulerColour.Name = "buttonRulerColour";
            this.toolTipMinimise.SetToolTip(this.buttonRulerColour, resources.GetString("buttonRulerColour.ToolTip"));
            this.buttonRulerColour.UseVisualStyleBackColor = true;
            this.buttonRulerColour.Click += new System.EventHandler(this.buttonRulerColour_Click);
            // 
            // trackBarSize
            // 
            this.trackBarSize.AccessibleDescription = null;
            this.trackBarSize.AccessibleName = null;
            resources.ApplyResources(this.trackBarSize, "trackBarSize");
            this.trackBarSize.BackgroundImage = null;
            this.trackBarSize.Font = null;
            this.trackBarSize.Maximum = 90;
            this.trackBarSize.Minimum = 2;
            this.trackBarSize.Name = "trackBarSize";
            this.trackBarSize.TickFrequency = 10;
            this.toolTipMinimise.SetToolTip(this.trackBarSize, resources.GetString("trackBarSize.ToolTip"));
            this.trackBarSize.Value = 20;
            this.trackBarSize.Scroll += new System.EventHandler(this.trackBarSize_Scroll);
            // 
            // trackBarRulerShading
            // 
            this.trackBarRulerShading.AccessibleDescription = null;
            this.trackBarRulerShading.AccessibleName = null;
            resources.ApplyResources(this.trackBarRulerShading, "trackBarRulerShading");
            this.trackBarRulerShading.BackgroundImage = null;
            this.trackBarRulerShading.Font = null;
            this.trackBarRulerShading.Maximum = 90;
            this.trackBarRulerShading.Name = "trackBarRulerShading";
            this.trackBarRulerShading.TickFrequency = 10;
            this.toolTipMinimise.SetToolTip(this.trackBarRulerShading, resources.GetString("trackBarRulerShading.ToolTip"));
            this.trackBarRulerShading.Value = 50;
            this.trackBarRulerShading.Scroll += new System.EventHandler(this.trackBarRulerShading_Scroll);
            // 
            // pictureBoxRulerColour
            // 
            this.pictureBoxRulerColour.AccessibleDescription = null;
            this.pictureBoxRulerColour.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxRulerColour, "pictureBoxRulerColour");
            this.pictureBoxRulerColour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pictureBoxRulerColour.BackgroundImage = null;
            this.pictureBoxRulerColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxRulerColour.Font = null;
            this.pictureBoxRulerColour.ImageLocation = null;
            this.pictureBoxRulerColour.Name = "pictureBoxRulerColour";
            this.pictureBoxRulerColour.TabStop = false;
            this.toolTipMinimise.SetToolTip(this.pictureBoxRulerColour, resources.GetString("pictureBoxRulerColour.ToolTip"));
            this.pictureBoxRulerColour.Click += new System.EventHandler(this.pictureBoxRulerColour_Click);
            // 
            // labelRulerSize
            // 
            this.labelRulerSize.AccessibleDescription = null;
            this.labelRulerSize.AccessibleName = null;
            resources.ApplyResources(this.labelRulerSize, "labelRulerSize");
            this.labelRulerSize.Name = "labelRulerSize";
            this.toolTipMinimise.SetToolTip(this.labelRulerSize, resources.GetString("labelRulerSize.ToolTip"));
            // 
            // labelRulerShadingLevel
            // 
            this.labelRulerShadingLevel.AccessibleDescription = null;
            this.labelRulerShadingLevel.AccessibleName = null;
            resources.ApplyResources(this.labelRulerShadingLevel, "labelRulerShadingLevel");
            this.labelRulerShadingLevel.Name = "labelRulerShadingLevel";
            this.toolTipMinimise.SetToolTip(this.labelRulerShadingLevel, resources.GetString("labelRulerShadingLevel.ToolTip"));
            // 
            // labelRulerColour
            // 
            this.labelRulerColour.AccessibleDescription = null;
            this.labelRulerColour.AccessibleName = null;
            resources.ApplyResources(this.labelRulerColour, "labelRulerColour");
            this.labelRulerColour.Name = "labelRulerColour";
            this.toolTipMinimise.SetToolTip(this.labelRulerColour, resources.GetString("labelRulerColour.ToolTip"));
            // 
            // groupBoxOutside
            // 
            this.groupBoxOutside.AccessibleDescription = null;
            this.groupBoxOutside.AccessibleName = null;
            resources.ApplyResources(this.groupBoxOutside, "groupBoxOutside");
            this.groupBoxOutside.BackgroundImage = null;
            this.groupBoxOutside.Controls.Add(this.labelMinus3);
            this.groupBoxOutside.Controls.Add(this.labelPlus3);
            this.groupBoxOutside.Controls.Add(this.checkBoxBelow);
            this.groupBoxOutside.Controls.Add(this.checkBoxAbove);
            this.groupBoxOutside.Controls.Add(this.labelShading);
            this.groupBoxOutside.Controls.Add(this.buttonOutsideColour);
            this.groupBoxOutside.Controls.Add(this.trackBarOutsideShading);
            this.groupBoxOutside.Controls.Add(this.pictureBoxOutsideColour);
            this.groupBoxOutside.Controls.Add(this.labelOutsideShadingLevel);
            this.groupBoxOutside.Controls.Add(this.labelOutsideColour);
            this.groupBoxOutside.Name = "groupBoxOutside";
            this.groupBoxOutside.TabStop = false;
            this.toolTipMinimise.SetToolTip(this.groupBoxOutside, resources.GetString("groupBoxOutside.ToolTip"));
            // 
            // labelMinus3
            // 
            this.labelMinus3.AccessibleDescription = null;
            this.labelMinus3.AccessibleName = null;
            resources.ApplyResources(this.labelMinus3, "labelMinus3");
            this.labelMinus3.Font = null;
            this.labelMinus3.ForeColor = System.Drawing.Color.Gray;
            this.labelMinus3.Name = "labelMinus3";
            this.toolTipMinimise.SetToolTip(this.labelMinus3, resources.GetString("labelMinus3.ToolTip"));
            // 
            // labelPlus3
            // 
            this.labelPlus3.AccessibleDescription = null;
            this.labelPlus3.AccessibleName = null;
            resources.ApplyResources(this.labelPlus3, "labelPlus3");
            this.labelPlus3.Font = null;
            this.labelPlus3.ForeColor = System.Drawing.Color.Gray;
            this.labelPlus3.Name = "labelPlus3";
            this.toolTipMinimise.SetToolTip(this.labelPlus3, resources.GetString("labelPlus3.ToolTip"));
            // 
            // checkBoxBelow
            // 
            this.checkBoxBelow.AccessibleDescription = null;
            this.checkBoxBelow.AccessibleName = null;
            resources.ApplyResources(this.checkBoxBelow, "checkBoxBelow");
            this.checkBoxBelow.BackgroundImage = null;
            this.checkBoxBelow.Checked = true;
            this.checkBoxBelow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBelow.Name = "checkBoxBelow";
            this.toolTipMinimise.SetToolTip(this.checkBoxBelow, resources.GetString("checkBoxBelow.ToolTip"));
            this.checkBoxBelow.UseVisualStyleBackColor = true;
            this.checkBoxBelow.CheckedChanged += new System.EventHandler(this.checkBoxBelow_CheckedChanged);
            // 
            // checkBoxAbove
            // 
            this.checkBoxAbove.AccessibleDescription = null;
            this.checkBoxAbove.AccessibleName = null;
            resources.ApplyResources(this.checkBoxAbove, "checkBoxAbove");
            this.checkBoxAbove.BackgroundImage = null;
            this.checkBoxAbove.Checked = true;
            this.checkBoxAbove.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAbove.Name = "checkBoxAbove";
            this.toolTipMinimise.SetToolTip(this.checkBoxAbove, resources.GetString("checkBoxAbove.ToolTip"));
            this.checkBoxAbove.UseVisualStyleBackColor = true;
            this.checkBoxAbove.CheckedChanged += new System.EventHandler(this.checkBoxAbove_CheckedChanged);
            // 
            // labelShading
            // 
            this.labelShading.AccessibleDescription = null;
            this.labelShading.AccessibleName = null;
            resources.ApplyResources(this.labelShading, "labelShading");
            this.labelShading.Name = "labelShading";
            this.toolTipMinimise.SetToolTip(this.labelShading, resources.GetString("labelShading.ToolTip"));
            // 
            // buttonOutsideColour
            // 
            this.buttonOutsideColour.AccessibleDescription = null;
            this.buttonOutsideColour.AccessibleName = null;
            resources.ApplyResources(this.buttonOutsideColour, "buttonOutsideColour");
            this.buttonOutsideColour.BackgroundImage = null;
            this.buttonOutsideColour.Name = "buttonOutsideColour";
            this.toolTipMinimise.SetToolTip(this.buttonOutsideColour, resources.GetString("buttonOutsideColour.ToolTip"));
            this.buttonOutsideColour.UseVisualStyleBackColor = true;
            this.buttonOutsideColour.Click += new System.EventHandler(this.buttonOutsideColour_Click);
            // 
            // trackBarOutsideShading
            // 
            this.trackBarOutsideShading.AccessibleDescription = null;
            this.trackBarOutsideShading.AccessibleName = null;
            resources.ApplyResources(this.trackBarOutsideShading, "trackBarOutsideShading");
            this.trackBarOutsideShading.BackgroundImage = null;
            this.trackBarOutsideShading.Font = null;
            this.trackBarOutsideShading.Maximum = 90;
            this.trackBarOutsideShading.Minimum = 10;
            this.trackBarOutsideShading.Name = "trackBarOutsideShading";
            this.trackBarOutsideShading.TickFrequency = 10;
            this.toolTipMinimise.SetToolTip(this.trackBarOutsideShading, resources.GetString("trackBarOutsideShading.ToolTip"));
            this.trackBarOutsideShading.Value = 50;
            this.trackBarOutsideShading.Scroll += new System.EventHandler(this.trackBarOutsideShading_Scroll);
            // 
            // pictureBoxOutsideColour
            // 
            this.pictureBoxOutsideColour.AccessibleDescription = null;
            this.pictureBoxOutsideColour.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxOutsideColour, "pictureBoxOutsideColour");
            this.pictureBoxOutsideColour.BackColor = System.Drawing.Color.Black;
            this.pictureBoxOutsideColour.BackgroundImage = null;
            this.pictureBoxOutsideColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOutsideColour.Font = null;
            this.pictureBoxOutsideColour.ImageLocation = null;
            this.pictureBoxOutsideColour.Name = "pictureBoxOutsideColour";
            this.pictureBoxOutsideColour.TabStop = false;
            this.toolTipMinimise.SetToolTip(this.pictureBoxOutsideColour, resources.GetString("pictureBoxOutsideColour.ToolTip"));
            this.pictureBoxOutsideColour.Click += new System.EventHandler(this.pictureBoxOutsideColour_Click);
            // 
            // labelOutsideShadingLevel
            // 
            this.labelOutsideShadingLevel.AccessibleDescription = null;
            this.labelOutsideShadingLevel.AccessibleName = null;
            resources.ApplyResources(this.labelOutsideShadingLevel, "labelOutsideShadingLevel");
            this.labelOutsideShadingLevel.Name = "labelOutsideShadingLevel";
            this.toolTipMinimise.SetToolTip(this.labelOutsideShadingLevel, resources.GetString("labelOutsideShadingLevel.ToolTip"));
            // 
            // labelOutsideColour
            // 
            this.labelOutsideColour.AccessibleDescription = null;
            this.labelOutsideColour.AccessibleName = null;
            resources.ApplyResources(this.labelOutsideColour, "labelOutsideColour");
            this.labelOutsideColour.Name = "labelOutsideColour";
            this.toolTipMinimise.SetToolTip(this.labelOutsideColour, resources.GetString("labelOutsideColour.ToolTip"));
            // 
            // colorDialogMain
            // 
            this.colorDialogMain.AnyColor = true;
            // 
            // systemHookMain
            // 
            this.systemHookMain.MouseMove += new LogicNP.ShellObjects.MouseHookEventHandler(this.systemHookMain_MouseMove);
            this.systemHookMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.systemHookMain_KeyUp);
            // 
            // buttonMinimise
            // 
            this.buttonMinimise.AccessibleDescription = null;
            this.buttonMinimise.AccessibleName = null;
            resources.ApplyResources(this.buttonMinimise, "buttonMinimise");
            this.buttonMinimise.BackgroundImage = null;
            this.buttonMinimise.Name = "buttonMinimise";
            this.toolTipMinimise.SetToolTip(this.buttonMinimise, resources.GetString("buttonMinimise.ToolTip"));
            this.buttonMinimise.UseVisualStyleBackColor = true;
            this.buttonMinimise.Click += new System.EventHandler(this.buttonMinimise_Click);
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            resources.ApplyResources(this.notifyIconMain, "notifyIconMain");
            this.notifyIconMain.ContextMenuStrip = this.contextMenuStripIconClick;
            this.notifyIconMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconMain_MouseClick);
            // 
            // contextMenuStripIconClick
            // 
            this.contextMenuStripIconClick.AccessibleDescription = null;
            this.contextMenuStripIconClick.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStripIconClick, "contextMenuStripIconClick");
            this.contextMenuStripIconClick.BackgroundImage = null;
            this.contextMenuStripIconClick.Font = null;
            this.contextMenuStripIconClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.toolStripMenuItemExit});
            this.contextMenuStripIconClick.Name = "contextMenuStripIconClick";
            this.contextMenuStripIconClick.ShowCheckMargin = true;
            this.contextMenuStripIconClick.ShowImageMargin = false;
            this.toolTipMinimise.SetToolTip(this.contextMenuStripIconClick, resources.GetString("contextMenuStripIconClick.ToolTip"));
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.AccessibleDescription = null;
            this.settingsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.BackgroundImage = null;
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modeToolStripMenuItem,
            this.shadeAboveRulerToolStripMenuItem,
            this.shadeBelowRulerToolStripMenuItem,
            this.moreSettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // modeToolStripMenuItem
            // 
            this.modeToolStripMenuItem.AccessibleDescription = null;
            this.modeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.modeToolStripMenuItem, "modeToolStripMenuItem");
            this.modeToolStripMenuItem.BackgroundImage = null;
            this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rulerToolStripMenuItem,
            this.underlineToolStripMenuItem,
            this.overlayToolStripMenuItem});
            this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
            this.modeToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // rulerToolStripMenuItem
            // 
            this.rulerToolStripMenuItem.AccessibleDescription = null;
            this.rulerToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.rulerToolStripMenuItem, "rulerToolStripMenuItem");
            this.rulerToolStripMenuItem.BackgroundImage = null;
            this.rulerToolStripMenuItem.Name = "rulerToolStripMenuItem";
            this.rulerToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.rulerToolStripMenuItem.Click += new System.EventHandler(this.rulerToolStripMenuItem_Click);
            // 
            // underlineToolStripMenuItem
            // 
            this.underlineToolStripMenuItem.AccessibleDescription = null;
            this.underlineToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.underlineToolStripMenuItem, "underlineToolStripMenuItem");
            this.underlineToolStripMenuItem.BackgroundImage = null;
            this.underlineToolStripMenuItem.Name = "underlineToolStripMenuItem";
            this.underlineToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.underlineToolStripMenuItem.Click += new System.EventHandler(this.underlineToolStripMenuItem_Click);
            // 
            // overlayToolStripMenuItem
            // 
            this.overlayToolStripMenuItem.AccessibleDescription = null;
            this.overlayToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.overlayToolStripMenuItem, "overlayToolStripMenuItem");
            this.overlayToolStripMenuItem.BackgroundImage = null;
            this.overlayToolStripMenuItem.Name = "overlayToolStripMenuItem";
            this.overlayToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.overlayToolStripMenuItem.Click += new System.EventHandler(this.overlayToolStripMenuItem_Click);
            // 
            // shadeAboveRulerToolStripMenuItem
            // 
            this.shadeAboveRulerToolStripMenuItem.AccessibleDescription = null;
            this.shadeAboveRulerToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.shadeAboveRulerToolStripMenuItem, "shadeAboveRulerToolStripMenuItem");
            this.shadeAboveRulerToolStripMenuItem.BackgroundImage = null;
            this.shadeAboveRulerToolStripMenuItem.Name = "shadeAboveRulerToolStripMenuItem";
            this.shadeAboveRulerToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.shadeAboveRulerToolStripMenuItem.Click += new System.EventHandler(this.shadeAboveRulerToolStripMenuItem_Click);
            // 
            // shadeBelowRulerToolStripMenuItem
            // 
            this.shadeBelowRulerToolStripMenuItem.AccessibleDescription = null;
            this.shadeBelowRulerToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.shadeBelowRulerToolStripMenuItem, "shadeBelowRulerToolStripMenuItem");
            this.shadeBelowRulerToolStripMenuItem.BackgroundImage = null;
            this.shadeBelowRulerToolStripMenuItem.Name = "shadeBelowRulerToolStripMenuItem";
            this.shadeBelowRulerToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.shadeBelowRulerToolStripMenuItem.Click += new System.EventHandler(this.shadeBelowRulerToolStripMenuItem_Click);
            // 
            // moreSettingsToolStripMenuItem
            // 
            this.moreSettingsToolStripMenuItem.AccessibleDescription = null;
            this.moreSettingsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.moreSettingsToolStripMenuItem, "moreSettingsToolStripMenuItem");
            this.moreSettingsToolStripMenuItem.BackgroundImage = null;
            this.moreSettingsToolStripMenuItem.Name = "moreSettingsToolStripMenuItem";
            this.moreSettingsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.moreSettingsToolStripMenuItem.Click += new System.EventHandler(this.moreSettingsToolStripMenuItem_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.AccessibleDescription = null;
            this.toolStripMenuItemExit.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemExit, "toolStripMenuItemExit");
            this.toolStripMenuItemExit.BackgroundImage = null;
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // checkBoxShowOnLaunch
            // 
            this.checkBoxShowOnLaunch.AccessibleDescription = null;
            this.checkBoxShowOnLaunch.AccessibleName = null;
            resources.ApplyResources(this.checkBoxShowOnLaunch, "checkBoxShowOnLaunch");
            this.checkBoxShowOnLaunch.BackgroundImage = null;
            this.checkBoxShowOnLaunch.Checked = true;
            this.checkBoxShowOnLaunch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowOnLaunch.Name = "checkBoxShowOnLaunch";
            this.toolTipMinimise.SetToolTip(this.checkBoxShowOnLaunch, resources.GetString("checkBoxShowOnLaunch.ToolTip"));
            this.checkBoxShowOnLaunch.UseVisualStyleBackColor = true;
            this.checkBoxShowOnLaunch.CheckedChanged += new System.EventHandler(this.checkBoxShowOnLaunch_CheckedChanged);
            // 
            // timerMinimise
            // 
            this.timerMinimise.Interval = 200;
            this.timerMinimise.Tick += new System.EventHandler(this.timerMinimise_Tick);
            // 
            // timerUpdateCaret
            // 
            this.timerUpdateCaret.Interval = 200;
            this.timerUpdateCaret.Tick += new System.EventHandler(this.timerUpdateCaret_Tick);
            // 
            // groupBoxMode
            // 
            this.groupBoxMode.AccessibleDescription = null;
            this.groupBoxMode.AccessibleName = null;
            resources.ApplyResources(this.groupBoxMode, "groupBoxMode");
            this.groupBoxMode.BackgroundImage = null;
            this.groupBoxMode.Controls.Add(this.radioButtonOverlay);
            this.groupBoxMode.Controls.Add(this.radioButtonUnderline);
            this.groupBoxMode.Controls.Add(this.radioButtonRuler);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.TabStop = false;
            this.toolTipMinimise.SetToolTip(this.groupBoxMode, resources.GetString("groupBoxMode.ToolTip"));
            // 
            // radioButtonOverlay
            // 
            this.radioButtonOverlay.AccessibleDescription = null;
            this.radioButtonOverlay.AccessibleName = null;
            resources.ApplyResources(this.radioButtonOverlay, "radioButtonOverlay");
            this.radioButtonOverlay.BackgroundImage = null;
            this.radioButtonOverlay.Name = "radioButtonOverlay";
            this.toolTipMinimise.SetToolTip(this.radioButtonOverlay, resources.GetString("radioButtonOverlay.ToolTip"));
            this.radioButtonOverlay.UseVisualStyleBackColor = true;
            this.radioButtonOverlay.CheckedChanged += new System.EventHandler(this.radioButtonOverlay_CheckedChanged);
            // 
            // radioButtonUnderline
            // 
            this.radioButtonUnderline.AccessibleDescription = null;
            this.radioButtonUnderline.AccessibleName = null;
            resources.ApplyResources(this.radioButtonUnderline, "radioButtonUnderline");
            this.radioButtonUnderline.BackgroundImage = null;
            this.radioButtonUnderline.Name = "radioButtonUnderline";
            this.toolTipMinimise.SetToolTip(this.radioButtonUnderline, resources.GetString("radioButtonUnderline.ToolTip"));
            this.radioButtonUnderline.UseVisualStyleBackColor = true;
            this.radioButtonUnderline.CheckedChanged += new System.EventHandler(this.radioButtonUnderline_CheckedChanged);
            // 
            // radioButtonRuler
            // 
            this.radioButtonRuler.AccessibleDescription = null;
            this.radioButtonRuler.AccessibleName = null;
            resources.ApplyResources(this.radioButtonRuler, "radioButtonRuler");
            this.radioButtonRuler.BackgroundImage = null;
            this.radioButtonRuler.Checked = true;
            this.radioButtonRuler.Name = "radioButtonRuler";
            this.radioButtonRuler.TabStop = true;
            this.toolTipMinimise.SetToolTip(this.radioButtonRuler, resources.GetString("radioButtonRuler.ToolTip"));
            this.radioButtonRuler.UseVisualStyleBackColor = true;
            this.radioButtonRuler.CheckedChanged += new System.EventHandler(this.radioButtonRuler_CheckedChanged);
            // 
            // menuStripMain
            // 
            this.menuStripMain.AccessibleDescription = null;
            this.menuStripMain.AccessibleName = null;
            resources.ApplyResources(this.menuStripMain, "menuStripMain");
            this.menuStripMain.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStripMain.BackgroundImage = null;
            this.menuStripMain.Font = null;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemHelp});
            this.menuStripMain.Name = "menuStripMain";
            this.toolTipMinimise.SetToolTip(this.menuStripMain, resources.GetString("menuStripMain.ToolTip"));
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.AccessibleDescription = null;
            this.toolStripMenuItemFile.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemFile, "toolStripMenuItemFile");
            this.toolStripMenuItemFile.BackgroundImage = null;
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItemFileExit
            // 
            this.toolStripMenuItemFileExit.AccessibleDescription = null;
            this.toolStripMenuItemFileExit.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemFileExit, "toolStripMenuItemFileExit");
            this.toolStripMenuItemFileExit.BackgroundImage = null;
            this.toolStripMenuItemFileExit.Name = "toolStripMenuItemFileExit";
            this.toolStripMenuItemFileExit.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemFileExit.Click += new System.EventHandler(this.toolStripMenuItemFileExit_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.AccessibleDescription = null;
            this.toolStripMenuItemHelp.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemHelp, "toolStripMenuItemHelp");
            this.toolStripMenuItemHelp.BackgroundImage = null;
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelpHelp,
            this.toolStripMenuItemAbout});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItemHelpHelp
            // 
            this.toolStripMenuItemHelpHelp.AccessibleDescription = null;
            this.toolStripMenuItemHelpHelp.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemHelpHelp, "toolStripMenuItemHelpHelp");
            this.toolStripMenuItemHelpHelp.BackgroundImage = null;
            this.toolStripMenuItemHelpHelp.Name = "toolStripMenuItemHelpHelp";
            this.toolStripMenuItemHelpHelp.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemHelpHelp.Click += new System.EventHandler(this.toolStripMenuItemHelpHelp_Click);
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.AccessibleDescription = null;
            this.toolStripMenuItemAbout.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemAbout, "toolStripMenuItemAbout");
            this.toolStripMenuItemAbout.BackgroundImage = null;
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.toolStripMenuItemAbout_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.AccessibleDescription = null;
            this.pictureBoxLogo.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.BackgroundImage = null;
            this.pictureBoxLogo.ErrorImage = null;
            this.pictureBoxLogo.Font = null;
            this.pictureBoxLogo.ImageLocation = null;
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            this.toolTipMinimise.SetToolTip(this.pictureBoxLogo, resources.GetString("pictureBoxLogo.ToolTip"));
            // 
            // formMain
            // 
            this.AcceptButton = this.buttonMinimise;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.checkBoxShowOnLaunch);
            this.Controls.Add(this.groupBoxOutside);
            this.Controls.Add(this.groupBoxRuler);
            this.Controls.Add(this.groupBoxMode);
            this.Controls.Add(this.buttonMinimise);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "formMain";
            this.toolTipMinimise.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.formMain_Load);
            this.SizeChanged += new System.EventHandler(this.formMain_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.groupBoxRuler.ResumeLayout(false);
            this.groupBoxRuler.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRulerShading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRulerColour)).EndInit();
            this.groupBoxOutside.ResumeLayout(false);
            this.groupBoxOutside.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOutsideShading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOutsideColour)).EndInit();
            this.contextMenuStripIconClick.ResumeLayout(false);
            this.groupBoxMode.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxRuler;
        private System.Windows.Forms.Label labelRulerSize;
        private System.Windows.Forms.Label labelRulerShadingLevel;
        private System.Windows.Forms.Label labelRulerColour;
        private System.Windows.Forms.GroupBox groupBoxOutside;
        private System.Windows.Forms.Label labelOutsideShadingLevel;
        private System.Windows.Forms.Label labelOutsideColour;
        private System.Windows.Forms.PictureBox pictureBoxOutsideColour;
        private System.Windows.Forms.ColorDialog colorDialogMain;
        private System.Windows.Forms.TrackBar trackBarSize;
        private System.Windows.Forms.TrackBar trackBarRulerShading;
        private System.Windows.Forms.TrackBar trackBarOutsideShading;
        private LogicNP.ShellObjects.SystemHook systemHookMain;
        private System.Windows.Forms.Button buttonMinimise;
        private System.Windows.Forms.NotifyIcon notifyIconMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripIconClick;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.CheckBox checkBoxShowOnLaunch;
        private System.Windows.Forms.Timer timerMinimise;
        private System.Windows.Forms.PictureBox pictureBoxRulerColour;
        private System.Windows.Forms.Button buttonRulerColour;
        private System.Windows.Forms.Button buttonOutsideColour;
        private System.Windows.Forms.CheckBox checkBoxBelow;
        private System.Windows.Forms.CheckBox checkBoxAbove;
        private System.Windows.Forms.Label labelShading;
        private System.Windows.Forms.Timer timerUpdateCaret;
        private System.Windows.Forms.Label labelMinus1;
        private System.Windows.Forms.Label labelPlus1;
        private System.Windows.Forms.Label labelMinus2;
        private System.Windows.Forms.Label labelPlus2;
        private System.Windows.Forms.Label labelMinus3;
        private System.Windows.Forms.Label labelPlus3;
        private System.Windows.Forms.GroupBox groupBoxMode;
        private System.Windows.Forms.RadioButton radioButtonOverlay;
        private System.Windows.Forms.RadioButton radioButtonUnderline;
        private System.Windows.Forms.RadioButton radioButtonRuler;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shadeAboveRulerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shadeBelowRulerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moreSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rulerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem underlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem overlayToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTipMinimise;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
    }
}
