// The android.app members that the sync engine's service and activities call, beside App.cs (part of the Android
// host stand-in).
namespace Android.App
{
	public partial class Activity
	{
		public void SetTitle (int titleId) => Title = GetString (titleId);
	}

	public partial class Notification
	{
		/// <summary>The sound a notification plays (a resource URI); the host plays nothing.</summary>
		public Android.Net.Uri Sound { get; private set; }

		public partial class Builder
		{
			public Builder SetSound (Android.Net.Uri sound) { n.Sound = sound; return this; }
		}
	}
}
