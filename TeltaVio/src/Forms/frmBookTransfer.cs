using System;
using System.Drawing;
using System.Windows.Forms;
using TeltaVio.BL.Enums;
using TeltaVio.DAL.ResultModels.File;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.Forms
{
    public partial class frmBookTransfer : Form
    {
        private readonly FolderObject _book;
        private readonly BookTransferAction _action;

        /// <summary>
        /// Download copies the server book to the local storage, any other action uploads the local
        /// book.
        /// </summary>
        public frmBookTransfer(FolderObject book, BookTransferAction action)
        {
            InitializeComponent();

            _book = book;
            _action = action;
            Text = action == BookTransferAction.Download ? "Download Book" : "Upload Book";
            lblBook.Text = $"{Text} '{book?.Name}'";
        }

        /// <summary>
        /// The transfer starts once the window is on screen, so every progress report is seen.
        /// OK then gives DialogResult.OK after a finished transfer.
        /// </summary>
        private async void frmBookTransfer_Shown(object sender, EventArgs e)
        {
            try
            {
                if (_action == BookTransferAction.Download)
                    await EngineRoot.ProgramServices.SynchronizationService.DownloadBookAsync(_book, ShowProgress);
                else
                    await EngineRoot.ProgramServices.SynchronizationService.UploadBookAsync(_book, ShowProgress);

                lblProgress.Text = "Done. " + lblProgress.Text;
                btnOK.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                lblProgress.ForeColor = Color.Red;
                lblProgress.Text = ex.Message;
                btnOK.DialogResult = DialogResult.Cancel;
            }

            btnOK.Enabled = true;
        }

        /// <summary>
        /// The window stays open while the transfer runs.
        /// </summary>
        private void frmBookTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !btnOK.Enabled;
        }

        private void ShowProgress(int count, int total, FileTransferResult result, FileObject file)
        {
            progressBar1.Maximum = total;
            progressBar1.Value = count;
            lblProgress.Text = $"{count} / {total}";
            lstLog.Items.Add($"{count}/{total}  {result.GetDescription()}  {file?.Name}");
            lstLog.TopIndex = lstLog.Items.Count - 1;
        }
    }
}
