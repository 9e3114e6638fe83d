/*
 * Interface with one read-write string property, SaveOCRFilesFolder.
 */
namespace TeltaVio.Forms
{
    public interface BrineTroOCR
    {
        #region Properties

        string SaveOCRFilesFolder { get; set; }

        #endregion Properties
    }
}
