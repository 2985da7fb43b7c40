/*
 * Creates a new FileDownloader for each requested file and passes every argument straight through;
 * nothing is shared between downloaders.
 */
using System;
using FieldViewSync.Client;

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
