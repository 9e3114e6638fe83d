// The book shelf's jobs through its BL, called the way frmMain and its dialogs call them, against the
// server stand-in, each shelf with its own temporary local storage folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TeltaVio.BL;
using TeltaVio.BL.Enums;
using TeltaVio.BL.Models;
using TeltaVio.DAL;
using TeltaVio.DAL.ResultModels.Folder;
using TeltaVio.Tests.Shared;
using Xunit;

namespace TeltaVio.Tests
{
    /// <summary>
    /// One ServerFixture serves all tests of the class. Every shelf folder a test creates is
    /// recorded in _dirs and removed in Dispose.
    /// </summary>
    public class ShelfTests : IClassFixture<ServerFixture>, IDisposable
    {
        readonly ServerFixture _server;
        readonly List<string> _dirs = new List<string>();
        /// <summary>
        /// xUnit builds a new instance for each test, so this count starts at 0 in each test.
        /// </summary>
        int _minutes;

        public ShelfTests(ServerFixture server) => _server = server;

        public void Dispose()
        {
            // Only existing folders are deleted, since a listed folder may never have been
            // created.
            foreach (var dir in _dirs.Where(Directory.Exists)) Directory.Delete(dir, true);
        }

        /// <summary>
        /// A shelf as EngineRoot.Init builds it (AuthAppService reads the user info through
        /// EngineRoot.ApiServices), with its own local folder, signed in when a password is given.
        /// </summary>
        async Task<ProgramContext> Shelf(string password = ServerFixture.Password)
        {
            var api = new ApiContext(_server.BaseUrl);
            string dir = Path.Combine(Path.GetTempPath(), "shelf-" + Guid.NewGuid().ToString("N"));
            _dirs.Add(dir);
            // EngineRoot.ApiServices is static and set by reflection, so each call overwrites it
            // with its own context.
            typeof(EngineRoot).GetProperty(nameof(EngineRoot.ApiServices)).SetValue(null, api);
            var shelf = new ProgramContext(dir, api);
            // A failed sign-in fails the test at once. A null password skips sign-in and leaves
            // the shelf signed out.
            if (password != null) Assert.True(await shelf.AuthAppService.SignInAsync(ServerFixture.UserName, password));
            return shelf;
        }

        /// <summary>
        /// What frmMain's BookListRefresh runs; the merged entry of one book, null when not listed.
        /// </summary>
        static async Task<BookLocalRemoteObject> Refresh(ProgramContext shelf, FolderObject book)
        {
            // Folder names and write times are checked before the merge, as frmMain's refresh
            // does.
            shelf.LocalStorageService.CheckBooksDirectoryNames();
            shelf.LocalStorageService.CheckBooksLastWriteTime();
            var books = await shelf.SynchronizationService.GetLocalRemoteMergedBooksList();
            // The merged list is keyed by book id.
            return books.TryGetValue(book.BookId, out var entry) ? entry : null;
        }

        /// <summary>
        /// A new book as frmBookCreate makes it, listed once.
        /// </summary>
        static async Task<FolderObject> CreateBook(ProgramContext shelf, string name)
        {
            var book = await shelf.LocalStorageService.AddBookAsync(new FolderObject { BookId = Guid.NewGuid().ToString(), Name = name });
            // The result is discarded, since the refresh only lists the new book.
            await Refresh(shelf, book);
            return book;
        }

        static string FilePath(ProgramContext shelf, FolderObject book, string name) =>
            Path.Combine(shelf.LocalStorageDirectory.FullName, book.BookId + "." + book.Name, name);

        /// <summary>
        /// A user's edit in the book folder, each one later than the last (the shelf does not count
        /// changes made within 3 seconds of its own).
        /// </summary>
        void Edit(ProgramContext shelf, FolderObject book, string name, string text)
        {
            File.WriteAllText(FilePath(shelf, book, name), text);
            // For example, the third edit in a test is dated three minutes from now, clearly after
            // any time the shelf itself recorded.
            File.SetLastWriteTimeUtc(FilePath(shelf, book, name), DateTime.UtcNow.AddMinutes(++_minutes));
        }

