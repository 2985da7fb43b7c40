/*
 * Runs an overnight sync in three steps. It resets CancelSync, then fetches an overnight sync
 * response from the mobile API, then passes that response and the upload-only flag to the
 * IOvernightSyncService taken from the shared container. Fetching the response first re-reads the
 * FieldView settings, which supply the device name and password for the API client. Those settings
 * are also stored in the settings container.
 */
using System.Threading.Tasks;
using Autofac;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Util;
using FieldView.Sync;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobileAPI.DTOs;
using FieldViewSync.Client;
using FieldViewSync.Client.Core;
using FieldViewSync.Client.Core.Interfaces;

namespace FieldViewMobile.Droid.Utils
{
    public static class OvernightSyncUtils
    {
        public static async Task RunOvernightSync(bool uploadOnly)
        {
            CancelSync.Reset();
            OvernightSyncResponseDto overnightSyncResponse;

            overnightSyncResponse = await GetOvernightSyncResponse();

            var overnightSyncService = SharedContainer.Container.Resolve<IOvernightSyncService>();
            await overnightSyncService.RunOvernightSync(uploadOnly, overnightSyncResponse);
        }

        public static async Task<OvernightSyncResponseDto> GetOvernightSyncResponse()
        {
            // The settings must be refreshed before the client is built, because the credentials
            // passed to MobileApiClient come from them.
            var settings = await UpdateSettings();
            var apiURL = ApiUtils.GetApiUrl(P2D2.Context);
            var apiClient = new MobileApiClient(apiURL, settings.DeviceName, settings.DevicePassword);
            var overnightSyncResponse = await apiClient.GetOvernightSyncResponseAsync();

            return overnightSyncResponse;
        }

        private static async Task<IFieldViewSettings> UpdateSettings()
        {
            var settings  = await DiContainer.Resolve<ISyncSettingsParser>().GetFieldViewSettings(null);
            // Placing the parsed settings in the container means anything resolved later sees the
            // same settings that supplied these API credentials.
            DiContainer.Resolve<IFieldViewSettingsContainer>().FieldViewSettings = settings;
            return settings;
        }
    }
}
