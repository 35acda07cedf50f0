/*
 * Drives the main diagnostic form through xUnit; each test builds a fresh form over a private
 * temporary folder and checks what the form shows or sends. Controls are reached by name through
 * Controls.Find, and private handlers, fields and methods through reflection, so renaming any of
 * them breaks these tests without a compile error. Modal dialogs are answered by a handler hooked
 * to Application.Idle before the click that opens them, because ShowDialog blocks the test until
 * the dialog closes. Sends go to an in-process SMTP listener on loopback whose task yields the
 * session text. Tests run one at a time because they share process-wide environment variables,
 * Application.OpenForms and a file beside the executable.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using SMTPdiagnostic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SMTPdiagnostic.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose bracket every test
    /// with its own folder and form.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The GUID gives each test instance a folder no other run uses, and Dispose deletes it
        /// with everything inside.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "smtpdiag-" + Guid.NewGuid().ToString("N"));
        private readonly frmSMTPdiagnostic _form;

        public FormTests()
        {
            // Created first so tests can write attachment and configuration files into it straight
            // away.
            Directory.CreateDirectory(_dir);
            // the recent list lives in ApplicationData, which Mono takes from XDG_CONFIG_HOME
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _dir);
            // Opened only after the variable is set, so the form's recent list comes from the
            // empty temporary folder.
            _form = Open();
        }

        public void Dispose()
        {
            // Copied with ToList because disposing a form removes it from Application.OpenForms,
            // which would otherwise change while it is enumerated.
            foreach (var form in Application.OpenForms.OfType<Form>().ToList())
            {
                form.Dispose();
            }
            // Runs after the forms are disposed; the recursive flag also removes the recent list
            // and any files a test wrote.
            Directory.Delete(_dir, true);
        }

        private static frmSMTPdiagnostic Open()
        {
            var form = new frmSMTPdiagnostic();
            // Show makes the form visible, which raises its Load event and lets its controls take
            // focus.
            form.Show();
            return form;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name matches no control or more
            // than one, so a renamed or duplicated control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void Set(Control parent, string name, string text)
        {
            Find<Control>(parent, name).Text = text;
        }

        /// <summary>
        /// The status label is where the tests read the outcome of sending, loading and clicking
        /// recent entries.
        /// </summary>
        private static string Status(Form form) => Find<Label>(form, "lblStatus").Text;

        private static object Call(object target, string method, params object[] args)
        {
            // Looks the method up by name alone, so two overloads with that name make GetMethod
            // throw; an exception inside the method arrives wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static ToolStripMenuItem Menu(Form form, string name)
        {
            // Menu items are not Controls, so Controls.Find cannot see them and they are read from
            // the form's private fields instead.
            return (ToolStripMenuItem)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Runs act on the modal dialog of type T once it is open.</summary>
        private static void WhenOpen<T>(Action<T> act) where T : Form
        {
            // Declared before it is assigned so the lambda can refer to itself and unhook.
            EventHandler handler = null;
            handler = (s, e) =>
            {
                // Idle also fires before the dialog is shown, so the handler waits for a visible
                // modal instance; the Modal check also keeps WhenOpen<Form> from picking the main
                // form.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog != null)
                {
                    // Unhooked before act runs, so a later dialog of the same type in the same
                    // test is not handled by this action again.
                    Application.Idle -= handler;
                    act(dialog);
                }
            };
            // Must be hooked before the click that shows the dialog, since ShowDialog does not
            // return until the dialog closes.
            Application.Idle += handler;
        }

        private void FillMessage(string server, string port)
        {
            Set(_form, "txtSMTPServer", server);
            Set(_form, "txtSMTPPort", port);
            Set(_form, "txtEmailFrom", "from@example.com");
            // Two recipients split by a semicolon and a subject holding a macro let the send test
            // check both the split and the replacement.
            Set(_form, "txtEmailTo", "a@example.com; b@example.com");
            Set(_form, "txtEmailSubject", "Report {{yyyy}}");
            Set(_form, "rtbEmailBody", "Hello");
        }

        [Fact]
        public void StartLoadsDefaultConfigBesideTheExecutable()
        {
            var cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.cfg");
            // A partial configuration: the port is a JSON number that the form shows as text, and
            // the header appears through Header.ToString.
            File.WriteAllText(cfg, "{\"ServerName\":\"mail.example.com\",\"ServerPort\":2525,\"Headers\":[{\"Key\":\"X-A\",\"Value\":\"1\"}]}");
            try
            {
                // A second form, since the one from the constructor opened before this file
                // existed.
                var form = Open();
                Assert.Equal("SMTP Diagnostic", form.Text);
                Assert.Equal("mail.example.com", Find<TextBox>(form, "txtSMTPServer").Text);
                Assert.Equal("2525", Find<TextBox>(form, "txtSMTPPort").Text);
                Assert.Equal("X-A: 1", Find<ListBox>(form, "lstHeaders").Items[0].ToString());
            }
            finally
            {
                // Deleted in finally so later tests open the form without a default configuration.
                File.Delete(cfg);
            }
        }

        [Fact]
        public void SendDeliversToEveryRecipientWithHeaderMacroTimestampAndAttachment()
        {
            var attachment = Path.Combine(_dir, "note.txt");
            File.WriteAllText(attachment, "attached text");
            var server = new SmtpListener();
            FillMessage("127.0.0.1", server.Port.ToString());
            // Header and attachment have no text box to fill here, so they go in through the
            // form's own serialize and deserialize methods.
            var config = JsonSerializer.Deserialize<Config>((string)Call(_form, "SerializeForm"));
            config.Headers.Add(new Header { Key = "X-Test", Value = "1" });
            config.AttachmentFilepath = attachment;
            Call(_form, "DeserializeForm", JsonSerializer.Serialize(config));
            // The label shows only the file name, not the full attachment path.
            Assert.Equal("note.txt", Find<Label>(_form, "lblAttach").Text);

            // Status is read straight after the click, so the test relies on the send finishing
            // inside the click handler.
            Find<Button>(_form, "btnSend").PerformClick();

            Assert.StartsWith("Message sent at ", Status(_form));
            // Result blocks until the listener's session ends with QUIT or a closed connection.
            var mail = server.Received.Result;
            Assert.Contains("RCPT TO:<a@example.com>", mail);
            Assert.Contains("RCPT TO:<b@example.com>", mail);
            Assert.Contains("MAIL FROM:<from@example.com>", mail);
            Assert.Contains("X-Test: 1", mail);
            // {{yyyy}} from the subject arrives replaced by the current year.
            Assert.Contains($"Subject: Report {DateTime.Now.Year}", mail);
            Assert.Contains("Sent at: ", mail);
            Assert.Contains("filename=note.txt", mail);
        }

        [Theory]
        [InlineData("txtSMTPServer", "", "An SMTP server must be specified.")]
        [InlineData("txtSMTPUsername", "", "An SMTP username must be specified for authentication.")]
        [InlineData("txtEmailTo", "a@example.com, not an address", "The specified string is not in the form required for an e-mail address.")]
        public void SendShowsTheFirstProblemAndSendsNothing(string field, string text, string expected)
        {
            var server = new SmtpListener();
            FillMessage("127.0.0.1", server.Port.ToString());
            // Authorization is on and username and password are filled, so only the field each row
            // blanks or spoils is wrong.
            Find<CheckBox>(_form, "chkSMTPAuthorization").Checked = true;
            Set(_form, "txtSMTPUsername", "user");
            Set(_form, "txtSMTPPassword", "secret");
            // Applied last so it overrides the value filled above.
            Set(_form, field, text);

            Find<Button>(_form, "btnSend").PerformClick();

            Assert.Equal(expected, Status(_form));
            // Wait returns false when no session has ended within 300 ms, taken here as nothing
            // sent.
            Assert.False(server.Received.Wait(300));
        }

        [Fact]
        public void HeadersAreAddedEditedAndDeleted()
        {
            var list = Find<ListBox>(_form, "lstHeaders");
            // Hooked before the Add click; the dialog is filled and confirmed from the Idle
            // handler while ShowDialog blocks here.
            WhenOpen<frmEditHeader>(d => { Set(d, "txtHeaderKey", "X-Test"); Set(d, "txtHeaderValue", "1"); Find<Button>(d, "btnOK").PerformClick(); });
            Find<Button>(_form, "btnHeaderAdd").PerformClick();
            Assert.Equal(new[] { "X-Test: 1" }, list.Items.Cast<object>().Select(i => i.ToString()));

            list.SelectedIndex = 0;
            // Cancel must leave the entry as it was even though the value box was changed.
            WhenOpen<frmEditHeader>(d => { Set(d, "txtHeaderValue", "3"); Find<Button>(d, "btnCancel").PerformClick(); });
            // The double-click handler is called directly to edit the selected entry.
            Call(_form, "lstHeaders_DoubleClick", list, EventArgs.Empty);
            Assert.Equal("X-Test: 1", list.Items[0].ToString());

            WhenOpen<frmEditHeader>(d => { Set(d, "txtHeaderValue", "2"); Find<Button>(d, "btnOK").PerformClick(); });
            Call(_form, "lstHeaders_DoubleClick", list, EventArgs.Empty);
            Assert.Equal("X-Test: 2", list.Items[0].ToString());

            list.SelectedIndex = 0;
            Find<Button>(_form, "btnHeaderDelete").PerformClick();
            Assert.Empty(list.Items);

            // an edit changes only the selected entry, even where another shares its key
            Call(_form, "DeserializeForm", "{\"Headers\":[{\"Key\":\"X-Test\",\"Value\":\"1\"},{\"Key\":\"X-Test\",\"Value\":\"2\"}]}");
            list.SelectedIndex = 1;
            WhenOpen<frmEditHeader>(d => { Set(d, "txtHeaderValue", "5"); Find<Button>(d, "btnOK").PerformClick(); });
            Call(_form, "lstHeaders_DoubleClick", list, EventArgs.Empty);
            Assert.Equal(new[] { "X-Test: 1", "X-Test: 5" }, list.Items.Cast<object>().Select(i => i.ToString()));
        }

        [Fact]
        public void MacrosWindowListsEveryTokenThatIsReplaced()
        {
            string[] tokens = null;
            WhenOpen<frmMacros>(d =>
            {
                // Each list line starts with its token up to the first space, so "{{yyyy}}  -
                // four-digit year" gives "{{yyyy}}".
                tokens = Find<ListBox>(d, "lstMacros").Items.Cast<object>().Select(i => i.ToString().Split(' ')[0]).ToArray();
                Find<Button>(d, "btnClose").PerformClick();
            });
            Find<Button>(_form, "btnMacros").PerformClick();

            // Eleven tokens, matching the macros dialog; adding one there means changing this
            // count.
            Assert.Equal(11, tokens.Length);
            var all = string.Join("|", tokens);
            // All tokens are joined and passed through the form's replacement; any leftover brace
            // pair marks a listed token it does not replace.
            Assert.DoesNotContain("{{", (string)Call(_form, "ReplaceMacros", all));
        }

        [Fact]
        public void SaveNewAndLoadBringTheFormBack()
        {
            FillMessage("mail.example.com", "587");
            Find<CheckBox>(_form, "chkTime12HourFormat").Checked = true;
            WhenOpen<frmEditHeader>(d => { Set(d, "txtHeaderKey", "X-Test"); Set(d, "txtHeaderValue", "1"); Find<Button>(d, "btnOK").PerformClick(); });
            Find<Button>(_form, "btnHeaderAdd").PerformClick();
            // Later compared with a fresh serialization, so every field, header order included,
            // must survive deserialize then serialize unchanged.
            var saved = (string)Call(_form, "SerializeForm");

            // New must reset every field, including the 12-hour box and the header list.
            Menu(_form, "mnuItemFileNew").PerformClick();
            Assert.Equal("", Find<TextBox>(_form, "txtSMTPServer").Text);
            Assert.False(Find<CheckBox>(_form, "chkTime12HourFormat").Checked);
            Assert.Empty(Find<ListBox>(_form, "lstHeaders").Items);

            Call(_form, "DeserializeForm", saved);
            Assert.Equal("587", Find<TextBox>(_form, "txtSMTPPort").Text);
            Assert.Equal("Report {{yyyy}}", Find<TextBox>(_form, "txtEmailSubject").Text);
            Assert.True(Find<CheckBox>(_form, "chkTime12HourFormat").Checked);
            Assert.Equal("X-Test: 1", Find<ListBox>(_form, "lstHeaders").Items[0].ToString());
            Assert.Equal(saved, Call(_form, "SerializeForm"));

            // a port that is not a number is saved as none instead of stopping the save
            Set(_form, "txtSMTPPort", "58x");
            Assert.Contains("\"ServerPort\":0,", (string)Call(_form, "SerializeForm"));

            // Load of a file that is not a configuration says why, and the program goes on
            var notConfig = Path.Combine(_dir, "note.cfg");
            File.WriteAllText(notConfig, "hello");
            // The file dialog is handled as a modal Form with a focused ComboBox and a button
            // labelled Open, so this step depends on a file dialog built from Windows Forms
            // controls.
            WhenOpen<Form>(d => { d.Controls.OfType<ComboBox>().Single(c => c.Focused).Text = notConfig; d.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick(); });
            Menu(_form, "mnuItemFileLoad").PerformClick();
            // The error prefix is followed by a line break and then the exception messages.
            Assert.StartsWith("Error loading configuration file:\r\n", Status(_form));
        }

        [Fact]
        public void RecentConfigurationsAreKeptMostRecentFirstAndLoadOnClick()
        {
            string Cfg(string name)
            {
                var path = Path.Combine(_dir, name);
                File.WriteAllText(path, $"{{\"ServerName\":\"{name}\"}}");
                return path;
            }
            var a = Cfg("a.cfg");
            var b = Cfg("b.cfg");
            // Written under the application name the form reads its recent list from, before the
            // form opens.
            var recent = new RecentFiles("SMTPdiagnostic");
            // Twelve adds against a cap of ten: old0 and old1 drop off, leaving old2 to old9, then
            // a, then b.
            for (var i = 0; i < 10; i++)
            {
                recent.AddFile(Path.Combine(_dir, $"old{i}.cfg"));
            }
            recent.AddFile(a);
            recent.AddFile(b);
            recent.Save();

            var form = Open();
            var items = Menu(form, "mnuItemFileRecent").DropDownItems;
            // The file keeps the newest path last while the menu shows the newest first, so b then
            // a head the menu.
            Assert.Equal(new[] { b, a }, items.Cast<ToolStripItem>().Take(2).Select(i => i.Text));
            Assert.Equal(10, items.Count);

            // Clicking a loads it and moves it to the top, so b becomes the second item.
            items[1].PerformClick();
            Assert.Equal("a.cfg", Find<TextBox>(form, "txtSMTPServer").Text);
            Assert.Equal(a, Menu(form, "mnuItemFileRecent").DropDownItems[0].Text);

            File.Delete(b);
            // b is missing now, so clicking it reports an error that names the path.
            Menu(form, "mnuItemFileRecent").DropDownItems[1].PerformClick();
            Assert.StartsWith("Error loading recent configuration file:\r\n", Status(form));
            Assert.Contains("b.cfg", Status(form));
        }

        [Fact]
        public void AboutWindowOpensFromTheHelpMenu()
        {
            string name = null;
            WhenOpen<frmAbout>(d => { name = Find<Label>(d, "lblName").Text; Find<Button>(d, "btnOK").PerformClick(); });
            Menu(_form, "aboutToolStripMenuItem").PerformClick();
            Assert.Equal("SMTP Diagnostic", name);
        }

        [Fact]
        public void StatusWindowShowsTheWholeErrorOfAFailedSend()
        {
            // Port 0 lets the system pick a free port; stopping the listener leaves a port nothing
            // listens on, so the send fails.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            FillMessage("127.0.0.1", closedPort.ToString());
            Find<Button>(_form, "btnSend").PerformClick();
            Assert.StartsWith("Encountered error sending message:\r\n", Status(_form));
            // the inner exception's message follows the outer one's
            Assert.True(Status(_form).Split(new[] { "\r\n" }, StringSplitOptions.None).Length > 2);

            string shown = null;
            WhenOpen<frmStatus>(d => { shown = Find<TextBox>(d, "txtStatus").Text; Find<Button>(d, "btnClose").PerformClick(); });
            // The sender is passed as null, so this handler must not depend on it.
            Call(_form, "lblStatus_DoubleClick", null, EventArgs.Empty);
            Assert.Equal(Status(_form), shown);
        }

        [Fact]
        public void FormControlsBehave()
        {
            var password = Find<TextBox>(_form, "txtSMTPPassword");
            Assert.False(password.Enabled);
            Find<CheckBox>(_form, "chkSMTPAuthorization").Checked = true;
            Assert.True(password.Enabled && Find<TextBox>(_form, "txtSMTPUsername").Enabled);

            // Pressing shows the password and releasing hides it again; null arguments mean the
            // handlers must not use sender or event args.
            Call(_form, "btnSMTPpassword_MouseDown", null, null);
            Assert.False(password.UseSystemPasswordChar);
            Call(_form, "btnSMTPpassword_MouseUp", null, null);
            Assert.True(password.UseSystemPasswordChar);

            Set(_form, "txtEmailSubject", "Subject line");
            // With the body empty, entering it must fill it with the subject text.
            Find<RichTextBox>(_form, "rtbEmailBody").Focus();
            Call(_form, "rtbEmailBody_Enter", null, EventArgs.Empty);
            Assert.Equal("Subject line", Find<RichTextBox>(_form, "rtbEmailBody").Text);

            // Close disposes the form, so Dispose later no longer finds it among the open forms.
            Find<Button>(_form, "btnClose").PerformClick();
            Assert.True(_form.IsDisposed);
        }

        /// <summary>A few lines of SMTP on 127.0.0.1 that keep one session's commands and data.</summary>
        private class SmtpListener
        {
            /// <summary>
            /// Port 0 picks a free loopback port, read back once the listener has started.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

            public SmtpListener()
            {
                _listener.Start();
                Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
                // The session runs on a pool thread so the test thread stays free to drive the
                // form; one client is accepted, then the listener stops.
                Received = Task.Run(() =>
                {
                    using (var client = _listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    using (var reader = new StreamReader(stream, Encoding.ASCII))
                    using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                    {
                        var session = new StringBuilder();
                        // The greeting goes first, since an SMTP client waits for a 220 before it
                        // sends anything.
                        writer.WriteLine("220 localhost");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            session.AppendLine(line);
                            // After DATA, lines up to the lone dot are message content and are
                            // kept with the commands; the 250 after the loop acknowledges the
                            // message.
                            if (line.StartsWith("DATA"))
                            {
                                writer.WriteLine("354 go ahead");
                                while ((line = reader.ReadLine()) != "." && line != null)
                                {
                                    session.AppendLine(line);
                                }
                            }
                            else if (line.StartsWith("QUIT"))
                            {
                                writer.WriteLine("221 bye");
                                break;
                            }
                            // Any other command, and the end of the data, gets a bare 250 with no
                            // extensions listed.
                            writer.WriteLine("250 OK");
                        }
                        // Stopped after the single session, so a second connection in the same
                        // test is refused.
                        _listener.Stop();
                        return session.ToString();
                    }
                });
            }

            public int Port { get; }

            /// <summary>
            /// Completes with the whole session text once the client quits or disconnects, and
            /// never completes if no client connects.
            /// </summary>
            public Task<string> Received { get; }
        }
    }
}
