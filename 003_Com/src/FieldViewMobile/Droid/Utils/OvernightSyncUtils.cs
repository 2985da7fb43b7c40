/*
 * Runs an overnight sync in three steps: it refreshes the device settings, asks the mobile API for
 * the overnight sync response, then hands that response, which may be null, to the shared
 * overnight sync service. The settings have to be refreshed before the API client is built,
 * because the client is created with the device name and password taken from them.
 */
using System;
using System.Runtime.CompilerServices;
using Autofac;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services;
using FieldView.Sync;
using System.Threading.Tasks;
using FieldViewSync.Client;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Client.MobileApi;
using FieldViewMobileAPI.DTOs;
using Android.Widget;
using FieldViewMobile.Shared.Client;

namespace FieldViewMobile.Droid.Utils
{
    public static class OvernightSyncUtils
    {
        public static async Task RunOvernightSync(bool uploadOnly)
        {
            // Resets the shared CancelSync state before the request and the run start.
            FieldViewSync.Client.CancelSync.Reset();
            OvernightSyncResponseDto? response = await OvernightSyncUtils.GetOvernightSyncResponse();

            await SharedContainer.Container.Resolve<IOvernightSyncService>().RunOvernightSync(uploadOnly, response);
        }

        public static async Task<OvernightSyncResponseDto?> GetOvernightSyncResponse()
        {
            var settings = await OvernightSyncUtils.UpdateSettings();

            var currentBaseUrl = Com.Obratra.Fieldview.P2D2.Context;
            // The Web API address is derived from the base URL currently held in the P2D2 context.
            var webApiBaseUri = Com.Obratra.Fieldview.Util.ApiUtils.GetApiUrl(currentBaseUrl);

            var mobileApi = new MobileApiClient(webApiBaseUri, settings.DeviceName, settings.DevicePassword);
            var response = await mobileApi.GetOvernightSyncResponseAsync();
            return response;
        }

        private static async Task<IFieldViewSettings> UpdateSettings()
        {
            var newSettings = await DiContainer.Resolve<FieldViewSync.Client.Core.Interfaces.ISyncSettingsParser>().GetFieldViewSettings(null);
            // The new settings replace the ones in the shared container, so later readers see the
            // same values that were used for the API client.
            DiContainer.Resolve<IFieldViewSettingsContainer>().FieldViewSettings = newSettings;
            return newSettings;
        }
    }
}
