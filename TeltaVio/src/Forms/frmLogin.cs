/*
 * Signs the user in online through the auth service, or offline under the entered user name, and
 * closes with DialogResult.OK on success. During an online attempt the Sign In and Offline buttons
 * are disabled; they are enabled again after a failure or exception, with the reason shown in the
 * error label.
 */
using System;
using System.Windows.Forms;

namespace TeltaVio.Forms
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();

            // The last signed-in user name is offered for both the online and the offline sign in.
            txtUserName.Text = EngineRoot.ProgramServices.AuthAppService.GetOfflineModeUsername();
        }

        private async void btnSignIn_Click(object sender, EventArgs e)
        {
            lblError.Text = "";
            // Blocks a second attempt or an offline switch while the await is pending.
            SetButtonsEnabled(false);
            try
            {
                if (await EngineRoot.ProgramServices.AuthAppService.SignInAsync(txtUserName.Text, txtPassword.Text))
                {
                    // Setting DialogResult closes a modal dialog; the return skips re-enabling the
                    // buttons.
                    DialogResult = DialogResult.OK;
                    return;
                }

                lblError.Text = "Sign in failed. Check the user name and password, or the connection to the server.";
            }
            catch (Exception ex)
            {
                lblError.Text = ex.Message;
            }
            SetButtonsEnabled(true);
        }

        private void btnOffline_Click(object sender, EventArgs e)
        {
            // The user name names the local storage folder, so it cannot be empty.
            if (string.IsNullOrWhiteSpace(txtUserName.Text))
            {
                lblError.Text = "Enter a user name to work offline.";
                return;
            }

            EngineRoot.ProgramServices.AuthAppService.SignInOfflineAsync(txtUserName.Text.Trim());
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel is left enabled, so the dialog can still be dismissed during a pending sign in.
        /// </summary>
        private void SetButtonsEnabled(bool enabled)
        {
            btnSignIn.Enabled = enabled;
            btnOffline.Enabled = enabled;
        }
    }
}
