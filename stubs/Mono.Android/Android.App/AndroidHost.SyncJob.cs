// The part of the Android host stand-in that reads the manifest's <receiver> entries: receivers that the app's
// libraries declare (merged into the app's manifest, as Android's build does) by a Java class that a library's
// stand-in implements, with their intent filters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	public static partial class AndroidHost
	{
		static IEnumerable<(Type, Attribute, IntentFilter[])> ManifestReceivers ()
		{
			var manifest = Path.Combine (ResourcesDir, "..", "Properties", "AndroidManifest.xml");
			if (!File.Exists (manifest))
				yield break;
			XNamespace android = "http://schemas.android.com/apk/res/android";
			foreach (var r in XDocument.Load (manifest).Descendants ("receiver")) {
				var name = (string) r.Attribute (android + "name");
				var type = Java.Interop.JavaHost.ManagedType (name.Replace ('.', '/'));
				if (type == null || !typeof (BroadcastReceiver).IsAssignableFrom (type)) {
					HostLog.Write ($"host: no receiver class {name}");
					continue;
				}
				var filters = r.Elements ("intent-filter").Select (f => {
					var filter = new IntentFilter ();
					foreach (var a in f.Elements ("action"))
						filter.AddAction ((string) a.Attribute (android + "name"));
					return filter;
				}).ToArray ();
				yield return (type, new BroadcastReceiverAttribute { Name = name, Permission = (string) r.Attribute (android + "permission") }, filters);
			}
		}
	}
}
