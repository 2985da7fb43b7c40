/*
 * Checks the document cache's size limit and offline behaviour through a test delegate that serves
 * each document as a run of bytes of its Size. Each test gets its own temporary root, and the
 * cache keeps files under it. Reading a cached file counts as an access, which decides what is
 * evicted.
 */
using Obratra.Mobile.DocumentCache;
using Xunit;

namespace FieldViewMobile.Tests;

public class DocumentCacheTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own folder; Dispose removes
    /// it with everything inside.
    /// </summary>
    private readonly string _root = Path.Combine(Path.GetTempPath(), "fvm-cache-" + Guid.NewGuid());

    public void Dispose()
    {
        if (Directory.Exists(_root)) Directory.Delete(_root, true);
    }

    /// <summary>Serves every document as Size bytes and records what the cache reports.</summary>
    private class Delegate : IDocumentCacheDelegate<Document>
    {
        public bool Offline;
        public readonly List<Guid> DeletedForSpace = new();

        public bool IsOffline() => Offline;
        public Task<Document> UpdateDocumentMetadata(Document document) => Task.FromResult(document);
        /// <summary>
        /// The stream holds Size zero bytes, so the file the cache writes is exactly Size bytes and
        /// the limit arithmetic stays exact.
        /// </summary>
        public Task<Stream> FetchDocumentDataAsync(Document document) => Task.FromResult<Stream>(new MemoryStream(new byte[document.Size]));
        public Task<IEnumerable<Document>> DocumentsToDeleteAfterUpdating(Document document) => Task.FromResult(Enumerable.Empty<Document>());
        public Task OnDocumentAdded(Document document) => Task.CompletedTask;
        public Task OnDocumentDeleted(Document document) => Task.CompletedTask;
        public Task OnDocumentDeletedForSpace(Guid fileID)
        {
            DeletedForSpace.Add(fileID);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// At 100 bytes each, two documents fit under the 250-byte limit and a third does not.
    /// </summary>
    private static Document NewDocument() => new Document { FileId = Guid.NewGuid(), Extension = "jpg", Size = 100 };

    [Fact]
    public async Task AddingBeyondTheLimitEvictsTheLeastRecentlyAccessed()
    {
        var cacheDelegate = new Delegate();
        var cache = new DocumentCache<Document>(cacheDelegate, new DocumentCacheOptions(_root, 250));
        Document first = NewDocument(), second = NewDocument(), third = NewDocument();

        var firstPath = await cache.GetFilePathAsync(first);
        await cache.GetFilePathAsync(second);
        (await cache.GetFileStreamAsync(first)).Dispose();
        await cache.GetFilePathAsync(third);

        // Adding third would make 300 bytes, over 250, so exactly one document, second, is removed
        // and reported as deleted for space.
        Assert.Equal(new[] { second.FileId }, cacheDelegate.DeletedForSpace);
        Assert.False(await cache.IsFileCached(second));
        Assert.True(await cache.IsFileCached(first));
        Assert.True(await cache.IsFileCached(third));
        Assert.Equal(Path.Combine(_root, "DocumentCache", "RecentlyUsed", $"{first.FileId}.jpg"), firstPath);
    }

    [Fact]
    public async Task OfflineAFileNotCachedThrows()
    {
        // Offline with an empty cache, a request must throw rather than fetch.
        var cache = new DocumentCache<Document>(new Delegate { Offline = true }, new DocumentCacheOptions(_root, 250));

        await Assert.ThrowsAsync<DocumentNotCachedException>(() => cache.GetFilePathAsync(NewDocument()));
    }
}
