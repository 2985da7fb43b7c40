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
		public partial class Builder
		{
			/// <summary>The host plays no sound.</summary>
			public Builder SetSound (Android.Net.Uri sound) => this;
		}
	}
}
