/*
 * Per-file outcomes passed to progress callbacks: skips occupy 16 to 19, Error is 32 and Deleted
 * is 48, and three of the skips carry Description labels.
 */
using TeltaVio.Attributes;

namespace TeltaVio.BL.Enums
{
    public enum FileTransferResult
    {
        Success,

        [Description("Skiped: Equal")]
        Skiped_Equal = 16,

        [Description("Skiped: Local version is older")]
        Skiped_Older = 17,

        [Description("Skiped: Local version is newer")]
        Skiped_Newer = 18,

        Skiped = 19,

        Error = 32,

        Deleted = 48
    }
}
