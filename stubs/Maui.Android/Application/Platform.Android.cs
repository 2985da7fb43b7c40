// Stand-in for the Android-only static members of MAUI's Microsoft.Maui.ApplicationModel.Platform (the net10.0
// assembly has the type, empty), as C# 14 extension members, declared in the global namespace so that every
// caller sees them, as it sees the members of the type. Init(Application) also installs the file-backed
// Essentials in FileBackedEssentials.cs, as the platform does on a device.
using Android.App;
using Android.Content.PM;
using Android.OS;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Essentials;

public static class PlatformAndroidExtensions
{
	static Activity currentActivity;

	extension (Platform)
	{
		/// <summary>The activity that last called Init(Activity, Bundle), as each of the app's activities does when it starts.</summary>
		public static Activity CurrentActivity => currentActivity;

		public static void Init (Android.App.Application application)
		{
			FileBackedEssentials.Install (application);
		}

		public static void Init (Activity activity, Bundle bundle)
		{
			currentActivity = activity;
		}

		/// <summary>Permission results: the stand-in Essentials ask for no permission, so none is pending.</summary>
		public static void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults)
		{
		}
	}
}
