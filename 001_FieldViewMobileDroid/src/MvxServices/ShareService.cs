/*
 * Opens a file in another app by turning its path into a FileProvider content URI and starting the
 * file-opening intent built for it, with the MIME type the content resolver reports.
 */
using System;
using System.Threading.Tasks;
using Android.Net;
using AndroidX.Core.Content;
using FieldViewMobile.Shared.Services.Interfaces;
using Java.IO;
using p2d2 = Com.Obratra.Fieldview.P2D2;
using Com.Obratra.Fieldview.Util;
using Android.Content;

namespace FieldViewMobile.Droid.MvxServices
{
    public class ShareService : IShareService
    {
        public ShareService()
        {
        }

        private Context context => p2d2.Context;

        public Task ShowShareUi(string shareTitle, string filePath, string shareDescription = null)
        {
            var file = new File(filePath);
            // FileProvider needs this authority to match the provider declared for the package,
            // for example "com.example.app.fileprovider".
            var applicationId = $"{context.PackageName}.fileprovider";
            var fileUri = FileProvider.GetUriForFile(context, applicationId, file);
            var contentResolver = context.ContentResolver;
            var mimeType = contentResolver.GetType(fileUri);

            var intent = IntentFactory.GetFileOpeningIntent(fileUri, mimeType);
            try
            {
                context.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                ToastUtil.Show(context, Resource.String.no_pdf_viewer);
            }

            return Task.FromResult(true);
        }
    }
}
