namespace RadioMonitor
{
    partial class FormSessions
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulisca le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSessionName = new System.Windows.Forms.TextBox();
            this.listViewSessions = new System.Windows.Forms.ListView();
            this.SessionName = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxUrl = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxSavePassword = new System.Windows.Forms.CheckBox();
            this.checkBoxGuest = new System.Windows.Forms.CheckBox();
            this.flexPanel3 = new RadioMonitorControls.FlexPanel();
            this.flexPanel4 = new RadioMonitorControls.FlexPanel();
            this.flexPanel1 = new RadioMonitorControls.FlexPanel();
            this.flexPanel2 = new RadioMonitorControls.FlexPanel();
            this.flexPanel3.SuspendLayout();
            this.flexPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonLoad
            // 
            this.buttonLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonLoad.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonLoad.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonLoad.ForeColor = System.Drawing.Color.Black;
            this.buttonLoad.Location = new System.Drawing.Point(334, 84);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(72, 23);
            this.buttonLoad.TabIndex = 2;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = false;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonSave.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonSave.ForeColor = System.Drawing.Color.Black;
            this.buttonSave.Location = new System.Drawing.Point(334, 113);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(72, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonDelete.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonDelete.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            this.buttonDelete.Location = new System.Drawing.Point(334, 142);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(72, 23);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonLogin.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonLogin.Enabled = false;
            this.buttonLogin.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonLogin.ForeColor = System.Drawing.Color.Black;
            this.buttonLogin.Location = new System.Drawing.Point(260, 337);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(75, 24);
            this.buttonLogin.TabIndex = 1;
            this.buttonLogin.Text = "Login";
            this.buttonLogin.UseVisualStyleBackColor = false;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonCancel.BackgroundImage = global::RadioMonitor.Properties.Resources.ButtonGradient;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.Location = new System.Drawing.Point(341, 337);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 24);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "Session Name";
            // 
            // textBoxSessionName
            // 
            this.textBoxSessionName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxSessionName.Location = new System.Drawing.Point(4, 39);
            this.textBoxSessionName.Name = "textBoxSessionName";
            this.textBoxSessionName.Size = new System.Drawing.Size(325, 22);
            this.textBoxSessionName.TabIndex = 0;
            // 
            // listViewSessions
            // 
            this.listViewSessions.BackgroundImageTiled = true;
            this.listViewSessions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SessionName});
            this.listViewSessions.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.listViewSessions.FullRowSelect = true;
            this.listViewSessions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewSessions.Location = new System.Drawing.Point(4, 65);
            this.listViewSessions.MultiSelect = false;
            this.listViewSessions.Name = "listViewSessions";
            this.listViewSessions.Size = new System.Drawing.Size(325, 123);
            this.listViewSessions.TabIndex = 1;
            this.listViewSessions.UseCompatibleStateImageBehavior = false;
            this.listViewSessions.View = System.Windows.Forms.View.Details;
            this.listViewSessions.DoubleClick += new System.EventHandler(this.listViewSessions_DoubleClick);
            this.listViewSessions.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewSessions_ItemSelectionChanged);
            // 
            // SessionName
            // 
            this.SessionName.Text = "Session Name";
            this.SessionName.Width = 292;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(17, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "WS URL";
            // 
            // textBoxUrl
            // 
            this.textBoxUrl.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxUrl.Location = new System.Drawing.Point(78, 23);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.Size = new System.Drawing.Size(325, 22);
            this.textBoxUrl.TabIndex = 0;
            this.textBoxUrl.TextChanged += new System.EventHandler(this.textBoxUrl_TextChanged);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Enabled = false;
            this.textBoxPassword.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxPassword.Location = new System.Drawing.Point(78, 98);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(247, 22);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "Password";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Enabled = false;
            this.textBoxUserName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxUserName.Location = new System.Drawing.Point(78, 72);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(247, 22);
            this.textBoxUserName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(4, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "Username";
            // 
            // checkBoxSavePassword
            // 
            this.checkBoxSavePassword.AutoSize = true;
            this.checkBoxSavePassword.Enabled = false;
            this.checkBoxSavePassword.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxSavePassword.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSavePassword.Location = new System.Drawing.Point(348, 100);
            this.checkBoxSavePassword.Name = "checkBoxSavePassword";
            this.checkBoxSavePassword.Size = new System.Drawing.Size(55, 18);
            this.checkBoxSavePassword.TabIndex = 4;
            this.checkBoxSavePassword.Text = "Save";
            this.checkBoxSavePassword.UseVisualStyleBackColor = true;
            // 
            // checkBoxGuest
            // 
            this.checkBoxGuest.AutoSize = true;
            this.checkBoxGuest.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.checkBoxGuest.Checked = true;
            this.checkBoxGuest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGuest.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxGuest.Location = new System.Drawing.Point(30, 49);
            this.checkBoxGuest.Name = "checkBoxGuest";
            this.checkBoxGuest.Size = new System.Drawing.Size(61, 18);
            this.checkBoxGuest.TabIndex = 1;
            this.checkBoxGuest.Text = "Guest";
            this.checkBoxGuest.UseVisualStyleBackColor = true;
            this.checkBoxGuest.CheckedChanged += new System.EventHandler(this.checkBoxGuest_CheckedChanged);
            // 
            // flexPanel3
            // 
            this.flexPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanel3.BorderWidth = 1;
            this.flexPanel3.Controls.Add(this.checkBoxGuest);
            this.flexPanel3.Controls.Add(this.flexPanel4);
            this.flexPanel3.Controls.Add(this.label1);
            this.flexPanel3.Controls.Add(this.checkBoxSavePassword);
            this.flexPanel3.Controls.Add(this.textBoxUserName);
            this.flexPanel3.Controls.Add(this.textBoxUrl);
            this.flexPanel3.Controls.Add(this.label3);
            this.flexPanel3.Controls.Add(this.label2);
            this.flexPanel3.Controls.Add(this.textBoxPassword);
            this.flexPanel3.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel3.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanel3.ForeColor = System.Drawing.Color.Black;
            this.flexPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel3.HeaderText = "";
            this.flexPanel3.Location = new System.Drawing.Point(3, 3);
            this.flexPanel3.Name = "flexPanel3";
            this.flexPanel3.Size = new System.Drawing.Size(413, 134);
            this.flexPanel3.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel3.TabIndex = 12;
            this.flexPanel3.UseGradient = true;
            // 
            // flexPanel4
            // 
            this.flexPanel4.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanel4.BorderWidth = 1;
            this.flexPanel4.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel4.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel4.ForeColor = System.Drawing.Color.White;
            this.flexPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(0)))));
            this.flexPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.flexPanel4.HeaderText = "PARAMETERS";
            this.flexPanel4.Location = new System.Drawing.Point(0, 0);
            this.flexPanel4.Name = "flexPanel4";
            this.flexPanel4.Size = new System.Drawing.Size(413, 18);
            this.flexPanel4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel4.TabIndex = 6;
            this.flexPanel4.UseGradient = true;
            // 
            // flexPanel1
            // 
            this.flexPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanel1.BorderWidth = 1;
            this.flexPanel1.Controls.Add(this.label4);
            this.flexPanel1.Controls.Add(this.textBoxSessionName);
            this.flexPanel1.Controls.Add(this.flexPanel2);
            this.flexPanel1.Controls.Add(this.listViewSessions);
            this.flexPanel1.Controls.Add(this.buttonLoad);
            this.flexPanel1.Controls.Add(this.buttonDelete);
            this.flexPanel1.Controls.Add(this.buttonSave);
            this.flexPanel1.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel1.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanel1.ForeColor = System.Drawing.Color.Black;
            this.flexPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.flexPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.flexPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.flexPanel1.HeaderText = "";
            this.flexPanel1.Location = new System.Drawing.Point(3, 140);
            this.flexPanel1.Name = "flexPanel1";
            this.flexPanel1.Size = new System.Drawing.Size(413, 192);
            this.flexPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel1.TabIndex = 13;
            this.flexPanel1.UseGradient = true;
            // 
            // flexPanel2
            // 
            this.flexPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flexPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.flexPanel2.BorderWidth = 1;
            this.flexPanel2.CornerRadius = new RadioMonitorControls.CornerRadius(0, 0, 8, 8);
            this.flexPanel2.CornerStyle = RadioMonitorControls.CornerStyle.XPBar;
            this.flexPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flexPanel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.flexPanel2.ForeColor = System.Drawing.Color.White;
            this.flexPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(0)))));
            this.flexPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.flexPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.flexPanel2.HeaderText = "SAVED SESSION";
            this.flexPanel2.Location = new System.Drawing.Point(0, 0);
            this.flexPanel2.Name = "flexPanel2";
            this.flexPanel2.Size = new System.Drawing.Size(413, 18);
            this.flexPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.flexPanel2.TabIndex = 6;
            this.flexPanel2.UseGradient = true;
            // 
            // FormSessions
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RadioMonitor.Properties.Resources.metal5;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(419, 364);
            this.Controls.Add(this.flexPanel1);
            this.Controls.Add(this.flexPanel3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonLogin);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormSessions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sessions";
            this.Load += new System.EventHandler(this.FormSessions_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSessions_FormClosed);
            this.flexPanel3.ResumeLayout(false);
            this.flexPanel3.PerformLayout();
            this.flexPanel1.ResumeLayout(false);
            this.flexPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ListView listViewSessions;
        private System.Windows.Forms.ColumnHeader SessionName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxUrl;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSessionName;
        private System.Windows.Forms.CheckBox checkBoxSavePassword;
        private System.Windows.Forms.CheckBox checkBoxGuest;
        private RadioMonitorControls.FlexPanel flexPanel3;
        private RadioMonitorControls.FlexPanel flexPanel4;
        private RadioMonitorControls.FlexPanel flexPanel1;
        private RadioMonitorControls.FlexPanel flexPanel2;
    }
}
