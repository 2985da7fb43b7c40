/*
 * Fixed settings for the cache: an optional root prefix for its directories and a byte limit. The
 * default has no root and a 100 MiB limit.
 */
namespace Obratra.Mobile.DocumentCache
{
    public class DocumentCacheOptions
    {
        /// <summary>
        /// 100 × 1,048,576 = 104,857,600 bytes.
        /// </summary>
        public const long DefaultCacheLimit = 100 * (1024 * 1024);

        public string CacheRootDirectory { get; }
        public long CacheLimitBytes { get; }

        public DocumentCacheOptions()
        {
            // A null root makes DocumentCache build relative paths starting at "DocumentCache".
            CacheRootDirectory = null;
            CacheLimitBytes = DefaultCacheLimit;
        }

        public DocumentCacheOptions(string cacheRootDirectory, long cacheLimitBytes)
        {
            CacheRootDirectory = cacheRootDirectory;
            CacheLimitBytes = cacheLimitBytes;
        }
    }
}
