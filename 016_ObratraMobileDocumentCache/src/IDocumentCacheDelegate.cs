using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Obratra.Mobile.DocumentCache
{
    /// <summary>
    /// Supplied by the app: fetches documents, says whether the device is offline and is told of
    /// every file the cache adds or deletes.
    /// </summary>
    public interface IDocumentCacheDelegate<T>
        where T : Document
    {
        bool IsOffline();
        Task<T> UpdateDocumentMetadata(T requestedDocument);
        Task<Stream> FetchDocumentDataAsync(T document);
        Task<IEnumerable<T>> DocumentsToDeleteAfterUpdating(T document);
        Task OnDocumentAdded(T document);
        Task OnDocumentDeleted(T document);
        Task OnDocumentDeletedForSpace(Guid fileID);
    }
}
