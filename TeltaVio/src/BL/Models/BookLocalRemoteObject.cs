/*
 * Pairs a book's local and remote copies and derives a sync state from which sides exist and how
 * their LastSyncTimeUtc values compare. State is recomputed on every read, so it follows any later
 * change to LocalBook or RemoteBook.
 */
using System;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.BL.Models
{
    public class BookLocalRemoteObject
    {
        private FolderObject _localBook;
        private FolderObject _remoteBook;

        public FolderObject LocalBook { get => _localBook; set => _localBook = value; }

        public FolderObject RemoteBook { get => _remoteBook; set => _remoteBook = value; }

        public BookLocalRemoteObjectState State { get => GetState(); }

        private BookLocalRemoteObjectState GetState()
        {
            // Check is performed using lastSyncTimeUtc

            if (_localBook != null && _remoteBook == null)
                return BookLocalRemoteObjectState.LocalOnly;
            else if (_localBook == null && _remoteBook != null)
            {
                // A remote LastSyncTimeUtc equal to DateTime.MaxValue is read as a deletion mark.
                if (_remoteBook.LastSyncTimeUtc.Compare(DateTime.MaxValue) == 0)
                    return BookLocalRemoteObjectState.ServerOnly_MarkedDeleted;
                return BookLocalRemoteObjectState.ServerOnly;
            }
            else if (_localBook != null && _remoteBook != null)
            {
                // When both sides exist, the deletion mark outranks any time comparison.
                if (_remoteBook.LastSyncTimeUtc.Compare(DateTime.MaxValue) == 0)
                    return BookLocalRemoteObjectState.Both_MarkedDeleted;

                // Only the results -1, 0 and 1 are matched; any other result from Compare falls
                // through to None.
                switch (_localBook.LastSyncTimeUtc.Compare(_remoteBook.LastSyncTimeUtc))
                {
                    case -1: return BookLocalRemoteObjectState.ServerModified;

                    case 0: return BookLocalRemoteObjectState.Equal;

                    case 1: return BookLocalRemoteObjectState.LocalModified;
                }
            }

            // Reached when neither book is set, or when the comparison gives something other than
            // -1, 0 or 1.
            return BookLocalRemoteObjectState.None;
        }
    }

    public enum BookLocalRemoteObjectState
    {
        None,
        LocalOnly,
        ServerOnly,
        LocalModified,
        ServerModified,
        ServerOnly_MarkedDeleted,
        Both_MarkedDeleted,
        Equal
    }
}
