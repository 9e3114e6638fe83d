/*
 * Describes one file on the server or on disk. The implicit conversion from FileInfo fills every
 * property except Id, which stays 0. Reading Length throws if the file does not exist.
 */
using System;
using System.IO;
using FileServer.SyncInterface.IModels;

namespace TeltaVio.DAL.ResultModels.File
{

	public class FileObject : IFileObject
	{

		public int      Id               { get; set; }

		public string   Name             { get; set; }

		public string   Path             { get; set; }

		/// <summary>
		/// Длина файла в байтах
		/// </summary>
		public long     Length           { get; set; }

		public DateTime CreationTimeUTC  { get; set; }

		public DateTime LastWriteTimeUTC { get; set; }

		public static implicit operator FileObject(FileInfo fileInfo)
		{
			return new FileObject()
			{
				Name = fileInfo.Name,
				Path = fileInfo.FullName,
				CreationTimeUTC = fileInfo.CreationTimeUtc,
				LastWriteTimeUTC = fileInfo.LastWriteTimeUtc,
				Length = fileInfo.Length
			};
		}
	}
}
