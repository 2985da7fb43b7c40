using FieldViewSync.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Obratra.Mobile.DocumentCache;
using System.IO;

namespace FieldViewMobile.Shared.Client.MobileApi
{
    public interface IMobileApiService
    {
        void DumpCache();
    }

    /// <summary>
    /// Wraps a single DocumentCache of MediaDocument that shares one delegate, so space-freeing
    /// deletions can be collected through GetAndClearDeletedDocumentList.
    /// </summary>
    public class MobileApiService : IMobileApiService
    {
        public MobileApiService()
        {
            var options = new DocumentCacheOptions();
            documentCacheDelegate = new MediaDocumentCacheDelegate();
            documentCache = new DocumentCache<MediaDocument>(documentCacheDelegate, options);
        }

        Obratra.Mobile.DocumentCache.DocumentCache<MediaDocument> documentCache;
        MediaDocumentCacheDelegate documentCacheDelegate;

        /// <summary>
        /// Works through a new cache and delegate, not the instance fields. Anything the dump
        /// reports to its delegate is not seen by GetAndClearDeletedDocumentList.
        /// </summary>
        public void DumpCache()
        {
            var options = new DocumentCacheOptions();
            var cache = new DocumentCache<MediaDocument>(new MediaDocumentCacheDelegate(), options);
            cache.DumpCache();
        }

        public List<Guid> GetAndClearDeletedDocumentList()
        {
            return documentCacheDelegate.GetAndClearDeletedDocumentList();
        }

        /// <summary>
        /// Old versions carry only the identity fields, no credentials, and the cache deletes them
        /// after an update. A null extension becomes "bin".
        /// </summary>
        public MediaDocument GetMediaDocument(IFieldViewSettings fieldViewSettings, string host, string mediaId, string mediaType, Guid guid, IEnumerable<Guid> oldGuids, string extension)
        {
            return new MediaDocument
            {
                MediaId = mediaId,
                MediaType = mediaType,
                FileId = guid,
                Host = host,
                //if the file has no extension (on iOS), ie. the client hasn't applied, set it to something safe, that shouldn't cause Azure any issues
                Extension = extension ?? "bin",
                Device = fieldViewSettings.DeviceName,
                Password = fieldViewSettings.DevicePassword,
                OldVersions = oldGuids.Select(oldGuid => new MediaDocument
                {
                    MediaId = mediaId,
                    MediaType = mediaType,
                    FileId = oldGuid,
                    Host = host,
                    //if the file has no extension (on iOS), ie. the client hasn't applied, set it to something safe, that shouldn't cause Azure any issues
                    Extension = extension ?? "bin"
                })
            };
        }

        public async Task<byte[]> GetMediaBytes(IFieldViewSettings fieldViewSettings, string host, string mediaId, string mediaType, Guid guid, IEnumerable<Guid> oldGuids, string extension) 
        {
            var mediaDocument = GetMediaDocument(fieldViewSettings, host, mediaId, mediaType, guid, oldGuids, extension);

            // Goes through the cache, fetching via the delegate on a miss. The stream is copied
            // and then disposed here.
            using (var stream = await documentCache.GetFileStreamAsync(mediaDocument))
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        public async Task<string> GetMediaPath(IFieldViewSettings fieldViewSettings, string host, string mediaId, string mediaType, Guid guid, IEnumerable<Guid> oldGuids, string extension)
        {
            var mediaDocument = GetMediaDocument(fieldViewSettings, host, mediaId, mediaType, guid, oldGuids, extension);
            return await documentCache.GetFilePathAsync(mediaDocument);
        }

    }
}
