// Stand-in for AndroidX Core's FileProvider (androidx.core.content) (part of the Android host stand-in): it serves the
// files under the roots its paths XML names (res/xml, from the manifest's FILE_PROVIDER_PATHS meta-data) as
// content://<authority>/<root name>/<relative path>, typed by their extension through MimeTypeMap.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Core.Content
{
	[Register ("androidx/core/content/FileProvider")]
	public partial class FileProvider : ContentProvider
	{
		readonly Dictionary<string, string> roots = new Dictionary<string, string> ();
		public FileProvider () { }
		protected FileProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// A missing paths meta-data entry or XML file leaves this provider with no roots, where
		/// FileProvider throws IllegalArgumentException; FileProvider also throws SecurityException
		/// for an exported provider or one that does not grant URI permissions, which is not
		/// checked here.
		/// </summary>
		public override void AttachInfo (Context context, Android.Content.PM.ProviderInfo info)
		{
			base.AttachInfo (context, info);
			var paths = info.MetaData.GetString ("android.support.FILE_PROVIDER_PATHS")?.Replace ("@xml/", "");
			var file = paths == null ? null : Path.Combine (AndroidHost.ResourcesDir, "xml", paths + ".xml");
			if (file == null || !File.Exists (file))
				return;
			XNamespace android = "http://schemas.android.com/apk/res/android";
			foreach (var e in XDocument.Load (file).Root.Elements ()) {
				var root = e.Name.LocalName switch {
					"files-path" => context.FilesDir.AbsolutePath,
					"cache-path" => context.CacheDir.AbsolutePath,
					"external-path" => Android.OS.Environment.ExternalStorageDirectory.AbsolutePath,
					"external-files-path" => context.GetExternalFilesDir (null).AbsolutePath,
					"root-path" => "/",
					_ => null,
				};
				if (root != null)
					roots [(string) e.Attribute (android + "name") ?? (string) e.Attribute ("name")] = Path.GetFullPath (Path.Combine (root, (string) e.Attribute (android + "path") ?? (string) e.Attribute ("path") ?? "."));
			}
		}

		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
		{
			var provider = AndroidHost.Provider (authority) as FileProvider ?? throw new Java.Lang.IllegalArgumentException ($"No FileProvider has the authority {authority}");
			var path = file.AbsolutePath;
			var root = provider.roots.Where (r => path.StartsWith (r.Value.TrimEnd ('/') + "/", StringComparison.Ordinal)).OrderByDescending (r => r.Value.Length).FirstOrDefault ();
			if (root.Key == null)
				throw new Java.Lang.IllegalArgumentException ($"{path} lies under none of the provider's roots");
			var relative = path.Substring (root.Value.TrimEnd ('/').Length + 1);
			return Android.Net.Uri.Parse ($"content://{authority}/{Uri.EscapeDataString (root.Key)}/{string.Join ("/", relative.Split ('/').Select (Uri.EscapeDataString))}");
		}

		string FileOf (Android.Net.Uri uri)
		{
			var segments = uri.PathSegments;
			if (segments.Count < 2 || !roots.TryGetValue (segments [0], out var root))
				throw new Java.Lang.IllegalArgumentException ($"{uri} names none of the provider's roots");
			return Path.Combine (root, string.Join ("/", segments.Skip (1)));
		}

		public override bool OnCreate () => true;

		/// <summary>
		/// The projection is ignored and both columns are always returned, unlike FileProvider,
		/// which returns only the requested ones.
		/// </summary>
		public override Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			var file = new FileInfo (FileOf (uri));
			var cursor = new Android.Database.MatrixCursor (new [] { "_display_name", "_size" });
			cursor.AddRow (new object [] { file.Name, file.Exists ? file.Length : 0L });
			return cursor;
		}

		/// <summary>The type MimeTypeMap gives the file's extension, else application/octet-stream.</summary>
		public override string GetType (Android.Net.Uri uri)
			=> Android.Webkit.MimeTypeMap.Singleton.GetMimeTypeFromExtension (Path.GetExtension (FileOf (uri)).TrimStart ('.')) ?? "application/octet-stream";

		/// <summary>
		/// Any mode containing w opens the file read-write here; FileProvider turns w into
		/// write-only with create and truncate, and rejects an unknown mode.
		/// </summary>
		public override Android.OS.ParcelFileDescriptor OpenFile (Android.Net.Uri uri, string mode)
			=> Android.OS.ParcelFileDescriptor.Open (new Java.IO.File (FileOf (uri)), mode.Contains ('w') ? Android.OS.ParcelFileMode.ReadWrite : Android.OS.ParcelFileMode.ReadOnly);

		public override Android.Net.Uri Insert (Android.Net.Uri uri, ContentValues values) => throw new Java.Lang.UnsupportedOperationException ("FileProvider takes no inserts");
		public override int Update (Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs) => throw new Java.Lang.UnsupportedOperationException ("FileProvider takes no updates");
		public override int Delete (Android.Net.Uri uri, string selection, string[] selectionArgs) => new Java.IO.File (FileOf (uri)).Delete () ? 1 : 0;
	}
}
