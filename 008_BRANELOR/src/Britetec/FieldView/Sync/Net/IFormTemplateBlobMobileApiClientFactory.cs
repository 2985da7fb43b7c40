/*
 * Factory contract whose NewInstance returns an IFormTemplateBlobMobileApiClient.
 */
using FieldViewMobile.Shared.Interfaces;

namespace Britetec.FieldView.Sync.Net
{
    public interface IFormTemplateBlobMobileApiClientFactory
    {
        IFormTemplateBlobMobileApiClient NewInstance();
    }
}
