/*
 * Moves books between a local and a remote IStorage in two ways: a one-way mirror (download or
 * upload) that copies changed files and deletes extra files on the destination, and a plan-driven
 * per-file sync. GetLocalRemoteMergedBooksList pairs books by id, and GetLocalRemoteBookFiles
 * compares one book's files and proposes an action for each; the caller may edit those actions and
 * pass the list to SyncBookAsync. Download, upload and sync throw in offline mode, while the
 * merged list then holds local books only. Progress goes per file to an optional callback of
 * (done, total, result, file).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using TeltaVio.BL.Enums;
using TeltaVio.BL.Interfaces;
using TeltaVio.BL.Models;
using TeltaVio.DAL.ResultModels.File;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.BL
{
    public class SynchronizationService : _BaseAppService
    {
        #region Ctor

        /// <summary>
        /// In FileSyncObject, left always maps to _localStorageService and right to
        /// _remoteStorageService.
        /// </summary>
        private readonly IStorage _localStorageService;
        private readonly IStorage _remoteStorageService;

        public SynchronizationService(ProgramContext context, IStorage localStorageService, IStorage remoteStorageService) : base(context)
        {
            _localStorageService = localStorageService;
            _remoteStorageService = remoteStorageService;
        }

        #endregion Ctor

        #region Private methods

        // Copies "book" from sourceStorage to destinationStorage
        private async Task SyncBookBetweenStorages(IStorage sourceStorage, FolderObject book, IStorage destinationStorage, Action<int, int, FileTransferResult, FileObject> progressCallback = null)
        {
            // The source copy is refetched by id for its current name and file list, while later
            // storage calls still pass the caller's book object, whose dates are written at the
            // end.
            FolderObject sourceBook = await sourceStorage.GetByIdAsync(book.BookId);
            // A book missing from the source ends the call silently, with no callback.
            if (sourceBook == null) return;

            FolderObject destinationBook = await destinationStorage.GetByIdAsync(book.BookId);

            // handle rename before the next step
            if (sourceBook != null && destinationBook != null && !string.Equals(sourceBook.Name, destinationBook.Name))
                // rename book in destination storage
                await destinationStorage.RenameBookAsync(book, sourceBook.Name);

            // A null file list stops the call after any rename but before the destination folder
            // is created.
            List<FileObject> sourceBookFiles = sourceBook.Files;
            if (sourceBookFiles == null) return;

            // optionally create destination book folder if it isn't present
            if (destinationBook == null)
                if (await destinationStorage.AddBookAsync(book) != null)
                    destinationBook = await destinationStorage.GetByIdAsync(book.BookId);
                else return;

            // After AddBookAsync succeeds, the book is looked up again so its file list reflects
            // the destination's actual contents.
            List<FileObject> destinationBookFiles = destinationBook.Files;
            // A null list counts as an empty destination: every source file is copied and nothing
            // is deleted.
            if (destinationBookFiles == null) destinationBookFiles = new List<FileObject>();

            #region Copy files from source book to destination book

            // Counts processed source files; the callback total is the source file count, e.g. 3
            // of 5.
            int fileCount = 0;

            // Iterate on source files and copy them to local
            foreach (FileObject sourceBookFile in sourceBookFiles)
            {
                FileTransferResult fileResult;

                // destination version of the file.
                // used to skip copying if it's present and equal.
                // will be deleted from destinationBookFiles, to have "unsynchronized" files left.
                FileObject destinationFile = destinationBookFiles.Find(x => string.Equals(x.Name, sourceBookFile.Name, StringComparison.OrdinalIgnoreCase));
                // Removing each match leaves only names absent from the source; matching ignores
                // case, so "A.pdf" pairs with "a.pdf". This alters the list taken from
                // destinationBook.Files unless it was replaced by a new list.
                if (destinationFile != null)
                    destinationBookFiles.Remove(destinationFile);

                // do not copy file if it exists and it's the same as destination
                if (destinationFile != null && DateTimeExtensions.Compare(sourceBookFile.LastWriteTimeUTC, destinationFile.LastWriteTimeUTC) == 0)
                    fileResult = FileTransferResult.Skiped_Equal;
                else
                {
                    // copy file
                    using (Stream fileStream = await sourceStorage.GetFileStreamAsync(book, sourceBookFile.Name))
                        destinationFile = await destinationStorage.AddFileAsync(book, sourceBookFile.Name, fileStream, sourceBookFile.CreationTimeUTC, sourceBookFile.LastWriteTimeUTC);
                    // Only write times are compared: equal times skip the copy even if the sizes
                    // differ, and a difference in either direction overwrites the destination. A
                    // null AddFileAsync result is reported as Error and the loop goes on.
                    fileResult = destinationFile != null ? FileTransferResult.Success : FileTransferResult.Error;
                }

                // The callback gets the new destination file on success, null on error and the
                // existing one when skipped.
                progressCallback?.Invoke(++fileCount, sourceBookFiles.Count, fileResult, destinationFile);
            }

            #endregion Copy files from source book to destination book

            #region Delete files from destination book

            // destinationBookFiles contains files, that were deleted in source.
            // Delete them in destination.
            fileCount = 0;
            // Deletion progress restarts at 1 with the leftover count as total, e.g. 1 of 2, then
            // 2 of 2.
            foreach (FileObject destinationBookFile in destinationBookFiles)
            {
                // No result is inspected, so every leftover is reported as Deleted.
                await destinationStorage.DeleteFileAsync(book, destinationBookFile.Name);
                progressCallback?.Invoke(++fileCount, destinationBookFiles.Count, FileTransferResult.Deleted, destinationBookFile);
            }

            #endregion Delete files from destination book

            // Dates come from the caller's book, not the source copy, go through ToUniversalTime,
            // and are set even if some files failed.
            await destinationStorage.SetBookDatesUtcAsync(book, book.LastWriteTimeUtc.ToUniversalTime(), book.LastSyncTimeUtc.ToUniversalTime());
        }

        #endregion Private methods

        #region Public methods

        /// <summary>
        /// Mirrors the remote book into local storage, removing local files absent remotely.
        /// </summary>
        public Task DownloadBookAsync(FolderObject folder, Action<int, int, FileTransferResult, FileObject> progressCallback = null)
        {
            // This method is not async, so the offline exception is thrown from the call itself
            // rather than through the returned task.
            if (_context.IsOfflineMode)
                throw new Exception("Download Book is unavailable in offline mode.");
            return SyncBookBetweenStorages(_remoteStorageService, folder, _localStorageService, progressCallback);
        }

        /// <summary>
        /// Mirrors the local book to remote storage, removing remote files absent locally.
        /// </summary>
        public Task UploadBookAsync(FolderObject folder, Action<int, int, FileTransferResult, FileObject> progressCallback = null)
        {
            if (_context.IsOfflineMode)
                throw new Exception("Upload Book is unavailable in offline mode.");
            return SyncBookBetweenStorages(_localStorageService, folder, _remoteStorageService, progressCallback);
        }

        /// <summary>
        /// Runs each entry's Action in list order. The callback total is the full list count, but
        /// None and unrecognised entries continue without a callback, so the last count can stay
        /// below the total, e.g. 3 of 5.
        /// </summary>
        public async Task SyncBookAsync(FolderObject book, List<FileSyncObject> syncData, Action<int, int, FileTransferResult, FileObject> progressCallback = null)
        {
            // Because this method is async, the offline exception surfaces through the returned
            // task.
            if (_context.IsOfflineMode)
                throw new Exception("Sync Book is unavailable in offline mode.");

            int fileCount = 0;
            foreach (FileSyncObject fileSyncObject in syncData)
            {
                FileTransferResult fileResult;
                FileObject bookFile;

                switch (fileSyncObject.Action)
                {
                    case BookFileSyncAction.None:
                        fileResult = FileTransferResult.Skiped;
                        continue;

                    case BookFileSyncAction.CopyFromLeft:
                    case BookFileSyncAction.CopyFromRight:
                        // Name and times come from the side being copied from, and the same name
                        // is used on the destination.
                        IStorage sourceStorage, destinationStorage;

                        if (fileSyncObject.Action == BookFileSyncAction.CopyFromLeft)
                        {
                            sourceStorage = _localStorageService;
                            destinationStorage = _remoteStorageService;
                            bookFile = fileSyncObject.LeftFile;
                        }
                        else if (fileSyncObject.Action == BookFileSyncAction.CopyFromRight)
                        {
                            sourceStorage = _remoteStorageService;
                            destinationStorage = _localStorageService;
                            bookFile = fileSyncObject.RightFile;
                        }
                        else
                            continue;

                        // The source file's creation and write times are passed on; a null result
                        // from AddFileAsync counts as Error.
                        using (Stream fileStream = await sourceStorage.GetFileStreamAsync(book, bookFile.Name))
                            if (await destinationStorage.AddFileAsync(book, bookFile.Name, fileStream, bookFile.CreationTimeUTC, bookFile.LastWriteTimeUTC) != null)
                                fileResult = FileTransferResult.Success;
                            else
                                fileResult = FileTransferResult.Error;
                        break;

                    case BookFileSyncAction.DeleteFromLeft:
                    case BookFileSyncAction.DeleteFromRight:
                        IStorage destStorage;

                        if (fileSyncObject.Action == BookFileSyncAction.DeleteFromLeft)
                        {
                            destStorage = _localStorageService;
                            bookFile = fileSyncObject.LeftFile;
                        }
                        else if (fileSyncObject.Action == BookFileSyncAction.DeleteFromRight)
                        {
                            destStorage = _remoteStorageService;
                            bookFile = fileSyncObject.RightFile;
                        }
                        else
                            continue;

                        // The delete result is not inspected; the entry is reported as Deleted.
                        await destStorage.DeleteFileAsync(book, bookFile.Name);
                        fileResult = FileTransferResult.Deleted;
                        break;

                    // Deletes remote first, then local, each by its own side's name, and reports
                    // the local FileObject; both LeftFile and RightFile must be set, which holds
                    // for every state where GetAvailableActionsForState offers this action.
                    case BookFileSyncAction.DeleteBoth:
                        bookFile = fileSyncObject.LeftFile;
                        await _remoteStorageService.DeleteFileAsync(book, fileSyncObject.RightFile.Name);
                        await _localStorageService.DeleteFileAsync(book, fileSyncObject.LeftFile.Name);
                        fileResult = FileTransferResult.Deleted;
                        break;

                    // Combined flag values, e.g. CopyFromLeft | DeleteFromRight, and unnamed
                    // numbers land here and are skipped without a callback.
                    default:
                        fileResult = FileTransferResult.Skiped;
                        continue;
                }

                progressCallback?.Invoke(++fileCount, syncData.Count, fileResult, bookFile);
            }
        }

        /// <summary>
        /// Builds a map from BookId to each book's local and remote copies; the State of each value
        /// then classifies the pair.
        /// </summary>
        public async Task<Dictionary<string, BookLocalRemoteObject>> GetLocalRemoteMergedBooksList()
        {
            // Keys ignore case, so ids that differ only in case share one entry.
            Dictionary<string, BookLocalRemoteObject> resultDict = new Dictionary<string, BookLocalRemoteObject>(StringComparer.OrdinalIgnoreCase);

            // Local books
            List<FolderObject> localBooksList = await _localStorageService.GetAllBooksAsync();
            // Add throws if two local books share an id, ignoring case.
            foreach (FolderObject book in localBooksList)
                resultDict.Add(book.BookId, new BookLocalRemoteObject() { LocalBook = book });

            // Offline, the map holds local books only, so every State is LocalOnly.
            if (!_context.IsOfflineMode)
            {
                // Remote Books
                List<FolderObject> remoteBooksList = await _remoteStorageService.GetAllBooksAsync();

                // A null remote list is treated as having no remote books.
                if (remoteBooksList != null)
                    // Merge Remote books with Local books
                    foreach (FolderObject remoteBook in remoteBooksList)
                    {
                        // A remote book joins the local entry with the same id or gets a new
                        // remote-only entry; a second remote book with the same id overwrites
                        // RemoteBook.
                        if (!resultDict.TryGetValue(remoteBook.BookId, out BookLocalRemoteObject remoteLocalObject))
                        {
                            remoteLocalObject = new BookLocalRemoteObject();
                            resultDict.Add(remoteBook.BookId, remoteLocalObject);
                        }

                        remoteLocalObject.RemoteBook = remoteBook;
                    }
            }

            return resultDict;
        }

        public async Task<List<FileSyncObject>> GetLocalRemoteBookFiles(FolderObject book)
        {
            var result = new List<FileSyncObject>();

            // Both sides are fetched before either null check, so the remote lookup runs even when
            // the local book is missing.
            FolderObject localBook = await _localStorageService.GetByIdAsync(book.BookId);
            FolderObject remoteBook = await _remoteStorageService.GetByIdAsync(book.BookId);
            if (localBook == null) throw new Exception("Local book doesn't exist");
            if (remoteBook == null) throw new Exception("Remote book doesn't exist");

            List<FileObject> localFiles = localBook.Files;
            // Matched remote entries are removed from this list, which is the remote book's own
            // Files, so whatever remains afterwards exists only remotely.
            List<FileObject> remoteFiles = remoteBook.Files;

            // to compare and make decisions about synchronization direction
            
            // Local files
            foreach (FileObject localBookFile in localFiles)
            {
                var fileStateObject = new FileSyncObject() { LeftFile = localBookFile };

                // Names are matched ignoring case, as in the mirror routine.
                FileObject remoteBookFile = remoteFiles.Find(x => string.Equals(x.Name, localBookFile.Name, StringComparison.OrdinalIgnoreCase));
                if (remoteBookFile == null)
                {
                    // A local file is not found in remote. Operation: copy
                    // L+, R0 Copy from left
                    fileStateObject.State = BookFileSyncState.LeftOnly;
                    fileStateObject.Action = BookFileSyncAction.CopyFromLeft;
                }
                else
                {
                    // A local file is found in remote.

                    // remove remote file from the list of "Remote Files"
                    remoteFiles.Remove(remoteBookFile);
                    fileStateObject.RightFile = remoteBookFile;

                    // Only the results 0, 1 and -1 have a meaning here; any other value becomes a
                    // Conflict with no action.
                    int fileCompareResult = localBookFile.LastWriteTimeUTC.Compare(remoteBookFile.LastWriteTimeUTC);

                    // Times are equal
                    if (fileCompareResult == 0)
                    {
                        // Compare size of file contents
                        if (localBookFile.Length == remoteBookFile.Length)
                            // Files are equal
                            fileStateObject.State = BookFileSyncState.Equal;
                        else
                            // Time is equal, but sizes are different
                            fileStateObject.State = BookFileSyncState.Conflict;

                        // Neither Equal nor Conflict proposes an action; a Conflict waits for the
                        // caller to choose one.
                        fileStateObject.Action = BookFileSyncAction.None;
                    }
                    else if (fileCompareResult == 1)
                    {
                        // L+, R0 Copy from left
                        fileStateObject.State = BookFileSyncState.LeftModified;
                        fileStateObject.Action = BookFileSyncAction.CopyFromLeft;
                    }
                    else if (fileCompareResult == -1)
                    {
                        // L0, R+ Copy from right
                        fileStateObject.State = BookFileSyncState.RightModified;
                        fileStateObject.Action = BookFileSyncAction.CopyFromRight;
                    }
                    else
                    {
                        // LR 
                        fileStateObject.State = BookFileSyncState.Conflict;
                        fileStateObject.Action = BookFileSyncAction.None;
                    }
                }

                // Local files appear first in their original order, and remote-only files are
                // appended after them.
                result.Add(fileStateObject);
            }

            // Remote files that were not synchronized
            //
            // These files are located remotely:
            //    * were added recently in remote Book or
            //    * were never added to local Book
            // Copy these files from remote to local
            // R+ L0 Copy from right
            foreach (FileObject remoteBookFile in remoteFiles)
                result.Add(new FileSyncObject() { RightFile = remoteBookFile, State = BookFileSyncState.RightOnly, Action = BookFileSyncAction.CopyFromRight });
            
            return result;
        }

        #endregion Public methods
    }
}
