/*
 * Shows the status text it is given in a read-only, scrollable, resizable box.
 */
using System.Windows.Forms;

namespace SMTPdiagnostic
{
    public partial class frmStatus : Form
    {
        public frmStatus(string status)
        {
            InitializeComponent();
            txtStatus.Text = status;
        }
    }
}
