/*
 * Builds an IFileDownloader bound to a root, source, destination, source UTC time, URL and shared
 * progress accumulator.
 */
using System;
using FieldViewSync.Client;

namespace FieldViewSync.Client
{
    public interface IFileDownloaderFactory
    {
        IFileDownloader NewFileDownloader(string root, string source, string destination, DateTime sourceUTC, IDownloadProgressAccumulator downloadProgressAccumulator, string url);
    }
}
