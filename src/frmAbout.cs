/*
 * Shows the program name and the running assembly's version in a fixed About dialog.
 */
using System.Reflection;
using System.Windows.Forms;

namespace SMTPdiagnostic
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = $"Version {Assembly.GetExecutingAssembly().GetName().Version}";
        }
    }
}
