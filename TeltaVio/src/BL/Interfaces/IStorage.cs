/*
 * Storage contract used for both the local and the remote side, so one copy routine in
 * SynchronizationService serves either direction. Books are FolderObjects found by a unique id,
 * and files are addressed by book plus file name and moved as streams with optional UTC creation
 * and write times.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using TeltaVio.DAL.ResultModels.File;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.BL.Interfaces
{
    public interface IStorage
    {
        #region Books

        Task<List<FolderObject>> GetAllBooksAsync();

        /// <summary>
        /// SynchronizationService treats a null result as the book being absent from this storage.
        /// </summary>
        Task<FolderObject> GetByIdAsync(string uniqueId);
        
        Task<FolderObject> AddBookAsync(FolderObject book);

        Task<FolderObject> RenameBookAsync(FolderObject book, string newName);

        Task<FolderObject> SetBookDatesUtcAsync(FolderObject book, System.DateTime? lastWriteTimeUtc, System.DateTime? lastSyncTimeUtc);

        Task DeleteBookAsync(FolderObject book);

        #endregion Books

        #region Files

        Task<List<FileObject>> GetBookFilesAsync(FolderObject book);

        Task<Stream> GetFileStreamAsync(FolderObject book, string fileName);

        Task<FileObject> AddFileAsync(FolderObject book, string fileName, Stream stream, System.DateTime? creationTimeUTC = null, System.DateTime? lastWriteTimeUTC = null);

        Task DeleteFileAsync(FolderObject book, string fileName);

        #endregion Files
    }
}
