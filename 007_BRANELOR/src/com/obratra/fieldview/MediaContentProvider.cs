/*
 * Exposes media download as a query: the URI's query parameters describe the item,
 * MediaDownloadResult fetches it, and the outcome comes back as one cursor row with ResultUri,
 * DeletedDocs and HasError columns. Settings are reloaded into the shared container before each
 * request. For a document item ("D") that downloaded without error, Query also launches an app
 * chooser to view the file. Every write operation throws UnsupportedOperationException, and
 * GetType returns one fixed MIME type for any URI.
 */
using Android.Content;
using Android.Database;
using Android.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using FieldViewSync.Client;
using Android.Webkit;
using FieldViewSync.Client.Core.Interfaces;
using FieldView.Sync;
using Uri = Android.Net.Uri;

namespace com.obratra.fieldview
{
    [ContentProvider(new string[] { "com.obratra.fieldview.MediaContentProvider" }, Exported = false)]
    public class MediaContentProvider : ContentProvider
	{
		public const string PROVIDER_NAME = "com.obratra.fieldview.MediaContentProvider";
        public const string MIME_TYPE = "vnd.android.cursor.item/com.obratra.fieldview.media";

        public override int Delete(Uri uri, string selection, string[] selectionArgs)
		{
            throw new Java.Lang.UnsupportedOperationException();
		}

		public override string GetType(Uri uri)
		{
            return MIME_TYPE;
        }

		public override Uri Insert(Uri uri, ContentValues values)
		{
			throw new Java.Lang.UnsupportedOperationException();
		}

		public override bool OnCreate()
		{
            return true;
        }

		public override ICursor Query(Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            // Runs before parsing so the download uses freshly loaded settings; it blocks until
            // the settings task finishes.
            UpdateSettings();

            var mediaId = uri.GetQueryParameter("MediaId");
            // MediaType defaults to "M" when absent; only "D" opens the viewer below.
            var mediaType = uri.GetQueryParameter("MediaType") ?? "M";
            var oldGuids = uri.GetQueryParameter("OldGuids");
            var guidStr = uri.GetQueryParameter("Guid");
			var host = uri.GetQueryParameter("Host");
            var mimeType = uri.GetQueryParameter("MimeType");
            var fileExtension = uri.GetQueryParameter("FileExtension");

            // OldGuids is a comma-separated list, e.g. "a,b" gives two entries; Select is
            // deferred, so a malformed entry throws only when the sequence is enumerated. A
            // missing or empty value gives an empty list.
            var oldGuidList = !string.IsNullOrEmpty(oldGuids) ? oldGuids.Split(',').Select(g => Guid.Parse(g)) : new List<Guid>();
			// Guid is required: a missing or malformed value makes Guid.Parse throw, and Query has
			// no catch around it.
			var guid = Guid.Parse(guidStr);

            var request = new MediaDownloadRequest { Guid = guid, Host = host, MediaId = mediaId, MediaType = mediaType, OldGuids = oldGuidList, Extension = fileExtension };

            var result = MediaDownloadResult.ForRequest(Context, request);
            var deletedDocs = string.Join(",", result.DeletedDocs);

			if (mediaType.Equals("D") && !result.HasError && result.ResultUri != null)
			{
				var intent = new Intent(Intent.ActionView);
				// Lets the chosen app read the FileProvider URI for the downloaded file.
				intent.SetFlags(ActivityFlags.GrantReadUriPermission);
				if (!string.IsNullOrEmpty(mimeType))
				{
					intent.SetDataAndType(result.ResultUri, mimeType);
				}
				else
				{
					intent.SetData(result.ResultUri);
                }

				var title = this.Context.Resources.GetString(P2D2SyncMono.Resource.String.choose_app_for_file);
				var chooserIntent = Intent.CreateChooser(intent, title);
				// A provider's Context is not an Activity, so starting an activity from it needs
				// NewTask.
				chooserIntent.AddFlags(ActivityFlags.NewTask);
                // A device with no app able to view the file is ignored, so the cursor is still
                // returned to the caller.
                try
                {
					this.Context.StartActivity(chooserIntent);
				}
				catch (ActivityNotFoundException)
				{
				}
			}

			var cursor = new MatrixCursor(new string[] { "ResultUri", "DeletedDocs", "HasError" });
            // ResultUri is null when no file was produced; DeletedDocs is the comma-joined list,
            // and it is empty when there are no ids.
            cursor.AddRow(new Java.Lang.Object[] { result.ResultUri?.ToString(), deletedDocs, result.HasError });
            return cursor;
		}

        private static void UpdateSettings()
        {
            var settingsTask = DiContainer.Resolve<ISyncSettingsParser>().GetFieldViewSettings();
            settingsTask.Wait();
            DiContainer.Resolve<IFieldViewSettingsContainer>().FieldViewSettings = settingsTask.Result;
        }


        public override int Update(Uri uri, ContentValues values, string selection, string[] selectionArgs)
		{
			throw new Java.Lang.UnsupportedOperationException();
		}
	}
}
