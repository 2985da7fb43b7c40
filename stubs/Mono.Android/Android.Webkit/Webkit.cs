// Stand-in for android.webkit.MimeTypeMap (part of the Android host stand-in): the map between MIME types and file
// extensions, for the common types a field app's documents and media have.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Webkit
{
	public sealed class MimeTypeMap : Java.Lang.Object
	{
		static readonly Dictionary<string, string> byExtension = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase) {
			["pdf"] = "application/pdf", ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png",
			["gif"] = "image/gif", ["bmp"] = "image/bmp", ["webp"] = "image/webp", ["heic"] = "image/heic",
			["txt"] = "text/plain", ["csv"] = "text/csv", ["htm"] = "text/html", ["html"] = "text/html", ["xml"] = "text/xml",
			["doc"] = "application/msword", ["docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
			["xls"] = "application/vnd.ms-excel", ["xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
			["ppt"] = "application/vnd.ms-powerpoint", ["pptx"] = "application/vnd.openxmlformats-officedocument.presentationml.presentation",
			["zip"] = "application/zip", ["mp4"] = "video/mp4", ["3gp"] = "video/3gpp", ["mp3"] = "audio/mpeg", ["wav"] = "audio/x-wav",
		};

		public static MimeTypeMap Singleton { get; } = new MimeTypeMap ();

		public string GetMimeTypeFromExtension (string extension) =>
			extension != null && byExtension.TryGetValue (extension, out var type) ? type : null;

		/// <summary>The first extension listed for a type (jpg for image/jpeg), as Android's map prefers one.</summary>
		public string GetExtensionFromMimeType (string mimeType) =>
			byExtension.FirstOrDefault (e => string.Equals (e.Value, mimeType, StringComparison.OrdinalIgnoreCase)).Key;
	}
}