        [Fact]
        public async Task SignIn_refuses_a_wrong_password_then_signs_in_offline_and_out()
        {
            var shelf = await Shelf(password: null);
            Assert.False(await shelf.AuthAppService.SignInAsync(ServerFixture.UserName, "wrong"));
            // A refused password leaves no user set.
            Assert.Null(shelf.User);

            Assert.True(await shelf.AuthAppService.SignInAsync(ServerFixture.UserName, ServerFixture.Password));
            Assert.Equal("Test Reader", shelf.User.Name);
            // Signing in creates the local storage folder.
            Assert.True(Directory.Exists(shelf.LocalStorageDirectory.FullName));
            Assert.NotNull(shelf.AuthAppService.Read());
            // The user name is kept for a later offline sign-in.
            Assert.Equal(ServerFixture.UserName, shelf.AuthAppService.GetOfflineModeUsername());

            shelf.AuthAppService.SignOut();
            Assert.Null(shelf.User);
            Assert.Null(shelf.AuthAppService.Read());
            // Signing out clears the user, what Read returns and the local folder reference.
            Assert.Null(shelf.LocalStorageDirectory);

            // Offline, the shelf lists the local books only and refuses every transfer.
            shelf.AuthAppService.SignInOfflineAsync(ServerFixture.UserName);
            // After the offline sign-in the local folder is available again for a new book.
            var book = await CreateBook(shelf, "Offline");
            Assert.Equal(BookLocalRemoteObjectState.LocalOnly, (await Refresh(shelf, book)).State);
            // The refusal is a plain Exception whose message names offline mode.
            var refusal = await Assert.ThrowsAsync<Exception>(() => shelf.SynchronizationService.UploadBookAsync(book));
            Assert.Contains("offline mode", refusal.Message);
        }

        [Fact]
        public async Task Upload_and_download_carry_a_book_between_two_computers()
        {
            var first = await Shelf();
            var book = await CreateBook(first, "Poems");
            // Written after creation, so the book has exactly one file to upload.
            Edit(first, book, "page1.txt", "one");
            var entry = await Refresh(first, book);
            Assert.Equal(BookLocalRemoteObjectState.LocalOnly, entry.State);

            var results = new List<FileTransferResult>();
            // The progress callback runs once per file, and the single file's result must be
            // Success.
            await first.SynchronizationService.UploadBookAsync(entry.LocalBook, (n, total, result, file) => results.Add(result));
            Assert.Equal(FileTransferResult.Success, Assert.Single(results));
            Assert.Equal(BookLocalRemoteObjectState.Equal, (await Refresh(first, book)).State);

            // A second shelf with its own empty folder acts as a second computer on the same
            // account.
            var second = await Shelf();
            entry = await Refresh(second, book);
            Assert.Equal(BookLocalRemoteObjectState.ServerOnly, entry.State);
            await second.SynchronizationService.DownloadBookAsync(entry.RemoteBook);
            Assert.Equal("one", File.ReadAllText(FilePath(second, book, "page1.txt")));
            Assert.Equal(BookLocalRemoteObjectState.Equal, (await Refresh(second, book)).State);

            // The edit's later time marks the local copy as modified.
            Edit(second, book, "page1.txt", "one, edited");
            entry = await Refresh(second, book);
            Assert.Equal(BookLocalRemoteObjectState.LocalModified, entry.State);
            await second.SynchronizationService.UploadBookAsync(entry.LocalBook);

            entry = await Refresh(first, book);
            // The first shelf now sees the server copy as newer than its own.
            Assert.Equal(BookLocalRemoteObjectState.ServerModified, entry.State);
            await first.SynchronizationService.DownloadBookAsync(entry.RemoteBook);
            Assert.Equal("one, edited", File.ReadAllText(FilePath(first, book, "page1.txt")));
            Assert.Equal(BookLocalRemoteObjectState.Equal, (await Refresh(first, book)).State);
        }

