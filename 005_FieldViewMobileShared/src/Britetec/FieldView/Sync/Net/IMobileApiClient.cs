using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Britetec.FieldView.Sync.Net
{
    /// <summary>
    /// The mobile API as the sync engine uses it (IMobileApiClientFactory): short-lived download URLs
    /// of form template blobs. Callers must dispose it.
    /// </summary>
    public interface IMobileApiClient : IDisposable
    {
        Task<Dictionary<string, string>> GetShortLivedFormTemplateBlobUrlsAsync(IEnumerable<string> hashes);
    }
}
