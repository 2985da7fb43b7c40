/*
 * Supplies form template blobs on Android by querying the content resolver of P2D2.Context: one
 * query fetches a blob's bytes by file hash, another lists the blob file entries that belong to a
 * form template. Opening a blob is passed to an IFormTemplateBlobService resolved from the shared
 * Autofac container. A single lazily created instance is exposed through Instance, which hides the
 * base class member.
 */
using Android.Database;
using Autofac;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Provider.Uri;
using Com.Obratra.Fieldview.Model;
using System.Collections.Generic;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared;

namespace FieldViewMobile.Droid.Utils
{
    public class BlobUtil : BaseBlobUtil
    {
        private static BaseBlobUtil instance;
        /// <summary>
        /// Created on first access and then reused; typed as the base class so callers only see the
        /// BaseBlobUtil surface.
        /// </summary>
        public static new BaseBlobUtil Instance => instance ?? (instance = new BlobUtil());

        public override byte[] GetFormTemplateBlobDataForFileHash(string fileHash)
        {
            var cursor = P2D2.Context.ContentResolver.Query(UriFactory.FormTemplateBlobUri.BuildUpon().AppendPath(fileHash).Build(), null, null, null, null);
            byte[] blobData = null;
            // If no row matches the hash, the method returns null rather than an empty array.
            if (cursor.MoveToFirst())
            {
                // Only the first row is read, and its value comes from column 1.
                blobData = cursor.GetBlob(1);
            }
            cursor.Close();

            return blobData;
        }

        public override BlobFileInfo[] GetBlobFileInfoForFormTemplateOwner(long formTemplateId)
        {
            var cursor = P2D2.Context.ContentResolver.Query(Uris.FormTemplateBlobForOwner.BuildUpon().AppendQueryParameter("form_template_id", formTemplateId.ToString()).Build(), null, null, null, null);
            List<BlobFileInfo> blobFileInfos = new List<BlobFileInfo>();
            // MoveToFirst followed by the MoveToNext loop reads every row, so a query with no rows
            // yields an empty array, not null.
            if (cursor.MoveToFirst())
            {
                // Columns 0, 1 and 2 are passed in that order to the BlobFileInfo constructor.
                blobFileInfos.Add(new BlobFileInfo(cursor.GetString(0), cursor.GetString(1), cursor.GetString(2)));
                while (cursor.MoveToNext())
                {
                    blobFileInfos.Add(new BlobFileInfo(cursor.GetString(0), cursor.GetString(1), cursor.GetString(2)));
                }
            }
            cursor.Close();
            return blobFileInfos.ToArray();
        }

        public override void OpenFormTemplateBlobForFileHash(string fileHash, string fileName, string contentType)
        {
            // The service is resolved from the container on every call.
            var service = SharedContainer.Container.Resolve<IFormTemplateBlobService>();
            service.OpenFormTemplateBlobForFileHash(fileHash, fileName, contentType);
        }
    }
}
