namespace RadioMonitor
{
    partial class ChangePassword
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
            this.flexPanelPassword = new RadioMonitorControls.FlexPanel();
            this.flexPanelPasswordHeader = new RadioMonitorControls.FlexPanel();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelOldPassword = new System.Windows.Forms.Label();
            this.textBoxOldPassword = new System.Windows.Forms.TextBox();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.labelConfirmPassword = new System.Windows.Forms.Label();
            this.textBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.flexPanelPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // flexPanelPassword
            // 
            this.flexPanelPassword.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanelPassword.BorderWidth = 1;
            this.flexPanelPassword.Controls.Add(this.textBoxConfirmPassword);
            this.flexPanelPassword.Controls.Add(this.labelConfirmPassword);
            this.flexPanelPassword.Controls.Add(this.textBoxNewPassword);
            this.flexPanelPassword.Controls.Add(this.labelNewPassword);
            this.flexPanelPassword.Controls.Add(this.textBoxOldPassword);
            this.flexPanelPassword.Controls.Add(this.labelOldPassword);
            this.flexPanelPassword.Controls.Add(this.labelUser);
            this.flexPanelPassword.Controls.Add(this.flexPanelPasswordHeader);
            this.flexPanelPassword.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanelPassword.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelPassword.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanelPassword.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanelPassword.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanelPassword.Location = new System.Drawing.Point(3, 3);
            this.flexPanelPassword.Name = "flexPanelPassword";
            this.flexPanelPassword.Size = new System.Drawing.Size(313, 132);
            this.flexPanelPassword.TabIndex = 0;
            this.flexPanelPassword.UseGradient = true;
            // 
            // flexPanelPasswordHeader
            // 
            this.flexPanelPasswordHeader.BackColor = System.Drawing.Color.Transparent;
            this.flexPanelPasswordHeader.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanelPasswordHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanelPasswordHeader.ForeColor = System.Drawing.Color.White;
            this.flexPanelPasswordHeader.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(0)))));
            this.flexPanelPasswordHeader.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.flexPanelPasswordHeader.HeaderText = "CHANGE PASSWORD";
            this.flexPanelPasswordHeader.Name = "flexPanelPasswordHeader";
            this.flexPanelPasswordHeader.Size = new System.Drawing.Size(313, 18);
            this.flexPanelPasswordHeader.UseGradient = true;
            // 
            // labelUser
            // 
            this.labelUser.Location = new System.Drawing.Point(8, 26);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(150, 16);
            // 
            // labelOldPassword
            // 
            this.labelOldPassword.Location = new System.Drawing.Point(8, 54);
            this.labelOldPassword.Name = "labelOldPassword";
            this.labelOldPassword.Size = new System.Drawing.Size(150, 16);
            this.labelOldPassword.Text = "Current password";
            // 
            // textBoxOldPassword
            // 
            this.textBoxOldPassword.Location = new System.Drawing.Point(160, 51);
            this.textBoxOldPassword.Name = "textBoxOldPassword";
            this.textBoxOldPassword.PasswordChar = '*';
            this.textBoxOldPassword.Size = new System.Drawing.Size(144, 21);
            this.textBoxOldPassword.TabIndex = 1;
            // 
            // labelNewPassword
            // 
            this.labelNewPassword.Location = new System.Drawing.Point(8, 80);
            this.labelNewPassword.Name = "labelNewPassword";
            this.labelNewPassword.Size = new System.Drawing.Size(150, 16);
            this.labelNewPassword.Text = "New password";
            // 
            // textBoxNewPassword
            // 
            this.textBoxNewPassword.Location = new System.Drawing.Point(160, 77);
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.PasswordChar = '*';
            this.textBoxNewPassword.Size = new System.Drawing.Size(144, 21);
            this.textBoxNewPassword.TabIndex = 2;
            // 
            // labelConfirmPassword
            // 
            this.labelConfirmPassword.Location = new System.Drawing.Point(8, 106);
            this.labelConfirmPassword.Name = "labelConfirmPassword";
            this.labelConfirmPassword.Size = new System.Drawing.Size(150, 16);
            this.labelConfirmPassword.Text = "Confirm password";
            // 
            // textBoxConfirmPassword
            // 
            this.textBoxConfirmPassword.Location = new System.Drawing.Point(160, 103);
            this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
            this.textBoxConfirmPassword.PasswordChar = '*';
            this.textBoxConfirmPassword.Size = new System.Drawing.Size(144, 21);
            this.textBoxConfirmPassword.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonOK.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(160, 140);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 24);
            this.buttonOK.TabIndex = 4;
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
            this.buttonCancel.Location = new System.Drawing.Point(241, 140);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 24);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // ChangePassword
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::RadioMonitor.Properties.Resources.metal5;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(319, 168);
            this.Controls.Add(this.flexPanelPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Change Password";
            this.Load += new System.EventHandler(this.ChangePassword_Load);
            this.flexPanelPassword.ResumeLayout(false);
            this.flexPanelPassword.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RadioMonitorControls.FlexPanel flexPanelPassword;
        private RadioMonitorControls.FlexPanel flexPanelPasswordHeader;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label labelOldPassword;
        private System.Windows.Forms.TextBox textBoxOldPassword;
        private System.Windows.Forms.Label labelNewPassword;
        private System.Windows.Forms.TextBox textBoxNewPassword;
        private System.Windows.Forms.Label labelConfirmPassword;
        private System.Windows.Forms.TextBox textBoxConfirmPassword;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
