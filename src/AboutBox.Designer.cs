namespace RadioMonitor
{
    partial class AboutBox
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
            this.flexPanelAbout = new RadioMonitorControls.FlexPanel();
            this.flexPanelAboutHeader = new RadioMonitorControls.FlexPanel();
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.flexPanelAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // flexPanelAbout
            // 
            this.flexPanelAbout.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelAbout.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanelAbout.BorderWidth = 1;
            this.flexPanelAbout.Controls.Add(this.labelDescription);
            this.flexPanelAbout.Controls.Add(this.labelVersion);
            this.flexPanelAbout.Controls.Add(this.labelProduct);
            this.flexPanelAbout.Controls.Add(this.flexPanelAboutHeader);
            this.flexPanelAbout.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanelAbout.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelAbout.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanelAbout.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanelAbout.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanelAbout.Location = new System.Drawing.Point(3, 3);
            this.flexPanelAbout.Name = "flexPanelAbout";
            this.flexPanelAbout.Size = new System.Drawing.Size(313, 132);
            this.flexPanelAbout.TabIndex = 0;
            this.flexPanelAbout.UseGradient = true;
            // 
            // flexPanelAboutHeader
            // 
            this.flexPanelAboutHeader.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelAboutHeader.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelAboutHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanelAboutHeader.ForeColor = System.Drawing.Color.White;
            this.flexPanelAboutHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(0)))));
            this.flexPanelAboutHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.flexPanelAboutHeader.HeaderText = "ABOUT";
            this.flexPanelAboutHeader.Name = "flexPanelAboutHeader";
            this.flexPanelAboutHeader.Size = new System.Drawing.Size(313, 18);
            this.flexPanelAboutHeader.UseGradient = true;
            // 
            // labelProduct
            // 
            this.labelProduct.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelProduct.Location = new System.Drawing.Point(8, 26);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new System.Drawing.Size(296, 24);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(8, 54);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(296, 16);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(8, 78);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(296, 48);
            this.labelDescription.Text = "Remote control of a radio receiver through its web service: tuning, modes, scans, bookmarks and the audio stream.";
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonOK.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(241, 140);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 24);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            // 
            // AboutBox
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::RadioMonitor.Properties.Resources.metal5;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(319, 168);
            this.Controls.Add(this.flexPanelAbout);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About RadioMonitor";
            this.flexPanelAbout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RadioMonitorControls.FlexPanel flexPanelAbout;
        private RadioMonitorControls.FlexPanel flexPanelAboutHeader;
        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Button buttonOK;
    }
}
