/*
 * Describes one book folder. Converting a DirectoryInfo takes the book id and the name from the
 * folder name and reads the dates from the folder's sync metadata file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FileServer.SyncInterface.IModels;
using TeltaVio.DAL.Helpers;
using TeltaVio.DAL.ResultModels.File;

namespace TeltaVio.DAL.ResultModels.Folder
{
	public class FolderObject : IFolderObject
	{
		public int	        	Id               { get; set; }

		public string       	Name             { get; set; }

		public string	  		BookId           { get; set; }

		public DateTime 		LastSyncTimeUtc  { get; set; }

		public DateTime 		CreationTimeUtc  { get; set; }

		public DateTime 		LastWriteTimeUtc { get; set; }

		public List<FileObject> Files            { get; set; }

		public static implicit operator FolderObject(DirectoryInfo directoryInfo)
		{
			
			if (directoryInfo == null)
			{
				return null;
			}

			// The name is split at the first dot only: "12.My.Book" gives BookId "12" and Name
			// "My.Book", while "Notes" gives a null BookId and Name "Notes".
			var nameParts = directoryInfo.Name.Split(new char[]{ '.' }, count: 2);
			string bookId;
			string name;


			if (nameParts.Length < 2)
			{
				bookId = null;
				name   = nameParts[0];
			}
			else
			{
				bookId = nameParts[0];
				name   = nameParts[1];
			}


			// Missing or unreadable metadata leaves both dates at DateTime.MinValue; Id and Files
			// are not set by this conversion.
			var meta = MetaFileHelper.GetBookMetadata(directoryInfo);

			var item = new FolderObject()
			{
				BookId           = bookId,
				Name             = name,
				CreationTimeUtc  = Directory.GetCreationTimeUtc(directoryInfo.FullName),
				LastWriteTimeUtc = meta?.LastWriteTimeUtc ?? DateTime.MinValue,
				LastSyncTimeUtc  = meta?.LastSyncTimeUtc ?? DateTime.MinValue,
			};

			return item;
		}
	}
}
