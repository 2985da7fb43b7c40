/*
 * Implements the app's directory, file, stream and path interfaces over System.IO, mostly by
 * passing each argument straight to the matching static method, so code written against the
 * interfaces can be handed these classes. None of the four classes holds state or calls another,
 * so each can be created and used on its own.
 */
using System;

namespace FieldViewSync.Io
{
    // The file system behind the FieldViewSync.Io fronts (Directory, File, FileStream, Path): System.IO.

    public class SystemIoDirectory : IDirectory
    {
        public void CreateDirectory(string path) => System.IO.Directory.CreateDirectory(path);
        public bool Exists(string path) => System.IO.Directory.Exists(path);
        public string[] GetDirectories(string path) => System.IO.Directory.GetDirectories(path);
        public string[] GetFiles(string path) => System.IO.Directory.GetFiles(path);
        public string[] GetFiles(string path, string searchPattern) => System.IO.Directory.GetFiles(path, searchPattern);

        /// <summary>
        /// Maps the app's own SearchOption onto System.IO's: AllDirectories searches subfolders,
        /// and every other value falls back to TopDirectoryOnly.
        /// </summary>
        public string[] GetFiles(string path, string searchPattern, SearchOption searchOption)
        {
            return System.IO.Directory.GetFiles(path, searchPattern,
                searchOption == SearchOption.AllDirectories ? System.IO.SearchOption.AllDirectories : System.IO.SearchOption.TopDirectoryOnly);
        }

        public void Delete(string folderToRemove, bool recursive) => System.IO.Directory.Delete(folderToRemove, recursive);
    }

    public class SystemIoFile : IFile
    {
        public void Delete(string fileToRemove) => System.IO.File.Delete(fileToRemove);
        public bool Exists(string path) => System.IO.File.Exists(path);
        public void Move(string sourceFileName, string destFileName) => System.IO.File.Move(sourceFileName, destFileName);
        public void Copy(string sourceFileName, string destFileName) => System.IO.File.Copy(sourceFileName, destFileName);
        /// <summary>
        /// Reads FileInfo.Length, which throws FileNotFoundException when the path names no file
        /// rather than returning zero.
        /// </summary>
        public long GetSize(string path) => new System.IO.FileInfo(path).Length;
        public DateTime GetLastWriteTimeUtc(string path) => System.IO.File.GetLastWriteTimeUtc(path);
    }

    public class SystemIoFileStream : IFileStream
    {
        public System.IO.Stream OpenRead(string path) => System.IO.File.OpenRead(path);
        /// <summary>
        /// File.OpenWrite keeps the existing bytes, so writing less than the old length leaves the
        /// old tail in place; OpenCreate uses File.Create, which truncates to zero first.
        /// </summary>
        public System.IO.Stream OpenWrite(string path) => System.IO.File.OpenWrite(path);
        public System.IO.Stream OpenCreate(string path) => System.IO.File.Create(path);
    }

    public class SystemIoPath : IPath
    {
        public string GetFileName(string path) => System.IO.Path.GetFileName(path);
        public string GetExtension(string path) => System.IO.Path.GetExtension(path);
        public string Combine(string path1, string path2) => System.IO.Path.Combine(path1, path2);
        /// <summary>
        /// GetDirectoryName returns null for a root path or for a null path.
        /// </summary>
        public string GetDirectory(string path) => System.IO.Path.GetDirectoryName(path);
        public string GetFileNameWithoutExtension(string path) => System.IO.Path.GetFileNameWithoutExtension(path);
    }
}
