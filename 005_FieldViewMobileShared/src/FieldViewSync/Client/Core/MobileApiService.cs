/*
 * Serves media files through a document cache. Each request builds a MediaDocument carrying the
 * host, credentials, file ID and the IDs of old versions. That document is passed to a
 * DocumentCache, which was given a MediaDocumentCacheDelegate to download through MobileApiClient.
 * The cache and its delegate are created once per service instance and kept for its lifetime. As a
 * result, GetAndClearDeletedDocumentList reports the files deleted for space by this same cache.
 */
using FieldViewSync.Client.Core;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Obratra.Mobile.DocumentCache;

namespace FieldViewSync.Client.Core
{
    public class MobileApiService : IMobileApiService
    {
        public MobileApiService()
        {
            DocumentCacheOptions options = new DocumentCacheOptions();
            this.documentCacheDelegate = new MediaDocumentCacheDelegate();
            this.documentCache = new DocumentCache<MediaDocument>(this.documentCacheDelegate, options);
        }
        /// <summary>
        /// Builds a separate cache, with default options and a new delegate, just to call DumpCache
        /// on it. The service's own cache and its list of deleted IDs are not touched.
        /// </summary>
        public void DumpCache()
        {
            DocumentCacheOptions options = new DocumentCacheOptions();
            MediaDocumentCacheDelegate documentCacheDelegate = new MediaDocumentCacheDelegate();
            DocumentCache<MediaDocument> documentCache = new DocumentCache<MediaDocument>(documentCacheDelegate, options);
            documentCache.DumpCache();
        }
        public List<System.Guid> GetAndClearDeletedDocumentList(){
            return this.documentCacheDelegate.GetAndClearDeletedDocumentList();
        }
        public MediaDocument GetMediaDocument(
            IFieldViewSettings fieldViewSettings,
            string host,
            string mediaId,
            string mediaType,
            System.Guid guid,
            IEnumerable<System.Guid> oldGuids,
            string extension)
        {
            // A null extension defaults to "bin". Only the current version carries Device and
            // Password, because the delegate downloads data only for the document it is asked to
            // fetch.
            var mediaDocument = new MediaDocument
            {
                MediaId = mediaId,
                MediaType = mediaType,
                FileId = guid,
                Host = host,
                Extension = extension ?? "bin",
                Device = fieldViewSettings.DeviceName,
                Password = fieldViewSettings.DevicePassword,
            };

            // The delegate hands these to the cache from DocumentsToDeleteAfterUpdating. Select is
            // lazy, so the documents are recreated each time OldVersions is enumerated, and a null
            // oldGuids throws ArgumentNullException here.
            mediaDocument.OldVersions = oldGuids.Select(oldGuid => new MediaDocument
            {
                MediaId = mediaId,
                MediaType = mediaType,
                FileId = oldGuid,
                Host = host,
                Extension = extension ?? "bin",
            });
            return mediaDocument;
        }
        public async Task<byte[]> GetMediaBytes(
          IFieldViewSettings fieldViewSettings,
          string host,
          string mediaId,
          string mediaType,
          System.Guid guid,
          IEnumerable<System.Guid> oldGuids,
          string extension)
        {
            MediaDocument mediaDocument = GetMediaDocument(fieldViewSettings, host, mediaId, mediaType, guid, oldGuids, extension);
            // The cache may return its stored copy or fetch a new one through the delegate, which
            // can throw DownloadFailedException.
            Stream stream = await documentCache.GetFileStreamAsync(mediaDocument);
            using (stream)
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The cache stream is read through to the end and copied, then disposed
                // here.
                stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
        public async Task<string> GetMediaPath(
            IFieldViewSettings fieldViewSettings,
            string host,
            string mediaId,
            string mediaType,
            System.Guid guid,
            IEnumerable<System.Guid> oldGuids,
            string extension)
        {
            MediaDocument mediaDocument = GetMediaDocument(fieldViewSettings, host, mediaId, mediaType, guid, oldGuids, extension);
            // Returns a path on the device instead of bytes, for callers that open the file
            // themselves.
            string path = await documentCache.GetFilePathAsync(mediaDocument);
            return path;
        }

        private DocumentCache<MediaDocument> documentCache;
        /// <summary>
        /// The delegate is kept so that GetAndClearDeletedDocumentList reaches the same instance
        /// the cache reports deletions to.
        /// </summary>
        private MediaDocumentCacheDelegate documentCacheDelegate;
    }
}
