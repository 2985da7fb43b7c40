/*
 * Keeps document files in a size-limited "recently used" directory on local storage. Each lookup
 * first asks the delegate whether it is offline. When offline, only a file already in the cache is
 * accepted. When online, the document's metadata is refreshed through the delegate, any missing
 * data is fetched and stored after evicting the least-recently-accessed files, and the documents
 * the delegate lists are then deleted. Presence checks read a short-lived snapshot of the
 * directory's file statistics, which is replaced after every add, delete or eviction.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Obratra.Mobile.DocumentCache.Components;
using Obratra.Mobile.DocumentCache.Helper;
using Plugin.Files;

namespace Obratra.Mobile.DocumentCache
{
    public class DocumentCache<T> : IDocumentCache<T>, IDocumentCacheWriter<T>
        where T : Document
    {
        internal const string TopLevelCacheDirectory = "DocumentCache";
        internal const string RecentlyUsedCacheDirectory = "RecentlyUsed";

        private readonly ILocalFileService _localFileService;
        private readonly IDocumentCacheDelegate<T> _documentCacheDelegate;
        private readonly DocumentCacheOptions _documentCacheOptions;

        /// <summary>
        /// Lifetime of the statistics snapshot in milliseconds, passed to TransientLazy as a
        /// TimeSpan.
        /// </summary>
        private const int IsFileCachedStatsTimeToLive = 500;
        /// <summary>
        /// This snapshot is replaced as a whole through InvalidateRecentFileStatsCache and never
        /// changed in place; the constructor creates the first one.
        /// </summary>
        private TransientLazy<System.Collections.Generic.List<FileStatisticsModel>> _transientFileStats;

        /// <summary>
        /// Lets the caller supply its own file service; the public constructor delegates here.
        /// </summary>
        internal DocumentCache(IDocumentCacheDelegate<T> documentCacheDelegate, DocumentCacheOptions documentCacheOptions, ILocalFileService localFileService)
        {
            _documentCacheDelegate = documentCacheDelegate;
            _documentCacheOptions = documentCacheOptions;
            _localFileService = localFileService;
            // Must run before the first IsFileCached call, which reads _transientFileStats without
            // a null check.
            InvalidateRecentFileStatsCache();
        }

        public DocumentCache(IDocumentCacheDelegate<T> documentCacheDelegate, DocumentCacheOptions documentCacheOptions) 
            : this(documentCacheDelegate, documentCacheOptions, new LocalFileService(FileSystem.Current, CrossFileStatistics.Current))
        { }

        /// <summary>
        /// Makes sure the document is in the cache, then returns its full path. Throws
        /// DocumentNotCachedException if the device is offline and the file is not cached, or if
        /// the fetch returns no data.
        /// </summary>
        public async Task<string> GetFilePathAsync(T document)
        {
            var localFilename = await GetLocalFilenameAsync(document);
            return await GetFilePathFromRecentlyUsedCache(localFilename);
        }

        public async Task<Stream> GetFileStreamAsync(T document)
        {
            var localFilename = await GetLocalFilenameAsync(document);
            return await GetFileStreamFromRecentlyUsedCache(localFilename);
        }

        /// <summary>
        /// Metadata is updated before the presence check so that the refreshed FileId, Extension
        /// and Size are used for naming, fetching and space allocation. The delegate's deletions
        /// run after the file has been resolved, on cache hits as well as misses.
        /// </summary>
        private async Task<string> GetLocalFilenameAsync(T document)
        {
            if (_documentCacheDelegate.IsOffline())
            {
                return await GetOfflineFilename(document);
            }

            var documentMeta = await _documentCacheDelegate.UpdateDocumentMetadata(document);
            var localFilename = await GetLocalFilenameOrContinuation(documentMeta, FetchRemoteFile);
            await DeleteCachedItemsAfterUpdate(documentMeta);
            return localFilename;
        }

        /// <summary>
        /// Reads only the cache: the continuation throws, so a miss becomes
        /// DocumentNotCachedException.
        /// </summary>
        private Task<string> GetOfflineFilename(T document)
        {
            return GetLocalFilenameOrContinuation(document, (d) => { throw new DocumentNotCachedException(document); });
        }

        /// <summary>
        /// A hit returns the file name without any more I/O. On a miss the continuation must return
        /// the name itself or throw.
        /// </summary>
        private async Task<string> GetLocalFilenameOrContinuation(T document, Func<T, Task<string>> continuation)
        {
            if (await IsFileCached(document))
            {
                return GetFileName(document);
            }
            return await continuation.Invoke(document);
        }

        /// <summary>
        /// The stream is disposed after the write. The final check goes through the cache-only
        /// path, so a file that did not land in the directory still ends in
        /// DocumentNotCachedException.
        /// </summary>
        private async Task<string> FetchRemoteFile(T document)
        {
            using (var dataStream = await _documentCacheDelegate.FetchDocumentDataAsync(document))
            {
                if (dataStream == null)
                {
                    throw new DocumentNotCachedException(document);
                }
                await AddWithCacheLimit(document, dataStream);
            }

            // Add has just replaced the statistics snapshot, so this check does not use a listing
            // taken before the write.
            return await GetOfflineFilename(document);
        }

        /// <summary>
        /// Space is freed before the write, using documentMeta.Size from the metadata rather than
        /// the stream's length.
        /// </summary>
        private async Task AddWithCacheLimit(T documentMeta, Stream dataStream)
        {
            await AllocateCacheSpace(documentMeta);
            await Add(documentMeta, dataStream); 
        }

        public async Task<bool> IsFileCached(T document)
        {
            return await IsFileCached((Document)document);
        }

        /// <summary>
        /// Compares only the file-name part of each path with "{FileId}.{Extension}", using string
        /// ==, which is ordinal and case-sensitive.
        /// </summary>
        private async Task<bool> IsFileCached(Document document)
        {
            var documentName = GetFileName(document);
            var cachedFileStats = await _transientFileStats.GetValueAsync(DateTime.Now);            

            return cachedFileStats.Any(fsm => Path.GetFileName(fsm.Path) == documentName);
        }

        private async Task<System.Collections.Generic.IEnumerable<FileStatisticsModel>> GetRecentlyUsedFileStatistics()
        {
            return await _localFileService.GetFileStatisticsInDirectory(GetDirectoryPath(RecentlyUsedCacheDirectory));
        }

        private async Task DeleteCachedItemsAfterUpdate(T documentMeta)
        {
            foreach (var documentToDelete in await _documentCacheDelegate.DocumentsToDeleteAfterUpdating(documentMeta))
            {
                await Delete(documentToDelete);
            }
        }

        /// <summary>
        /// Example: Extension " pdf " gives "3f2504e0-4f89-11d3-9a0c-0305e82c3301.pdf". A null
        /// Extension throws here.
        /// </summary>
        private string GetFileName(Document document)
        {
            return string.Format("{0}.{1}", document.FileId, document.Extension.Trim());
        }

        private async Task<string> GetFilePathFromRecentlyUsedCache(string filename)
        {
            var processedSubDirectory = GetDirectoryPath(RecentlyUsedCacheDirectory);
            return await _localFileService.GetFullFilePathAsync(processedSubDirectory, filename);
        }

        private async Task<Stream> GetFileStreamFromRecentlyUsedCache(string filename)
        {
            var processedSubDirectory = GetDirectoryPath(RecentlyUsedCacheDirectory);
            return await _localFileService.GetFileStreamAsync(processedSubDirectory, filename);
        }

        /// <summary>
        /// Without a root this gives "DocumentCache/RecentlyUsed". With root "/data" it gives
        /// "/data/DocumentCache/RecentlyUsed", using the platform's path separator.
        /// </summary>
        private string GetDirectoryPath(string subdirectory)
        {
            return string.IsNullOrEmpty(_documentCacheOptions.CacheRootDirectory)
                ? Path.Combine(TopLevelCacheDirectory, subdirectory)
                : Path.Combine(_documentCacheOptions.CacheRootDirectory, TopLevelCacheDirectory, subdirectory);
        }

        /// <summary>
        /// Example: limit 100, cached files of 30 and 50 (30 accessed least recently), incoming 40.
        /// The total of 120 is over the limit, so bytesToDelete is 20, the 30-byte file is evicted
        /// and 90 remains. A total exactly equal to the limit is allowed.
        /// </summary>
        private async Task AllocateCacheSpace(Document incoming)
        {
            // Sorted by AccessedTime, oldest first, so the least recently accessed files are
            // chosen first. If the listing fails, t.Result rethrows the error wrapped in an
            // AggregateException.
            var recentFileStats = await GetRecentlyUsedFileStatistics()
                .ContinueWith(t => t.Result.OrderBy(fsm => fsm.AccessedTime).ToList());
            var totalSize = recentFileStats.Sum(fsm => fsm.Size);

            if (totalSize + incoming.Size <= _documentCacheOptions.CacheLimitBytes)
            {
                return;
            }

            var bytesToDelete = incoming.Size + totalSize - _documentCacheOptions.CacheLimitBytes;
            var fileStatsToDelete = ChooseFilesToDelete(bytesToDelete, recentFileStats).ToList();
            foreach (var fileStatsModel in fileStatsToDelete)
            {
                await DeleteFileByStatisticsModel(fileStatsModel);
            }
            // Replaced once after all evictions so later presence checks do not report the evicted
            // files.
            InvalidateRecentFileStatsCache();

            foreach (var fileStatsModel in fileStatsToDelete)
            {   
                await OnDocumentDeletedForSpace(fileStatsModel);
            }
        }

        /// <summary>
        /// Takes files in the given order until the bytes still to free reach zero or fewer.
        /// Example: need 20, sizes 10, 15, 40 gives 10 and 15 (left -5), so it may overshoot. If
        /// all files together are too small, all are returned and the write goes ahead anyway.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FileStatisticsModel> ChooseFilesToDelete(long bytesToFree, 
            System.Collections.Generic.IEnumerable<FileStatisticsModel> cachedFileStats)
        {
            var fileStatsToDelete = new System.Collections.Generic.List<FileStatisticsModel>();
            long bytesLeft = bytesToFree;
            using(var cachedFileStatsEnumerator = cachedFileStats.GetEnumerator())
            {
                while (bytesLeft > 0 && cachedFileStatsEnumerator.MoveNext())
                {
                    var stats = cachedFileStatsEnumerator.Current;
                    fileStatsToDelete.Add(stats);
                    bytesLeft -= stats.Size;
                }
            }
            return fileStatsToDelete;
        }

        private async Task DeleteFileByStatisticsModel(FileStatisticsModel stats)
        {
            // Only the name is kept; the directory is rebuilt from the options.
            var filename = Path.GetFileName(stats.Path);
            await _localFileService.DeleteFileAsync(GetDirectoryPath(RecentlyUsedCacheDirectory), filename);
        }

        /// <summary>
        /// Only files whose name without extension parses as a Guid are reported to the delegate;
        /// others are removed without a callback.
        /// </summary>
        private async Task OnDocumentDeletedForSpace(FileStatisticsModel stats)
        {
            var filename = Path.GetFileNameWithoutExtension(stats.Path);
            if (Guid.TryParse(filename, out Guid result))
            {
                await _documentCacheDelegate.OnDocumentDeletedForSpace(result);
            }
        }

        private void InvalidateRecentFileStatsCache()
        {
            _transientFileStats = new TransientLazy<System.Collections.Generic.List<FileStatisticsModel>>(
                                        async () => (await GetRecentlyUsedFileStatistics()).ToList(), 
                                        TimeSpan.FromMilliseconds(IsFileCachedStatsTimeToLive));
        }

        /// <summary>
        /// Writes with no size-limit check; only the fetch path evicts files first. The snapshot is
        /// replaced before the delegate is notified.
        /// </summary>
        public async Task Add(T document, Stream blobSource)
        {
            await _localFileService.CreateFileAsync(GetDirectoryPath(RecentlyUsedCacheDirectory), GetFileName(document), blobSource);
            InvalidateRecentFileStatsCache(); //filestats are stale by now
            await _documentCacheDelegate.OnDocumentAdded(document);
        }

        /// <summary>
        /// Removes the file named from FileId and Extension, then replaces the snapshot and
        /// notifies the delegate.
        /// </summary>
        public async Task Delete(T document)
        {
            await _localFileService.DeleteFileAsync(GetDirectoryPath(RecentlyUsedCacheDirectory), GetFileName(document));
            InvalidateRecentFileStatsCache(); //filestats are stale by now
            await _documentCacheDelegate.OnDocumentDeleted(document);
        }

        /// <summary>
        /// Removes the whole recently-used directory in one call, with no per-document delegate
        /// callbacks.
        /// </summary>
        public Task DumpCache()
        {
            return _localFileService.DeleteDirectoryAsync(GetDirectoryPath(RecentlyUsedCacheDirectory));
        }
    }
}
