/*
 * Creates a FileDownloader from the given arguments, so callers get one through
 * IFileDownloaderFactory instead of constructing it themselves.
 */
using FieldViewSync.Client;
using System;

namespace FieldViewSync.Client
{
    public class FileDownloaderFactory : IFileDownloaderFactory
    {
        public IFileDownloader NewFileDownloader(string root, string source, string destination, DateTime sourceUTC, IDownloadProgressAccumulator downloadProgressAccumulator, string url)
        {
            return new FileDownloader(root, source, destination, sourceUTC, downloadProgressAccumulator, url);
        }
    }
}
