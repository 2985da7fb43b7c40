/*
 * Shows the diagnostics layout in a fixed landscape orientation, and SingleTop launch mode means
 * an instance already at the top of the stack receives the new intent instead of a second copy
 * being created.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using FieldViewSync.Client;
using FieldViewSync.Client.Core.Interfaces;
using FieldView.Sync;

namespace P2D2SyncMono
{
	[Activity(Label = "Diagnostics", MainLauncher = false, LaunchMode=Android.Content.PM.LaunchMode.SingleTop)]
	public class DiagnosticsActivity : Activity
    {
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
            RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
            SetContentView(Resource.Layout.Diagnostics);
			SetTitle(Resource.String.upgrade_p2d2);
		}
	}
}
