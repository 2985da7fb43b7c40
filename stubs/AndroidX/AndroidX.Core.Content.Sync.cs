// Stand-in for AndroidX.Core.Content.FileProvider (part of the Android host stand-in): a content
// uri for a file under the given authority.
namespace AndroidX.Core.Content
{
	public static partial class FileProvider
	{
		public static Android.Net.Uri GetUriForFile (Android.Content.Context context, string authority, Java.IO.File file) =>
			Android.Net.Uri.Parse ("content://" + authority + "/files" + file.AbsolutePath);
	}
}
