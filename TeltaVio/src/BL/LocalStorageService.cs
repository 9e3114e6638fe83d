/*
 * Stores books as directories under the current user's storage directory. Each directory is named
 * from the book id and name joined by a dot, and the book's files sit directly inside it. Lookups
 * by id match directories by that id prefix, while adding and deleting build the full name from
 * the book itself. Every file name and new directory name passes through GetPathInside, which
 * keeps paths inside their base directory. Methods do their work synchronously and return
 * completed tasks, and two maintenance passes fix directory names and reconcile recorded book
 * dates with the times on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TeltaVio.BL.Interfaces;
using TeltaVio.DAL.Helpers;
using TeltaVio.DAL.ResultModels.File;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.BL
{
    public class LocalStorageService : _BaseAppService, IStorage
    {
        /// <summary>
        /// Format for a book directory name: id "42" and name "Notes" give "42.Notes".
        /// </summary>
        readonly string bookDirNameTemplate = "{0}.{1}";

        public LocalStorageService(ProgramContext context) : base(context)
        {
        }

        /// <summary>
        /// Builds the path from both id and name, so it finds the directory only while the book's
        /// name still matches the one on disk.
        /// </summary>
        private DirectoryInfo GetBookDirectoryInfo(FolderObject book)
        {
            return new DirectoryInfo(GetPathInside(_context.LocalStorageDirectory, string.Format(bookDirNameTemplate, book.BookId, book.Name)));
        }

        /// <summary>
        /// Resolves name against baseDirectory and throws ArgumentException unless the result stays
        /// under it. GetFullPath collapses ".." segments, so with base "C:\store" the name "..\x"
        /// becomes "C:\x" and fails the prefix check. The appended separator stops a sibling such
        /// as "C:\store2" from passing as inside "C:\store".
        /// </summary>
        private static string GetPathInside(DirectoryInfo baseDirectory, string name)
        {
            string basePath = baseDirectory.FullName.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(basePath + name);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The name must refer to an entry inside the storage directory.", nameof(name));
            }
            return fullPath;
        }

        /// <summary>
        /// Matches "id.*" and returns a directory only when exactly one matches. No match, or
        /// several matches, gives null.
        /// </summary>
        private DirectoryInfo GetBookDirectoryInfo(string uniqueId)
        {
            DirectoryInfo[] dis = _context.LocalStorageDirectory.GetDirectories(uniqueId + ".*");
            if (dis != null && dis.Length == 1) { return dis[0]; }
            return null;
        }


        /// <summary>
        /// Returns every subdirectory, whether or not its name follows the id.name pattern, and
        /// leaves Files unfilled.
        /// </summary>
        public Task<List<FolderObject>> GetAllBooksAsync()
        {
            return Task.FromResult(_context.LocalStorageDirectory.GetDirectories().Select(x => (FolderObject)x).ToList());
        }

        public Task<FolderObject> GetByIdAsync(string uniqueId)
        {
            DirectoryInfo di = GetBookDirectoryInfo(uniqueId);

            if (di == null || !di.Exists) { return Task.FromResult<FolderObject>(null); }

            FolderObject book = di;
            // Unlike GetAllBooksAsync, fills Files from the files directly in the directory;
            // subdirectories are not searched.
            book.Files = di.GetFiles().Select(x => (FileObject)x).ToList();

            return Task.FromResult(book);
        }

        public Task<FolderObject> AddBookAsync(FolderObject book)
        {
            DirectoryInfo di = GetBookDirectoryInfo(book);
            // Create does nothing when the directory already exists, so adding an existing book
            // returns it unchanged.
            di.Create();

            return Task.FromResult((FolderObject)di);
        }

        public Task<FolderObject> RenameBookAsync(FolderObject book, string newName)
        {
            DirectoryInfo di = GetBookDirectoryInfo(book.BookId);
            // Moves the directory to the new id.name path under the storage directory, then
            // records the current UTC time as the sync date and passes null for the write date.
            di.MoveTo(GetPathInside(_context.LocalStorageDirectory, string.Format(bookDirNameTemplate, book.BookId, newName)));
            MetaFileHelper.SetBookDates(di, null, DateTime.UtcNow);
            return Task.FromResult<FolderObject>(di);
        }

        public Task<FolderObject> SetBookDatesUtcAsync(FolderObject book, DateTime? lastWriteTimeUtc, DateTime? lastSyncTimeUtc)
        {
            DirectoryInfo di = GetBookDirectoryInfo(book.BookId);
            if (di != null && di.Exists)
            {
                MetaFileHelper.SetBookDates(di, lastWriteTimeUtc, lastSyncTimeUtc);
            }

            // Returns null when no single directory matches the id, and the dates are then left as
            // they were.
            return Task.FromResult<FolderObject>(di);
        }

        public async Task DeleteBookAsync(FolderObject book)
        {
            // Resolved by id and name rather than by id alone, and nothing is deleted when it is
            // absent. Delete(true) removes the files inside as well.
            var di = GetBookDirectoryInfo(book);

            if (di.Exists) { di.Delete(true); }
        }


        public Task<List<FileObject>> GetBookFilesAsync(FolderObject book)
        {
            // Stays null when the book directory is missing, so callers can tell a missing book
            // from an empty one.
            List<FileObject> result = null;
            var di = GetBookDirectoryInfo(book.BookId);

            if (di != null && di.Exists)
            {
                var files = di.EnumerateFiles();
                result = new List<FileObject>();

                foreach (var file in files) { result.Add(file); }
            }

            return Task.FromResult(result);
        }

        public async Task<Stream> GetFileStreamAsync(FolderObject book, string fileName)
        {
            // GetPathInside checks fileName, so it cannot open a file outside the book directory.
            return File.OpenRead(GetPathInside(GetBookDirectoryInfo(book.BookId), fileName));
        }

        public async Task<FileObject> AddFileAsync(FolderObject book, string fileName, Stream stream, DateTime? creationTimeUTC = null, DateTime? lastWriteTimeUTC = null)
        {
            var bookDI = GetBookDirectoryInfo(book.BookId);
            FileInfo bookFile = new FileInfo(GetPathInside(bookDI, fileName));

            // The caller's stream is disposed here once copied. It must be seekable because it is
            // rewound to the start, which matters for a stream left at its end, such as the one
            // from RemoteStorageService.GetFileStreamAsync.
            using (stream)
            {
                using (FileStream bookFileStream = bookFile.Create())
                {
                    stream.Position = 0;
                    await stream.CopyToAsync(bookFileStream);
                }
            }

            // Times are set after the file stream is closed, since writing the content would
            // otherwise overwrite them.
            if (creationTimeUTC != null)
            {
                bookFile.CreationTimeUtc = creationTimeUTC.Value;
            }

            if (lastWriteTimeUTC != null)
            {
                bookFile.LastWriteTimeUtc = lastWriteTimeUTC.Value;
            }

            // Moves the directory's write time forward to the file's when the file is newer, so
            // the directory time never trails its newest added file.
            if (bookDI.LastWriteTimeUtc < bookFile.LastWriteTimeUtc) { bookDI.LastWriteTimeUtc = bookFile.LastWriteTimeUtc; }

            return bookFile;
        }

        public async Task DeleteFileAsync(FolderObject book, string fileName)
        {
            File.Delete(GetPathInside(GetBookDirectoryInfo(book.BookId), fileName));
        }

        /// <summary>
        /// Renames any directory whose id part is missing or not a GUID to a fresh GUID plus its
        /// existing name.
        /// </summary>
        public void CheckBooksDirectoryNames()
        {
            var dis = _context.LocalStorageDirectory.EnumerateDirectories();

            foreach (var di in dis)
            {
                var book = (FolderObject)di;

                if (book.BookId == null || !Guid.TryParse(book.BookId, out Guid uid))
                {
                    di.MoveTo(di.Parent.FullName + "\\" + string.Format(bookDirNameTemplate, Guid.NewGuid(), book.Name));
                }
            }
        }


        /// <summary>
        /// For each book, the current write time is the later of the newest file's write time and
        /// the directory's own. A book without metadata gets that value as both dates. When the
        /// recorded write date is older, the sync date is set to the current time only if it is
        /// more than 3 seconds past the metadata file's own write time. Example: a metadata file
        /// written at 10:00:00 and a newest file at 10:00:02 differ by 2 seconds, so nothing
        /// changes, while a file at 10:05:00 triggers the update.
        /// </summary>
        public void CheckBooksLastWriteTime()
        {
            var dis = _context.LocalStorageDirectory.EnumerateDirectories();

            foreach (var di in dis)
            {
                var file = di.EnumerateFiles().OrderByDescending(x=> x.LastWriteTimeUtc).FirstOrDefault();

                MetaFileHelper.MetaFileModel metafile = MetaFileHelper.GetBookMetadata(di);
                var curentWritTime = file != null && file.LastWriteTimeUtc >= di.LastWriteTimeUtc ? file.LastWriteTimeUtc : di.LastWriteTimeUtc;
                if(metafile == null)
                {
                    MetaFileHelper.SetBookDates(di, curentWritTime, curentWritTime);
                    continue;
                }

                
                if(metafile.LastWriteTimeUtc < curentWritTime)
                {
                    if((curentWritTime - metafile.MetaFileLastWriteTimeUtc).TotalSeconds > 3) //Если метафайл получал обновление дольнее 3 секунды от последнего обновления приложения
                    { MetaFileHelper.SetBookDates(di, metafile.LastWriteTimeUtc, curentWritTime); }
                }                
            }
        }
    }
}
