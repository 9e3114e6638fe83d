/*
 * Holds the files and the folders of one listing as two lists.
 */
using System.Collections.Generic;
using TeltaVio.DAL.ResultModels.File;
using TeltaVio.DAL.ResultModels.Folder;

namespace TeltaVio.DAL.ResultModels
{
	public class FileListResultModel
	{
		public List<FileObject> Files { get; set; }

		public List<FolderObject> Folders { get; set; }
	}
}
