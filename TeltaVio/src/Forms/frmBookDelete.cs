/*
 * A confirmation dialog that deletes a book's local copy, its server copy, or both, as chosen by
 * two check boxes. The constructor ticks and enables a box only when that copy exists, and the
 * server box also needs online mode. A disabled box can't be ticked by the user, so a checked box
 * has a copy to pass on.
 */
using System;
using System.Windows.Forms;
using TeltaVio.BL.Models;

namespace TeltaVio.Forms
{
    public partial class frmBookDelete : Form
    {
        private readonly BookLocalRemoteObject _book;

        /// <summary>
        /// Offers each copy the book has; the server copy only online.
        /// </summary>
        public frmBookDelete(BookLocalRemoteObject book)
        {
            InitializeComponent();

            _book = book;
            lblQuestion.Text = $"Delete the book '{book.LocalBook?.Name ?? book.RemoteBook?.Name}'?";
            chkLocal.Enabled = chkLocal.Checked = book.LocalBook != null;
            chkServer.Enabled = chkServer.Checked = book.RemoteBook != null && !EngineRoot.ProgramServices.IsOfflineMode;
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (!chkLocal.Checked && !chkServer.Checked)
            {
                lblError.Text = "Choose the copy to delete.";
                return;
            }

            btnDelete.Enabled = false;
            try
            {
                // The local deletion runs before the server one. If the server call throws, the
                // local copy is already gone and the error shows in lblError with the button
                // enabled again.
                if (chkLocal.Checked)
                    await EngineRoot.ProgramServices.LocalStorageService.DeleteBookAsync(_book.LocalBook);
                if (chkServer.Checked)
                    await EngineRoot.ProgramServices.RemoteStorageService.DeleteBookAsync(_book.RemoteBook);

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                lblError.Text = ex.Message;
                btnDelete.Enabled = true;
            }
        }
    }
}
