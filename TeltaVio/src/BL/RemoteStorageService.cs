/*
 * Implements the same storage contract as LocalStorageService against the remote API by forwarding
 * each call to the folder or file service of ApiContext. Each call that returns data yields the
 * response's Result on success and null otherwise, so an unsuccessful response reaches callers as
 * null rather than as an exception. The delete methods return the API task directly without
 * checking a result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using TeltaVio.BL.Interfaces;
using TeltaVio.DAL.ResultModels.File;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.BL
{
    public class RemoteStorageService : _BaseAppService, IStorage
    {
        public RemoteStorageService(ProgramContext context) : base(context)
        {
        }

        public async Task<List<FolderObject>> GetAllBooksAsync()
        {
            var response = await _context.ApiContext.FolderService.GetList();

            // The null-conditional check also turns a null response into a null result.
            if (response?.IsSuccessful == true)
            {
                return response.Result;
            }

            return null;
        }

        public async Task<FolderObject> GetByIdAsync(string bookId)
        {
            var response = await _context.ApiContext.FolderService.GetBookById(bookId);
            if (response?.IsSuccessful == true)
            {
                return response.Result;
            }

            return null;
        }


        public async Task<FolderObject> AddBookAsync(FolderObject book)
        {
            var response = await _context.ApiContext.FolderService.Create(book.Name, book.BookId);

            if (response.IsSuccessful)
            {
                return response.Result;
            }

            return null;
        }

        public async Task<FolderObject> RenameBookAsync(FolderObject book, string newName)
        {
            var response = await _context.ApiContext.FolderService.Rename(newName, book.BookId);

            if (response.IsSuccessful)
            {
                return response.Result;
            }

            return null;
        }

        public async Task<FolderObject> SetBookDatesUtcAsync(FolderObject book, DateTime? lastWriteTimeUtc, DateTime? lastSyncTimeUtc)
        {
            // The API call takes the sync time before the write time, the reverse of this method's
            // parameter order.
            var response = await _context.ApiContext.FolderService.UpdateBookSyncTime(book.BookId, lastSyncTimeUtc, lastWriteTimeUtc);

            if (response?.IsSuccessful == true)
            {
                return response.Result;
            }

            return null;
        }

        public Task DeleteBookAsync(FolderObject book)
        {
            return _context.ApiContext.FolderService.Delete(book.BookId, 1);
        }


        public async Task<List<FileObject>> GetBookFilesAsync(FolderObject book)
        {
            // Fetches the whole book and returns only its file list.
            var response = await _context.ApiContext.FolderService.GetBookById(book.BookId);

            if (response.IsSuccessful)
            {
                return response.Result.Files;
            }

            return null;
        }

        public async Task<Stream> GetFileStreamAsync(FolderObject book, string fileName)
        {
            // Buffers the whole download in memory. After the copy the stream's position is at its
            // end, so readers must rewind it, as LocalStorageService.AddFileAsync does.
            MemoryStream ms = new MemoryStream();
            await _context.ApiContext.FileService.Download(book.BookId, fileName, s => s.CopyTo(ms));

            return ms;
        }

        public async Task<FileObject> AddFileAsync(FolderObject book, string fileName, Stream stream, DateTime? creationTimeUTC = null, DateTime? lastWriteTimeUTC = null)
        {
            // Forwards the optional creation and write times along with the upload.
            var response = await _context.ApiContext.FileService.Upload(stream, fileName, book.BookId, 0, creationTimeUTC, lastWriteTimeUTC);

            if (response.IsSuccessful)
            {
                return response.Result;
            }

            return null;
        }
      
        public Task DeleteFileAsync(FolderObject book, string fileName)
        {
            return _context.ApiContext.FileService.Delete(fileName, book.BookId); 
        }
    }
}
