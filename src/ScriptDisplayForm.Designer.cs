namespace SPHelper
{
    partial class ScriptDisplayForm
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
            this.scriptTB = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // scriptTB
            // 
            this.scriptTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scriptTB.Font = new System.Drawing.Font("Courier New", 9F);
            this.scriptTB.Multiline = true;
            this.scriptTB.Name = "scriptTB";
            this.scriptTB.ReadOnly = true;
            this.scriptTB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.scriptTB.TabIndex = 0;
            this.scriptTB.WordWrap = false;
            // 
            // ScriptDisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.scriptTB);
            this.MinimizeBox = false;
            this.Name = "ScriptDisplayForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox scriptTB;
    }
}
