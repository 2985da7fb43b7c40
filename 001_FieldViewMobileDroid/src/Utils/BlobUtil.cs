/*
 * Android-side blob helper that gets form template blobs through the content resolver and passes
 * open requests to the shared service. Lookup by hash appends the hash to the blob URI and reads
 * the second column of the first row. Lookup by owner passes the template id as a query parameter
 * and turns each row into a BlobFileInfo.
 */
using System.Collections.Generic;
using FieldViewMobile.Shared;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Provider.Uri;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Shared.Services.Interfaces;
using Java.Lang;
using BaseDatabaseWrapper = Com.Obratra.Fieldview.Util.BaseDatabaseWrapper;

namespace FieldViewMobile.Droid.Utils
{
    public class BlobUtil : BaseBlobUtil
    {
        static BaseBlobUtil instance;
        /// <summary>
        /// Hides the base Instance with `new`, so code that reads it through this type gets a
        /// lazily created BlobUtil.
        /// </summary>
        public new static BaseBlobUtil Instance
        {
            get
            {
                return instance ?? (instance = new BlobUtil());
            }
        }

        public override byte[] GetFormTemplateBlobDataForFileHash(string fileHash)
        {
            // AppendPath makes the hash the last path segment, which
            // FormTemplateBlobDataProvider.Query reads as the key.
            var cursor = P2D2.Context.ContentResolver.Query(UriFactory.FormTemplateBlobUri.BuildUpon().AppendPath(fileHash).Build(), null, null, null, null);

            byte[] blobData = null;

            // With no row the method returns null. Column 1 is BlobData in the provider's column
            // order.
            if (cursor.MoveToFirst())
            {
                blobData = cursor.GetBlob(1);
            }

            cursor.Close();
            return blobData;
        }

        public override BlobFileInfo[] GetBlobFileInfoForFormTemplateOwner(long formTemplateId)
        {
            var cursor = P2D2.Context.ContentResolver.Query(Com.Obratra.Fieldview.Provider.Uri.Uris.FormTemplateBlobForOwner.BuildUpon().AppendQueryParameter("form_template_id", formTemplateId.ToString()).Build(), null, null, null, null);

            List<BlobFileInfo> blobFileInfos = new List<BlobFileInfo>();

            // Columns 0 to 2 are read as strings for each row in turn; an empty cursor gives an
            // empty array.
            if (cursor.MoveToFirst())
            {
                blobFileInfos.Add(new BlobFileInfo(cursor.GetString(0), cursor.GetString(1), cursor.GetString(2)));
                while(cursor.MoveToNext())
                {
                    blobFileInfos.Add(new BlobFileInfo(cursor.GetString(0), cursor.GetString(1), cursor.GetString(2)));
                }
            }

            // The cursor is closed only after every row has been copied out.
            cursor.Close();
            return blobFileInfos.ToArray();
        }

        public override void OpenFormTemplateBlobForFileHash(string fileHash, string fileName, string contentType)
        {
            var service = SharedContainer.Container.Resolve<IFormTemplateBlobService>();
            service.OpenFormTemplateBlobForFileHash(fileHash, fileName, contentType);
        }
    }
}
