/*
 * Contract for the file operations the File facade forwards to, with modification times in UTC.
 */
using System;

namespace FieldViewSync.Io
{
	public interface IFile
	{
		void Delete(String fileToRemove);
		bool Exists(String path);
		void Move(string sourceFileName, string destFileName);
		void Copy(string sourceFileName, string destFileName);
		long GetSize(string path);

		DateTime GetLastWriteTimeUtc(string path);
	}
}
