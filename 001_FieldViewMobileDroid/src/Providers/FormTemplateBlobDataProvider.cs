/*
 * Serves form template blob rows through a content provider that supports only queries. The file
 * hash is taken from the last segment of the request URI and looked up through the shared form
 * template blob service. The result comes back as a cursor with at most one row.
 */
using System;
using FieldViewMobile.Shared;
using Android.Content;
using Android.Database;
using Android.Net;
using FieldViewMobile.Shared.Services;
using FieldViewMobile.Shared.Services.Interfaces;
using Uri = Android.Net.Uri;

namespace FieldViewMobile.Droid.Providers
{
    /// <summary>
    /// Only Query is implemented; Delete, GetType, Insert and Update all throw
    /// NotSupportedException.
    /// </summary>
    [ContentProvider(new[] { "com.obratra.fieldview.FormTemplateBlobDataProvider"}, Exported = false)]
    public class FormTemplateBlobDataProvider : ContentProvider
    {
        public override int Delete(Uri uri, string selection, string[] selectionArgs)
        {
            throw new NotSupportedException();
        }

        public override string GetType(Uri uri)
        {
            throw new NotSupportedException();
        }

        public override Uri Insert(Uri uri, ContentValues values)
        {
            throw new NotSupportedException();
        }

        public override bool OnCreate()
        {
            return true;
        }

        public override ICursor Query(Uri uri, string[] projection, string selection, string[] selectionArgs,
            string sortOrder)
        {
            // The hash is the final path segment, the form BlobUtil builds with AppendPath.
            var fileHash = uri.LastPathSegment;
            // The async lookup runs on a thread-pool thread, and .Result blocks this provider call
            // until it finishes; failures surface as AggregateException.
            var blobData = System.Threading.Tasks.Task.Run(async () =>
            {
                var result = await SharedContainer.Container.Resolve<IFormTemplateBlobService>().GetFormTemplateBlobDataForFileHash(fileHash);
                return result;
            }).Result;

            // Column order matters: BlobUtil reads the blob by index 1.
            var cursor = new MatrixCursor( new [] { "FileHash", "BlobData" });

            // A missing blob yields an empty cursor rather than null.
            if( blobData != null )
            {
                cursor.AddRow(new Java.Lang.Object[] { blobData.FileHash, blobData.BlobData});
            }

            return cursor;
        }

        public override int Update(Uri uri, ContentValues values, string selection, string[] selectionArgs)
        {
            throw new NotSupportedException();
        }
    }
}
