/*
 * Fetches one media document through the mobile API service, synchronously, and reports the
 * outcome as a shareable content URI. It also returns the list of deleted documents and an error
 * flag. Any failure while fetching sets the error flag and leaves the URI null. The deleted list
 * is collected in every case.
 */
namespace com.obratra.fieldview
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Android.Content;
    using Android.Net;

    using AndroidX.Core.Content;

    using FieldView.Sync;
    using FieldViewMobile.Shared.Client.MobileApi;
    using FieldViewSync.Client;
    using FieldViewSync.Client.Core;
    using FieldViewSync.Client.Core.Interfaces;

    using Java.IO;

    using static Android.Provider.Settings.Global;
    using File = Java.IO.File;
    using MobileApiService = FieldViewMobile.Shared.Client.MobileApi.MobileApiService;

    public class MediaDownloadResult
    {
        public Android.Net.Uri ResultUri { get; private set; }
        public IList<string> DeletedDocs { get; private set; }
        public bool HasError { get; private set; }

        /// <summary>
        /// One service instance is created on first use and shared by all requests.
        /// </summary>
        private static MobileApiService mobileApiService => lazyMobileApiService.Value;

        public static MediaDownloadResult ForRequest(Context context, MediaDownloadRequest request)
        {

            string filePath = null;
            var result = new MediaDownloadResult();

            var settingsParser = DiContainer.Resolve<ISyncSettingsParser>();
            var settingsTask = settingsParser.GetFieldViewSettings();
            settingsTask.Wait();
            var settings = settingsTask.Result;

            try
            {
                // Makes sure the Documents folder under the app's files directory exists before
                // the service stores files there.
                AssureDocDir();

                var pathTask = mobileApiService.GetMediaPath(settings, request.Host, request.MediaId, request.MediaType, request.Guid, request.OldGuids, request.Extension);
                pathTask.Wait();
                filePath = pathTask.Result;

            }
            catch (Exception)
            {
                result.HasError = true;
            }

            // Runs even after a failure, so deletions recorded so far are still reported, and the
            // service's list is emptied each time.
            result.DeletedDocs = mobileApiService.GetAndClearDeletedDocumentList().Select(g => g.ToString()).ToList();

            if (filePath != null)
            {
                File file = new(filePath);
                var present = file.Exists();
                // The authority is the package name plus .fileprovider. A read grant is added for
                // the app package so viewers launched with the URI can open it.
                Android.Net.Uri contentUri = FileProvider.GetUriForFile(context, context.PackageName + ".fileprovider", file);
                context.GrantUriPermission(@"com.obratra.fieldview", contentUri, ActivityFlags.GrantReadUriPermission);

                result.ResultUri = contentUri;

            }

            return result;
        }

        private static void AssureDocDir()
        {
            var docsPath = Android.App.Application.Context.FilesDir.Path + "/Documents";
            Directory.CreateDirectory(docsPath);
        }

        private static Lazy<MobileApiService> lazyMobileApiService = new Lazy<MobileApiService>(() => new MobileApiService());
    }
}
