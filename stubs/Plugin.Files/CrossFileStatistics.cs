// Stand-in for the file-statistics plugin's CrossFileStatistics.Current (not served): size and last access time over System.IO.
using System;
using System.IO;

namespace Plugin.Files
{
    public interface IFileStatistics
    {
        long GetSize(string path);
        DateTime GetAccessedTime(string path);

        /// <summary>
        /// Records an access now. File systems mounted without access times never update them
        /// on a read, so the reader records it.
        /// </summary>
        void MarkAccessed(string path);
    }

    public static class CrossFileStatistics
    {
        public static IFileStatistics Current { get; } = new FileStatistics();
    }

    internal class FileStatistics : IFileStatistics
    {
        public long GetSize(string path) => new FileInfo(path).Length;

        public DateTime GetAccessedTime(string path) => File.GetLastAccessTimeUtc(path);

        public void MarkAccessed(string path)
        {
            if (File.Exists(path))
            {
                File.SetLastAccessTimeUtc(path, DateTime.UtcNow);
            }
        }
    }
}
