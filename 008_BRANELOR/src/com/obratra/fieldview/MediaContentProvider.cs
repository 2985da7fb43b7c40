namespace com.obratra.fieldview
{
    using System;
    using Android.App;
    using Android.Content;
    using Android.Util;
    using Android.Net;
    using Android.Provider;
    using Android.Database;
    using Android.Runtime;
    using Java.IO;
    using Java.Lang;
    using Android.Content.PM;
    using System.Collections.Generic;
    using Android.Text;
    using Android.Webkit;
    using Android.Database.Sqlite;
    using Java.Util;
    using FieldView.Sync;
    using FieldViewSync.Client.Core;
    using FieldViewSync.Client.Core.Interfaces;
    using FieldViewSync.Client;
    using _Microsoft.Android.Resource.Designer;
    using System.Linq;

    /**
     * <para>
     * A content provider that returns one of several documents from the chosen document area,
     * downloading it if needed.
     * </para>
     * 
     * <para>
     * This content provider is designed to give a thin client like an HTML5 application that is
     * running on android in a web browser window a means to download and render binary documents
     * from the cache. It does this by ensuring that the desired document is in the cache, and
     * returning a Uri that references where it can be found. The HTML5 application can render this
     * document image at its leisure.
     * </para>
     */


    [ContentProvider(new string[] { PROVIDER_NAME }, Exported = false)]
    public class MediaContentProvider : ContentProvider
    {
        public const string PROVIDER_NAME = "com.obratra.fieldview.MediaContentProvider";

        public const string MIME_TYPE = "vnd.android.cursor.item/" + PROVIDER_NAME + ".media";



        public override int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs) 
        {
            throw new UnsupportedOperationException();
        }

        public override string GetType(Android.Net.Uri uri) 
        {
            return MIME_TYPE;
        }

        public override Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values) 
        {
            throw new UnsupportedOperationException();
        }

        public override bool OnCreate() 
        {
            return true;
        }

        // Query both fetches the media and, for a document, opens a viewer. It always returns one
        // row with ResultUri, DeletedDocs and HasError.
        public override ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) 
        {
            UpdateSettings();

            var mediaId = uri.GetQueryParameter("MediaId");
            // MediaType defaults to "M"; only "D" opens a viewer below.
            var mediaType = uri.GetQueryParameter("MediaType") ?? "M";
            var oldGuids = uri.GetQueryParameter("OldGuids");
            var requestGuidStr = uri.GetQueryParameter("Guid");
            var host = uri.GetQueryParameter("Host");
            var mimeType = uri.GetQueryParameter("MimeType");
            var extension = uri.GetQueryParameter("FileExtension");

            // OldGuids is a comma-separated list of GUIDs, and an empty or missing value means
            // none. A malformed entry makes Guid.Parse throw.
            IEnumerable<Guid> previousGuids = !string.IsNullOrEmpty(oldGuids) ? oldGuids.Split(',').Select(g => Guid.Parse(g)) : new List<Guid>();

            // Guid is required; a missing or malformed value makes Guid.Parse throw.
            var requestGuid = Guid.Parse(requestGuidStr);
            var request = new MediaDownloadRequest()
            {
                Guid = requestGuid,
                Host = host,
                MediaId = mediaId,
                MediaType = mediaType,
                OldGuids = previousGuids,
                Extension = extension,
            };
            var downloadResult = MediaDownloadResult.ForRequest(this.Context, request);

            // Two deleted documents give "guid1,guid2", and none gives an empty string.
            string deletedDocsString = string.Join(",", downloadResult.DeletedDocs);

            // Fire the intent to launch an Activity that can view the document
            if (mediaType.Equals("D")
                && downloadResult.HasError == false
                && downloadResult.ResultUri != null)
            {
                // A viewer is opened only for a document that downloaded without error.
                Intent viewMediaIntent = new Intent(Intent.ActionView);
                // Lets the chosen viewer read the file-provider URI.
                viewMediaIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
                // Without a mime type only the URI is set, and the system resolves the type from
                // it.
                if (!string.IsNullOrEmpty(mimeType))
                {
                    viewMediaIntent.SetDataAndType(downloadResult.ResultUri, mimeType);
                }
                else
                {
                    viewMediaIntent.SetData(downloadResult.ResultUri);
                }
                var title = Context.Resources.GetString(Resource.String.choose_app_for_file);
                Intent chooser = Intent.CreateChooser(viewMediaIntent, title);
                // NewTask is needed because the provider starts the activity from a non-activity
                // context.
                chooser.AddFlags(ActivityFlags.NewTask);
                
                // When no installed app can open the file, the query still returns its row.
                try
                {
                    Context.StartActivity(chooser);
                    
                }
                catch (ActivityNotFoundException) // don't kill the app just because there's no app
                {
                }
            }

            MatrixCursor cursor = new MatrixCursor(
                new string[] { "ResultUri", "DeletedDocs", "HasError" });
            // ResultUri is null when no file path was obtained, and HasError is stored as a
            // boolean object.
            cursor.AddRow(new Java.Lang.Object[] {
                downloadResult.ResultUri?.ToString(),
                deletedDocsString,
                downloadResult.HasError });
            return cursor;
        }

        private static void UpdateSettings()
        {
            var settingsParser = DiContainer.Resolve<ISyncSettingsParser>();
            var settingsTask = settingsParser.GetFieldViewSettings();
            settingsTask.Wait();
            var settings = settingsTask.Result;

            var settingsContainer = DiContainer.Resolve<IFieldViewSettingsContainer>();
            settingsContainer.FieldViewSettings = settings;
        }


        public override int Update(Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs) 
        {
            throw new UnsupportedOperationException();
        }


    }
}
