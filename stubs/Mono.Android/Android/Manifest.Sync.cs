// Stand-in for android.Manifest (part of the Android host stand-in): the permissions the sync asks for.
namespace Android
{
	public static partial class Manifest
	{
		public static partial class Permission
		{
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
		}
	}
}
