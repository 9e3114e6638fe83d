/*
 * Main book-shelf window: it lists books merged from local storage and the server, shows the sync
 * state of the selected book, and opens transfer, file-sync, rename, delete and edit dialogs for
 * it. Request and response events from EngineRoot.ApiServices toggle the wait cursor and set the
 * status strip through handlers attached in the constructor. User changes arrive through
 * OnUserChange, which fills the status labels and rebuilds the list. BookListRefresh stores the
 * merged dictionary in _mergedBookList and tags each ListViewItem with its BookLocalRemoteObject,
 * which the selection, button and menu handlers read back from the first selected item. Editing
 * hands a local folder path to OwnerOCRForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TeltaVio.BL;
using TeltaVio.DAL.ResultModels.User;
using TeltaVio.BL.Models;
using TeltaVio.Helpers;
using System.Net;
using RestSharp;
using TeltaVio.DAL.ResultModels.Folder;
using Enums = TeltaVio.BL.Enums;

namespace TeltaVio.Forms
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Receives the book folder path from editBook; it must be assigned by whoever opens this
        /// form before a book is edited.
        /// </summary>
        public BrineTroOCR OwnerOCRForm;
        /// <summary>
        /// Book merge result keyed by string, replaced on every BookListRefresh that runs with a
        /// signed-in user; it stays null until the first such refresh, and the rename handler reads
        /// all its names.
        /// </summary>
        protected Dictionary<string, BookLocalRemoteObject> _mergedBookList;

        public frmMain()
        {
            InitializeComponent();

            // The OR adds TLS 1.2 to whatever protocols are already enabled instead of replacing
            // them.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;

            // Engine services must exist before the event subscriptions below and before
            // frmMain_Load uses ProgramServices.
            EngineRoot.Init();

            // The designer hides this button; it is made visible here at run time.
            btnBookSync.Visible = true;

            EngineRoot.ApiServices.OnRequest += (o, request) => this.UseWaitCursor = true;

            // Maps each response to the status strip: HTTP 200 with no payload or a successful
            // payload shows OK, HTTP 200 with a failed payload shows the payload's message as a
            // warning, and any other status shows the transport error message or, when that is
            // null, the numeric code and description, for example "404 Not Found" from the :d
            // format.
            EngineRoot.ApiServices.OnResponse += (o, response, data) =>
            {
                this.UseWaitCursor = false;
                // Only an HTTP 200 counts as success here; other 2xx codes take the error branch.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (data == null || data.IsSuccessful)
                    {
                        lblStatus.Image = global::TeltaVio.Properties.Resources.status_ok;
                        lblStatus.Text = "OK";
                    }
                    else
                    {
                        lblStatus.Image = global::TeltaVio.Properties.Resources.status_warning;
                        lblStatus.Text = data.Message;
                    }
                }
                else
                {
                    lblStatus.Image = global::TeltaVio.Properties.Resources.status_error;
                    lblStatus.Text = response.ErrorMessage ?? $"{response.StatusCode:d} {response.StatusDescription}";
                }
            };
        }

        private async void frmMain_Load(object sender, EventArgs e)
        {
            // The handler is attached before the assignment below so that setting User to null
            // runs it once and puts the menus and labels into the signed-out state.
            EngineRoot.ProgramServices.OnUserChange += OnUserChange;
            EngineRoot.ProgramServices.User = null; // Invoke Property Setter

            // A null token leaves the form signed out; otherwise the stored token becomes the API
            // authorization before the current user is fetched.
            string savedToken = EngineRoot.ProgramServices.AuthAppService.Read();
            if (savedToken != null)
            {
                EngineRoot.ApiServices.SetAuthorization(savedToken);
                await EngineRoot.ProgramServices.AuthAppService.UpdateCurrentUserInformationAsync();
            }

            // Starts with an empty info panel and disabled book buttons.
            UpdateBookInfoPanel(null);
        }

        /// <summary>
        /// Runs each time the window regains focus, for example after a modal dialog closes, so the
        /// list reflects changes made elsewhere.
        /// </summary>
        private async void frmMain_Activated(object sender, EventArgs e)
        {
            // Indices are copied out first because BookListRefresh clears the items and with them
            // the selection.
            int[] selectedIndices = new int[listView1.SelectedIndices.Count];
            listView1.SelectedIndices.CopyTo(selectedIndices, 0);

            await BookListRefresh();

            // Selection is restored by position, not by book, and indices beyond the new item
            // count are dropped; with fewer books, a saved index 5 and only 4 items selects
            // nothing.
            foreach (int selectedIndex in selectedIndices)
                if (selectedIndex < listView1.Items.Count)
                    listView1.SelectedIndices.Add(selectedIndex);
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// A null user means signed out: the list is not rebuilt here, and the sign-in item
        /// replaces the user menu while status labels and book create/delete items are hidden or
        /// disabled.
        /// </summary>
        private async void OnUserChange(UserObject userInfo)
        {
            bool isAuthorized = userInfo != null;
            if (isAuthorized)
            {
                userToolStripMenuItem.Text = $"User name: {userInfo.Username}";
                if (!EngineRoot.ProgramServices.IsOfflineMode)
                {
                    // RoundDiscSpaceSize returns a value and unit pair; Item1 is shown with one
                    // decimal and Item2 appended directly after it.
                    var dataSizeLeft = MathHelpers.RoundDiscSpaceSize(userInfo.DiscSpaceAvailable - userInfo.DiscSpaceUsed);
                    var dataSizeUsed = MathHelpers.RoundDiscSpaceSize(userInfo.DiscSpaceUsed);
                    var dataSizeTotal = MathHelpers.RoundDiscSpaceSize(userInfo.DiscSpaceAvailable);

                    discSpaceLeftLabel.Text = $"Disc left: {dataSizeLeft.Item1:f1}{dataSizeLeft.Item2}";
                    discSpaceLeftLabel.ToolTipText = $"{dataSizeUsed.Item1:f1}{dataSizeUsed.Item2} / {dataSizeTotal.Item1:f1}{dataSizeTotal.Item2}";
                    
                    // TotalDays is rounded by the F0 format, so 2.6 days shows as 3; an expired
                    // subscription gives a negative count.
                    paidUntilLabel.Text = $"Subscription: {(userInfo.PaidUntilUTC - DateTime.UtcNow).TotalDays:F0} day(s) left";
                    paidUntilLabel.ToolTipText = $"Until: {userInfo.PaidUntilUTC.ToCommonFormat()}";
                }
                else
                {
                    // The user name text set above gets the suffix, and both status labels show
                    // N/A because no server figures are shown offline.
                    userToolStripMenuItem.Text += " (offline mode)";
                    discSpaceLeftLabel.Text = "N/A";
                    paidUntilLabel.Text = "N/A";
                }

                // Only a signed-in user triggers a list rebuild from here.
                await BookListRefresh();
            }

            signInToolStripMenuItem.Visible = !isAuthorized;
            userToolStripMenuItem.Visible = isAuthorized;
            discSpaceLeftLabel.Visible = isAuthorized;
            paidUntilLabel.Visible = isAuthorized;
            createBookToolStripMenuItem.Enabled = isAuthorized;
            deleteBookToolStripMenuItem.Enabled = isAuthorized;
        }

        /// <summary>
        /// The event also fires when an item is deselected; IsSelected is then false, so null is
        /// passed and the panel resets.
        /// </summary>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            BookLocalRemoteObject selectedItem = null;
            if (e.IsSelected)
                selectedItem = e.Item.Tag as BookLocalRemoteObject;

            UpdateBookInfoPanel(selectedItem);
        }

        /// <summary>
        /// The context menu only opens over an existing selection; Rename and Edit book need a
        /// local copy, so they are disabled when LocalBook is null.
        /// </summary>
        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && listView1.SelectedItems.Count > 0)
            {
                BookLocalRemoteObject bookSyncObject = listView1.SelectedItems[0].Tag as BookLocalRemoteObject;
                
                renameToolStripMenuItem.Enabled = bookSyncObject.LocalBook != null;
                editBookContextToolStripMenuItem.Enabled = bookSyncObject.LocalBook != null;

                cmsListViewItem.Show(listView1, e.Location);
            }
        }

        /// <summary>
        /// Builds the new items first and only then swaps them into the view, so the view is not
        /// left empty while the merge is awaited; with no user the list is simply emptied.
        /// </summary>
        private async System.Threading.Tasks.Task BookListRefresh()
        {
            List<ListViewItem> listViewItems = new List<ListViewItem>();

            if (EngineRoot.ProgramServices.User != null)
            {
                // The local book folders are checked before the merge so the merged states reflect
                // the current folder names and write times.
                EngineRoot.ProgramServices.LocalStorageService.CheckBooksDirectoryNames();
                EngineRoot.ProgramServices.LocalStorageService.CheckBooksLastWriteTime();

                _mergedBookList = await EngineRoot.ProgramServices.SynchronizationService.GetLocalRemoteMergedBooksList();

                foreach (var kvp in _mergedBookList)
                {
                    var bookSyncObject = kvp.Value;
                    string bookNameStr = "";
                    string bookDateStr = "";
                    // Stays "book-empty" with an empty name and date for any state without a case
                    // below.
                    string imageKey = "book-empty";

                    switch (bookSyncObject.State)
                    {
                        case BookLocalRemoteObjectState.Equal:
                            bookNameStr = bookSyncObject.LocalBook.Name;
                            bookDateStr = bookSyncObject.LocalBook.LastSyncTimeUtc.ToCommonFormat();
                            imageKey = "book";
                            break;
                        case BookLocalRemoteObjectState.LocalModified:
                            bookNameStr = bookSyncObject.LocalBook.Name;
                            bookDateStr = bookSyncObject.LocalBook.LastSyncTimeUtc.ToCommonFormat();
                            imageKey = "book-local-prior";
                            break;
                        case BookLocalRemoteObjectState.ServerModified:
                            bookNameStr = bookSyncObject.RemoteBook.Name;
                            bookDateStr = bookSyncObject.RemoteBook.LastSyncTimeUtc.ToCommonFormat();
                            imageKey = "book-server-prior";
                            break;
                        case BookLocalRemoteObjectState.LocalOnly:
                            bookNameStr = bookSyncObject.LocalBook.Name;
                            bookDateStr = bookSyncObject.LocalBook.LastSyncTimeUtc.ToCommonFormat();
                            imageKey = "book-local";
                            break;
                        case BookLocalRemoteObjectState.ServerOnly:
                            bookNameStr = bookSyncObject.RemoteBook.Name;
                            bookDateStr = bookSyncObject.RemoteBook.LastSyncTimeUtc.ToCommonFormat();
                            imageKey = "book-server";
                            break;
                        // continue here skips to the next dictionary entry, so books marked
                        // deleted that exist only on the server never appear in the list.
                        case BookLocalRemoteObjectState.ServerOnly_MarkedDeleted:
                            continue;
                        case BookLocalRemoteObjectState.Both_MarkedDeleted:
                            bookNameStr = bookSyncObject.LocalBook.Name;
                            bookDateStr = bookSyncObject.LocalBook.LastSyncTimeUtc.ToCommonFormat();
                            imageKey = "book-server-deleted";
                            break;
                    }

                    // The Tag carries the merge object that every selection-based handler reads
                    // back.
                    ListViewItem newItem = new ListViewItem(bookNameStr)
                    {
                        Tag = bookSyncObject,
                        ImageKey = imageKey,
                    };
                    // Only the date sub-item is added after the name.
                    newItem.SubItems.Add(new ListViewItem.ListViewSubItem() { Text = bookDateStr });
                    listViewItems.Add(newItem);
                }
            }

            listView1.BeginUpdate();
            listView1.Items.Clear();
            // Clearing removes the selection, so the info panel is reset explicitly to avoid
            // showing a book that is no longer listed.
            UpdateBookInfoPanel(null);
            listView1.Items.AddRange(listViewItems.ToArray());
            listView1.EndUpdate();
        }

        /// <summary>
        /// Fills the info label and sets the book buttons for the given book; null shows a prompt
        /// and disables the group. Each call first enables every control in the group and then
        /// disables only what the state forbids, so nothing stays disabled from a previous book.
        /// </summary>
        private void UpdateBookInfoPanel(BookLocalRemoteObject selectedItem)
        {
            // Used when both copies exist; placeholder 2 is the server time and 3 is the status
            // sentence.
            const string formattingStringLong = "Book Name: {0}\r\n"
                                  + "Last Modify: {1}\r\n"
                                  + "Last Server Sync: {2}\r\n"
                                  + "\r\n"
                                  + "{3}";

            // Local-only layout: the server line is fixed to a dash and placeholder 2 is the
            // status sentence.
            const string formattingStringLocal = "Book Name: {0}\r\n"
                                   + "Last Modify: {1}\r\n"
                                   + "Last Server Sync: ——\r\n"
                                   + "\r\n"
                                   + "{2}";

            // Server-only layout: the local line is fixed to a dash, placeholder 1 is the server
            // time.
            const string formattingStringServer = "Book Name: {0}\r\n"
                                   + "Last Modify: ——\r\n"
                                   + "Last Server Sync: {1}\r\n"
                                   + "\r\n"
                                   + "{2}";

            if (selectedItem != null)
            {
                grpBookInfo.Controls.SetEnabledWithChilds(true);
                switch (selectedItem.State)
                {
                    // These three states read both LocalBook and RemoteBook, so both must be
                    // present for them.
                    case BookLocalRemoteObjectState.Equal:
                        lblBookInfo.Text = string.Format(
                            formattingStringLong,
                            selectedItem.LocalBook.Name,
                            selectedItem.LocalBook.LastSyncTimeUtc.ToCommonFormat(),
                            selectedItem.RemoteBook.LastSyncTimeUtc.ToCommonFormat(),
                            "Synchronized");
                        break;
                    case BookLocalRemoteObjectState.LocalModified:
                        lblBookInfo.Text = string.Format(
                            formattingStringLong,
                            selectedItem.LocalBook.Name,
                            selectedItem.LocalBook.LastSyncTimeUtc.ToCommonFormat(),
                            selectedItem.RemoteBook.LastSyncTimeUtc.ToCommonFormat(),
                            "The book was locally modified.\r\nPlease, upload.");
                        break;
                    case BookLocalRemoteObjectState.ServerModified:
                        lblBookInfo.Text = string.Format(
                            formattingStringLong,
                            selectedItem.LocalBook.Name,
                            selectedItem.LocalBook.LastSyncTimeUtc.ToCommonFormat(),
                            selectedItem.RemoteBook.LastSyncTimeUtc.ToCommonFormat(),
                            "More recent version of the book is on the server.\r\nPlease, download.");
                        break;
                    case BookLocalRemoteObjectState.LocalOnly:
                        lblBookInfo.Text = string.Format(
                            formattingStringLocal,
                            selectedItem.LocalBook.Name,
                            selectedItem.LocalBook.LastSyncTimeUtc.ToCommonFormat(),
                            "This book doesn't exist on the server");
                        btnBookDownload.Enabled = false;
                        btnBookSync.Enabled = false;
                        break;
                    case BookLocalRemoteObjectState.ServerOnly:
                        lblBookInfo.Text = string.Format(
                            formattingStringServer,
                            selectedItem.RemoteBook.Name,
                            selectedItem.RemoteBook.LastSyncTimeUtc.ToCommonFormat(),
                            "This book exists only on the server");
                        btnBookUpload.Enabled = false;
                        btnBookSync.Enabled = false;
                        break;
                    case BookLocalRemoteObjectState.ServerOnly_MarkedDeleted:
                        lblBookInfo.Text = "Must be invisible...";
                        break;
                    // Reuses the long layout with a dash in the server slot because only the local
                    // copy carries data; upload stays enabled.
                    case BookLocalRemoteObjectState.Both_MarkedDeleted:
                        lblBookInfo.Text = string.Format(
                            formattingStringLong,
                            selectedItem.LocalBook.Name,
                            selectedItem.LocalBook.LastSyncTimeUtc.ToCommonFormat(),
                            "——",
                            "This book is deleted from the server");
                        btnBookDownload.Enabled = false;
                        btnBookUpload.Enabled = true;
                        btnBookSync.Enabled = false;
                        break;
                }
            }
            else
            {
                lblBookInfo.Text = "Select the book...";
                grpBookInfo.Controls.SetEnabledWithChilds(false);
            }

            // The File menu's delete item is shown only with a selection; its caption uses the
            // local name and falls back to the server name.
            deleteBookToolStripMenuItem.Visible = selectedItem != null;
            deleteBookToolStripMenuItem.Text = string.Format("Delete Book '{0}'", selectedItem?.LocalBook?.Name ?? selectedItem?.RemoteBook?.Name);
        }

        /// <summary>
        /// Downloads the server copy of the first selected book through a modal transfer dialog; on
        /// OK the user information is reloaded.
        /// </summary>
        private async void btnBookDownload_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                BookLocalRemoteObject bookSyncObject = listView1.SelectedItems[0].Tag as BookLocalRemoteObject;
                if (bookSyncObject != null)
                {
                    frmBookTransfer dialog = new frmBookTransfer(bookSyncObject.RemoteBook, Enums.BookTransferAction.Download);

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        await EngineRoot.ProgramServices.AuthAppService.UpdateCurrentUserInformationAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Uploads the local copy of the selected book; the button is disabled for server-only
        /// books, which have no local copy.
        /// </summary>
        private async void btnBookUpload_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                BookLocalRemoteObject bookSyncObject = listView1.SelectedItems[0].Tag as BookLocalRemoteObject;
                if (bookSyncObject != null)
                {
                    frmBookTransfer dialog = new frmBookTransfer(bookSyncObject.LocalBook, Enums.BookTransferAction.Upload);

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        await EngineRoot.ProgramServices.AuthAppService.UpdateCurrentUserInformationAsync();
                    }
                }
            }
        }

        /// <summary>
        /// With exactly Ctrl held (no other modifier), the per-file sync dialog opens for the
        /// server copy; otherwise the book is synced by state through SynchronizeBook, which
        /// reloads nothing afterwards.
        /// </summary>
        private async void btnBookSync_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                BookLocalRemoteObject bookSyncObject = listView1.SelectedItems[0].Tag as BookLocalRemoteObject;
                if (bookSyncObject != null)
                {
                    if (ModifierKeys == Keys.Control)
                    {
                        if (new frmBookFilesSync(bookSyncObject.RemoteBook).ShowDialog(this) == DialogResult.OK)
                        {
                            await EngineRoot.ProgramServices.AuthAppService.UpdateCurrentUserInformationAsync();
                        }
                    }
                    else
                    {
                        SynchronizeBook(bookSyncObject);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list first so each state is current, then handles every listed book in
        /// order, each through its own modal dialog, and reloads user information once at the end.
        /// </summary>
        private async void btnSyncAll_Click(object sender, EventArgs e)
        {
            await BookListRefresh();
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                BookLocalRemoteObject bookSyncObject = listView1.Items[i].Tag as BookLocalRemoteObject;
                if (bookSyncObject != null)
                    SynchronizeBook(bookSyncObject);
            }
            await EngineRoot.ProgramServices.AuthAppService.UpdateCurrentUserInformationAsync();
        }

        /// <summary>
        /// Chooses the direction from the state: local-only or locally modified books upload,
        /// server-only or server-modified books download, equal books need nothing. States marked
        /// deleted have no case and do nothing; dialog results are ignored.
        /// </summary>
        private void SynchronizeBook(BookLocalRemoteObject bookSyncObject)
        {
            switch (bookSyncObject.State)
            {
                case BookLocalRemoteObjectState.Equal:
                    return;

                case BookLocalRemoteObjectState.LocalOnly:
                case BookLocalRemoteObjectState.LocalModified:
                    new frmBookTransfer(bookSyncObject.LocalBook, Enums.BookTransferAction.Upload).ShowDialog(this);
                    break;

                case BookLocalRemoteObjectState.ServerOnly:
                case BookLocalRemoteObjectState.ServerModified:
                    new frmBookTransfer(bookSyncObject.RemoteBook, Enums.BookTransferAction.Download).ShowDialog(this);
                    break;
            }
        }

        private void signInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The login dialog is modal; this handler itself does not refresh the list.
            var form = new frmLogin();
            form.ShowDialog(this);
        }

        /// <summary>
        /// Clears the sign-in and the stored offline user name, then rebuilds the list.
        /// </summary>
        private async void signOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EngineRoot.ProgramServices.AuthAppService.SignOut();
            EngineRoot.ProgramServices.AuthAppService.SetOfflineModeUsername(null);
            await BookListRefresh();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The list is rebuilt only when the create dialog returns OK.
        /// </summary>
        private async void createBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBookCreate form = new frmBookCreate();
            if (form.ShowDialog(this) == DialogResult.OK)
                await BookListRefresh();
        }

        private async void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                BookLocalRemoteObject bookSyncObject = listView1.SelectedItems[0].Tag as BookLocalRemoteObject;
                if (bookSyncObject != null)
                {
                    // Collects the local and server names of every merged book, with duplicates
                    // removed, for the rename dialog; a book that lacks one side contributes a
                    // null entry.
                    var existingNames = _mergedBookList.SelectMany(x => new string[] { x.Value.LocalBook?.Name, x.Value.RemoteBook?.Name }).Distinct().ToList();
                    if (new frmBookCreate(bookSyncObject, existingNames).ShowDialog(this) == DialogResult.OK)
                    {
                        // Offline, the list is rebuilt directly; online, the user information is
                        // reloaded instead of a direct list rebuild.
                        if (EngineRoot.ProgramServices.IsOfflineMode)
                            await BookListRefresh();
                        else
                            await EngineRoot.ProgramServices.AuthAppService.UpdateCurrentUserInformationAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the File menu item and the context menu's Delete item, both of which act on
        /// the first selected book.
        /// </summary>
        private async void deleteBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                BookLocalRemoteObject bookSyncObject = listView1.SelectedItems[0].Tag as BookLocalRemoteObject;
                if (bookSyncObject != null)
                {
                    frmBookDelete form = new frmBookDelete(bookSyncObject);
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        if (EngineRoot.ProgramServices.IsOfflineMode)
                            await BookListRefresh();
                        else
                            await EngineRoot.ProgramServices.AuthAppService.UpdateCurrentUserInformationAsync();
                    }
                }
            }
        }

        private void profileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmSettings().ShowDialog(this);
        }

        /// <summary>
        /// Offline, the list is rebuilt directly; online, only the user information is reloaded
        /// here.
        /// </summary>
        private async void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (EngineRoot.ProgramServices.IsOfflineMode)
                await BookListRefresh();
            else
                await EngineRoot.ProgramServices.AuthAppService.UpdateCurrentUserInformationAsync();
        }

        /// <summary>
        /// Does nothing when no local storage directory is set.
        /// </summary>
        private void openLocalFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (EngineRoot.ProgramServices.LocalStorageDirectory != null)
            {
                System.Diagnostics.Process.Start("explorer.exe", EngineRoot.ProgramServices.LocalStorageDirectory.FullName);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmAbout().ShowDialog(this);
        }
        private void editBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editBook();
        }

        private void cmsListViewItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void editBookContextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editBook();
        }

        /// <summary>
        /// Returns true only after a folder was handed to OwnerOCRForm; an empty selection, a
        /// non-book tag or a book without a local copy returns false, the last after a message box.
        /// </summary>
        private bool editBook()
        {
            if (listView1.SelectedItems.Count > 0)
            {
                BookLocalRemoteObject bookSyncObject = listView1.SelectedItems[0].Tag as BookLocalRemoteObject;
                if (bookSyncObject != null)
                {
                    if (bookSyncObject.LocalBook == null)
                    {
                        MessageBox.Show("Please download book before editing.", "Can't edit!");
                        return false;
                    }

                    // The folder name is the book id, a dot and the book name under the storage
                    // directory, so id 42 and name "Atlas" give "...\42.Atlas".
                    string folderPath = EngineRoot.ProgramServices.LocalStorageDirectory.FullName + "\\" + bookSyncObject.LocalBook.BookId + "." + bookSyncObject.LocalBook.Name;
                    OwnerOCRForm.SaveOCRFilesFolder = folderPath;
                    return true;
                }

            }
            return false;
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click hands the book to the editor and then closes the shelf; a book that is
            // only on the server keeps the shelf open, so it can be downloaded.
            if (editBook())
                this.Close();
        }
    }
}
