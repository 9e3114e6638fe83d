/*
 * Book transfer choices; the first three take the values zero to two.
 */
namespace TeltaVio.BL.Enums
{
    public enum BookTransferAction
    {
        Download,
        Upload,
        Synchronize,
        Nothing = 9474192
    }
}
