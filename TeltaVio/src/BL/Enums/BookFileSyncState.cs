/*
 * How a local (left) and a remote (right) file pair compare.
 */
namespace TeltaVio.BL.Enums
{
    public enum BookFileSyncState
    {
        Equal,
        LeftModified,
        RightModified,
        LeftOnly,
        RightOnly,
        Conflict
    }
}
