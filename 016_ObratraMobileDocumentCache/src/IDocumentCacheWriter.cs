namespace Obratra.Mobile.DocumentCache
{
    /// <summary>
    /// Write side of the cache: stores or removes a document's file directly.
    /// </summary>
    public interface IDocumentCacheWriter<T>
        where T : Document
    {
    }
}
