/*
 * Shows the book shelf's name and this assembly's version in a fixed dialog.
 */
using System.Windows.Forms;

namespace TeltaVio.Forms
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();

            lblVersion.Text = "Version " + typeof(frmAbout).Assembly.GetName().Version;
        }
    }
}
