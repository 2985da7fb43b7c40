using System.IO;
using System.Threading.Tasks;

namespace Obratra.Mobile.DocumentCache
{
    /// <summary>
    /// Write side of the cache: stores or removes a document's file directly.
    /// </summary>
    public interface IDocumentCacheWriter<T>
        where T : Document
    {
        Task Add(T document, Stream blobSource);
        Task Delete(T document);
    }
}
