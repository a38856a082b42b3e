namespace RadioMonitor
{
    partial class Power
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonPowerOff = new System.Windows.Forms.Button();
            this.buttonStandBy = new System.Windows.Forms.Button();
            this.buttonPowerON = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonPowerOff);
            this.panel1.Controls.Add(this.buttonStandBy);
            this.panel1.Controls.Add(this.buttonPowerON);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(265, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 292);
            this.panel1.TabIndex = 4;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Location = new System.Drawing.Point(103, 256);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonPowerOff
            // 
            this.buttonPowerOff.Enabled = false;
            this.buttonPowerOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPowerOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonPowerOff.Image = global::RadioMonitor.Properties.Resources.Power_square_red_64_disabled;
            this.buttonPowerOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPowerOff.Location = new System.Drawing.Point(9, 174);
            this.buttonPowerOff.Margin = new System.Windows.Forms.Padding(6);
            this.buttonPowerOff.Name = "buttonPowerOff";
            this.buttonPowerOff.Size = new System.Drawing.Size(169, 70);
            this.buttonPowerOff.TabIndex = 3;
            this.buttonPowerOff.Text = "Power OFF";
            this.buttonPowerOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPowerOff.UseVisualStyleBackColor = true;
            this.buttonPowerOff.Click += new System.EventHandler(this.buttonPowerOff_Click);
            // 
            // buttonStandBy
            // 
            this.buttonStandBy.Enabled = false;
            this.buttonStandBy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStandBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonStandBy.Image = global::RadioMonitor.Properties.Resources.Power_square_orange_64_disabled;
            this.buttonStandBy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStandBy.Location = new System.Drawing.Point(9, 92);
            this.buttonStandBy.Margin = new System.Windows.Forms.Padding(6);
            this.buttonStandBy.Name = "buttonStandBy";
            this.buttonStandBy.Size = new System.Drawing.Size(169, 70);
            this.buttonStandBy.TabIndex = 2;
            this.buttonStandBy.Text = "             Standby";
            this.buttonStandBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStandBy.UseVisualStyleBackColor = true;
            this.buttonStandBy.Click += new System.EventHandler(this.buttonStandBy_Click);
            // 
            // buttonPowerON
            // 
            this.buttonPowerON.Enabled = false;
            this.buttonPowerON.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPowerON.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonPowerON.Image = global::RadioMonitor.Properties.Resources.Power_square_green_64_disabled;
            this.buttonPowerON.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPowerON.Location = new System.Drawing.Point(9, 10);
            this.buttonPowerON.Margin = new System.Windows.Forms.Padding(6);
            this.buttonPowerON.Name = "buttonPowerON";
            this.buttonPowerON.Size = new System.Drawing.Size(169, 70);
            this.buttonPowerON.TabIndex = 1;
            this.buttonPowerON.Text = "             Power ON";
            this.buttonPowerON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPowerON.UseVisualStyleBackColor = true;
            this.buttonPowerON.Click += new System.EventHandler(this.buttonPowerON_Click);
            // 
            // Power
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(721, 460);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Power";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Power Management";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.Power_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Power_FormClosing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonPowerOff;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonPowerON;
        private System.Windows.Forms.Button buttonStandBy;
    }
}
