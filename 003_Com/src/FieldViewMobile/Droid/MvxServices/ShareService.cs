/*
 * Opens a local file in another app by turning its path into a FileProvider content URI, then
 * building an opening intent for the file's MIME type. When no app can handle the intent, a toast
 * is shown instead.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using AndroidX.Core.Content;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Shared.Services.Interfaces;
using Java.IO;

namespace FieldViewMobile.Droid.MvxServices
{
	public class ShareService : IShareService
	{
		public ShareService()
		{
		}

		private Context context => P2D2.Context;

		public Task<bool> ShareText(string shareMessageTitle, string shareMessageText)
		{
			throw new NotImplementedException();
		}

		public Task ShowShareUi(string shareTitle, string filePath, string shareDescription = null)
		{
			var file = new File(filePath);

			// The authority is the package name plus ".fileprovider" and must match a FileProvider
			// the app declares, or GetUriForFile throws.
			var authority = $"{context.PackageName}.fileprovider";                                
			var fileUri = FileProvider.GetUriForFile(context, authority, file);
			
			var cr = context.ContentResolver;
			// The value is the MIME type the content resolver reports for the URI, despite the
			// variable name.
			var extension = cr.GetType(fileUri);
			var intent = IntentFactory.GetFileOpeningIntent(fileUri, extension);

			try
			{
				context.StartActivity(intent);
			}
			catch (ActivityNotFoundException)
			{
				ToastUtil.Show(context, Resource.String.no_pdf_program);
			}

			// The method returns a completed task whether an app opened or the toast was shown.
			return Task.FromResult(true);
		}
	}
}
