// The system's chooser (Android's ChooserActivity, what Intent.createChooser opens), part of the Android host
// stand-in: it offers the intent it carries to the apps that take it; no other app is installed here, so the offer
// is written to the host's log and the user can only back out.
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Activity (Name = "com.android.internal.app.ChooserActivity", Label = "Share")]
	[IntentFilter (new [] { Intent.ActionChooser }, Categories = new [] { Intent.CategoryDefault })]
	public sealed class ChooserActivity : Activity
	{
		/// <summary>The intent offered to the other apps (EXTRA_INTENT).</summary>
		public Intent Target => (Intent) Intent.GetParcelableExtra (Intent.ExtraIntent);

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			HostLog.Write ($"chooser: \"{Intent.GetStringExtra (Intent.ExtraTitle)}\" offers {Target} stream={Target?.GetParcelableExtra (Intent.ExtraStream)}");
		}
	}
}
