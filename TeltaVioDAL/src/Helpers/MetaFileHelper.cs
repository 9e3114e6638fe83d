/*
 * Reads and writes a small JSON record of a book folder's last write and sync times, kept in a
 * hidden subfolder inside that folder. Reading returns null when the subfolder is absent or the
 * file cannot be read or parsed. SetBookDates relies on that null to decide whether a partial
 * update is possible.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.DAL.Helpers
{
	public static class MetaFileHelper
	{
		static readonly string   MetaFolderName  = ".book";
		static readonly string   MetaFileName    = "sync.data";
		
		public static MetaFileModel GetBookMetadata(DirectoryInfo book)
		{
			return GetBookMetadata(book.FullName);
		}

		static MetaFileModel GetBookMetadata(string bookPath)
		{
			var bookMetaPath = bookPath + '\\' + MetaFolderName;

			if (Directory.Exists(bookMetaPath))
			{
				try
				{
					var meta = JsonConvert.DeserializeObject<MetaFileModel>(File.ReadAllText(bookMetaPath + '\\' + MetaFileName));

					if (meta != null)
					{
						// Overwrites any serialized value with the file's actual modification time
						// on disk.
						meta.MetaFileLastWriteTimeUtc = File.GetLastWriteTimeUtc(bookMetaPath + '\\' + MetaFileName);
					}

					return meta;
				}
				catch
				{ }
			}

			return null;
		}
		



		public static void SetBookDates(DirectoryInfo book, DateTime? lastWriteTimeUtc, DateTime? lastSyncTimeUtc)
		{
			SetBookDates(book.FullName, lastWriteTimeUtc, lastSyncTimeUtc);
		}
		static void SetBookDates(string bookPath,DateTime? lastWriteTimeUtc, DateTime? lastSyncTimeUtc)
		{
			var bookMetaPath = bookPath + '\\' + MetaFolderName;
			if (!Directory.Exists(bookMetaPath))
			{
				var d = Directory.CreateDirectory(bookMetaPath);
				d.Attributes |= FileAttributes.Hidden;
			}

			MetaFileModel model;
			// With both dates given, a fresh record is written. With one or none, the existing
			// record is loaded and only the given date changes, and nothing is written if no
			// readable record exists. For example, passing only lastSyncTimeUtc for a folder
			// without sync.data returns without writing anything.
			if (lastWriteTimeUtc.HasValue && lastSyncTimeUtc.HasValue)
			{
				model = new MetaFileModel()
				{
					LastWriteTimeUtc = lastWriteTimeUtc.Value,
					LastSyncTimeUtc = lastSyncTimeUtc.Value,
				};
			}
			else
			{
				model = GetBookMetadata(bookPath);
				if (model == null)
				{
					return;
				}

				if (lastWriteTimeUtc.HasValue)
				{
					model.LastWriteTimeUtc = lastWriteTimeUtc.Value;
				}

				if (lastSyncTimeUtc.HasValue)
				{
					model.LastSyncTimeUtc = lastSyncTimeUtc.Value;
				}
			}

			File.WriteAllText(bookMetaPath + '\\' + MetaFileName, JsonConvert.SerializeObject(model));
		}

		public class MetaFileModel
		{
            public DateTime LastWriteTimeUtc { get; set; }
            public DateTime LastSyncTimeUtc { get; set; }
			public DateTime MetaFileLastWriteTimeUtc { get; set; }
		}


	}
}
