using System;
using System.Collections.Generic;

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    /// <summary>
    /// FormTemplateBlobRepository is any time out to date
    /// Please read before use
    /// https://docs.microsoft.com/en-us/ef/core/querying/tracking
    /// </summary>
    public interface IFormTemplateBlobRepository : IDisposable
    {
        /// <summary>
        /// Hashes of the blobs the form templates need.
        /// </summary>
        List<string> GetRequiredHashes();
    }
}
