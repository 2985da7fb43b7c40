// The system's document picker (Android's DocumentsUI) and browser, part of the Android host stand-in. The picker
// answers ACTION_OPEN_DOCUMENT and stays open until the user picks a document (Pick, with the document's content
// URI) or backs out; then its caller gets the URI as its result. The browser answers ACTION_VIEW of a web address
// and shows it: it writes the address to the host log and loads nothing.
using Android.Content;

namespace Android.App
{
	[Activity (Name = "com.android.documentsui.picker.PickActivity", Label = "Files")]
	[IntentFilter (new [] { Intent.ActionOpenDocument }, Categories = new [] { Intent.CategoryDefault, Intent.CategoryOpenable })]
	public sealed class DocumentPickerActivity : Activity
	{
		/// <summary>The MIME types the caller allows (ACTION_OPEN_DOCUMENT's EXTRA_MIME_TYPES).</summary>
		public string[] MimeTypes => Intent.GetStringArrayExtra (Intent.ExtraMimeTypes);

		/// <summary>The user picks a document: the caller may read it.</summary>
		public void Pick (Android.Net.Uri document)
		{
			var result = new Intent ();
			result.SetData (document);
			result.AddFlags (ActivityFlags.GrantReadUriPermission);
			SetResult (Result.Ok, result);
			Finish ();
		}
	}

	[Activity (Name = "com.android.browser.BrowserActivity", Label = "Browser")]
	[IntentFilter (new [] { Intent.ActionView }, Categories = new [] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataSchemes = new [] { "http", "https" })]
	public sealed class BrowserActivity : Activity
	{
		protected override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Android.Runtime.HostLog.Write ("browser: " + Intent.Data);
		}
	}
}
