// Stand-in for android.provider (part of the Android host stand-in): the names the sync's
// activities and content providers use.
namespace Android.Provider
{
	public static partial class Settings
	{
		public static partial class Global { }
		public static partial class Panel { }

		public static partial class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>The host stands for one device, so its Android id is the machine's name.</summary>
			public static string GetString (Android.Content.ContentResolver resolver, string name) =>
				name == AndroidId ? System.Environment.MachineName : null;
		}
	}

	public static partial class OpenableColumns
	{
		public const string DisplayName = "_display_name";
	}
}
