/*
 * A dialog that checks a typed book name, then either adds a new local book or renames the given
 * book's local copy and, when online, its server copy. The parameterless constructor leaves the
 * book and the name list null. That puts the form in create mode and skips the duplicate check. On
 * success DialogResult becomes OK, which closes a modal dialog. If the name is refused or a call
 * fails, the form stays open with the reason in lblError.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeltaVio.BL.Models;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.Forms
{
    /// <summary>
    /// Creates a local book, or renames a book when it is given one.
    /// </summary>
    public partial class frmBookCreate : Form
    {
        private readonly BookLocalRemoteObject _book;
        private readonly List<string> _existingNames;

        public frmBookCreate()
        {
            InitializeComponent();
        }

        public frmBookCreate(BookLocalRemoteObject book, List<string> existingNames) : this()
        {
            _book = book;
            _existingNames = existingNames;
            Text = "Rename Book";
            btnOK.Text = "Rename";
            txtName.Text = book.LocalBook?.Name ?? book.RemoteBook?.Name;
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name.Length == 0)
            {
                lblError.Text = "Enter the name of the book.";
                return;
            }
            // The check is exact and case-sensitive, because List.Contains uses default string
            // equality. If 'Atlas' exists, 'Atlas' is refused but 'atlas' passes.
            if (_existingNames != null && _existingNames.Contains(name))
            {
                lblError.Text = $"A book named '{name}' already exists.";
                return;
            }

            // Turning the button off stops a second click from starting another save while the
            // await is still pending.
            btnOK.Enabled = false;
            try
            {
                if (_book == null)
                {
                    await EngineRoot.ProgramServices.LocalStorageService.AddBookAsync(new FolderObject { BookId = Guid.NewGuid().ToString(), Name = name });
                }
                else
                {
                    // The local rename runs first. If the server rename then fails or throws, the
                    // local copy already has the new name.
                    if (_book.LocalBook != null)
                        await EngineRoot.ProgramServices.LocalStorageService.RenameBookAsync(_book.LocalBook, name);

                    // Offline, the server copy keeps its name until the next upload.
                    if (_book.RemoteBook != null && !EngineRoot.ProgramServices.IsOfflineMode
                        && await EngineRoot.ProgramServices.RemoteStorageService.RenameBookAsync(_book.RemoteBook, name) == null)
                    {
                        lblError.Text = "The server did not rename its copy of the book.";
                        btnOK.Enabled = true;
                        return;
                    }
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                lblError.Text = ex.Message;
                btnOK.Enabled = true;
            }
        }
    }
}
