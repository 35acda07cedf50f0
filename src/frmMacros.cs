/*
 * A fixed dialog that lists macro tokens and only closes.
 */
using System.Windows.Forms;

namespace SMTPdiagnostic
{
    public partial class frmMacros : Form
    {
        public frmMacros()
        {
            InitializeComponent();
        }
    }
}
