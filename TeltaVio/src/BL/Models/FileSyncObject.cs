/*
 * One row of a per-file sync plan, holding the local (left) and remote (right) FileObject, their
 * compared State and the Action to perform. SynchronizationService.GetLocalRemoteBookFiles fills
 * these with a proposed Action, the caller may change it, and SyncBookAsync carries it out.
 * GetAvailableActionsForState lists the choices offered for a given state.
 */
using TeltaVio.BL.Enums;
using TeltaVio.DAL.ResultModels.File;

namespace TeltaVio.BL.Models
{
    public class FileSyncObject
    {
        /// <summary>
        /// Starts at None, which is bit one, rather than zero, which no member names.
        /// </summary>
        public FileSyncObject()
        {
            Action = BookFileSyncAction.None;
        }

        /// <summary>
        /// GetLocalRemoteBookFiles leaves LeftFile null for RightOnly entries and RightFile null
        /// for LeftOnly ones.
        /// </summary>
        public FileObject LeftFile { get; set; }
        public FileObject RightFile { get; set; }
        public BookFileSyncState State { get; set; }
        public BookFileSyncAction Action { get; set; }

        public BookFileSyncAction[] GetAvailableActionsForCurrentState()
        {
            return GetAvailableActionsForState(State);
        }

        /// <summary>
        /// The first element of each array matches the Action that GetLocalRemoteBookFiles proposes
        /// for that state, e.g. CopyFromRight first for RightModified and None first for Conflict.
        /// </summary>
        public static BookFileSyncAction[] GetAvailableActionsForState(BookFileSyncState state)
        {
            switch (state)
            {
                // One-sided states offer only copying from, or deleting on, the side that has the
                // file, plus None, so no option needs the missing FileObject.
                case BookFileSyncState.LeftOnly:
                    return new BookFileSyncAction[] {
                        BookFileSyncAction.CopyFromLeft,
                        BookFileSyncAction.DeleteFromLeft,
                        BookFileSyncAction.None
                    };

                case BookFileSyncState.RightOnly:
                    return new BookFileSyncAction[] {
                        BookFileSyncAction.CopyFromRight,
                        BookFileSyncAction.DeleteFromRight,
                        BookFileSyncAction.None
                    };

                // Equal and Conflict offer every action, with None first, because both files
                // exist.
                case BookFileSyncState.Equal:
                case BookFileSyncState.Conflict:
                    return new BookFileSyncAction[] {
                        BookFileSyncAction.None,
                        BookFileSyncAction.CopyFromLeft,
                        BookFileSyncAction.CopyFromRight,
                        BookFileSyncAction.DeleteFromLeft,
                        BookFileSyncAction.DeleteFromRight,
                        BookFileSyncAction.DeleteBoth,
                    };

                case BookFileSyncState.LeftModified:
                    return new BookFileSyncAction[] {
                        BookFileSyncAction.CopyFromLeft,
                        BookFileSyncAction.CopyFromRight,
                        BookFileSyncAction.DeleteFromLeft,
                        BookFileSyncAction.DeleteFromRight,
                        BookFileSyncAction.DeleteBoth,
                        BookFileSyncAction.None,
                    };

                case BookFileSyncState.RightModified:
                    return new BookFileSyncAction[] {
                        BookFileSyncAction.CopyFromRight,
                        BookFileSyncAction.CopyFromLeft,
                        BookFileSyncAction.DeleteFromRight,
                        BookFileSyncAction.DeleteFromLeft,
                        BookFileSyncAction.DeleteBoth,
                        BookFileSyncAction.None,
                    };

                // Any other value, such as an integer cast outside the enum, yields null rather
                // than an empty array, so callers must check before iterating.
                default:
                    return null;
            }
        }
    }
}
