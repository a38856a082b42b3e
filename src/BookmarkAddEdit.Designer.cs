namespace RadioMonitor
{
	partial class BookmarkAddEdit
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

		private void InitializeComponent()
		{
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelFrequency = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDownAttenuation = new System.Windows.Forms.NumericUpDown();
			this.comboBoxAntenna = new DrawFlat.FlatComboBox();
			this.comboBoxAgc = new DrawFlat.FlatComboBox();
			this.comboBoxIfBw = new DrawFlat.FlatComboBox();
			this.comboBoxAttenuation = new DrawFlat.FlatComboBox();
			this.comboBoxStep = new DrawFlat.FlatComboBox();
			this.comboBoxMode = new DrawFlat.FlatComboBox();
			this.comboBoxBand = new DrawFlat.FlatComboBox();
			this.comboBoxCategory = new DrawFlat.FlatComboBox();
			this.rmFrequencyTextBox = new RadioMonitorControls.RMFrequencyTextBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttenuation)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.buttonOk.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
			this.buttonOk.Enabled = false;
			this.buttonOk.ForeColor = System.Drawing.Color.Black;
			this.buttonOk.Location = new System.Drawing.Point(196, 290);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(87, 23);
			this.buttonOk.TabIndex = 13;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = false;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.buttonCancel.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.ForeColor = System.Drawing.Color.Black;
			this.buttonCancel.Location = new System.Drawing.Point(290, 290);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(87, 23);
			this.buttonCancel.TabIndex = 12;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = false;
			// 
			// labelFrequency
			// 
			this.labelFrequency.AutoSize = true;
			this.labelFrequency.BackColor = System.Drawing.Color.Transparent;
			this.labelFrequency.ForeColor = System.Drawing.Color.White;
			this.labelFrequency.Location = new System.Drawing.Point(24, 17);
			this.labelFrequency.Name = "labelFrequency";
			this.labelFrequency.Size = new System.Drawing.Size(66, 13);
			this.labelFrequency.TabIndex = 2;
			this.labelFrequency.Text = "Frequency";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(52, 124);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Mode";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(57, 151);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Step";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(36, 178);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Antenna";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(18, 204);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Attenuation";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(54, 97);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Band";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(33, 70);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(57, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Category";
			// 
			// textBoxName
			// 
			this.textBoxName.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.textBoxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxName.Location = new System.Drawing.Point(96, 41);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(281, 20);
			this.textBoxName.TabIndex = 1;
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.BackColor = System.Drawing.Color.Transparent;
			this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.labelName.ForeColor = System.Drawing.Color.White;
			this.labelName.Location = new System.Drawing.Point(51, 43);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(39, 13);
			this.labelName.TabIndex = 16;
			this.labelName.Text = "Name";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(12, 231);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(78, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "If Bandwidth";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(58, 259);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 13);
			this.label10.TabIndex = 22;
			this.label10.Text = "AGC";
			// 
			// numericUpDownAttenuation
			// 
			this.numericUpDownAttenuation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.numericUpDownAttenuation.Enabled = false;
			this.numericUpDownAttenuation.Location = new System.Drawing.Point(96, 202);
			this.numericUpDownAttenuation.Maximum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.numericUpDownAttenuation.Minimum = new decimal(new int[] {
			60,
			0,
			0,
			-2147483648});
			this.numericUpDownAttenuation.Name = "numericUpDownAttenuation";
			this.numericUpDownAttenuation.Size = new System.Drawing.Size(154, 20);
			this.numericUpDownAttenuation.TabIndex = 7;
			this.numericUpDownAttenuation.Visible = false;
			// 
			// comboBoxAntenna
			// 
			this.comboBoxAntenna.ActiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxAntenna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAntenna.FormattingEnabled = true;
			this.comboBoxAntenna.InactiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxAntenna.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4"});
			this.comboBoxAntenna.Location = new System.Drawing.Point(96, 175);
			this.comboBoxAntenna.Name = "comboBoxAntenna";
			this.comboBoxAntenna.Size = new System.Drawing.Size(154, 21);
			this.comboBoxAntenna.TabIndex = 6;
			// 
			// comboBoxAgc
			// 
			this.comboBoxAgc.ActiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxAgc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAgc.FormattingEnabled = true;
			this.comboBoxAgc.InactiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxAgc.Items.AddRange(new object[] {
			"OFF",
			"SLOW",
			"MIDDLE",
			"FAST"});
			this.comboBoxAgc.Location = new System.Drawing.Point(96, 255);
			this.comboBoxAgc.Name = "comboBoxAgc";
			this.comboBoxAgc.Size = new System.Drawing.Size(154, 21);
			this.comboBoxAgc.TabIndex = 11;
			// 
			// comboBoxIfBw
			// 
			this.comboBoxIfBw.ActiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxIfBw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIfBw.FormattingEnabled = true;
			this.comboBoxIfBw.InactiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxIfBw.Items.AddRange(new object[] {
			"0.5 KHz",
			"2.5 KHz",
			"3.0 KHz",
			"5.5 KHz",
			"6.0 KHz",
			"15.0 KHz",
			"30.0 KHz",
			"110.0 KHz",
			"220.0 KHz"});
			this.comboBoxIfBw.Location = new System.Drawing.Point(96, 228);
			this.comboBoxIfBw.Name = "comboBoxIfBw";
			this.comboBoxIfBw.Size = new System.Drawing.Size(154, 21);
			this.comboBoxIfBw.TabIndex = 9;
			// 
			// comboBoxAttenuation
			// 
			this.comboBoxAttenuation.ActiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxAttenuation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAttenuation.FormattingEnabled = true;
			this.comboBoxAttenuation.InactiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxAttenuation.Items.AddRange(new object[] {
			"AUTO",
			"0 dB",
			"10 dB",
			"20 dB"});
			this.comboBoxAttenuation.Location = new System.Drawing.Point(96, 201);
			this.comboBoxAttenuation.Name = "comboBoxAttenuation";
			this.comboBoxAttenuation.Size = new System.Drawing.Size(154, 21);
			this.comboBoxAttenuation.TabIndex = 8;
			// 
			// comboBoxStep
			// 
			this.comboBoxStep.ActiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxStep.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.comboBoxStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStep.FormattingEnabled = true;
			this.comboBoxStep.InactiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxStep.Items.AddRange(new object[] {
			"1 Hz",
			"10 Hz",
			"50 Hz",
			"100 Hz",
			"500 Hz",
			"1 KHz",
			"5 KHz",
			"6.25 KHz",
			"9 KHz",
			"10 KHz",
			"12.5 KHz",
			"20 KHz",
			"25 KHz",
			"30 KHz",
			"50 KHz",
			"100 KHz",
			"500 KHz",
			"1 MHz",
			"10 MHz",
			"25 MHz",
			"100 MHz"});
			this.comboBoxStep.Location = new System.Drawing.Point(96, 148);
			this.comboBoxStep.Name = "comboBoxStep";
			this.comboBoxStep.Size = new System.Drawing.Size(154, 21);
			this.comboBoxStep.TabIndex = 5;
			this.comboBoxStep.TextChanged += new System.EventHandler(this.comboBoxStep_TextChanged);
			// 
			// comboBoxMode
			// 
			this.comboBoxMode.ActiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxMode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMode.FormattingEnabled = true;
			this.comboBoxMode.InactiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxMode.Items.AddRange(new object[] {
			"AM",
			"AMs",
			"FM",
			"LSB",
			"USB",
			"CW"});
			this.comboBoxMode.Location = new System.Drawing.Point(96, 121);
			this.comboBoxMode.Name = "comboBoxMode";
			this.comboBoxMode.Size = new System.Drawing.Size(154, 21);
			this.comboBoxMode.TabIndex = 4;
			this.comboBoxMode.TextChanged += new System.EventHandler(this.comboBoxMode_TextChanged);
			// 
			// comboBoxBand
			// 
			this.comboBoxBand.ActiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxBand.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.comboBoxBand.FormattingEnabled = true;
			this.comboBoxBand.InactiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxBand.Location = new System.Drawing.Point(96, 94);
			this.comboBoxBand.Name = "comboBoxBand";
			this.comboBoxBand.Size = new System.Drawing.Size(154, 21);
			this.comboBoxBand.TabIndex = 3;
			this.comboBoxBand.TextChanged += new System.EventHandler(this.comboBoxBand_TextChanged);
			// 
			// comboBoxCategory
			// 
			this.comboBoxCategory.ActiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxCategory.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.comboBoxCategory.FormattingEnabled = true;
			this.comboBoxCategory.InactiveBorderColor = System.Drawing.Color.Black;
			this.comboBoxCategory.Location = new System.Drawing.Point(96, 67);
			this.comboBoxCategory.Name = "comboBoxCategory";
			this.comboBoxCategory.Size = new System.Drawing.Size(281, 21);
			this.comboBoxCategory.TabIndex = 2;
			this.comboBoxCategory.TextChanged += new System.EventHandler(this.comboBoxCategory_TextChanged);
			// 
			// rmFrequencyTextBox
			// 
			this.rmFrequencyTextBox.BackColor = System.Drawing.Color.Black;
			this.rmFrequencyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rmFrequencyTextBox.DisplayBackColor = System.Drawing.Color.Black;
			this.rmFrequencyTextBox.DisplayBorderColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.rmFrequencyTextBox.DisplayTextColor = System.Drawing.Color.Lime;
			this.rmFrequencyTextBox.Frequency = "3000000000";
			this.rmFrequencyTextBox.FrequencyScale = "KHz";
			this.rmFrequencyTextBox.Location = new System.Drawing.Point(96, 11);
			this.rmFrequencyTextBox.Name = "rmFrequencyTextBox";
			this.rmFrequencyTextBox.Size = new System.Drawing.Size(281, 24);
			this.rmFrequencyTextBox.TabIndex = 0;
			this.rmFrequencyTextBox.Load += new System.EventHandler(this.rmFrequencyTextBox_Load);
			this.rmFrequencyTextBox.FrequencyChanged += new RadioMonitorControls.FrequencyChangedEventHandler(this.rmFrequencyTextBox_FrequencyChanged);
			// 
			// BookmarkAddEdit
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::RadioMonitor.Properties.Resources.metal5;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(392, 325);
			this.Controls.Add(this.comboBoxAntenna);
			this.Controls.Add(this.comboBoxAgc);
			this.Controls.Add(this.comboBoxIfBw);
			this.Controls.Add(this.comboBoxAttenuation);
			this.Controls.Add(this.comboBoxStep);
			this.Controls.Add(this.comboBoxMode);
			this.Controls.Add(this.comboBoxBand);
			this.Controls.Add(this.comboBoxCategory);
			this.Controls.Add(this.rmFrequencyTextBox);
			this.Controls.Add(this.numericUpDownAttenuation);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelFrequency);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BookmarkAddEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Add New Bookmark";
			this.Load += new System.EventHandler(this.BookmarkAddEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BookmarkAdd_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttenuation)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelFrequency;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericUpDownAttenuation;
		private RadioMonitorControls.RMFrequencyTextBox rmFrequencyTextBox;
		private DrawFlat.FlatComboBox comboBoxCategory;
		private DrawFlat.FlatComboBox comboBoxBand;
		private DrawFlat.FlatComboBox comboBoxMode;
		private DrawFlat.FlatComboBox comboBoxStep;
		private DrawFlat.FlatComboBox comboBoxAttenuation;
		private DrawFlat.FlatComboBox comboBoxIfBw;
		private DrawFlat.FlatComboBox comboBoxAgc;
		private DrawFlat.FlatComboBox comboBoxAntenna;
	}
}
