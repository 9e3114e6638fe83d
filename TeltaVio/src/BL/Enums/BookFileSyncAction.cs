/*
 * Distinct-bit actions for one file pair, left being local and right remote; None is bit one, not
 * zero.
 */
using System;

namespace TeltaVio.BL.Enums
{
    [Flags]
    public enum BookFileSyncAction : byte
    {
        None = 0b_0000_0001,
        CopyFromLeft = 0b_0000_0010, // Local to remote
        CopyFromRight = 0b_0000_0100, // Remote to local
        DeleteFromLeft = 0b_0000_1000,
        DeleteFromRight = 0b_0001_0000,
        DeleteBoth = 0b_0010_0000,
    }
}
