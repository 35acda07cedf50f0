/*
 * A Windows Forms window that gathers SMTP server settings, addresses, subject, body, extra
 * headers and an optional attachment, validates them and sends a single HTML message through
 * SmtpClient, reporting each stage in the status label. Settings round-trip as JSON through
 * SerializeForm and DeserializeForm: the constructor, the File menu's load and save, and each
 * recent-file entry all go through that pair. _messageHeader is the list bound to the header list
 * box, so every change to it or replacement of it is followed by setting DataSource to null and
 * back. _currentDateTimeFormat is shared by the send timestamps and the IsoDateTime macro.
 * UpdateControls must run after any change to the authorization checkbox or the recent-file list.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace SMTPdiagnostic
{
    public partial class frmSMTPdiagnostic : Form
    {
        private const string APP_NAME = "SMTPdiagnostic";
        private const string CFG_FILENAME = "default.cfg";
        /// <summary>
        /// 12-hour pattern with an AM/PM designator, e.g. a time of 14:05:09 renders as 02:05:09
        /// PM; formatted with the invariant culture everywhere it is used.
        /// </summary>
        private const string DT_FORMAT_12HR = "yyyy-MM-dd hh:mm:ss tt";
        private const string DT_FORMAT_24HR = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Bound as the header list box's DataSource; DeserializeForm replaces this reference
        /// outright, which is why every mutation or replacement is followed by a rebind.
        /// </summary>
        private HeaderList      _messageHeader = new();
        /// <summary>
        /// Full path of the chosen attachment; empty means none. lblAttach shows only the file
        /// name, and SendMessage needs both a non-empty label and an existing file before it
        /// attaches anything.
        /// </summary>
        private string          _attachfilepath = String.Empty;
        /// <summary>
        /// Set by the 12H checkbox handler and again by ValidateForm before each send, so sends
        /// always use the checkbox's current state.
        /// </summary>
        private string          _currentDateTimeFormat = DT_FORMAT_24HR;
        /// <summary>
        /// Null until InitializeControls runs; UpdateMRUmenu dereferences it, so UpdateControls
        /// cannot run before then.
        /// </summary>
        RecentFiles?            _recentFiles;

        public frmSMTPdiagnostic()
        {
            InitializeComponent();
            // Must precede DeserializeForm: setting the authorization checkbox raises
            // CheckedChanged, whose UpdateControls call would otherwise reach a null _recentFiles.
            InitializeControls();

            // load configuration in MyDocuments folder first
            var filepath = Path.Combine(GetMyDocumentsPath(), CFG_FILENAME);
            if (!File.Exists(filepath))
            {
                // Falls back to the program folder only when the documents copy is absent; the
                // documents copy wins when both exist.
                filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CFG_FILENAME);
            }
            // With neither file present the form keeps its defaults. A read or parse error here is
            // not caught, so it propagates out of the constructor.
            if (File.Exists(filepath) )
            {
                var json = File.ReadAllText(filepath);
                DeserializeForm(json);
            }
            // Syncs the credential fields' enabled state and builds the Recent Configurations menu
            // for the first time.
            UpdateControls();
        }

        private void InitializeControls()
        {
            _attachfilepath = String.Empty;
            lblAttach.Text = "";
            lblStatus.Text = "";

            lstHeaders.DataSource = _messageHeader;
            // Called directly with a null sender to set the header buttons' initial enabled state,
            // since binding an empty list may not raise the event.
            lstHeaders_SelectedIndexChanged(null, EventArgs.Empty);

            _recentFiles = new RecentFiles(APP_NAME);
        }

        /// <summary>
        /// Enables the username, password and reveal-button controls only while authorization is
        /// checked, then refreshes the recent-files menu.
        /// </summary>
        private void UpdateControls()
        {
            var bEnableAuthorization = chkSMTPAuthorization.Checked;
            
            lblSMTPUsername.Enabled = bEnableAuthorization;
            txtSMTPUsername.Enabled = bEnableAuthorization;
            lblSMTPPassword.Enabled = bEnableAuthorization;
            txtSMTPPassword.Enabled = bEnableAuthorization;
            btnSMTPpassword.Enabled = bEnableAuthorization;

            UpdateMRUmenu();
        }

        private void UpdateMRUmenu()
        {
            // The menu's Tag caches the LastModify value it was built from, so an unchanged list
            // skips the rebuild. On the first call Tag is null and the menu is always built.
            if (mnuItemFileRecent.Tag is DateTime lastUpdate && lastUpdate == _recentFiles.LastModify)
            {
                return;
            }

            mnuItemFileRecent.Tag = _recentFiles.LastModify;

            mnuItemFileRecent.DropDownItems.Clear();
            ToolStripMenuItem menuItem;
            if (_recentFiles.Count > 0)
            {
                // most recent file (last index) is at the top; least recent file at the bottom
                for (var index = _recentFiles.Count - 1; index >= 0; index--)
                {
                    // Declared inside the loop, so each click handler captures its own path. With
                    // Count 3 the items are added for indices 2, 1, 0, putting the newest first.
                    var filepath = _recentFiles[index];
                    menuItem = new ToolStripMenuItem(filepath);
                    menuItem.Click += (s, e) =>
                    {
                        try
                        {
                            var json = File.ReadAllText(filepath);
                            DeserializeForm(json);
                            // Re-recording and saving the path then lets UpdateControls compare
                            // LastModify against the Tag and rebuild the menu if it differs.
                            _recentFiles.AddFile(filepath);
                            _recentFiles.Save();
                            UpdateControls();
                        }
                        catch (Exception ex)
                        {
                            ShowStatus($"Error loading recent configuration file:\r\n{ex.GetAllMessages()}", true);
                        }
                    };
                    mnuItemFileRecent.DropDownItems.Add(menuItem);
                }
            }
            else
            {
                // Placeholder entry, disabled so clicking it does nothing.
                menuItem = new ToolStripMenuItem("<none>");
                menuItem.Enabled = false;
                mnuItemFileRecent.DropDownItems.Add(menuItem);
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and keeps only the first failure, because each check is
        /// guarded by bSuccess. Empty server and empty from address report only the server message.
        /// It plays the alert sound once on failure and returns whether sending may proceed.
        /// </summary>
        private bool ValidateForm()
        {
            var bSuccess = true;
            var sError = "";

            // Refreshes the shared format here so timestamps match the checkbox even if its change
            // handler was not raised.
            _currentDateTimeFormat = (chkTime12HourFormat.Checked == true ? DT_FORMAT_12HR : DT_FORMAT_24HR);
            
            // validate required fields
            if (bSuccess && txtSMTPServer.Text.Length == 0)
            {
                bSuccess = false;
                sError = "An SMTP server must be specified.";
            }

            // Credentials are required only while authorization is checked; SendMessage decides
            // separately whether to send them.
            if (chkSMTPAuthorization.Checked)
            {
                if (bSuccess && txtSMTPUsername.Text.Length == 0)
                {
                    bSuccess = false;
                    sError = "An SMTP username must be specified for authentication.";
                }

                if (bSuccess && txtSMTPPassword.Text.Length == 0)
                {
                    bSuccess = false;
                    sError = "An SMTP password must be specified for authentication.";
                }
            }

            if (bSuccess && txtEmailFrom.Text.Length == 0)
            {
                bSuccess = false;
                sError = "A from address must be specified.";
            }

            if (bSuccess && txtEmailTo.Text.Length == 0)
            {
                bSuccess = false;
                sError = "A to address must be specified.";
            }

            if (bSuccess && txtEmailSubject.Text.Length == 0)
            {
                bSuccess = false;
                sError = "A subject must be specified.";
            }

            if (bSuccess && rtbEmailBody.Text.Length == 0)
            {
                bSuccess = false;
                sError = "A message body must be specified.";
            }

            // validate email format
            var validEmail = IsValidEmailAddress(txtEmailFrom.Text);
            // Both address checks run even after an earlier failure, but the bSuccess guard
            // discards their result.
            if (bSuccess && !validEmail.Item1)
            {
                bSuccess = false;
                sError = validEmail.Item2;
            }

            validEmail = IsValidEmailAddress(txtEmailTo.Text);
            if (bSuccess && !validEmail.Item1)
            {
                bSuccess = false;
                sError = validEmail.Item2;
            }

            if (!bSuccess)
            {
                ShowStatus(sError, true);
            }

            return bSuccess;
        }

        private Tuple<bool , string> IsValidEmailAddress(string emailAddress)
        {
            var isValidData = new Tuple<bool, string>(false, "Unknown error checking email address.");

            try
            {
                emailAddress = emailAddress.Replace(" ", "");
                var addresses = emailAddress.Replace(';', ',').Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var s in addresses)
                {
                    var forCheckingOnly = new MailAddress(s);
                }
                isValidData = new Tuple<bool, string>(true, emailAddress);

            }
            catch (Exception ex)
            {
                isValidData = new(false, ex.Message);
            }

            return isValidData;
        }

        private void SendMessage()
        {
            // One instant is used for the body timestamp, the subject timestamp and the final
            // status text; macro expansion reads the clock separately.
            var sendTime = DateTime.Now; // before send

            var htmlStart = "";
            var htmlEnd = "";

            string serverName;
            MailMessage? message = null;
            SmtpClient smtpClient = null;
            NetworkCredential credential = null;
            string portNumber;

            // Clears any previous result before the new attempt starts.
            ShowStatus("", false);

            // The body is wrapped in a div that htmlStart opens and htmlEnd closes, so the
            // optional timestamp falls inside the same styled block.
            htmlStart = "<div style=\"font-family: Arial, sans-serif; color: black; font-size: 10pt\">";
            if (chkEmailAutoTimestamp.Checked)
            {
                // The timestamp goes into htmlEnd, ahead of the closing div.
                htmlEnd = htmlEnd + $"<br /><br />Sent at: {sendTime.ToString(_currentDateTimeFormat, CultureInfo.InvariantCulture)}";

            }
            htmlEnd = htmlEnd + "</div>";

            serverName = txtSMTPServer.Text;
            portNumber = txtSMTPPort.Text;

            try
            {
                ShowStatus("Preparing to send message...", false);
                message = new MailMessage();

                // Semicolons and comma-space pairs both become plain commas, and every non-empty
                // piece becomes a To recipient. An invalid piece throws, and the outer catch
                // reports it as a preparation error.
                foreach (var sTo in txtEmailTo.Text.Replace(';', ',').Replace(", ", ",").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    message.To.Add(new MailAddress(sTo));
                }

                // The from text is split the same way as the To text, but only the first address
                // is used; the loop breaks after one assignment.
                var fromAddresses = txtEmailFrom.Text.Replace(';', ',').Replace(", ", ",").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var sFrom in fromAddresses)
                {
                    message.From = new MailAddress(sFrom);
                    break;
                }

                if (_messageHeader.Count > 0)
                {
                    for (var i = 0; i < _messageHeader.Count; i++)
                    {
                        // Each stored header's Key and Value are added to the message in list
                        // order.
                        message.Headers.Add(_messageHeader[i].Key, _messageHeader[i].Value);
                    }
                }

                // The subject timestamp is appended with a leading space before macros are
                // expanded, so tokens typed in the subject are replaced as well.
                var subject = ReplaceMacros(txtEmailSubject.Text + (chkSubjectAutoTimestamp.Checked ? $" {sendTime.ToString(_currentDateTimeFormat, CultureInfo.InvariantCulture)}" : ""));
                // The body text is placed between the wrapper markup as is, so any markup in it is
                // sent as HTML.
                var htmlMessage = ReplaceMacros(htmlStart + rtbEmailBody.Text + htmlEnd);

                message.Subject = subject;
                message.IsBodyHtml = true;
                message.Body = htmlMessage;
                // A path whose file no longer exists is skipped without any message.
                if (!String.IsNullOrEmpty(lblAttach.Text) && File.Exists(_attachfilepath))
                {
                    message.Attachments.Add(new Attachment(_attachfilepath));
                }

                // Credentials are built whenever both trimmed fields are non-empty, whatever the
                // authorization checkbox says; the untrimmed text is what gets sent.
                if (txtSMTPUsername.Text.Trim().Length > 0 && txtSMTPPassword.Text.Trim().Length > 0)
                {
                    credential = new NetworkCredential(txtSMTPUsername.Text, txtSMTPPassword.Text);
                }

                smtpClient = new SmtpClient(serverName);
                // International delivery lets SmtpClient use SMTPUTF8 for non-ASCII addresses when
                // the server supports it.
                smtpClient.DeliveryFormat = SmtpDeliveryFormat.International;
                if (chkRequiresEncryptedConnection.Checked)
                {
                    // SmtpClient's EnableSsl negotiates TLS with STARTTLS on the chosen port.
                    smtpClient.EnableSsl = true;
                }

                if (credential != null)
                {
                    // Default credentials are switched off so the explicit credential is the one
                    // presented.
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.Credentials = credential;
                }

                // A blank port leaves SmtpClient on its default port. A non-numeric one stops the
                // send with the conversion error.
                if (portNumber != null && portNumber.Trim().Length > 0)
                {
                    smtpClient.Port = Convert.ToInt32(portNumber);
                }

                // The inner try keeps send failures apart from preparation failures, so the status
                // names the stage that failed. Neither error path plays the alert sound.
                var sentOk = false;
                try
                {
                    smtpClient.Send(message);
                    sentOk = true;
                }
                catch (Exception ex)
                {
                    ShowStatus($"Encountered error sending message:\r\n{ex.GetAllMessages()}");
                }


                if (sentOk)
                {
                    ShowStatus($"Message sent at {sendTime.ToString(_currentDateTimeFormat, CultureInfo.InvariantCulture)}");
                }
            }
            catch (Exception ex)
            {
                ShowStatus($"Encountered error preparing message:\r\n{ex.GetAllMessages()}");
            }
            finally
            {
                // Disposing the attachments closes their files (Mono's MailMessage.Dispose leaves
                // them open), and disposing the client closes its connection.
                message?.Attachments.Dispose();
                message?.Dispose();
                smtpClient?.Dispose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validation must pass first. SendMessage then runs synchronously on the UI thread until
        /// the send completes or fails.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                SendMessage();
            }
        }

        /// <summary>
        /// Refresh repaints the label immediately, because the blocking send keeps the message loop
        /// from repainting between stages. Alert adds the system exclamation sound.
        /// </summary>
        private void ShowStatus(string Message, bool Alert = false)
        {
            lblStatus.Text = Message;
            lblStatus.Refresh();

            if (Alert)
            {
                System.Media.SystemSounds.Exclamation.Play();
            }
        }

        private void chkSMTPAuthorization_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// An empty body is prefilled with the subject on focus and fully selected, so typing
        /// replaces it.
        /// </summary>
        private void rtbEmailBody_Enter(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(rtbEmailBody.Text))
            {
                rtbEmailBody.Text = txtEmailSubject.Text;
                rtbEmailBody.SelectAll();
            }
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdAttach = new OpenFileDialog();
            ofdAttach.Filter = "All Files (*.*)|*.*";
            ofdAttach.FilterIndex = 1;
            if (ofdAttach.ShowDialog() == DialogResult.OK)
            {
                _attachfilepath = ofdAttach.FileName;
                lblAttach.Text = Path.GetFileName(_attachfilepath);
            }
            else
            {
                // Cancelling the dialog also drops any attachment chosen earlier.
                _attachfilepath = String.Empty;
                lblAttach.Text = "";
            }
        }

        private void btnHeaderDelete_Click(object sender, EventArgs e)
        {
            if (lstHeaders.SelectedItem != null)
            {
                // Removes by the selected index, and the rebind makes the list box show the
                // shortened list.
                _messageHeader.RemoveAt(lstHeaders.SelectedIndex);
                lstHeaders.DataSource = null;
                lstHeaders.DataSource = _messageHeader;
            }
        }

        private void btnHeaderAdd_Click(object sender, EventArgs e)
        {
            var frmEditHeader = new frmEditHeader();
            frmEditHeader.ShowDialog();
            if (frmEditHeader.DialogResult == DialogResult.OK)
            {
                // Only an OK result adds the header built by the edit dialog; the rebind makes the
                // new entry appear.
                _messageHeader.Add(frmEditHeader.Header);
                lstHeaders.DataSource = null;
                lstHeaders.DataSource = _messageHeader;
            }
        }
        /// <summary>
        /// The add button is always enabled; delete depends only on whether the list has items, not
        /// on the selection.
        /// </summary>
        private void lstHeaders_SelectedIndexChanged(object sender, EventArgs e)
        {
            var bHasItems = lstHeaders.Items.Count > 0;
            btnHeaderAdd.Enabled = true;
            btnHeaderDelete.Enabled = bHasItems;
        }

        private void lstHeaders_DoubleClick(object sender, EventArgs e)
        {
            // A double-click over empty space, or on an empty list, leaves no selection and edits
            // nothing.
            if (lstHeaders.SelectedIndex < 0)
            {
                return;
            }

            var frmEditHeader = new frmEditHeader(_messageHeader[lstHeaders.SelectedIndex]);
            frmEditHeader.ShowDialog();
            if (frmEditHeader.DialogResult == DialogResult.OK)
            {
                // Only the selected entry takes the edited key and value.
                _messageHeader[lstHeaders.SelectedIndex] = frmEditHeader.Header;

                lstHeaders.DataSource = null;
                lstHeaders.DataSource = _messageHeader;
            }
        }

        private void btnMacros_Click(object sender, EventArgs e)
        {
            var PopupForm = new frmMacros();
            PopupForm.ShowDialog();
            PopupForm.Dispose();
        }

        /// <summary>
        /// Replaces each exact, case-sensitive {{token}}. IsoDateTime follows the shared format
        /// with the invariant culture; the other date tokens use the current culture, so {{MMMM}}
        /// gives the full month name in the user's language. Because the braces are part of each
        /// token, {{yy}} never matches inside {{yyyy}}. Unknown tokens are left as typed.
        /// </summary>
        private string ReplaceMacros(string value)
        {
            var dtNow = DateTime.Now;

            value = value
                .Replace("{{IsoDateTime}}", dtNow.ToString(_currentDateTimeFormat, CultureInfo.InvariantCulture))
                .Replace("{{LocaleDateTime}}", dtNow.ToString())
                .Replace("{{yyyy}}", dtNow.ToString("yyyy"))
                .Replace("{{yy}}", dtNow.ToString("yy"))
                .Replace("{{MMMM}}", dtNow.ToString("MMMM"))
                .Replace("{{MMM}}", dtNow.ToString("MMM"))
                .Replace("{{dddd}}", dtNow.ToString("dddd"))
                .Replace("{{ddd}}", dtNow.ToString("ddd"))
                .Replace("{{MachineName}}", Environment.MachineName)
                .Replace("{{OSVersion}}", Environment.OSVersion.ToString())
                .Replace("{{UserName}}", Environment.UserName)
                ;

            return value;
        }
        private void menuItemFileNew_Click(object sender, EventArgs e)
        {
            ClearForm();
            UpdateControls();
        }

        /// <summary>
        /// Offers only .cfg files by default. Load errors are caught and shown with the alert
        /// sound, and the path enters the recent list only after parsing succeeds.
        /// </summary>
        private void mnuItemFileLoad_Click(object sender, EventArgs e)
        {
            var myDocsPath = GetMyDocumentsPath();

            OpenFileDialog ofd = new OpenFileDialog();
            // A newly created dialog has an empty InitialDirectory, so it always starts in the
            // documents folder.
            if (ofd.InitialDirectory.Length == 0)
            {
                ofd.InitialDirectory = myDocsPath;
            }

            ofd.Filter = "Configuration File|*.cfg|All Files|*.*";
            ofd.Title = "Load the test form configuration";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var sFilePath = ofd.FileName;
                    var json = File.ReadAllText(sFilePath);
                    DeserializeForm(json);

                    _recentFiles.AddFile(sFilePath);
                    _recentFiles.Save();

                    UpdateControls();
                }
                catch (Exception ex)
                {
                    ShowStatus($"Error loading configuration file:\r\n{ex.GetAllMessages()}", true);
                }
            }
        }

        private void mnuItemFileSave_Click(object sender, EventArgs e)
        {
            var myDocsPath = GetMyDocumentsPath();
            
            SaveFileDialog sfd = new SaveFileDialog();
            if (sfd.InitialDirectory.Length == 0)
            {
                sfd.InitialDirectory = myDocsPath;
            }

            sfd.Filter = "Configuration File|*.cfg|All Files|*.*";
            sfd.Title = "Save the test form configuration";

            // The file is written first and only then recorded in the recent list and saved,
            // followed by a menu refresh.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                var json = SerializeForm();
                File.WriteAllText(sfd.FileName, json);

                _recentFiles.AddFile(sfd.FileName);
                _recentFiles.Save();

                UpdateControls();
            }
        }

        private void mnuItemFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Restores the designer's defaults, including the body timestamp being checked. Setting
        /// the checkboxes raises their change handlers, so the 24-hour format is restored too.
        /// </summary>
        private void ClearForm()
        {
            txtSMTPServer.Text = "";
            txtSMTPPort.Text = "";
            chkRequiresEncryptedConnection.Checked = false;
            chkSMTPAuthorization.Checked = false;
            txtSMTPUsername.Text = "";
            txtSMTPPassword.Text = "";
            _messageHeader.Clear();
            txtEmailFrom.Text = "";
            txtEmailTo.Text = "";
            txtEmailSubject.Text = "";
            rtbEmailBody.Text = "";
            chkEmailAutoTimestamp.Checked = true;
            chkSubjectAutoTimestamp.Checked = false;
            chkTime12HourFormat.Checked = false;
            _attachfilepath = String.Empty;
            lblAttach.Text = "";
            UpdateControls();
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmAbout = new frmAbout();
            frmAbout.ShowDialog();
        }

        /// <summary>
        /// Opens the full status text in its own dialog, since the label truncates long error
        /// chains with an ellipsis.
        /// </summary>
        private void lblStatus_DoubleClick(object sender, EventArgs e)
        {
            var frmStatus = new frmStatus(lblStatus.Text);
            frmStatus.ShowDialog();
        }

        private string SerializeForm()
        {
            var config = new Config();
            config.ServerName = txtSMTPServer.Text;
            // Empty or non-numeric port text is stored as 0.
            config.ServerPort = int.TryParse(txtSMTPPort.Text, out var port) ? port : 0;
            config.EncryptedConnection = chkRequiresEncryptedConnection.Checked;
            config.RequiresAuthorization = chkSMTPAuthorization.Checked;
            config.Username = txtSMTPUsername.Text;
            config.Password = txtSMTPPassword.Text;
            // Stores the live header list reference, not a copy.
            config.Headers = _messageHeader;
            config.FromAddress = txtEmailFrom.Text;
            config.ToAddress = txtEmailTo.Text;
            config.Subject = txtEmailSubject.Text;
            config.Message = rtbEmailBody.Text;
            config.IncludeTimestamp = chkEmailAutoTimestamp.Checked;
            config.SubjectTimestamp = chkSubjectAutoTimestamp.Checked;
            config.Time12HourFormat = chkTime12HourFormat.Checked;
            config.AttachmentFilepath = _attachfilepath;

            return JsonSerializer.Serialize(config);
        }

        /// <summary>
        /// Mirrors SerializeForm field by field. A stored port of 0 shows as a blank box, which
        /// SendMessage treats as the default port. Setting the checkboxes raises their change
        /// handlers.
        /// </summary>
        private void DeserializeForm(string json)
        {
            var config = JsonSerializer.Deserialize<Config>(json);
            txtSMTPServer.Text = config.ServerName;
            txtSMTPPort.Text = config.ServerPort == 0 ? "" : config.ServerPort.ToString();
            chkRequiresEncryptedConnection.Checked = config.EncryptedConnection;
            chkSMTPAuthorization.Checked = config.RequiresAuthorization;
            txtSMTPUsername.Text = config.Username;
            txtSMTPPassword.Text = config.Password;
            // Replaces the bound list with the deserialized one, which is why the DataSource is
            // reset at the end.
            _messageHeader = config.Headers;
            txtEmailFrom.Text = config.FromAddress;
            txtEmailTo.Text = config.ToAddress;
            txtEmailSubject.Text = config.Subject;
            rtbEmailBody.Text = config.Message;
            chkEmailAutoTimestamp.Checked = config.IncludeTimestamp;
            chkSubjectAutoTimestamp.Checked = config.SubjectTimestamp;
            chkTime12HourFormat.Checked = config.Time12HourFormat;
            _attachfilepath = config.AttachmentFilepath;
            // An empty stored path leaves the label empty, which SendMessage reads as no
            // attachment.
            lblAttach.Text = Path.GetFileName(config.AttachmentFilepath);

            lstHeaders.DataSource = null;
            lstHeaders.DataSource = _messageHeader;
        }
        /// <summary>
        /// Returns the documents folder's SMTPdiagnostic subfolder, creating it when needed. If
        /// creation fails it returns the documents folder itself, and if that folder is missing it
        /// returns the raw, possibly empty, value unchanged.
        /// </summary>
        private string GetMyDocumentsPath()
        {
            var documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal); 
            if (!String.IsNullOrEmpty(documentsPath) && Directory.Exists(documentsPath))
            {
                var testFormPath = Path.Combine(documentsPath, APP_NAME);
                if (!Directory.Exists(testFormPath))
                {
                    try
                    {
                        Directory.CreateDirectory(testFormPath);
                        if (Directory.Exists(testFormPath))
                        {
                            documentsPath = testFormPath;
                        }
                    }
                    catch
                    {
                        // ignore any error
                    }
                }
                else
                {
                    documentsPath = testFormPath;
                }
            }

            return documentsPath;
        }

        /// <summary>
        /// Shows the password in plain text only while the mouse button is held on the reveal
        /// button.
        /// </summary>
        private void btnSMTPpassword_MouseDown(object sender, MouseEventArgs e)
        {
            btnSMTPpassword.Text = "O";
            txtSMTPPassword.UseSystemPasswordChar = false;
        }

        /// <summary>
        /// Hides the password again and restores the button caption once the mouse button is
        /// released.
        /// </summary>
        private void btnSMTPpassword_MouseUp(object sender, MouseEventArgs e)
        {
            btnSMTPpassword.Text = "X";
            txtSMTPPassword.UseSystemPasswordChar = true;
        }

        private void chkTime12HourFormat_CheckStateChanged(object sender, EventArgs e)
        {
            // Keeps the shared format in step with the checkbox, including when DeserializeForm or
            // ClearForm changes it.
            _currentDateTimeFormat = (chkTime12HourFormat.Checked == true ? DT_FORMAT_12HR : DT_FORMAT_24HR);
        }
    }
}
