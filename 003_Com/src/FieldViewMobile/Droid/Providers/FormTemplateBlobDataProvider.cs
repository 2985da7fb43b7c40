/*
 * A content provider, not exported, that serves form template blob data looked up by file hash. A
 * query takes the hash from the URI's last path segment and asks the shared form template blob
 * service for it. The answer comes back as a MatrixCursor with FileHash and BlobData columns: one
 * row when found, otherwise no rows.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Database;
using Android.Net;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Droid.Providers
{
    [ContentProvider(new string[] { "com.obratra.fieldview.FormTemplateBlobDataProvider" }, Exported = false)]
    public class FormTemplateBlobDataProvider : ContentProvider
    {
        public override int Delete(global::Android.Net.Uri uri, string selection, string[] selectionArgs)
        {
            throw new NotImplementedException();
        }

        public override string GetType(global::Android.Net.Uri uri)
        {
            throw new NotImplementedException();
        }

        public override global::Android.Net.Uri Insert(global::Android.Net.Uri uri, ContentValues values)
        {
            throw new NotImplementedException();
        }

        public override bool OnCreate()
        {
            // Returning true tells Android the provider loaded successfully.
            return true;
        }

        public override ICursor Query(global::Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            // For example, a URI ending in /abc123 looks up the hash "abc123".
            var fileHash = uri.LastPathSegment;

            // The async lookup runs on the thread pool and the caller blocks on Result, because
            // Query must return a cursor synchronously.
            var result = Task.Run(async () =>
            {
                return await SharedContainer.Container.Resolve<IFormTemplateBlobService>().GetFormTemplateBlobDataForFileHash(fileHash);
            }).Result;

            // The column order here must match the value order passed to AddRow.
            var cursor = new MatrixCursor(new[] { "FileHash", "BlobData" });

            if (result != null)
            {
                cursor.AddRow(new Java.Lang.Object[] { result.FileHash, result.BlobData });
            }

            return cursor;
        }

        public override int Update(global::Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs)
        {
            throw new NotImplementedException();
        }
    }
}