        [Fact]
        public async Task Rename_and_delete_a_book_on_both_sides_and_list_a_book_marked_deleted()
        {
            var shelf = await Shelf();
            var book = await CreateBook(shelf, "Draft");
            // Uploaded first, so that both a local and a server copy exist.
            await shelf.SynchronizationService.UploadBookAsync((await Refresh(shelf, book)).LocalBook);

            // As frmBookCreate renames: the local copy, then the server copy.
            var entry = await Refresh(shelf, book);
            await shelf.LocalStorageService.RenameBookAsync(entry.LocalBook, "Final");
            // The server rename must return a result for the renamed book.
            Assert.NotNull(await shelf.RemoteStorageService.RenameBookAsync(entry.RemoteBook, "Final"));
            entry = await Refresh(shelf, book);
            Assert.Equal("Final", entry.LocalBook.Name);
            Assert.Equal("Final", entry.RemoteBook.Name);

            // Another client of the server marks the book deleted there (force 0).
            await shelf.ApiContext.FolderService.Delete(book.BookId, 0);
            // Force 0 only marks the book, so both copies are listed, marked deleted.
            entry = await Refresh(shelf, book);
            Assert.Equal(BookLocalRemoteObjectState.Both_MarkedDeleted, entry.State);

            // As frmBookDelete deletes: the local copy, then the server copy.
            await shelf.LocalStorageService.DeleteBookAsync(entry.LocalBook);
            // With no local folder left, the local copy has no file list and takes no dates.
            Assert.Null(await shelf.LocalStorageService.GetBookFilesAsync(entry.LocalBook));
            Assert.Null(await shelf.LocalStorageService.SetBookDatesUtcAsync(entry.LocalBook, DateTime.UtcNow, DateTime.UtcNow));
            entry = await Refresh(shelf, book);
            // Only the server copy, still marked, is left.
            Assert.Equal(BookLocalRemoteObjectState.ServerOnly_MarkedDeleted, entry.State);
            await shelf.RemoteStorageService.DeleteBookAsync(entry.RemoteBook);
            // After the server delete the book is not listed at all, so Refresh returns null.
            Assert.Null(await Refresh(shelf, book));
        }

        [Fact]
        public async Task Per_file_sync_carries_out_the_chosen_action_for_each_file()
        {
            var shelf = await Shelf();
            var book = await CreateBook(shelf, "Notes");
            // same.txt stays as uploaded, while changed.txt is edited again after the upload.
            Edit(shelf, book, "same.txt", "same");
            Edit(shelf, book, "changed.txt", "old");
            await shelf.SynchronizationService.UploadBookAsync((await Refresh(shelf, book)).LocalBook);

            Edit(shelf, book, "changed.txt", "new");
            Edit(shelf, book, "local.txt", "local");
            // A three-byte file is added only on the server, through the remote storage.
            using (var stream = new MemoryStream(new byte[] { 1, 2, 3 }))
                await shelf.RemoteStorageService.AddFileAsync(book, "server.txt", stream);

            // Left is the local side and right the server side, as the states below show.
            var files = await shelf.SynchronizationService.GetLocalRemoteBookFiles(book);
            // The entries are sorted by name for a stable comparison. The newer or only copy is
            // copied, and an equal file gets no action.
            Assert.Equal(
                "changed.txt LeftModified CopyFromLeft, local.txt LeftOnly CopyFromLeft, same.txt Equal None, server.txt RightOnly CopyFromRight",
                string.Join(", ", files.Select(f => $"{(f.LeftFile ?? f.RightFile).Name} {f.State} {f.Action}").OrderBy(s => s)));

            // The user leaves the local-only file where it is.
            files.Single(f => f.State == BookFileSyncState.LeftOnly).Action = BookFileSyncAction.None;
            // Only files with an action are transferred, so done gets two entries.
            var done = new List<string>();
            await shelf.SynchronizationService.SyncBookAsync(book, files, (n, total, result, file) => done.Add($"{file.Name} {result}"));
            Assert.Equal(new[] { "changed.txt Success", "server.txt Success" }, done.OrderBy(s => s));

            // Listed again after the sync. local.txt is still LeftOnly because its action was set
            // to None.
            files = await shelf.SynchronizationService.GetLocalRemoteBookFiles(book);
            Assert.Equal(
                "changed.txt Equal, local.txt LeftOnly, same.txt Equal, server.txt Equal",
                string.Join(", ", files.Select(f => $"{(f.LeftFile ?? f.RightFile).Name} {f.State}").OrderBy(s => s)));
            // The server file's bytes arrive unchanged.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(FilePath(shelf, book, "server.txt")));
        }
    }
}
