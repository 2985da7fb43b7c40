using Britetec.FieldView.Sync.Net;
using FieldView.Sync;
using FieldViewMobile.Shared.Client.MobileApi;
using FieldViewMobile.Shared.Interfaces;

namespace FieldViewSync.Client.MvxPlugins.SyncClient.Client.MobileApi
{
    /// <summary>A form template blob client for the project's mobile API, signed in as the device.</summary>
    internal class FormTemplateBlobMobileApiClientFactory : MobileApiClientFactory, IFormTemplateBlobMobileApiClientFactory
    {
        public IFormTemplateBlobMobileApiClient NewInstance()
        {
            var settings = DiContainer.Resolve<IFieldViewSettings>();
            return new FormTemplateBlobMobileApiClient(GetMobileApiUrl(), settings.DeviceName, settings.DevicePassword);
        }
    }
}
