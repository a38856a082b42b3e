namespace RadioMonitor
{
    partial class Settings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flexPanelDisplay = new RadioMonitorControls.FlexPanel();
            this.flexPanelDisplayHeader = new RadioMonitorControls.FlexPanel();
            this.checkBoxDisplayEnabled = new System.Windows.Forms.CheckBox();
            this.labelDisplayType = new System.Windows.Forms.Label();
            this.comboBoxDisplayType = new System.Windows.Forms.ComboBox();
            this.labelDisplayColor = new System.Windows.Forms.Label();
            this.comboBoxDisplayColor = new System.Windows.Forms.ComboBox();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.labelPreview = new System.Windows.Forms.Label();
            this.flexPanelGeneral = new RadioMonitorControls.FlexPanel();
            this.flexPanelGeneralHeader = new RadioMonitorControls.FlexPanel();
            this.checkBoxTooltips = new System.Windows.Forms.CheckBox();
            this.checkBoxMinimizeToTray = new System.Windows.Forms.CheckBox();
            this.checkBoxSavePanels = new System.Windows.Forms.CheckBox();
            this.checkBoxSnapPanels = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoMode = new System.Windows.Forms.CheckBox();
            this.checkBoxDebugMode = new System.Windows.Forms.CheckBox();
            this.labelRecordings = new System.Windows.Forms.Label();
            this.textBoxRecordings = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.flexPanelAudio = new RadioMonitorControls.FlexPanel();
            this.flexPanelAudioHeader = new RadioMonitorControls.FlexPanel();
            this.labelAudioDevice = new System.Windows.Forms.Label();
            this.numericUpDownAudioDevice = new System.Windows.Forms.NumericUpDown();
            this.labelHttpCaching = new System.Windows.Forms.Label();
            this.numericUpDownHttpCaching = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPreamp = new System.Windows.Forms.CheckBox();
            this.numericUpDownPreamp = new System.Windows.Forms.NumericUpDown();
            this.labelPerseusFraction = new System.Windows.Forms.Label();
            this.numericUpDownPerseusFraction = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.flexPanelDisplay.SuspendLayout();
            this.panelPreview.SuspendLayout();
            this.flexPanelGeneral.SuspendLayout();
            this.flexPanelAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHttpCaching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPerseusFraction)).BeginInit();
            this.SuspendLayout();
            // 
            // flexPanelDisplay
            // 
            this.flexPanelDisplay.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelDisplay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanelDisplay.BorderWidth = 1;
            this.flexPanelDisplay.Controls.Add(this.panelPreview);
            this.flexPanelDisplay.Controls.Add(this.comboBoxDisplayColor);
            this.flexPanelDisplay.Controls.Add(this.labelDisplayColor);
            this.flexPanelDisplay.Controls.Add(this.comboBoxDisplayType);
            this.flexPanelDisplay.Controls.Add(this.labelDisplayType);
            this.flexPanelDisplay.Controls.Add(this.checkBoxDisplayEnabled);
            this.flexPanelDisplay.Controls.Add(this.flexPanelDisplayHeader);
            this.flexPanelDisplay.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanelDisplay.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelDisplay.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanelDisplay.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanelDisplay.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanelDisplay.Location = new System.Drawing.Point(3, 3);
            this.flexPanelDisplay.Name = "flexPanelDisplay";
            this.flexPanelDisplay.Size = new System.Drawing.Size(413, 112);
            this.flexPanelDisplay.TabIndex = 0;
            this.flexPanelDisplay.UseGradient = true;
            // 
            // flexPanelDisplayHeader
            // 
            this.flexPanelDisplayHeader.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelDisplayHeader.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelDisplayHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanelDisplayHeader.ForeColor = System.Drawing.Color.White;
            this.flexPanelDisplayHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(0)))));
            this.flexPanelDisplayHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.flexPanelDisplayHeader.HeaderText = "DISPLAY";
            this.flexPanelDisplayHeader.Name = "flexPanelDisplayHeader";
            this.flexPanelDisplayHeader.Size = new System.Drawing.Size(413, 18);
            this.flexPanelDisplayHeader.UseGradient = true;
            // 
            // checkBoxDisplayEnabled
            // 
            this.checkBoxDisplayEnabled.Location = new System.Drawing.Point(8, 24);
            this.checkBoxDisplayEnabled.Name = "checkBoxDisplayEnabled";
            this.checkBoxDisplayEnabled.Size = new System.Drawing.Size(200, 20);
            this.checkBoxDisplayEnabled.TabIndex = 1;
            this.checkBoxDisplayEnabled.Text = "Signal display enabled";
            // 
            // labelDisplayType
            // 
            this.labelDisplayType.Location = new System.Drawing.Point(8, 52);
            this.labelDisplayType.Name = "labelDisplayType";
            this.labelDisplayType.Size = new System.Drawing.Size(90, 16);
            this.labelDisplayType.Text = "Type";
            // 
            // comboBoxDisplayType
            // 
            this.comboBoxDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayType.Items.AddRange(new object[] {
            "None",
            "Spectrum",
            "Scope",
            "Signal history"});
            this.comboBoxDisplayType.Location = new System.Drawing.Point(100, 49);
            this.comboBoxDisplayType.Name = "comboBoxDisplayType";
            this.comboBoxDisplayType.Size = new System.Drawing.Size(160, 22);
            this.comboBoxDisplayType.TabIndex = 2;
            // 
            // labelDisplayColor
            // 
            this.labelDisplayColor.Location = new System.Drawing.Point(8, 82);
            this.labelDisplayColor.Name = "labelDisplayColor";
            this.labelDisplayColor.Size = new System.Drawing.Size(90, 16);
            this.labelDisplayColor.Text = "Colours";
            // 
            // comboBoxDisplayColor
            // 
            this.comboBoxDisplayColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayColor.Items.AddRange(new object[] {
            "Blue on black",
            "Blue on navy",
            "Silver on blue",
            "Blue, clear",
            "Blue, half clear",
            "Red on black",
            "Amber on black",
            "Yellow on black",
            "Green on black",
            "White on grey"});
            this.comboBoxDisplayColor.Location = new System.Drawing.Point(100, 79);
            this.comboBoxDisplayColor.Name = "comboBoxDisplayColor";
            this.comboBoxDisplayColor.Size = new System.Drawing.Size(160, 22);
            this.comboBoxDisplayColor.TabIndex = 3;
            this.comboBoxDisplayColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxDisplayColor_SelectedIndexChanged);
            // 
            // panelPreview
            // 
            this.panelPreview.BackColor = System.Drawing.Color.Black;
            this.panelPreview.Controls.Add(this.labelPreview);
            this.panelPreview.Location = new System.Drawing.Point(272, 26);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(132, 76);
            // 
            // labelPreview
            // 
            this.labelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPreview.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Text = "145.500";
            this.labelPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flexPanelGeneral
            // 
            this.flexPanelGeneral.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelGeneral.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanelGeneral.BorderWidth = 1;
            this.flexPanelGeneral.Controls.Add(this.buttonBrowse);
            this.flexPanelGeneral.Controls.Add(this.textBoxRecordings);
            this.flexPanelGeneral.Controls.Add(this.labelRecordings);
            this.flexPanelGeneral.Controls.Add(this.checkBoxDebugMode);
            this.flexPanelGeneral.Controls.Add(this.checkBoxAutoMode);
            this.flexPanelGeneral.Controls.Add(this.checkBoxSnapPanels);
            this.flexPanelGeneral.Controls.Add(this.checkBoxSavePanels);
            this.flexPanelGeneral.Controls.Add(this.checkBoxMinimizeToTray);
            this.flexPanelGeneral.Controls.Add(this.checkBoxTooltips);
            this.flexPanelGeneral.Controls.Add(this.flexPanelGeneralHeader);
            this.flexPanelGeneral.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanelGeneral.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelGeneral.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanelGeneral.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanelGeneral.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanelGeneral.Location = new System.Drawing.Point(3, 119);
            this.flexPanelGeneral.Name = "flexPanelGeneral";
            this.flexPanelGeneral.Size = new System.Drawing.Size(413, 150);
            this.flexPanelGeneral.TabIndex = 4;
            this.flexPanelGeneral.UseGradient = true;
            // 
            // flexPanelGeneralHeader
            // 
            this.flexPanelGeneralHeader.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelGeneralHeader.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelGeneralHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanelGeneralHeader.ForeColor = System.Drawing.Color.White;
            this.flexPanelGeneralHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(0)))));
            this.flexPanelGeneralHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.flexPanelGeneralHeader.HeaderText = "GENERAL";
            this.flexPanelGeneralHeader.Name = "flexPanelGeneralHeader";
            this.flexPanelGeneralHeader.Size = new System.Drawing.Size(413, 18);
            this.flexPanelGeneralHeader.UseGradient = true;
            // 
            // checkBoxTooltips
            // 
            this.checkBoxTooltips.Location = new System.Drawing.Point(8, 24);
            this.checkBoxTooltips.Name = "checkBoxTooltips";
            this.checkBoxTooltips.Size = new System.Drawing.Size(190, 20);
            this.checkBoxTooltips.TabIndex = 5;
            this.checkBoxTooltips.Text = "Show tooltips";
            // 
            // checkBoxMinimizeToTray
            // 
            this.checkBoxMinimizeToTray.Location = new System.Drawing.Point(210, 24);
            this.checkBoxMinimizeToTray.Name = "checkBoxMinimizeToTray";
            this.checkBoxMinimizeToTray.Size = new System.Drawing.Size(190, 20);
            this.checkBoxMinimizeToTray.TabIndex = 6;
            this.checkBoxMinimizeToTray.Text = "Minimize to tray";
            // 
            // checkBoxSavePanels
            // 
            this.checkBoxSavePanels.Location = new System.Drawing.Point(8, 48);
            this.checkBoxSavePanels.Name = "checkBoxSavePanels";
            this.checkBoxSavePanels.Size = new System.Drawing.Size(190, 20);
            this.checkBoxSavePanels.TabIndex = 7;
            this.checkBoxSavePanels.Text = "Reopen panels at start";
            // 
            // checkBoxSnapPanels
            // 
            this.checkBoxSnapPanels.Location = new System.Drawing.Point(210, 48);
            this.checkBoxSnapPanels.Name = "checkBoxSnapPanels";
            this.checkBoxSnapPanels.Size = new System.Drawing.Size(190, 20);
            this.checkBoxSnapPanels.TabIndex = 8;
            this.checkBoxSnapPanels.Text = "Snap panels to window";
            // 
            // checkBoxAutoMode
            // 
            this.checkBoxAutoMode.Location = new System.Drawing.Point(8, 72);
            this.checkBoxAutoMode.Name = "checkBoxAutoMode";
            this.checkBoxAutoMode.Size = new System.Drawing.Size(190, 20);
            this.checkBoxAutoMode.TabIndex = 9;
            this.checkBoxAutoMode.Text = "AUTO mode at login";
            // 
            // checkBoxDebugMode
            // 
            this.checkBoxDebugMode.Location = new System.Drawing.Point(210, 72);
            this.checkBoxDebugMode.Name = "checkBoxDebugMode";
            this.checkBoxDebugMode.Size = new System.Drawing.Size(190, 20);
            this.checkBoxDebugMode.TabIndex = 10;
            this.checkBoxDebugMode.Text = "Debug mode";
            // 
            // labelRecordings
            // 
            this.labelRecordings.Location = new System.Drawing.Point(8, 100);
            this.labelRecordings.Name = "labelRecordings";
            this.labelRecordings.Size = new System.Drawing.Size(190, 16);
            this.labelRecordings.Text = "Recordings folder";
            // 
            // textBoxRecordings
            // 
            this.textBoxRecordings.Location = new System.Drawing.Point(8, 119);
            this.textBoxRecordings.Name = "textBoxRecordings";
            this.textBoxRecordings.Size = new System.Drawing.Size(356, 21);
            this.textBoxRecordings.TabIndex = 11;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonBrowse.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonBrowse.Location = new System.Drawing.Point(368, 118);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(36, 23);
            this.buttonBrowse.TabIndex = 12;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = false;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // flexPanelAudio
            // 
            this.flexPanelAudio.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelAudio.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanelAudio.BorderWidth = 1;
            this.flexPanelAudio.Controls.Add(this.numericUpDownPerseusFraction);
            this.flexPanelAudio.Controls.Add(this.labelPerseusFraction);
            this.flexPanelAudio.Controls.Add(this.numericUpDownPreamp);
            this.flexPanelAudio.Controls.Add(this.checkBoxPreamp);
            this.flexPanelAudio.Controls.Add(this.numericUpDownHttpCaching);
            this.flexPanelAudio.Controls.Add(this.labelHttpCaching);
            this.flexPanelAudio.Controls.Add(this.numericUpDownAudioDevice);
            this.flexPanelAudio.Controls.Add(this.labelAudioDevice);
            this.flexPanelAudio.Controls.Add(this.flexPanelAudioHeader);
            this.flexPanelAudio.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanelAudio.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelAudio.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanelAudio.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanelAudio.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanelAudio.Location = new System.Drawing.Point(3, 273);
            this.flexPanelAudio.Name = "flexPanelAudio";
            this.flexPanelAudio.Size = new System.Drawing.Size(413, 128);
            this.flexPanelAudio.TabIndex = 13;
            this.flexPanelAudio.UseGradient = true;
            // 
            // flexPanelAudioHeader
            // 
            this.flexPanelAudioHeader.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelAudioHeader.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelAudioHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanelAudioHeader.ForeColor = System.Drawing.Color.White;
            this.flexPanelAudioHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(0)))));
            this.flexPanelAudioHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.flexPanelAudioHeader.HeaderText = "AUDIO AND SPECTRUM";
            this.flexPanelAudioHeader.Name = "flexPanelAudioHeader";
            this.flexPanelAudioHeader.Size = new System.Drawing.Size(413, 18);
            this.flexPanelAudioHeader.UseGradient = true;
            // 
            // labelAudioDevice
            // 
            this.labelAudioDevice.Location = new System.Drawing.Point(8, 27);
            this.labelAudioDevice.Name = "labelAudioDevice";
            this.labelAudioDevice.Size = new System.Drawing.Size(280, 16);
            this.labelAudioDevice.Text = "Audio output device";
            // 
            // numericUpDownAudioDevice
            // 
            this.numericUpDownAudioDevice.Location = new System.Drawing.Point(304, 24);
            this.numericUpDownAudioDevice.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownAudioDevice.Name = "numericUpDownAudioDevice";
            this.numericUpDownAudioDevice.Size = new System.Drawing.Size(100, 21);
            this.numericUpDownAudioDevice.TabIndex = 14;
            // 
            // labelHttpCaching
            // 
            this.labelHttpCaching.Location = new System.Drawing.Point(8, 53);
            this.labelHttpCaching.Name = "labelHttpCaching";
            this.labelHttpCaching.Size = new System.Drawing.Size(280, 16);
            this.labelHttpCaching.Text = "Stream HTTP caching (ms)";
            // 
            // numericUpDownHttpCaching
            // 
            this.numericUpDownHttpCaching.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownHttpCaching.Location = new System.Drawing.Point(304, 50);
            this.numericUpDownHttpCaching.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownHttpCaching.Name = "numericUpDownHttpCaching";
            this.numericUpDownHttpCaching.Size = new System.Drawing.Size(100, 21);
            this.numericUpDownHttpCaching.TabIndex = 15;
            // 
            // checkBoxPreamp
            // 
            this.checkBoxPreamp.Location = new System.Drawing.Point(8, 77);
            this.checkBoxPreamp.Name = "checkBoxPreamp";
            this.checkBoxPreamp.Size = new System.Drawing.Size(280, 20);
            this.checkBoxPreamp.TabIndex = 16;
            this.checkBoxPreamp.Text = "Digital-mode preamp (volume +)";
            // 
            // numericUpDownPreamp
            // 
            this.numericUpDownPreamp.Location = new System.Drawing.Point(304, 76);
            this.numericUpDownPreamp.Name = "numericUpDownPreamp";
            this.numericUpDownPreamp.Size = new System.Drawing.Size(100, 21);
            this.numericUpDownPreamp.TabIndex = 17;
            // 
            // labelPerseusFraction
            // 
            this.labelPerseusFraction.Location = new System.Drawing.Point(8, 105);
            this.labelPerseusFraction.Name = "labelPerseusFraction";
            this.labelPerseusFraction.Size = new System.Drawing.Size(280, 16);
            this.labelPerseusFraction.Text = "Spectrum click: tuning-step fraction";
            // 
            // numericUpDownPerseusFraction
            // 
            this.numericUpDownPerseusFraction.Location = new System.Drawing.Point(304, 102);
            this.numericUpDownPerseusFraction.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPerseusFraction.Name = "numericUpDownPerseusFraction";
            this.numericUpDownPerseusFraction.Size = new System.Drawing.Size(100, 21);
            this.numericUpDownPerseusFraction.TabIndex = 18;
            this.numericUpDownPerseusFraction.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonOK.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(260, 406);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 24);
            this.buttonOK.TabIndex = 19;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCancel.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.Location = new System.Drawing.Point(341, 406);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 24);
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // Settings
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::RadioMonitor.Properties.Resources.metal5;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(419, 434);
            this.Controls.Add(this.flexPanelDisplay);
            this.Controls.Add(this.flexPanelGeneral);
            this.Controls.Add(this.flexPanelAudio);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.flexPanelDisplay.ResumeLayout(false);
            this.panelPreview.ResumeLayout(false);
            this.flexPanelGeneral.ResumeLayout(false);
            this.flexPanelGeneral.PerformLayout();
            this.flexPanelAudio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAudioDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHttpCaching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPerseusFraction)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RadioMonitorControls.FlexPanel flexPanelDisplay;
        private RadioMonitorControls.FlexPanel flexPanelDisplayHeader;
        private System.Windows.Forms.CheckBox checkBoxDisplayEnabled;
        private System.Windows.Forms.Label labelDisplayType;
        private System.Windows.Forms.ComboBox comboBoxDisplayType;
        private System.Windows.Forms.Label labelDisplayColor;
        private System.Windows.Forms.ComboBox comboBoxDisplayColor;
        private System.Windows.Forms.Panel panelPreview;
        private System.Windows.Forms.Label labelPreview;
        private RadioMonitorControls.FlexPanel flexPanelGeneral;
        private RadioMonitorControls.FlexPanel flexPanelGeneralHeader;
        private System.Windows.Forms.CheckBox checkBoxTooltips;
        private System.Windows.Forms.CheckBox checkBoxMinimizeToTray;
        private System.Windows.Forms.CheckBox checkBoxSavePanels;
        private System.Windows.Forms.CheckBox checkBoxSnapPanels;
        private System.Windows.Forms.CheckBox checkBoxAutoMode;
        private System.Windows.Forms.CheckBox checkBoxDebugMode;
        private System.Windows.Forms.Label labelRecordings;
        private System.Windows.Forms.TextBox textBoxRecordings;
        private System.Windows.Forms.Button buttonBrowse;
        private RadioMonitorControls.FlexPanel flexPanelAudio;
        private RadioMonitorControls.FlexPanel flexPanelAudioHeader;
        private System.Windows.Forms.Label labelAudioDevice;
        private System.Windows.Forms.NumericUpDown numericUpDownAudioDevice;
        private System.Windows.Forms.Label labelHttpCaching;
        private System.Windows.Forms.NumericUpDown numericUpDownHttpCaching;
        private System.Windows.Forms.CheckBox checkBoxPreamp;
        private System.Windows.Forms.NumericUpDown numericUpDownPreamp;
        private System.Windows.Forms.Label labelPerseusFraction;
        private System.Windows.Forms.NumericUpDown numericUpDownPerseusFraction;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
