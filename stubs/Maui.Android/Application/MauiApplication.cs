// Stand-in for MAUI's Android application base (Microsoft.Maui.MauiApplication, net10.0-android only):
// OnCreate builds the app's MauiApp through CreateMauiApp and keeps its services, then runs Android's OnCreate.
using System;
using Android.Runtime;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
	public abstract class MauiApplication : Android.App.Application
	{
		protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership) { }

		public static MauiApplication Current { get; private set; }

		public IServiceProvider Services { get; private set; }

		protected abstract MauiApp CreateMauiApp ();

		public override void OnCreate ()
		{
			Current = this;
			Services = CreateMauiApp ().Services;
			base.OnCreate ();
		}
	}

	/// <summary>Stand-in for MAUI's Android host activity: an AppCompat activity the MAUI pages show in.</summary>
	public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
		public MauiAppCompatActivity () { }

		protected MauiAppCompatActivity (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership) { }
	}
}
