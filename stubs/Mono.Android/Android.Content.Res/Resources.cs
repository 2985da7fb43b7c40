// Stand-in for android.content.res.Resources (part of the Android host stand-in): resource ids come from the app's
// Resource class (its nested Id, Layout, String, ... constants), values from the XML under AndroidHost.ResourcesDir.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		static Resources system;
		Dictionary<string, string> strings;

		internal Resources () { }
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The app's resources (one set in the host).</summary>
		public static Resources System => system ??= new Resources ();

		public string GetString (int id)
		{
			var name = ResourceTable.Name ("String", id);
			strings ??= LoadStrings ();
			return strings.TryGetValue (name, out var value) ? value : throw new NotFoundException ($"String resource {name} (#0x{id:x}) has no value");
		}

		/// <summary>The string named in a layout or manifest attribute value: "@string/name" or the text itself.</summary>
		internal string Text (string value)
		{
			if (value == null || !value.StartsWith ("@string/", StringComparison.Ordinal))
				return value;
			strings ??= LoadStrings ();
			return strings.TryGetValue (value.Substring (8), out var s) ? s : value;
		}

		static Dictionary<string, string> LoadStrings ()
		{
			var map = new Dictionary<string, string> ();
			var dir = Path.Combine (AndroidHost.ResourcesDir, "values");
			if (Directory.Exists (dir))
				foreach (var file in Directory.EnumerateFiles (dir, "*.xml"))
					foreach (var e in XDocument.Load (file).Root.Elements ("string"))
						map [(string) e.Attribute ("name")] = Unescape (e.Value);
			return map;
		}

		static string Unescape (string s) => s.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n");

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public partial class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string message) : base (message) { }
			protected NotFoundException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}

	/// <summary>The app's resource ids by kind and name, read from its Resource class.</summary>
	public static class ResourceTable
	{
		static Type resource;

		static Type Resource => resource ??= (AndroidHost.AppAssembly != null ? new [] { AndroidHost.AppAssembly } : AppDomain.CurrentDomain.GetAssemblies ())
			.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); } })
			.FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType ("Id") != null);

		static IEnumerable<FieldInfo> Fields (string kind)
			=> Resource?.GetNestedType (kind)?.GetFields (BindingFlags.Public | BindingFlags.Static) ?? Enumerable.Empty<FieldInfo> ();

		/// <summary>The name of a resource id of the kind; Resources.NotFoundException when the app has none.</summary>
		public static string Name (string kind, int id) => Fields (kind).FirstOrDefault (f => f.FieldType == typeof (int) && (int) f.GetValue (null) == id)?.Name
			?? throw new Resources.NotFoundException ($"{kind} resource ID #0x{id:x}");

		public static int Id (string kind, string name) => Fields (kind).FirstOrDefault (f => f.Name == name)?.GetValue (null) is int id ? id : 0;
	}
}
