namespace SMTPdiagnostic
{
    partial class frmSMTPdiagnostic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSMTPdiagnostic));
            this.chkRequiresEncryptedConnection = new System.Windows.Forms.CheckBox();
            this.txtSMTPPassword = new System.Windows.Forms.TextBox();
            this.lblSMTPPassword = new System.Windows.Forms.Label();
            this.txtSMTPUsername = new System.Windows.Forms.TextBox();
            this.lblSMTPUsername = new System.Windows.Forms.Label();
            this.chkSMTPAuthorization = new System.Windows.Forms.CheckBox();
            this.txtSMTPPort = new System.Windows.Forms.TextBox();
            this.lblSMTPPort = new System.Windows.Forms.Label();
            this.txtSMTPServer = new System.Windows.Forms.TextBox();
            this.lblSMTPServer = new System.Windows.Forms.Label();
            this.lstHeaders = new System.Windows.Forms.ListBox();
            this.btnHeaderDelete = new System.Windows.Forms.Button();
            this.btnHeaderAdd = new System.Windows.Forms.Button();
            this.lblHeaders = new System.Windows.Forms.Label();
            this.chkEmailAutoTimestamp = new System.Windows.Forms.CheckBox();
            this.rtbEmailBody = new System.Windows.Forms.RichTextBox();
            this.lblEmailBody = new System.Windows.Forms.Label();
            this.txtEmailSubject = new System.Windows.Forms.TextBox();
            this.lblEmailSubject = new System.Windows.Forms.Label();
            this.txtEmailTo = new System.Windows.Forms.TextBox();
            this.lblEmailTo = new System.Windows.Forms.Label();
            this.txtEmailFrom = new System.Windows.Forms.TextBox();
            this.lblEmailFrom = new System.Windows.Forms.Label();
            this.btnAttach = new System.Windows.Forms.Button();
            this.lblAttach = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnMacros = new System.Windows.Forms.Button();
            this.mnuMainStrip = new System.Windows.Forms.MenuStrip();
            this.mnuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemFileLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemFileSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSMTPpassword = new System.Windows.Forms.Button();
            this.chkSubjectAutoTimestamp = new System.Windows.Forms.CheckBox();
            this.mnuItemFileRecent = new System.Windows.Forms.ToolStripMenuItem();
            this.chkTime12HourFormat = new System.Windows.Forms.CheckBox();
            this.mnuMainStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkRequiresEncryptedConnection
            // 
            this.chkRequiresEncryptedConnection.AutoSize = true;
            this.chkRequiresEncryptedConnection.Location = new System.Drawing.Point(97, 58);
            this.chkRequiresEncryptedConnection.Name = "chkRequiresEncryptedConnection";
            this.chkRequiresEncryptedConnection.Size = new System.Drawing.Size(176, 17);
            this.chkRequiresEncryptedConnection.TabIndex = 4;
            this.chkRequiresEncryptedConnection.Text = "Requires Encrypted Connection";
            this.chkRequiresEncryptedConnection.UseVisualStyleBackColor = true;
            // 
            // txtSMTPPassword
            // 
            this.txtSMTPPassword.Location = new System.Drawing.Point(303, 117);
            this.txtSMTPPassword.Name = "txtSMTPPassword";
            this.txtSMTPPassword.Size = new System.Drawing.Size(180, 20);
            this.txtSMTPPassword.TabIndex = 9;
            this.txtSMTPPassword.UseSystemPasswordChar = true;
            // 
            // lblSMTPPassword
            // 
            this.lblSMTPPassword.AutoSize = true;
            this.lblSMTPPassword.Location = new System.Drawing.Point(300, 101);
            this.lblSMTPPassword.Name = "lblSMTPPassword";
            this.lblSMTPPassword.Size = new System.Drawing.Size(86, 13);
            this.lblSMTPPassword.TabIndex = 8;
            this.lblSMTPPassword.Text = "SMTP Password";
            // 
            // txtSMTPUsername
            // 
            this.txtSMTPUsername.Location = new System.Drawing.Point(117, 117);
            this.txtSMTPUsername.Name = "txtSMTPUsername";
            this.txtSMTPUsername.Size = new System.Drawing.Size(180, 20);
            this.txtSMTPUsername.TabIndex = 7;
            // 
            // lblSMTPUsername
            // 
            this.lblSMTPUsername.AutoSize = true;
            this.lblSMTPUsername.Location = new System.Drawing.Point(114, 101);
            this.lblSMTPUsername.Name = "lblSMTPUsername";
            this.lblSMTPUsername.Size = new System.Drawing.Size(88, 13);
            this.lblSMTPUsername.TabIndex = 6;
            this.lblSMTPUsername.Text = "SMTP Username";
            // 
            // chkSMTPAuthorization
            // 
            this.chkSMTPAuthorization.AutoSize = true;
            this.chkSMTPAuthorization.Location = new System.Drawing.Point(97, 81);
            this.chkSMTPAuthorization.Name = "chkSMTPAuthorization";
            this.chkSMTPAuthorization.Size = new System.Drawing.Size(165, 17);
            this.chkSMTPAuthorization.TabIndex = 5;
            this.chkSMTPAuthorization.Text = "Requires SMTP Authorization";
            this.chkSMTPAuthorization.UseVisualStyleBackColor = true;
            this.chkSMTPAuthorization.CheckedChanged += new System.EventHandler(this.chkSMTPAuthorization_CheckedChanged);
            // 
            // txtSMTPPort
            // 
            this.txtSMTPPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSMTPPort.Location = new System.Drawing.Point(520, 32);
            this.txtSMTPPort.Name = "txtSMTPPort";
            this.txtSMTPPort.Size = new System.Drawing.Size(72, 20);
            this.txtSMTPPort.TabIndex = 3;
            // 
            // lblSMTPPort
            // 
            this.lblSMTPPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSMTPPort.AutoSize = true;
            this.lblSMTPPort.Location = new System.Drawing.Point(454, 35);
            this.lblSMTPPort.Name = "lblSMTPPort";
            this.lblSMTPPort.Size = new System.Drawing.Size(59, 13);
            this.lblSMTPPort.TabIndex = 2;
            this.lblSMTPPort.Text = "SMTP Port";
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSMTPServer.Location = new System.Drawing.Point(97, 32);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Size = new System.Drawing.Size(351, 20);
            this.txtSMTPServer.TabIndex = 1;
            // 
            // lblSMTPServer
            // 
            this.lblSMTPServer.AutoSize = true;
            this.lblSMTPServer.Location = new System.Drawing.Point(8, 35);
            this.lblSMTPServer.Name = "lblSMTPServer";
            this.lblSMTPServer.Size = new System.Drawing.Size(71, 13);
            this.lblSMTPServer.TabIndex = 0;
            this.lblSMTPServer.Text = "SMTP Server";
            // 
            // lstHeaders
            // 
            this.lstHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstHeaders.FormattingEnabled = true;
            this.lstHeaders.Location = new System.Drawing.Point(97, 143);
            this.lstHeaders.Name = "lstHeaders";
            this.lstHeaders.Size = new System.Drawing.Size(456, 69);
            this.lstHeaders.TabIndex = 12;
            this.lstHeaders.SelectedIndexChanged += new System.EventHandler(this.lstHeaders_SelectedIndexChanged);
            this.lstHeaders.DoubleClick += new System.EventHandler(this.lstHeaders_DoubleClick);
            // 
            // btnHeaderDelete
            // 
            this.btnHeaderDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHeaderDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHeaderDelete.Location = new System.Drawing.Point(563, 181);
            this.btnHeaderDelete.Name = "btnHeaderDelete";
            this.btnHeaderDelete.Size = new System.Drawing.Size(29, 31);
            this.btnHeaderDelete.TabIndex = 14;
            this.btnHeaderDelete.Text = "-";
            this.btnHeaderDelete.UseVisualStyleBackColor = true;
            this.btnHeaderDelete.Click += new System.EventHandler(this.btnHeaderDelete_Click);
            // 
            // btnHeaderAdd
            // 
            this.btnHeaderAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHeaderAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHeaderAdd.Location = new System.Drawing.Point(563, 143);
            this.btnHeaderAdd.Name = "btnHeaderAdd";
            this.btnHeaderAdd.Size = new System.Drawing.Size(29, 29);
            this.btnHeaderAdd.TabIndex = 13;
            this.btnHeaderAdd.Text = "+";
            this.btnHeaderAdd.UseVisualStyleBackColor = true;
            this.btnHeaderAdd.Click += new System.EventHandler(this.btnHeaderAdd_Click);
            // 
            // lblHeaders
            // 
            this.lblHeaders.AutoSize = true;
            this.lblHeaders.Location = new System.Drawing.Point(8, 146);
            this.lblHeaders.Name = "lblHeaders";
            this.lblHeaders.Size = new System.Drawing.Size(47, 13);
            this.lblHeaders.TabIndex = 11;
            this.lblHeaders.Text = "Headers";
            // 
            // chkEmailAutoTimestamp
            // 
            this.chkEmailAutoTimestamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkEmailAutoTimestamp.AutoSize = true;
            this.chkEmailAutoTimestamp.Checked = true;
            this.chkEmailAutoTimestamp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmailAutoTimestamp.Location = new System.Drawing.Point(97, 448);
            this.chkEmailAutoTimestamp.Name = "chkEmailAutoTimestamp";
            this.chkEmailAutoTimestamp.Size = new System.Drawing.Size(247, 17);
            this.chkEmailAutoTimestamp.TabIndex = 24;
            this.chkEmailAutoTimestamp.Text = "Include Automatic Timestamp in message body";
            this.chkEmailAutoTimestamp.UseVisualStyleBackColor = true;
            // 
            // rtbEmailBody
            // 
            this.rtbEmailBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbEmailBody.Location = new System.Drawing.Point(97, 296);
            this.rtbEmailBody.Name = "rtbEmailBody";
            this.rtbEmailBody.Size = new System.Drawing.Size(495, 146);
            this.rtbEmailBody.TabIndex = 22;
            this.rtbEmailBody.Text = "";
            this.rtbEmailBody.Enter += new System.EventHandler(this.rtbEmailBody_Enter);
            // 
            // lblEmailBody
            // 
            this.lblEmailBody.AutoSize = true;
            this.lblEmailBody.Location = new System.Drawing.Point(8, 299);
            this.lblEmailBody.Name = "lblEmailBody";
            this.lblEmailBody.Size = new System.Drawing.Size(50, 13);
            this.lblEmailBody.TabIndex = 21;
            this.lblEmailBody.Text = "Message";
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmailSubject.Location = new System.Drawing.Point(97, 270);
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.Size = new System.Drawing.Size(495, 20);
            this.txtEmailSubject.TabIndex = 20;
            // 
            // lblEmailSubject
            // 
            this.lblEmailSubject.AutoSize = true;
            this.lblEmailSubject.Location = new System.Drawing.Point(8, 273);
            this.lblEmailSubject.Name = "lblEmailSubject";
            this.lblEmailSubject.Size = new System.Drawing.Size(43, 13);
            this.lblEmailSubject.TabIndex = 19;
            this.lblEmailSubject.Text = "Subject";
            // 
            // txtEmailTo
            // 
            this.txtEmailTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmailTo.Location = new System.Drawing.Point(97, 244);
            this.txtEmailTo.Name = "txtEmailTo";
            this.txtEmailTo.Size = new System.Drawing.Size(495, 20);
            this.txtEmailTo.TabIndex = 18;
            // 
            // lblEmailTo
            // 
            this.lblEmailTo.AutoSize = true;
            this.lblEmailTo.Location = new System.Drawing.Point(8, 247);
            this.lblEmailTo.Name = "lblEmailTo";
            this.lblEmailTo.Size = new System.Drawing.Size(61, 13);
            this.lblEmailTo.TabIndex = 17;
            this.lblEmailTo.Text = "To Address";
            // 
            // txtEmailFrom
            // 
            this.txtEmailFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmailFrom.Location = new System.Drawing.Point(97, 218);
            this.txtEmailFrom.Name = "txtEmailFrom";
            this.txtEmailFrom.Size = new System.Drawing.Size(495, 20);
            this.txtEmailFrom.TabIndex = 16;
            // 
            // lblEmailFrom
            // 
            this.lblEmailFrom.AutoSize = true;
            this.lblEmailFrom.Location = new System.Drawing.Point(8, 221);
            this.lblEmailFrom.Name = "lblEmailFrom";
            this.lblEmailFrom.Size = new System.Drawing.Size(71, 13);
            this.lblEmailFrom.TabIndex = 15;
            this.lblEmailFrom.Text = "From Address";
            // 
            // btnAttach
            // 
            this.btnAttach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAttach.Location = new System.Drawing.Point(11, 468);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(75, 20);
            this.btnAttach.TabIndex = 27;
            this.btnAttach.Text = "Attach";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // lblAttach
            // 
            this.lblAttach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAttach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttach.Location = new System.Drawing.Point(94, 468);
            this.lblAttach.Name = "lblAttach";
            this.lblAttach.Size = new System.Drawing.Size(498, 20);
            this.lblAttach.TabIndex = 28;
            this.lblAttach.Text = "<attachment>";
            this.lblAttach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(8, 491);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(418, 83);
            this.lblStatus.TabIndex = 29;
            this.lblStatus.Text = "<status>";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblStatus.DoubleClick += new System.EventHandler(this.lblStatus_DoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(517, 551);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Location = new System.Drawing.Point(436, 551);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 30;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnMacros
            // 
            this.btnMacros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMacros.Location = new System.Drawing.Point(11, 315);
            this.btnMacros.Name = "btnMacros";
            this.btnMacros.Size = new System.Drawing.Size(75, 20);
            this.btnMacros.TabIndex = 23;
            this.btnMacros.Text = "Macros";
            this.btnMacros.UseVisualStyleBackColor = true;
            this.btnMacros.Click += new System.EventHandler(this.btnMacros_Click);
            // 
            // mnuMainStrip
            // 
            this.mnuMainStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemFile,
            this.helpToolStripMenuItem});
            this.mnuMainStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuMainStrip.Name = "mnuMainStrip";
            this.mnuMainStrip.Size = new System.Drawing.Size(604, 24);
            this.mnuMainStrip.TabIndex = 38;
            this.mnuMainStrip.Text = "Menu Strip";
            // 
            // mnuItemFile
            // 
            this.mnuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemFileNew,
            this.toolStripSeparator1,
            this.mnuItemFileLoad,
            this.mnuItemFileSave,
            this.mnuItemFileRecent,
            this.mnuItemFileSep1,
            this.mnuItemFileExit});
            this.mnuItemFile.Name = "mnuItemFile";
            this.mnuItemFile.Size = new System.Drawing.Size(37, 20);
            this.mnuItemFile.Text = "&File";
            // 
            // mnuItemFileNew
            // 
            this.mnuItemFileNew.Name = "mnuItemFileNew";
            this.mnuItemFileNew.Size = new System.Drawing.Size(192, 22);
            this.mnuItemFileNew.Text = "&New Configuration";
            this.mnuItemFileNew.Click += new System.EventHandler(this.menuItemFileNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // mnuItemFileLoad
            // 
            this.mnuItemFileLoad.Name = "mnuItemFileLoad";
            this.mnuItemFileLoad.Size = new System.Drawing.Size(192, 22);
            this.mnuItemFileLoad.Text = "L&oad Configuration";
            this.mnuItemFileLoad.Click += new System.EventHandler(this.mnuItemFileLoad_Click);
            // 
            // mnuItemFileSave
            // 
            this.mnuItemFileSave.Name = "mnuItemFileSave";
            this.mnuItemFileSave.Size = new System.Drawing.Size(192, 22);
            this.mnuItemFileSave.Text = "&Save Configuration";
            this.mnuItemFileSave.Click += new System.EventHandler(this.mnuItemFileSave_Click);
            // 
            // mnuItemFileSep1
            // 
            this.mnuItemFileSep1.Name = "mnuItemFileSep1";
            this.mnuItemFileSep1.Size = new System.Drawing.Size(189, 6);
            // 
            // mnuItemFileExit
            // 
            this.mnuItemFileExit.Name = "mnuItemFileExit";
            this.mnuItemFileExit.Size = new System.Drawing.Size(192, 22);
            this.mnuItemFileExit.Text = "E&xit";
            this.mnuItemFileExit.Click += new System.EventHandler(this.mnuItemFileExit_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // btnSMTPpassword
            // 
            this.btnSMTPpassword.Location = new System.Drawing.Point(482, 116);
            this.btnSMTPpassword.Name = "btnSMTPpassword";
            this.btnSMTPpassword.Size = new System.Drawing.Size(33, 22);
            this.btnSMTPpassword.TabIndex = 10;
            this.btnSMTPpassword.Text = "X";
            this.btnSMTPpassword.UseVisualStyleBackColor = true;
            this.btnSMTPpassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSMTPpassword_MouseDown);
            this.btnSMTPpassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSMTPpassword_MouseUp);
            // 
            // chkSubjectAutoTimestamp
            // 
            this.chkSubjectAutoTimestamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSubjectAutoTimestamp.AutoSize = true;
            this.chkSubjectAutoTimestamp.Location = new System.Drawing.Point(350, 448);
            this.chkSubjectAutoTimestamp.Name = "chkSubjectAutoTimestamp";
            this.chkSubjectAutoTimestamp.Size = new System.Drawing.Size(166, 17);
            this.chkSubjectAutoTimestamp.TabIndex = 25;
            this.chkSubjectAutoTimestamp.Text = "Subject Automatic Timestamp";
            this.chkSubjectAutoTimestamp.UseVisualStyleBackColor = true;
            // 
            // mnuItemFileRecent
            // 
            this.mnuItemFileRecent.Name = "mnuItemFileRecent";
            this.mnuItemFileRecent.Size = new System.Drawing.Size(192, 22);
            this.mnuItemFileRecent.Text = "Recent Configurations";
            // 
            // chkTime12HourFormat
            // 
            this.chkTime12HourFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTime12HourFormat.AutoSize = true;
            this.chkTime12HourFormat.Location = new System.Drawing.Point(522, 448);
            this.chkTime12HourFormat.Name = "chkTime12HourFormat";
            this.chkTime12HourFormat.Size = new System.Drawing.Size(68, 17);
            this.chkTime12HourFormat.TabIndex = 26;
            this.chkTime12HourFormat.Text = "12H time";
            this.chkTime12HourFormat.UseVisualStyleBackColor = true;
            this.chkTime12HourFormat.CheckStateChanged += new System.EventHandler(this.chkTime12HourFormat_CheckStateChanged);
            // 
            // frmSMTPdiagnostic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 586);
            this.Controls.Add(this.chkTime12HourFormat);
            this.Controls.Add(this.chkSubjectAutoTimestamp);
            this.Controls.Add(this.txtSMTPPassword);
            this.Controls.Add(this.btnSMTPpassword);
            this.Controls.Add(this.btnMacros);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnAttach);
            this.Controls.Add(this.lblAttach);
            this.Controls.Add(this.chkEmailAutoTimestamp);
            this.Controls.Add(this.rtbEmailBody);
            this.Controls.Add(this.lblEmailBody);
            this.Controls.Add(this.txtEmailSubject);
            this.Controls.Add(this.lblEmailSubject);
            this.Controls.Add(this.txtEmailTo);
            this.Controls.Add(this.lblEmailTo);
            this.Controls.Add(this.txtEmailFrom);
            this.Controls.Add(this.lblEmailFrom);
            this.Controls.Add(this.lstHeaders);
            this.Controls.Add(this.btnHeaderDelete);
            this.Controls.Add(this.btnHeaderAdd);
            this.Controls.Add(this.lblHeaders);
            this.Controls.Add(this.chkRequiresEncryptedConnection);
            this.Controls.Add(this.lblSMTPPassword);
            this.Controls.Add(this.txtSMTPUsername);
            this.Controls.Add(this.lblSMTPUsername);
            this.Controls.Add(this.chkSMTPAuthorization);
            this.Controls.Add(this.txtSMTPPort);
            this.Controls.Add(this.lblSMTPPort);
            this.Controls.Add(this.txtSMTPServer);
            this.Controls.Add(this.lblSMTPServer);
            this.Controls.Add(this.mnuMainStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMainStrip;
            this.MinimumSize = new System.Drawing.Size(620, 625);
            this.Name = "frmSMTPdiagnostic";
            this.Text = "SMTP Diagnostic";
            this.mnuMainStrip.ResumeLayout(false);
            this.mnuMainStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkRequiresEncryptedConnection;
        private System.Windows.Forms.TextBox txtSMTPPassword;
        private System.Windows.Forms.Label lblSMTPPassword;
        private System.Windows.Forms.TextBox txtSMTPUsername;
        private System.Windows.Forms.Label lblSMTPUsername;
        private System.Windows.Forms.CheckBox chkSMTPAuthorization;
        private System.Windows.Forms.TextBox txtSMTPPort;
        private System.Windows.Forms.Label lblSMTPPort;
        private System.Windows.Forms.TextBox txtSMTPServer;
        private System.Windows.Forms.Label lblSMTPServer;
        private System.Windows.Forms.ListBox lstHeaders;
        private System.Windows.Forms.Button btnHeaderDelete;
        private System.Windows.Forms.Button btnHeaderAdd;
        private System.Windows.Forms.Label lblHeaders;
        private System.Windows.Forms.CheckBox chkEmailAutoTimestamp;
        private System.Windows.Forms.RichTextBox rtbEmailBody;
        private System.Windows.Forms.Label lblEmailBody;
        private System.Windows.Forms.TextBox txtEmailSubject;
        private System.Windows.Forms.Label lblEmailSubject;
        private System.Windows.Forms.TextBox txtEmailTo;
        private System.Windows.Forms.Label lblEmailTo;
        private System.Windows.Forms.TextBox txtEmailFrom;
        private System.Windows.Forms.Label lblEmailFrom;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Label lblAttach;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnMacros;
        private System.Windows.Forms.MenuStrip mnuMainStrip;
        private System.Windows.Forms.ToolStripMenuItem mnuItemFile;
        private System.Windows.Forms.ToolStripMenuItem mnuItemFileLoad;
        private System.Windows.Forms.ToolStripMenuItem mnuItemFileSave;
        private System.Windows.Forms.ToolStripSeparator mnuItemFileSep1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemFileExit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemFileNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button btnSMTPpassword;
        private System.Windows.Forms.CheckBox chkSubjectAutoTimestamp;
        private System.Windows.Forms.ToolStripMenuItem mnuItemFileRecent;
        private System.Windows.Forms.CheckBox chkTime12HourFormat;
    }
}
