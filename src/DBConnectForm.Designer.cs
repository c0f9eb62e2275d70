namespace SPHelper
{
    partial class DBConnectForm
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
            this.serverNameLabel = new System.Windows.Forms.Label();
            this.serverNameCB = new System.Windows.Forms.ComboBox();
            this.windowsAuthRB = new System.Windows.Forms.RadioButton();
            this.sqlAuthRB = new System.Windows.Forms.RadioButton();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.userNameTB = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTB = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // serverNameLabel
            // 
            this.serverNameLabel.AutoSize = true;
            this.serverNameLabel.Location = new System.Drawing.Point(12, 15);
            this.serverNameLabel.Name = "serverNameLabel";
            this.serverNameLabel.Size = new System.Drawing.Size(41, 13);
            this.serverNameLabel.TabIndex = 0;
            this.serverNameLabel.Text = "&Server:";
            // 
            // serverNameCB
            // 
            this.serverNameCB.FormattingEnabled = true;
            this.serverNameCB.Location = new System.Drawing.Point(100, 12);
            this.serverNameCB.Name = "serverNameCB";
            this.serverNameCB.Size = new System.Drawing.Size(220, 21);
            this.serverNameCB.TabIndex = 1;
            // 
            // windowsAuthRB
            // 
            this.windowsAuthRB.AutoSize = true;
            this.windowsAuthRB.Location = new System.Drawing.Point(12, 45);
            this.windowsAuthRB.Name = "windowsAuthRB";
            this.windowsAuthRB.Size = new System.Drawing.Size(140, 17);
            this.windowsAuthRB.TabIndex = 2;
            this.windowsAuthRB.Text = "&Windows authentication";
            // 
            // sqlAuthRB
            // 
            this.sqlAuthRB.AutoSize = true;
            this.sqlAuthRB.Checked = true;
            this.sqlAuthRB.Location = new System.Drawing.Point(12, 68);
            this.sqlAuthRB.Name = "sqlAuthRB";
            this.sqlAuthRB.Size = new System.Drawing.Size(151, 17);
            this.sqlAuthRB.TabIndex = 3;
            this.sqlAuthRB.TabStop = true;
            this.sqlAuthRB.Text = "S&QL Server authentication";
            this.sqlAuthRB.CheckedChanged += new System.EventHandler(this.sqlAuthRB_CheckedChanged);
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(30, 97);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Size = new System.Drawing.Size(36, 13);
            this.userNameLabel.TabIndex = 4;
            this.userNameLabel.Text = "&Login:";
            // 
            // userNameTB
            // 
            this.userNameTB.Location = new System.Drawing.Point(100, 94);
            this.userNameTB.Name = "userNameTB";
            this.userNameTB.Size = new System.Drawing.Size(220, 20);
            this.userNameTB.TabIndex = 5;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(30, 123);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(56, 13);
            this.passwordLabel.TabIndex = 6;
            this.passwordLabel.Text = "&Password:";
            // 
            // passwordTB
            // 
            this.passwordTB.Location = new System.Drawing.Point(100, 120);
            this.passwordTB.Name = "passwordTB";
            this.passwordTB.PasswordChar = '*';
            this.passwordTB.Size = new System.Drawing.Size(220, 20);
            this.passwordTB.TabIndex = 7;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(164, 155);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 8;
            this.okBtn.Text = "OK";
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(245, 155);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 9;
            this.cancelBtn.Text = "Cancel";
            // 
            // DBConnectForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(332, 190);
            this.Controls.Add(this.serverNameLabel);
            this.Controls.Add(this.serverNameCB);
            this.Controls.Add(this.windowsAuthRB);
            this.Controls.Add(this.sqlAuthRB);
            this.Controls.Add(this.userNameLabel);
            this.Controls.Add(this.userNameTB);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTB);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBConnectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to SQL Server";
            this.Load += new System.EventHandler(this.DBConnectForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label serverNameLabel;
        internal System.Windows.Forms.ComboBox serverNameCB;
        private System.Windows.Forms.RadioButton windowsAuthRB;
        private System.Windows.Forms.RadioButton sqlAuthRB;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.TextBox userNameTB;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTB;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
