namespace SMTPdiagnostic
{
    partial class frmMacros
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
            this.lblMacros = new System.Windows.Forms.Label();
            this.lstMacros = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMacros
            // 
            this.lblMacros.AutoSize = true;
            this.lblMacros.Location = new System.Drawing.Point(8, 9);
            this.lblMacros.Name = "lblMacros";
            this.lblMacros.Size = new System.Drawing.Size(330, 13);
            this.lblMacros.TabIndex = 0;
            this.lblMacros.Text = "These macros are replaced in the subject and message when sent:";
            // 
            // lstMacros
            // 
            this.lstMacros.FormattingEnabled = true;
            this.lstMacros.Items.AddRange(new object[] {
            "{{IsoDateTime}}  -  date and time, as the timestamps show it",
            "{{LocaleDateTime}}  -  date and time in the local format",
            "{{yyyy}}  -  four-digit year",
            "{{yy}}  -  two-digit year",
            "{{MMMM}}  -  name of the month",
            "{{MMM}}  -  short name of the month",
            "{{dddd}}  -  name of the weekday",
            "{{ddd}}  -  short name of the weekday",
            "{{MachineName}}  -  this computer's name",
            "{{OSVersion}}  -  the operating system's version",
            "{{UserName}}  -  the user's name"});
            this.lstMacros.Location = new System.Drawing.Point(11, 28);
            this.lstMacros.Name = "lstMacros";
            this.lstMacros.Size = new System.Drawing.Size(380, 147);
            this.lstMacros.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(316, 184);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmMacros
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(403, 219);
            this.Controls.Add(this.lblMacros);
            this.Controls.Add(this.lstMacros);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMacros";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Macros";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMacros;
        private System.Windows.Forms.ListBox lstMacros;
        private System.Windows.Forms.Button btnClose;
    }
}
