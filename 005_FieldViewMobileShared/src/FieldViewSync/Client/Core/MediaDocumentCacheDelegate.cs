/*
 * Gives the document cache its media-specific behaviour. It downloads a document's bytes through
 * MobileApiClient using the host and device credentials stored on that document. After an update
 * it names the document's old versions for deletion. It records the IDs of files deleted for
 * space. Those IDs build up in a list until GetAndClearDeletedDocumentList swaps that list for an
 * empty one. The remaining callbacks do nothing, and the device is always reported as online.
 */
using FieldViewSync.Client.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Obratra.Mobile.DocumentCache;

namespace FieldViewSync.Client.Core
{
    /// <summary>
    /// In MobileApiClient, StatusCode is set where the server answered with a non-success status. A
    /// wrapped inner exception means the request itself, or the JSON parsing, failed.
    /// </summary>
    public class DownloadFailedException : AggregateException
    {
        public DownloadFailedException(Exception exception) : base(new Exception[] { exception }) { }
        public DownloadFailedException() { }
        public int? StatusCode { get; set; }
       
    }

    public class MediaDocumentCacheDelegate : IDocumentCacheDelegate<MediaDocument>
    {
        public List<System.Guid> GetAndClearDeletedDocumentList()
        {
            // The old list is returned and a fresh one is put in its place. A later call therefore
            // returns only the IDs added after this call.
            var currentList = _deletedDocuments;
            _deletedDocuments = new List<System.Guid>();
            return currentList;
        }
        public Task<IEnumerable<MediaDocument>> DocumentsToDeleteAfterUpdating(MediaDocument document)
        {
            return Task.FromResult(document.OldVersions);
        }

        public async Task<Stream> FetchDocumentDataAsync(MediaDocument document)
        {
            using (var client = new MobileApiClient(document.Host, document.Device, document.Password))
            {
                byte[] bytes = await client.FetchMediaBytesAsync(document.MediaType, document.MediaId);
                // A null result covers both a missing or non-http file URL and an empty body. Both
                // surface here as a DownloadFailedException with no status code.
                if (bytes == null) throw new DownloadFailedException();
                // The client is disposed when the using block ends. The stream wraps the byte
                // array that was already read, so it stays readable after that.
                var memoryStream = new MemoryStream(bytes);
                return memoryStream;
            }
        }

        public bool IsOffline()
        {
            return false;
        }

        public Task OnDocumentAdded(MediaDocument document)
        {
            return Task.FromResult(true);
        }

        public Task OnDocumentDeleted(MediaDocument document)
        {
            return Task.FromResult(true);
        }

        public Task OnDocumentDeletedForSpace(Guid fileID)
        {
            _deletedDocuments.Add(fileID);
            return Task.FromResult(true);
        }

        public Task<MediaDocument> UpdateDocumentMetadata(MediaDocument requestedDocument)
        {
            return Task.FromResult(requestedDocument);
        }
        private List<Guid> _deletedDocuments = new List<Guid>();
    }
}
