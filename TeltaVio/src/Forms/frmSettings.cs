/*
 * Fills the profile dialog's three read-only boxes from the program's current user, leaving them
 * empty when no user is set.
 */
using System.Windows.Forms;
using TeltaVio.DAL.ResultModels.User;

namespace TeltaVio.Forms
{
    /// <summary>
    /// Shows the signed-in user's profile.
    /// </summary>
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            // Must run first, so the boxes exist before they are filled.
            InitializeComponent();

            UserObject user = EngineRoot.ProgramServices.User;
            txtUserName.Text = user?.Username;
            txtName.Text = user?.Name;
            txtEmail.Text = user?.Email;
        }
    }
}
