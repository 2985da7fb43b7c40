/*
 * Defines the failure type used by the API client, a cache document that carries its own host and
 * device credentials, and a cache delegate that downloads a document's bytes through
 * DocumentMobileApiClient. The delegate also collects the ids of files the cache deletes for
 * space.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Obratra.Mobile.DocumentCache;
using FieldViewSync.Client;
using System.IO;

namespace FieldViewMobile.Shared.Client.MobileApi
{
    /// <summary>
    /// Being an AggregateException, the wrapped exception is reachable as InnerException.
    /// StatusCode is set only for non-success HTTP responses and is null when wrapping another
    /// exception.
    /// </summary>
    public class DownloadFailedException : AggregateException
    {
        public int? StatusCode { get; set; }

        public DownloadFailedException(Exception exception) : base(exception)
        {

        }

        public DownloadFailedException()
        {

        }
    }

    /// <summary>
    /// Carries the connection details so the delegate can open a client per fetch; OldVersions
    /// lists copies for the cache to remove after an update.
    /// </summary>
    public class MediaDocument : Document
    {
        public string MediaId { get; set; }
        public string MediaType { get; set; }
        public string Host { get; set; }
        public string Device { get; set; }
        public string Password { get; set; }
        public IEnumerable<MediaDocument> OldVersions { get; set; }
    }

    public class MediaDocumentCacheDelegate : IDocumentCacheDelegate<MediaDocument>
    {
        /// <summary>
        /// Accumulates file ids reported by OnDocumentDeletedForSpace until they are collected.
        /// </summary>
        private List<Guid> _deletedDocuments = new List<Guid>();
        /// <summary>
        /// Swaps in a fresh list and returns the old one, so each recorded id is handed out once.
        /// </summary>
        public List<Guid> GetAndClearDeletedDocumentList()
        {
            var ret = _deletedDocuments;
            _deletedDocuments = new List<Guid>();
            return ret;
        }

        public Task<IEnumerable<MediaDocument>> DocumentsToDeleteAfterUpdating(MediaDocument document)
        {
            // Returns OldVersions as set, which is null if the document was built without it.
            return Task.FromResult(document.OldVersions);
        }

        /// <summary>
        /// Opens a client from the document's own host and credentials and disposes it after the
        /// call. A null result is turned into a DownloadFailedException without a status code.
        /// </summary>
        public async Task<Stream> FetchDocumentDataAsync(MediaDocument document)
        {
            using (var client = new DocumentMobileApiClient(document.Host, document.Device, document.Password))
            {

                var data = await client.FetchDocumentBytesAsync(document.MediaType, document.MediaId);

                if (data == null)
                {
                    throw new DownloadFailedException();
                }

                return new MemoryStream(data);
            }
        }

        public bool IsOffline()
        {
            // Always reports online.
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
            // Only deletions for space are recorded; OnDocumentDeleted records nothing.
            _deletedDocuments.Add(fileID);
            return Task.FromResult(true);
        }

        public Task<MediaDocument> UpdateDocumentMetadata(MediaDocument requestedDocument)
        {
            // Metadata is passed back unchanged.
            return Task.FromResult(requestedDocument);
        }
    }
}
