/*
 * Fetches a document's raw bytes by delegating to the inherited media download, passing the media
 * type and document id through unchanged.
 */
using System.Threading.Tasks;
using FieldViewMobile.Shared.Client.MobileApi;
namespace FieldViewMobile.Shared.Client.MobileApi
{
    public class DocumentMobileApiClient : MobileApiClient
    {
        public DocumentMobileApiClient(string hostname, string device = null, string password = null)
            : base(hostname, device, password)
        {
        }

        public async Task<byte[]> FetchDocumentBytesAsync(string mediaType, string documentId)
        {
            return await FetchMediaBytesAsync(mediaType, documentId);
        }
    }
}
