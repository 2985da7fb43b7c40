// Stand-in for android.net.Uri (part of the Android host stand-in): a Java object whose value is the URI's text.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object, Android.OS.IParcelable, Java.Lang.IComparable
	{

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		string Text => JavaHost.Deref (Handle).Value as string ?? "";

		// RFC 3986 parts, case kept (an authority such as com.obratra.fieldview.DataProvider is case-sensitive here).
		(string scheme, string authority, string path, string query, string fragment) Parts {
			get {
				string t = Text, scheme = null, authority = null, query = null, fragment = null;
				int hash = t.IndexOf ('#');
				if (hash >= 0) { fragment = t.Substring (hash + 1); t = t.Substring (0, hash); }
				int q = t.IndexOf ('?');
				if (q >= 0) { query = t.Substring (q + 1); t = t.Substring (0, q); }
				int colon = t.IndexOf (':');
				if (colon > 0 && t.IndexOf ('/') is int slash && (slash < 0 || colon < slash)) { scheme = t.Substring (0, colon); t = t.Substring (colon + 1); }
				if (t.StartsWith ("//", StringComparison.Ordinal)) {
					int end = t.IndexOf ('/', 2);
					authority = end < 0 ? t.Substring (2) : t.Substring (2, end - 2);
					t = end < 0 ? "" : t.Substring (end);
				}
				return (scheme, authority, System.Uri.UnescapeDataString (t), query, fragment);
			}
		}

		public static Uri Parse (string uriString) => new UriInvoker (JavaHost.NewRef (JavaHost.New ("android/net/Uri", uriString ?? throw new ArgumentNullException (nameof (uriString)))), JniHandleOwnership.TransferLocalRef);
		public static Uri FromFile (Java.IO.File file) => Parse ("file://" + file.AbsolutePath);
		/// <summary>
		/// The segment is percent-escaped here, so a slash in it becomes %2F; Android's
		/// withAppendedPath appends it as already encoded, so the slash stays a path separator.
		/// </summary>
		public static Uri WithAppendedPath (Uri baseUri, string pathSegment) => Parse (baseUri.Text.TrimEnd ('/') + "/" + System.Uri.EscapeDataString (pathSegment));

		public string Scheme => Parts.scheme;
		public string Authority => Parts.authority is string authority && authority.Length > 0 ? authority : null;
		public string Path => Parts.path;
		public string Query => Parts.query;
		/// <summary>
		/// Splits the already-decoded path, so an escaped %2F inside one segment splits it in two
		/// here, while Android splits the encoded path first and then decodes each segment.
		/// </summary>
		public IList<string> PathSegments => Path.Split ('/', StringSplitOptions.RemoveEmptyEntries).ToList ();
		public string LastPathSegment => PathSegments.LastOrDefault ();

		public string GetQueryParameter (string key)
		{
			foreach (var pair in (Query ?? "").Split ('&', StringSplitOptions.RemoveEmptyEntries)) {
				var kv = pair.Split ('=', 2);
				if (System.Uri.UnescapeDataString (kv [0]) == key)
					return kv.Length > 1 ? System.Uri.UnescapeDataString (kv [1].Replace ('+', ' ')) : "";
			}
			return null;
		}

		public Builder BuildUpon () => new Builder (Text);

		public int CompareTo (Java.Lang.Object o) => string.CompareOrdinal (Text, o?.ToString ());
		public override bool Equals (object obj) => obj is Uri u && u.Text == Text;
		public override int GetHashCode () => Text.GetHashCode ();
		public override string ToString () => Text;

		public sealed partial class Builder : Java.Lang.Object
		{
			string text;
			internal Builder (string text) => this.text = text;
			public Builder AppendPath (string segment) { text = text.TrimEnd ('/') + "/" + System.Uri.EscapeDataString (segment); return this; }
			public Builder AppendQueryParameter (string key, string value)
			{
				text += (text.Contains ('?') ? "&" : "?") + System.Uri.EscapeDataString (key) + "=" + System.Uri.EscapeDataString (value ?? "");
				return this;
			}
			public Uri Build () => Parse (text);
		}
	}

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	internal sealed class UriInvoker : Uri
	{
		public UriInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
