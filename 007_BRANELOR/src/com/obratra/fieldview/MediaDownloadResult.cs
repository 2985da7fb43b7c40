/*
 * Performs one media download and packages its outcome. ForRequest loads the sync settings, asks a
 * shared MobileApiService for a local file path, then turns that path into a FileProvider content
 * URI with read access granted. The deleted-document list is taken from the same service after
 * every request, whether the lookup succeeded or not. A failed lookup does not throw; it sets
 * HasError and leaves ResultUri null.
 */
using Android.Content;
using Android.Net;
using Java.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using FieldViewSync.Client.Core;
using AndroidX.Core.Content;
using Uri = Android.Net.Uri;

namespace com.obratra.fieldview
{
    public class MediaDownloadResult
    {
        /// <summary>
        /// One MobileApiService is created on first access, thread-safely by Lazy's default mode,
        /// and shared by all requests, so any state it holds carries over between them.
        /// </summary>
        private static Lazy<MobileApiService> lazyMobileApiService = new Lazy<MobileApiService>(() => new MobileApiService());

        public Uri ResultUri { get; private set; }

        public IList<string> DeletedDocs { get; private set; }

        public bool HasError { get; private set; }

        private static MobileApiService mobileApiService => lazyMobileApiService.Value;

        public static MediaDownloadResult ForRequest(Context context, MediaDownloadRequest request)
        {
            string resultFilePath = null;
            var result = new MediaDownloadResult();
            var settingsTask = FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.Core.Interfaces.ISyncSettingsParser>().GetFieldViewSettings();
            // Unlike the path lookup below, a failure here is not caught and propagates to the
            // caller.
            settingsTask.Wait();
            var settings = settingsTask.Result;
            try
            {
                var task = mobileApiService.GetMediaPath(settings, request.Host, request.MediaId, request.MediaType, request.Guid, request.OldGuids, request.Extension);
                task.Wait();
                resultFilePath = task.Result;
            }
            catch (Exception)
            {
                // Any failure of the lookup, including exceptions wrapped by Task.Wait, marks the
                // result as an error and leaves resultFilePath null.
                result.HasError = true;
            }

            // Collected even when the lookup failed; each Guid is turned into its string form for
            // the cursor column.
            result.DeletedDocs = mobileApiService.GetAndClearDeletedDocumentList().Select(g => g.ToString()).ToList();

            if (resultFilePath != null)
            {
                var resultFile = new Java.IO.File(resultFilePath);
                // The authority is the package name plus ".fileprovider", which must match a
                // FileProvider registered under that authority, or GetUriForFile throws.
                var uriForFile = FileProvider.GetUriForFile(context, context.PackageName + ".fileprovider", resultFile);
                // Read access is granted to the "com.obratra.fieldview" package for this URI.
                context.GrantUriPermission("com.obratra.fieldview", uriForFile, ActivityFlags.GrantReadUriPermission);
                result.ResultUri = uriForFile;
            }

            return result;
        }
    }
}
