namespace SMTPdiagnostic
{
    partial class frmEditHeader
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
            this.lblHeaderKey = new System.Windows.Forms.Label();
            this.txtHeaderKey = new System.Windows.Forms.TextBox();
            this.lblHeaderValue = new System.Windows.Forms.Label();
            this.txtHeaderValue = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeaderKey
            // 
            this.lblHeaderKey.AutoSize = true;
            this.lblHeaderKey.Location = new System.Drawing.Point(8, 15);
            this.lblHeaderKey.Name = "lblHeaderKey";
            this.lblHeaderKey.Size = new System.Drawing.Size(35, 13);
            this.lblHeaderKey.TabIndex = 0;
            this.lblHeaderKey.Text = "Name";
            // 
            // txtHeaderKey
            // 
            this.txtHeaderKey.Location = new System.Drawing.Point(60, 12);
            this.txtHeaderKey.Name = "txtHeaderKey";
            this.txtHeaderKey.Size = new System.Drawing.Size(300, 20);
            this.txtHeaderKey.TabIndex = 1;
            // 
            // lblHeaderValue
            // 
            this.lblHeaderValue.AutoSize = true;
            this.lblHeaderValue.Location = new System.Drawing.Point(8, 41);
            this.lblHeaderValue.Name = "lblHeaderValue";
            this.lblHeaderValue.Size = new System.Drawing.Size(34, 13);
            this.lblHeaderValue.TabIndex = 2;
            this.lblHeaderValue.Text = "Value";
            // 
            // txtHeaderValue
            // 
            this.txtHeaderValue.Location = new System.Drawing.Point(60, 38);
            this.txtHeaderValue.Name = "txtHeaderValue";
            this.txtHeaderValue.Size = new System.Drawing.Size(300, 20);
            this.txtHeaderValue.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(204, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmEditHeader
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 105);
            this.Controls.Add(this.lblHeaderKey);
            this.Controls.Add(this.txtHeaderKey);
            this.Controls.Add(this.lblHeaderValue);
            this.Controls.Add(this.txtHeaderValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditHeader";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Header";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHeaderKey;
        private System.Windows.Forms.TextBox txtHeaderKey;
        private System.Windows.Forms.Label lblHeaderValue;
        private System.Windows.Forms.TextBox txtHeaderValue;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
