using System;
using System.Collections.Generic;

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    /// <summary>
    /// FormTemplateBlobDataRepository is any time out to date
    /// Please read before use
    /// https://docs.microsoft.com/en-us/ef/core/querying/tracking
    /// </summary>
    public interface IFormTemplateBlobDataRepository : IDisposable
    {
        /// <summary>
        /// Hashes of the blobs already stored.
        /// </summary>
        List<string> GetPresentHashes();
        
        /// <summary>
        /// Deletes stored blobs with the given hashes.
        /// </summary>
        void Remove(IEnumerable<string> unwantedHashes);

        /// <summary>
        /// Stores blob bytes under their hash.
        /// </summary>
        void Insert(string hash, byte[] bytes);
    }
}
