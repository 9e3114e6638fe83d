/*
 * A dialog that lists a book's files side by side, local on the left and server on the right, and
 * runs the synchronization. When the form is shown, LoadBookFiles fetches the FileSyncObject pairs
 * and builds one row per pair, keeping the pair in the row's Tag. Selecting a row fills cmbAction
 * with the actions that pair's state allows. Choosing one writes it into that same object, so
 * _syncData carries the user's choices when btnSync hands it to SyncBookAsync.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using TeltaVio.BL.Enums;
using TeltaVio.BL.Models;
using TeltaVio.DAL.ResultModels.File;
using TeltaVio.DAL.ResultModels.Folder;
using TeltaVio.Properties;

namespace TeltaVio.Forms
{
    public partial class frmBookFilesSync : Form
    {
        private readonly FolderObject _book;
        /// <summary>
        /// This stays null until a load succeeds. btnSync starts disabled and only a successful
        /// load turns it on, so the sync handler never sees it null.
        /// </summary>
        private List<FileSyncObject> _syncData;

        public frmBookFilesSync(FolderObject book)
        {
            InitializeComponent();

            _book = book;
            lblBook.Text = $"Files of the book '{book?.Name}' (left: local, right: server)";

            // Keyed by action name; an equal file left alone has its own picture.
            imageList1.Images.Add(nameof(BookFileSyncAction.None), Resources.sync_None);
            imageList1.Images.Add("None_equal", Resources.sync_None_equal);
            imageList1.Images.Add(nameof(BookFileSyncAction.CopyFromLeft), Resources.sync_CopyFromLeft);
            imageList1.Images.Add(nameof(BookFileSyncAction.CopyFromRight), Resources.sync_CopyFromRight);
            imageList1.Images.Add(nameof(BookFileSyncAction.DeleteFromLeft), Resources.sync_DeleteFromLeft);
            imageList1.Images.Add(nameof(BookFileSyncAction.DeleteFromRight), Resources.sync_DeleteFromRight);
            imageList1.Images.Add(nameof(BookFileSyncAction.DeleteBoth), Resources.sync_DeleteBoth);
        }

        private async void frmBookFilesSync_Shown(object sender, EventArgs e)
        {
            await LoadBookFiles();
        }

        private async Task LoadBookFiles()
        {
            try
            {
                _syncData = await EngineRoot.ProgramServices.SynchronizationService.GetLocalRemoteBookFiles(_book);
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
                return;
            }

            listView1.BeginUpdate();
            listView1.Items.Clear();
            foreach (FileSyncObject fileSyncObject in _syncData)
            {
                ListViewItem item = new ListViewItem(fileSyncObject.LeftFile?.Name ?? "") { Tag = fileSyncObject };
                item.SubItems.Add(fileSyncObject.LeftFile?.LastWriteTimeUTC.ToCommonFormat() ?? "");
                item.SubItems.Add(fileSyncObject.State.ToString());
                // This is a placeholder for the Action column. ShowAction fills it at index 3,
                // because SubItems[0] is the row's own text.
                item.SubItems.Add("");
                item.SubItems.Add(fileSyncObject.RightFile?.Name ?? "");
                item.SubItems.Add(fileSyncObject.RightFile?.LastWriteTimeUTC.ToCommonFormat() ?? "");
                ShowAction(item);
                listView1.Items.Add(item);
            }
            listView1.EndUpdate();
            // Clearing the rows drops the selection, so the action box is emptied and disabled to
            // match.
            cmbAction.Items.Clear();
            cmbAction.Enabled = false;

            btnSync.Enabled = _syncData.Count > 0;
        }

        private void ShowAction(ListViewItem item)
        {
            FileSyncObject fileSyncObject = (FileSyncObject)item.Tag;
            item.SubItems[3].Text = fileSyncObject.Action.ToString();
            // For example, Action None with State Equal gets the 'None_equal' picture, while None
            // in any other state gets 'None'. Every other action uses the key of the same name
            // added in the constructor.
            item.ImageKey = fileSyncObject.Action == BookFileSyncAction.None && fileSyncObject.State == BookFileSyncState.Equal
                ? "None_equal"
                : fileSyncObject.Action.ToString();
        }

        /// <summary>
        /// Offers the actions the selected file's state allows.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbAction.Items.Clear();
            cmbAction.Enabled = listView1.SelectedItems.Count > 0;
            if (!cmbAction.Enabled) return;

            FileSyncObject fileSyncObject = (FileSyncObject)listView1.SelectedItems[0].Tag;
            foreach (BookFileSyncAction action in fileSyncObject.GetAvailableActionsForCurrentState())
                cmbAction.Items.Add(action);
            // Setting SelectedItem after the Clear can raise cmbAction_SelectedIndexChanged. That
            // handler writes the same action back and redraws the row, which changes nothing in
            // effect.
            cmbAction.SelectedItem = fileSyncObject.Action;
        }

        private void cmbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAction.SelectedItem == null || listView1.SelectedItems.Count == 0) return;

            ListViewItem item = listView1.SelectedItems[0];
            ((FileSyncObject)item.Tag).Action = (BookFileSyncAction)cmbAction.SelectedItem;
            ShowAction(item);
        }

        /// <summary>
        /// After a run the list is read again, so it shows the new states; closing then gives
        /// DialogResult.OK.
        /// </summary>
        private async void btnSync_Click(object sender, EventArgs e)
        {
            btnSync.Enabled = false;
            // Close stays off during the run so the dialog can't be dismissed mid-transfer. It
            // comes back on after the run whether it succeeded or failed.
            btnClose.Enabled = false;
            lblProgress.ForeColor = SystemColors.ControlText;
            try
            {
                await EngineRoot.ProgramServices.SynchronizationService.SyncBookAsync(_book, _syncData, ShowProgress);
                // Only a run that completes makes Close return OK. After an exception it keeps the
                // Cancel set in the designer.
                btnClose.DialogResult = DialogResult.OK;
                lblProgress.Text = "Done. " + lblProgress.Text;
                // If the reload fails, its red error text replaces the 'Done.' line.
                await LoadBookFiles();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
            btnClose.Enabled = true;
        }

        private void ShowProgress(int count, int total, FileTransferResult result, FileObject file)
        {
            // Maximum is set before Value, because Value must lie within the bar's range. For
            // example, count 3 of total 10 fills 30%.
            progressBar1.Maximum = total;
            progressBar1.Value = count;
            lblProgress.Text = $"{count}/{total}  {result.GetDescription()}  {file?.Name}";
        }

        private void ShowError(string message)
        {
            lblProgress.ForeColor = Color.Red;
            lblProgress.Text = message;
        }
    }
}
