using System.IO;
using System.Threading.Tasks;

namespace Obratra.Mobile.DocumentCache
{
    /// <summary>
    /// Read side of the cache: hands out cached documents, fetching them through the delegate when
    /// missing.
    /// </summary>
    public interface IDocumentCache<T>
        where T : Document
    {
        Task<string> GetFilePathAsync(T document);
        Task<Stream> GetFileStreamAsync(T document);
        Task<bool> IsFileCached(T document);
        Task DumpCache();
    }
}
