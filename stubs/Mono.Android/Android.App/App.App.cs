// The android.app members that the app head (001/003) calls, beside App.cs (part of the Android host stand-in).
using System;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Android.App
{
	public partial class Activity
	{
		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		/// <summary>Finishes this activity and every one below it (the host has one task).</summary>
		public void FinishAffinity ()
		{
			foreach (var activity in AndroidHost.Activities)
				activity.Finish ();
		}
	}

	public partial class Dialog
	{
		public bool RequestWindowFeature (int featureId) => true;

		public void SetTitle (int titleId) => Title = Context.GetString (titleId);
	}

	public enum ProgressDialogStyle { Spinner = 0 }

	public partial class ProgressDialog
	{
		/// <summary>The host draws no progress.</summary>
		public void SetProgressStyle (ProgressDialogStyle style) { }
	}
}

namespace Android.Content.PM
{
	public partial class PackageManager
	{
		/// <summary>The app's icon; another package is not installed here.</summary>
		public Android.Graphics.Drawables.Drawable GetApplicationIcon (string packageName)
		{
			if (packageName != Android.App.AndroidHost.PackageName)
				throw new NameNotFoundException (packageName);
			return new Android.Graphics.Drawables.Drawable ();
		}

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name) { }
			protected NameNotFoundException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}
}

namespace Android.Content
{
	public partial class Intent
	{
		/// <summary>The activity this intent starts, or null when none handles it.</summary>
		public ComponentName ResolveActivity (Android.Content.PM.PackageManager pm)
		{
			var type = Android.App.AndroidHost.Resolve<Android.App.ActivityAttribute> (this);
			return type == null ? null : new ComponentName (Android.App.AndroidHost.PackageName, Android.App.AndroidHost.ClassNameOf (type));
		}
	}

	public abstract partial class Context
	{
		/// <summary>Starts the activity of the given class, as an explicit intent does.</summary>
		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
	}
}
