using RadioMonitor.Properties;
using RadioMonitorControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RadioMonitor
{
    public partial class PerseusRemote
    {
        private System.ComponentModel.IContainer components = null;
        private FlexPanel flexPanel1;
        public System.Windows.Forms.Button buttonSpanDown;
        public System.Windows.Forms.Button buttonSpanUp;
        private FlexPanel flexPanel2;
        public System.Windows.Forms.Button buttonSpectrum;
        private FlexPanel flexPanel5;
        public System.Windows.Forms.Button buttonWaterfall;
        private FlexPanel flexPanel6;
        private FlexPanel flexPanel7;
        public System.Windows.Forms.Button button_2000;
        public System.Windows.Forms.Button button_1000;
        public System.Windows.Forms.Button button_500;
        public System.Windows.Forms.Button button_250;
        public System.Windows.Forms.Button button_125;
        private FlexPanel flexPanel8;
        public System.Windows.Forms.Button buttonZoom;
        private FlexPanel flexPanel3;
        public System.Windows.Forms.Button buttonRefLevelDown;
        public System.Windows.Forms.Button buttonRefLevelUp;
        private FlexPanel flexPanel4;
        private FlexPanel flexPanel9;
        public System.Windows.Forms.Button buttonBW1_6;
        public System.Windows.Forms.Button buttonBW0_8;
        public System.Windows.Forms.Button buttonBW3;
        public System.Windows.Forms.Button buttonBW6;
        public System.Windows.Forms.Button buttonBW12;
        public System.Windows.Forms.Button buttonBW25;
        public System.Windows.Forms.Button buttonBW50;
        private FlexPanel flexPanel10;
        private FlexPanel flexPanel11;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.Button buttonAttOff;
        private FlexPanel flexPanel12;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerseusRemote));
            this.buttonZoom = new System.Windows.Forms.Button();
            this.comboBoxSpan = new System.Windows.Forms.ComboBox();
            this.flexPanel11 = new RadioMonitorControls.FlexPanel();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.buttonAttOff = new System.Windows.Forms.Button();
            this.flexPanel12 = new RadioMonitorControls.FlexPanel();
            this.flexPanel9 = new RadioMonitorControls.FlexPanel();
            this.buttonBW1_6 = new System.Windows.Forms.Button();
            this.buttonBW0_8 = new System.Windows.Forms.Button();
            this.buttonBW3 = new System.Windows.Forms.Button();
            this.buttonBW6 = new System.Windows.Forms.Button();
            this.buttonBW12 = new System.Windows.Forms.Button();
            this.buttonBW25 = new System.Windows.Forms.Button();
            this.buttonBW50 = new System.Windows.Forms.Button();
            this.flexPanel10 = new RadioMonitorControls.FlexPanel();
            this.flexPanel3 = new RadioMonitorControls.FlexPanel();
            this.buttonRefLevelDown = new System.Windows.Forms.Button();
            this.buttonRefLevelUp = new System.Windows.Forms.Button();
            this.flexPanel4 = new RadioMonitorControls.FlexPanel();
            this.flexPanel7 = new RadioMonitorControls.FlexPanel();
            this.button_2000 = new System.Windows.Forms.Button();
            this.button_1000 = new System.Windows.Forms.Button();
            this.button_500 = new System.Windows.Forms.Button();
            this.button_250 = new System.Windows.Forms.Button();
            this.button_125 = new System.Windows.Forms.Button();
            this.flexPanel8 = new RadioMonitorControls.FlexPanel();
            this.flexPanel5 = new RadioMonitorControls.FlexPanel();
            this.buttonWaterfall = new System.Windows.Forms.Button();
            this.flexPanel6 = new RadioMonitorControls.FlexPanel();
            this.buttonSpectrum = new System.Windows.Forms.Button();
            this.flexPanel1 = new RadioMonitorControls.FlexPanel();
            this.labelSpan = new System.Windows.Forms.Label();
            this.buttonSpanDown = new System.Windows.Forms.Button();
            this.buttonSpanUp = new System.Windows.Forms.Button();
            this.flexPanel2 = new RadioMonitorControls.FlexPanel();
            this.timerUpdateStatus = new System.Windows.Forms.Timer(this.components);
            this.timerStatusPolling = new System.Windows.Forms.Timer(this.components);
            this.flexPanel11.SuspendLayout();
            this.flexPanel9.SuspendLayout();
            this.flexPanel3.SuspendLayout();
            this.flexPanel7.SuspendLayout();
            this.flexPanel5.SuspendLayout();
            this.flexPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonZoom
            // 
            this.buttonZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonZoom.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonZoom.Location = new System.Drawing.Point(194, 231);
            this.buttonZoom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonZoom.Name = "buttonZoom";
            this.buttonZoom.Size = new System.Drawing.Size(75, 24);
            this.buttonZoom.TabIndex = 74;
            this.buttonZoom.TabStop = false;
            this.buttonZoom.Text = "Zoom";
            this.buttonZoom.UseVisualStyleBackColor = false;
            this.buttonZoom.Click += new System.EventHandler(this.buttonZoom_Click);

            // 
            // comboBoxSpan
            // 
            this.comboBoxSpan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpan.FormattingEnabled = true;
            this.comboBoxSpan.Location = new System.Drawing.Point(2, 373);
            this.comboBoxSpan.Name = "comboBoxSpan";
            this.comboBoxSpan.Size = new System.Drawing.Size(114, 21);
            this.comboBoxSpan.TabIndex = 82;
            this.comboBoxSpan.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpan_SelectedIndexChanged);
            // 
            // flexPanel11
            // 
            this.flexPanel11.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel11.BorderWidth = 1;
            this.flexPanel11.Controls.Add(this.button4);
            this.flexPanel11.Controls.Add(this.button5);
            this.flexPanel11.Controls.Add(this.button6);
            this.flexPanel11.Controls.Add(this.buttonAttOff);
            this.flexPanel11.Controls.Add(this.flexPanel12);
            this.flexPanel11.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel11.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel11.ForeColor = System.Drawing.Color.Black;
            this.flexPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel11.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel11.HeaderText = "";
            this.flexPanel11.Location = new System.Drawing.Point(119, 243);
            this.flexPanel11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel11.Name = "flexPanel11";
            this.flexPanel11.Size = new System.Drawing.Size(105, 142);
            this.flexPanel11.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel11.TabIndex = 81;
            this.flexPanel11.UseGradient = true;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Gainsboro;
            this.button4.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.Black;
            this.button4.Location = new System.Drawing.Point(15, 110);
            this.button4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button4.Name = "button4";
            this.button4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button4.Size = new System.Drawing.Size(75, 26);
            this.button4.TabIndex = 77;
            this.button4.TabStop = false;
            this.button4.Text = "30 dB";
            this.button4.UseVisualStyleBackColor = false;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Gainsboro;
            this.button5.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(15, 81);
            this.button5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button5.Name = "button5";
            this.button5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button5.Size = new System.Drawing.Size(75, 26);
            this.button5.TabIndex = 76;
            this.button5.TabStop = false;
            this.button5.Text = "20 dB";
            this.button5.UseVisualStyleBackColor = false;
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Gainsboro;
            this.button6.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.Black;
            this.button6.Location = new System.Drawing.Point(15, 52);
            this.button6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button6.Name = "button6";
            this.button6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button6.Size = new System.Drawing.Size(75, 26);
            this.button6.TabIndex = 75;
            this.button6.TabStop = false;
            this.button6.Text = "10 dB";
            this.button6.UseVisualStyleBackColor = false;
            // 
            // buttonAttOff
            // 
            this.buttonAttOff.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonAttOff.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonAttOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonAttOff.ForeColor = System.Drawing.Color.Black;
            this.buttonAttOff.Location = new System.Drawing.Point(15, 23);
            this.buttonAttOff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonAttOff.Name = "buttonAttOff";
            this.buttonAttOff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonAttOff.Size = new System.Drawing.Size(75, 26);
            this.buttonAttOff.TabIndex = 74;
            this.buttonAttOff.TabStop = false;
            this.buttonAttOff.Text = "Off";
            this.buttonAttOff.UseVisualStyleBackColor = false;
            // 
            // flexPanel12
            // 
            this.flexPanel12.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel12.BorderWidth = 1;
            this.flexPanel12.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel12.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel12.ForeColor = System.Drawing.Color.White;
            this.flexPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel12.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel12.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel12.HeaderText = "ATT";
            this.flexPanel12.Location = new System.Drawing.Point(0, 0);
            this.flexPanel12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel12.Name = "flexPanel12";
            this.flexPanel12.Size = new System.Drawing.Size(105, 17);
            this.flexPanel12.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel12.TabIndex = 1;
            this.flexPanel12.UseGradient = true;
            // 
            // flexPanel9
            // 
            this.flexPanel9.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel9.BorderWidth = 1;
            this.flexPanel9.Controls.Add(this.buttonBW1_6);
            this.flexPanel9.Controls.Add(this.buttonBW0_8);
            this.flexPanel9.Controls.Add(this.buttonBW3);
            this.flexPanel9.Controls.Add(this.buttonBW6);
            this.flexPanel9.Controls.Add(this.buttonBW12);
            this.flexPanel9.Controls.Add(this.buttonBW25);
            this.flexPanel9.Controls.Add(this.buttonBW50);
            this.flexPanel9.Controls.Add(this.flexPanel10);
            this.flexPanel9.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel9.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel9.ForeColor = System.Drawing.Color.Black;
            this.flexPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel9.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel9.HeaderText = "";
            this.flexPanel9.Location = new System.Drawing.Point(119, 3);
            this.flexPanel9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel9.Name = "flexPanel9";
            this.flexPanel9.Size = new System.Drawing.Size(105, 237);
            this.flexPanel9.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel9.TabIndex = 79;
            this.flexPanel9.UseGradient = true;
            // 
            // buttonBW1_6
            // 
            this.buttonBW1_6.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonBW1_6.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonBW1_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonBW1_6.ForeColor = System.Drawing.Color.Black;
            this.buttonBW1_6.Location = new System.Drawing.Point(15, 170);
            this.buttonBW1_6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBW1_6.Name = "buttonBW1_6";
            this.buttonBW1_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonBW1_6.Size = new System.Drawing.Size(75, 26);
            this.buttonBW1_6.TabIndex = 80;
            this.buttonBW1_6.TabStop = false;
            this.buttonBW1_6.Text = "1.6 kHz";
            this.buttonBW1_6.UseVisualStyleBackColor = false;
            // 
            // buttonBW0_8
            // 
            this.buttonBW0_8.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonBW0_8.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonBW0_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonBW0_8.ForeColor = System.Drawing.Color.Black;
            this.buttonBW0_8.Location = new System.Drawing.Point(15, 199);
            this.buttonBW0_8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBW0_8.Name = "buttonBW0_8";
            this.buttonBW0_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonBW0_8.Size = new System.Drawing.Size(75, 26);
            this.buttonBW0_8.TabIndex = 79;
            this.buttonBW0_8.TabStop = false;
            this.buttonBW0_8.Text = "0.8 kHz";
            this.buttonBW0_8.UseVisualStyleBackColor = false;
            // 
            // buttonBW3
            // 
            this.buttonBW3.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonBW3.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonBW3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonBW3.ForeColor = System.Drawing.Color.Black;
            this.buttonBW3.Location = new System.Drawing.Point(15, 140);
            this.buttonBW3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBW3.Name = "buttonBW3";
            this.buttonBW3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonBW3.Size = new System.Drawing.Size(75, 26);
            this.buttonBW3.TabIndex = 78;
            this.buttonBW3.TabStop = false;
            this.buttonBW3.Text = "3 kHz";
            this.buttonBW3.UseVisualStyleBackColor = false;
            // 
            // buttonBW6
            // 
            this.buttonBW6.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonBW6.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonBW6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonBW6.ForeColor = System.Drawing.Color.Black;
            this.buttonBW6.Location = new System.Drawing.Point(15, 110);
            this.buttonBW6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBW6.Name = "buttonBW6";
            this.buttonBW6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonBW6.Size = new System.Drawing.Size(75, 26);
            this.buttonBW6.TabIndex = 77;
            this.buttonBW6.TabStop = false;
            this.buttonBW6.Text = "6 kHz";
            this.buttonBW6.UseVisualStyleBackColor = false;
            // 
            // buttonBW12
            // 
            this.buttonBW12.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonBW12.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonBW12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonBW12.ForeColor = System.Drawing.Color.Black;
            this.buttonBW12.Location = new System.Drawing.Point(15, 81);
            this.buttonBW12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBW12.Name = "buttonBW12";
            this.buttonBW12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonBW12.Size = new System.Drawing.Size(75, 26);
            this.buttonBW12.TabIndex = 76;
            this.buttonBW12.TabStop = false;
            this.buttonBW12.Text = "12 kHz";
            this.buttonBW12.UseVisualStyleBackColor = false;
            // 
            // buttonBW25
            // 
            this.buttonBW25.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonBW25.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonBW25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonBW25.ForeColor = System.Drawing.Color.Black;
            this.buttonBW25.Location = new System.Drawing.Point(15, 52);
            this.buttonBW25.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBW25.Name = "buttonBW25";
            this.buttonBW25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonBW25.Size = new System.Drawing.Size(75, 26);
            this.buttonBW25.TabIndex = 75;
            this.buttonBW25.TabStop = false;
            this.buttonBW25.Text = "25 kHz";
            this.buttonBW25.UseVisualStyleBackColor = false;
            // 
            // buttonBW50
            // 
            this.buttonBW50.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonBW50.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonBW50.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonBW50.ForeColor = System.Drawing.Color.Black;
            this.buttonBW50.Location = new System.Drawing.Point(15, 23);
            this.buttonBW50.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBW50.Name = "buttonBW50";
            this.buttonBW50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonBW50.Size = new System.Drawing.Size(75, 26);
            this.buttonBW50.TabIndex = 74;
            this.buttonBW50.TabStop = false;
            this.buttonBW50.Text = "50 kHz";
            this.buttonBW50.UseVisualStyleBackColor = false;
            // 
            // flexPanel10
            // 
            this.flexPanel10.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel10.BorderWidth = 1;
            this.flexPanel10.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel10.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel10.ForeColor = System.Drawing.Color.White;
            this.flexPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel10.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel10.HeaderText = "BW";
            this.flexPanel10.Location = new System.Drawing.Point(0, 0);
            this.flexPanel10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel10.Name = "flexPanel10";
            this.flexPanel10.Size = new System.Drawing.Size(105, 17);
            this.flexPanel10.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel10.TabIndex = 1;
            this.flexPanel10.UseGradient = true;
            // 
            // flexPanel3
            // 
            this.flexPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel3.BorderWidth = 1;
            this.flexPanel3.Controls.Add(this.buttonRefLevelDown);
            this.flexPanel3.Controls.Add(this.buttonRefLevelUp);
            this.flexPanel3.Controls.Add(this.flexPanel4);
            this.flexPanel3.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel3.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel3.ForeColor = System.Drawing.Color.Black;
            this.flexPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel3.HeaderText = "";
            this.flexPanel3.Location = new System.Drawing.Point(2, 240);
            this.flexPanel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel3.Name = "flexPanel3";
            this.flexPanel3.Size = new System.Drawing.Size(114, 48);
            this.flexPanel3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel3.TabIndex = 75;
            this.flexPanel3.UseGradient = true;
            // 
            // buttonRefLevelDown
            // 
            this.buttonRefLevelDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonRefLevelDown.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonRefLevelDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonRefLevelDown.Image = global::RadioMonitor.Properties.Resources.Navigate_down_24_lightgrey;
            this.buttonRefLevelDown.Location = new System.Drawing.Point(4, 20);
            this.buttonRefLevelDown.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonRefLevelDown.Name = "buttonRefLevelDown";
            this.buttonRefLevelDown.Size = new System.Drawing.Size(52, 25);
            this.buttonRefLevelDown.TabIndex = 46;
            this.buttonRefLevelDown.TabStop = false;
            this.buttonRefLevelDown.UseVisualStyleBackColor = false;
            this.buttonRefLevelDown.Click += new System.EventHandler(this.buttonRefLevelDown_Click);
            // 
            // buttonRefLevelUp
            // 
            this.buttonRefLevelUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonRefLevelUp.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonRefLevelUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonRefLevelUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefLevelUp.Image")));
            this.buttonRefLevelUp.Location = new System.Drawing.Point(57, 20);
            this.buttonRefLevelUp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonRefLevelUp.Name = "buttonRefLevelUp";
            this.buttonRefLevelUp.Size = new System.Drawing.Size(52, 25);
            this.buttonRefLevelUp.TabIndex = 45;
            this.buttonRefLevelUp.TabStop = false;
            this.buttonRefLevelUp.UseVisualStyleBackColor = false;
            this.buttonRefLevelUp.Click += new System.EventHandler(this.buttonRefLevelUp_Click);
            // 
            // flexPanel4
            // 
            this.flexPanel4.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel4.BorderWidth = 1;
            this.flexPanel4.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel4.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel4.ForeColor = System.Drawing.Color.White;
            this.flexPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel4.HeaderText = "REF  LEVEL";
            this.flexPanel4.Location = new System.Drawing.Point(0, 0);
            this.flexPanel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel4.Name = "flexPanel4";
            this.flexPanel4.Size = new System.Drawing.Size(114, 17);
            this.flexPanel4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel4.TabIndex = 1;
            this.flexPanel4.UseGradient = true;
            // 
            // flexPanel7
            // 
            this.flexPanel7.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel7.BorderWidth = 1;
            this.flexPanel7.Controls.Add(this.button_2000);
            this.flexPanel7.Controls.Add(this.button_1000);
            this.flexPanel7.Controls.Add(this.button_500);
            this.flexPanel7.Controls.Add(this.button_250);
            this.flexPanel7.Controls.Add(this.button_125);
            this.flexPanel7.Controls.Add(this.flexPanel8);
            this.flexPanel7.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel7.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel7.ForeColor = System.Drawing.Color.Black;
            this.flexPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel7.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel7.HeaderText = "";
            this.flexPanel7.Location = new System.Drawing.Point(2, 2);
            this.flexPanel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel7.Name = "flexPanel7";
            this.flexPanel7.Size = new System.Drawing.Size(114, 172);
            this.flexPanel7.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel7.TabIndex = 72;
            this.flexPanel7.UseGradient = true;
            // 
            // button_2000
            // 
            this.button_2000.BackColor = System.Drawing.Color.Gainsboro;
            this.button_2000.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button_2000.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button_2000.ForeColor = System.Drawing.Color.Black;
            this.button_2000.Location = new System.Drawing.Point(12, 140);
            this.button_2000.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_2000.Name = "button_2000";
            this.button_2000.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_2000.Size = new System.Drawing.Size(90, 26);
            this.button_2000.TabIndex = 78;
            this.button_2000.TabStop = false;
            this.button_2000.Text = "2000 kS/s";
            this.button_2000.UseVisualStyleBackColor = false;
            this.button_2000.Click += new System.EventHandler(this.button_2000_Click);
            // 
            // button_1000
            // 
            this.button_1000.BackColor = System.Drawing.Color.Gainsboro;
            this.button_1000.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button_1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button_1000.ForeColor = System.Drawing.Color.Black;
            this.button_1000.Location = new System.Drawing.Point(12, 110);
            this.button_1000.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_1000.Name = "button_1000";
            this.button_1000.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_1000.Size = new System.Drawing.Size(90, 26);
            this.button_1000.TabIndex = 77;
            this.button_1000.TabStop = false;
            this.button_1000.Text = "1000 kS/s";
            this.button_1000.UseVisualStyleBackColor = false;
            this.button_1000.Click += new System.EventHandler(this.button_1000_Click);
            // 
            // button_500
            // 
            this.button_500.BackColor = System.Drawing.Color.Gainsboro;
            this.button_500.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button_500.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button_500.ForeColor = System.Drawing.Color.Black;
            this.button_500.Location = new System.Drawing.Point(12, 81);
            this.button_500.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_500.Name = "button_500";
            this.button_500.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_500.Size = new System.Drawing.Size(90, 26);
            this.button_500.TabIndex = 76;
            this.button_500.TabStop = false;
            this.button_500.Text = "500 kS/s";
            this.button_500.UseVisualStyleBackColor = false;
            this.button_500.Click += new System.EventHandler(this.button_500_Click);
            // 
            // button_250
            // 
            this.button_250.BackColor = System.Drawing.Color.Gainsboro;
            this.button_250.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button_250.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button_250.ForeColor = System.Drawing.Color.Black;
            this.button_250.Location = new System.Drawing.Point(12, 52);
            this.button_250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_250.Name = "button_250";
            this.button_250.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_250.Size = new System.Drawing.Size(90, 26);
            this.button_250.TabIndex = 75;
            this.button_250.TabStop = false;
            this.button_250.Text = "250 kS/s";
            this.button_250.UseVisualStyleBackColor = false;
            this.button_250.Click += new System.EventHandler(this.button_250_Click);
            // 
            // button_125
            // 
            this.button_125.BackColor = System.Drawing.Color.Gainsboro;
            this.button_125.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.button_125.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.button_125.ForeColor = System.Drawing.Color.Black;
            this.button_125.Location = new System.Drawing.Point(12, 23);
            this.button_125.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button_125.Name = "button_125";
            this.button_125.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_125.Size = new System.Drawing.Size(90, 26);
            this.button_125.TabIndex = 74;
            this.button_125.TabStop = false;
            this.button_125.Text = "125 kS/s";
            this.button_125.UseVisualStyleBackColor = false;
            this.button_125.Click += new System.EventHandler(this.button_125_Click);
            // 
            // flexPanel8
            // 
            this.flexPanel8.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel8.BorderWidth = 1;
            this.flexPanel8.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel8.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel8.ForeColor = System.Drawing.Color.White;
            this.flexPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel8.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel8.HeaderText = "SAMPLE RATE";
            this.flexPanel8.Location = new System.Drawing.Point(0, 0);
            this.flexPanel8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel8.Name = "flexPanel8";
            this.flexPanel8.Size = new System.Drawing.Size(114, 17);
            this.flexPanel8.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel8.TabIndex = 1;
            this.flexPanel8.UseGradient = true;
            // 
            // flexPanel5
            // 
            this.flexPanel5.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel5.BorderWidth = 1;
            this.flexPanel5.Controls.Add(this.buttonWaterfall);
            this.flexPanel5.Controls.Add(this.flexPanel6);
            this.flexPanel5.Controls.Add(this.buttonSpectrum);
            this.flexPanel5.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel5.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel5.ForeColor = System.Drawing.Color.Black;
            this.flexPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel5.HeaderText = "";
            this.flexPanel5.Location = new System.Drawing.Point(2, 290);
            this.flexPanel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel5.Name = "flexPanel5";
            this.flexPanel5.Size = new System.Drawing.Size(114, 80);
            this.flexPanel5.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel5.TabIndex = 73;
            this.flexPanel5.UseGradient = true;
            // 
            // buttonWaterfall
            // 
            this.buttonWaterfall.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonWaterfall.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonWaterfall.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonWaterfall.ForeColor = System.Drawing.Color.Black;
            this.buttonWaterfall.Location = new System.Drawing.Point(12, 49);
            this.buttonWaterfall.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonWaterfall.Name = "buttonWaterfall";
            this.buttonWaterfall.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonWaterfall.Size = new System.Drawing.Size(90, 26);
            this.buttonWaterfall.TabIndex = 73;
            this.buttonWaterfall.TabStop = false;
            this.buttonWaterfall.Text = "Waterfall";
            this.buttonWaterfall.UseVisualStyleBackColor = false;
            this.buttonWaterfall.Click += new System.EventHandler(this.buttonWaterfall_Click);
            // 
            // flexPanel6
            // 
            this.flexPanel6.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel6.BorderWidth = 1;
            this.flexPanel6.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel6.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel6.ForeColor = System.Drawing.Color.White;
            this.flexPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel6.HeaderText = "PLOT  TYPE";
            this.flexPanel6.Location = new System.Drawing.Point(0, 0);
            this.flexPanel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel6.Name = "flexPanel6";
            this.flexPanel6.Size = new System.Drawing.Size(114, 17);
            this.flexPanel6.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel6.TabIndex = 1;
            this.flexPanel6.UseGradient = true;
            // 
            // buttonSpectrum
            // 
            this.buttonSpectrum.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonSpectrum.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonSpectrum.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonSpectrum.ForeColor = System.Drawing.Color.Black;
            this.buttonSpectrum.Location = new System.Drawing.Point(12, 20);
            this.buttonSpectrum.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonSpectrum.Name = "buttonSpectrum";
            this.buttonSpectrum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonSpectrum.Size = new System.Drawing.Size(90, 26);
            this.buttonSpectrum.TabIndex = 72;
            this.buttonSpectrum.TabStop = false;
            this.buttonSpectrum.Text = "Spectrum";
            this.buttonSpectrum.UseVisualStyleBackColor = false;
            this.buttonSpectrum.Click += new System.EventHandler(this.buttonSpectrum_Click);
            // 
            // flexPanel1
            // 
            this.flexPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel1.BorderWidth = 1;
            this.flexPanel1.Controls.Add(this.labelSpan);
            this.flexPanel1.Controls.Add(this.buttonSpanDown);
            this.flexPanel1.Controls.Add(this.buttonSpanUp);
            this.flexPanel1.Controls.Add(this.flexPanel2);
            this.flexPanel1.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel1.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel1.ForeColor = System.Drawing.Color.Black;
            this.flexPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel1.HeaderText = "";
            this.flexPanel1.Location = new System.Drawing.Point(2, 176);
            this.flexPanel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel1.Name = "flexPanel1";
            this.flexPanel1.Size = new System.Drawing.Size(114, 62);
            this.flexPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel1.TabIndex = 71;
            this.flexPanel1.UseGradient = true;
            // 
            // labelSpan
            // 
            this.labelSpan.BackColor = System.Drawing.Color.Transparent;
            this.labelSpan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelSpan.Location = new System.Drawing.Point(4, 46);
            this.labelSpan.Name = "labelSpan";
            this.labelSpan.Size = new System.Drawing.Size(105, 14);
            this.labelSpan.TabIndex = 83;
            this.labelSpan.Text = "- - - -";
            this.labelSpan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSpan.Click += new System.EventHandler(this.labelSpan_Click);
            // 
            // buttonSpanDown
            // 
            this.buttonSpanDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonSpanDown.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonSpanDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonSpanDown.Image = global::RadioMonitor.Properties.Resources.Navigate_down_24_lightgrey;
            this.buttonSpanDown.Location = new System.Drawing.Point(4, 20);
            this.buttonSpanDown.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonSpanDown.Name = "buttonSpanDown";
            this.buttonSpanDown.Size = new System.Drawing.Size(52, 25);
            this.buttonSpanDown.TabIndex = 46;
            this.buttonSpanDown.TabStop = false;
            this.buttonSpanDown.UseVisualStyleBackColor = false;
            this.buttonSpanDown.Click += new System.EventHandler(this.buttonSpanDown_Click);
            // 
            // buttonSpanUp
            // 
            this.buttonSpanUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonSpanUp.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonSpanUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonSpanUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpanUp.Image")));
            this.buttonSpanUp.Location = new System.Drawing.Point(57, 20);
            this.buttonSpanUp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonSpanUp.Name = "buttonSpanUp";
            this.buttonSpanUp.Size = new System.Drawing.Size(52, 25);
            this.buttonSpanUp.TabIndex = 45;
            this.buttonSpanUp.TabStop = false;
            this.buttonSpanUp.UseVisualStyleBackColor = false;
            this.buttonSpanUp.Click += new System.EventHandler(this.buttonSpanUp_Click);
            // 
            // flexPanel2
            // 
            this.flexPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.flexPanel2.BorderWidth = 1;
            this.flexPanel2.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel2.CornerStyle = RadioMonitorControls.CornerStyle.OpRounded;
            this.flexPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel2.ForeColor = System.Drawing.Color.White;
            this.flexPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.flexPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.flexPanel2.HeaderText = "RF  SPAN";
            this.flexPanel2.Location = new System.Drawing.Point(0, 0);
            this.flexPanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.flexPanel2.Name = "flexPanel2";
            this.flexPanel2.Size = new System.Drawing.Size(114, 17);
            this.flexPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel2.TabIndex = 1;
            this.flexPanel2.UseGradient = true;
            // 
            // timerUpdateStatus
            // 
            this.timerUpdateStatus.Interval = 2000;
            this.timerUpdateStatus.Tick += new System.EventHandler(this.timerUpdateStatus_Tick);
            // 
            // timerStatusPolling
            // 
            this.timerStatusPolling.Interval = 5000;
            this.timerStatusPolling.Tick += new System.EventHandler(this.timerStatusPolling_Tick);
            // 
            // PerseusRemote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImage = global::RadioMonitor.Properties.Resources.Heated_Metal;
            this.ClientSize = new System.Drawing.Size(118, 397);
            this.ControlBox = false;

            this.Controls.Add(this.comboBoxSpan);
            this.Controls.Add(this.flexPanel11);
            this.Controls.Add(this.flexPanel9);
            this.Controls.Add(this.flexPanel3);
            this.Controls.Add(this.flexPanel7);
            this.Controls.Add(this.buttonZoom);
            this.Controls.Add(this.flexPanel5);
            this.Controls.Add(this.flexPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(124, 451);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 361);
            this.Name = "PerseusRemote";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Perseus Remote";
            this.Load += new System.EventHandler(this.PerseusRemote_Load);
            this.flexPanel11.ResumeLayout(false);
            this.flexPanel11.PerformLayout();
            this.flexPanel9.ResumeLayout(false);
            this.flexPanel9.PerformLayout();
            this.flexPanel3.ResumeLayout(false);
            this.flexPanel3.PerformLayout();
            this.flexPanel7.ResumeLayout(false);
            this.flexPanel7.PerformLayout();
            this.flexPanel5.ResumeLayout(false);
            this.flexPanel5.PerformLayout();
            this.flexPanel1.ResumeLayout(false);
            this.flexPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Drawing.Color selectedButtonBackColor = System.Drawing.Color.Gainsboro;
        private System.Drawing.Color selectedButtonForeColor = System.Drawing.Color.Black;
        private System.Drawing.Bitmap selectedButtonBackgroundImage = Resources.ButtonGradient_23_steel;

        private System.Drawing.Color unselectedButtonBackColor = System.Drawing.Color.Gainsboro;
        private System.Drawing.Color unselectedButtonForeColor = System.Drawing.Color.Black;
        private System.Drawing.Bitmap unselectedButtonBackgroundImage = Resources.ButtonGradient;
        public System.Windows.Forms.ComboBox comboBoxSpan;
        private System.Windows.Forms.Label labelSpan;

        private System.Windows.Forms.Timer timerUpdateStatus;
        public System.Windows.Forms.Timer timerStatusPolling;

        private Random rand = new Random();
    }
}
