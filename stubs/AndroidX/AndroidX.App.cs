// The AndroidX members that the app head (001/003) calls, beside AndroidX.AppCompat.cs and AndroidX.Fragment.cs
// (part of the Android host stand-in): the AppCompat action bar and a fragment's resources.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.AppCompat.App
{
	public partial class AppCompatActivity
	{
		ActionBar supportActionBar;

		public ActionBar SupportActionBar => supportActionBar ??= new ActionBar (this);
	}

	/// <summary>An activity's action bar: its title (the activity's). Nothing is drawn, so its home icon is not kept.</summary>
	[Register ("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
	public partial class ActionBar : Java.Lang.Object
	{
		readonly Android.App.Activity activity;

		internal ActionBar (Android.App.Activity activity) => this.activity = activity;
		protected ActionBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Title { get => activity.Title; set => activity.Title = value; }

		public void SetIcon (Android.Graphics.Drawables.Drawable icon) { }
		public void SetDisplayShowHomeEnabled (bool showHome) { }
	}
}

namespace AndroidX.Fragment.App
{
	public partial class Fragment
	{
		public Android.Content.Res.Resources Resources => Context.Resources;
	}
}
