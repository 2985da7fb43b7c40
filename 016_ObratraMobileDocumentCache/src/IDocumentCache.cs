namespace Obratra.Mobile.DocumentCache
{
    /// <summary>
    /// Read side of the cache: hands out cached documents, fetching them through the delegate when
    /// missing.
    /// </summary>
    public interface IDocumentCache<T>
        where T : Document
    {
    }
}
