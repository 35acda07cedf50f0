using System.Windows.Forms;

namespace SMTPdiagnostic
{
    public partial class frmEditHeader : Form
    {
        public frmEditHeader()
        {
            InitializeComponent();
        }

        public frmEditHeader(Header header) : this()
        {
            txtHeaderKey.Text = header.Key;
            txtHeaderValue.Text = header.Value;
        }

        /// <summary>
        /// A new entry made from the two boxes; the entry handed in is left as it was.
        /// </summary>
        public Header Header => new Header { Key = txtHeaderKey.Text, Value = txtHeaderValue.Text };
    }
}
