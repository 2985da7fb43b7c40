// The part of the Android host stand-in that reads the manifest's <receiver> entries: receivers that the app's
// libraries declare (merged into the app's manifest, as Android's build does) by a Java class that a library's
// stand-in implements, with their intent filters.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.App
{
	public static partial class AndroidHost
	{
		static IEnumerable<(Type, Attribute, IntentFilter[])> ManifestReceivers ()
		{
			foreach (var (r, type) in ManifestClasses ("receiver", typeof (BroadcastReceiver))) {
				var filters = r.Elements ("intent-filter").Select (f => {
					var filter = new IntentFilter ();
					foreach (var a in f.Elements ("action"))
						filter.AddAction ((string) a.Attribute (AndroidNs + "name"));
					return filter;
				}).ToArray ();
				yield return (type, new BroadcastReceiverAttribute (), filters);
			}
		}
	}
}
