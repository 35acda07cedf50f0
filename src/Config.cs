namespace SMTPdiagnostic
{
    /// <summary>
    /// The form's settings as they are written to and read from a .cfg file as JSON.
    /// </summary>
    public class Config
    {
        public string ServerName { get; set; } = "";
        public int ServerPort { get; set; }
        public bool EncryptedConnection { get; set; }
        public bool RequiresAuthorization { get; set; }
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public HeaderList Headers { get; set; } = new();
        public string FromAddress { get; set; } = "";
        public string ToAddress { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Message { get; set; } = "";
        public bool IncludeTimestamp { get; set; } = true;
        public bool SubjectTimestamp { get; set; }
        public bool Time12HourFormat { get; set; }
        public string AttachmentFilepath { get; set; } = "";
    }
}
