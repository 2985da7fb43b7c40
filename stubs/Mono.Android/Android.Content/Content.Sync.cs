// Stand-in for the android.content members the sync engine's service, content providers and
// activities call (part of the Android host stand-in). The host grants every permission.
using Android.App;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context
	{
		/// <summary>Receivers are not checked for the permission; every app on the host holds it.</summary>
		public virtual void SendBroadcast (Intent intent, string receiverPermission) => SendBroadcast (intent);

		/// <summary>The receiver runs on the host's broadcast thread whatever the handler; the permission is not checked.</summary>
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter, string broadcastPermission, Android.OS.Handler scheduler) =>
			RegisterReceiver (receiver, filter);

		public virtual Permission CheckSelfPermission (string permission) => Permission.Granted;

		public virtual void GrantUriPermission (string toPackage, Android.Net.Uri uri, ActivityFlags modeFlags) =>
			HostLog.Write ($"host: {toPackage} may open {uri}");

		public virtual PackageManager PackageManager => new PackageManager ();
	}
}

namespace Android.Content
{
	public partial class Intent
	{
		public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";
	}
}

namespace Android.Content.PM
{
	public partial class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; internal set; }
	}

	/// <summary>The app's package as its manifest gives it; the version defaults to the app assembly's.</summary>
	public partial class PackageManager : Java.Lang.Object
	{
		public PackageInfo GetPackageInfo (string packageName, int flags)
		{
			var versionName = (string) AndroidHost.Manifest?.Root.Attribute (AndroidHost.AndroidNs + "versionName");
			return new PackageInfo { VersionName = versionName ?? AndroidHost.AppAssembly?.GetName ().Version?.ToString () };
		}
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public void FinishAndRemoveTask () => Finish ();
	}
}

namespace Android.OS
{
	/// <summary>A thread's message queue; the host runs callbacks on its own threads, so none is kept.</summary>
	public partial class Handler : Java.Lang.Object
	{
		public Handler (Looper looper) { }

		public bool Post (System.Action action)
		{
			action ();
			return true;
		}
	}

	/// <summary>A thread's message loop; the one handle is the main thread's.</summary>
	public sealed partial class Looper : Java.Lang.Object
	{
		Looper () { }
		public static Looper MainLooper { get; } = new Looper ();
	}
}
