using System;

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    /// <summary>
    /// Will update the sqlite database with the required images and videos for sync
    /// </summary>
    public interface IFormTemplateBlobRefreshService : IDisposable
    {
        /// <summary>
        /// Brings stored blobs in line with the ones required.
        /// </summary>
        void Refresh();
    }
}
