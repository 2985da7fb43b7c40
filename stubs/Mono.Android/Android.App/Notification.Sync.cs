// Stand-in for android.app notifications and pending intents (part of the Android host stand-in),
// for the sync service: a notification is written to the host log when it is posted.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

	[Flags]
	public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x08000000, Immutable = 0x04000000 }

	public partial class Notification : Java.Lang.Object
	{
		public string Title { get; private set; }
		public string Text { get; private set; }

		public partial class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification ();

			public Builder (Context context) { }
			public Builder (Context context, string channelId) { }

			public Builder SetTicker (string tickerText) => this;
			public Builder SetContentTitle (string title) { notification.Title = title; return this; }
			public Builder SetContentText (string text) { notification.Text = text; return this; }
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetContentIntent (PendingIntent intent) => this;
			public Builder SetSound (Android.Net.Uri sound) => this;
			public Notification Notification => notification;
		}
	}

	public partial class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance) { }
		public void EnableLights (bool lights) { }
	}

	public partial class NotificationManager : Java.Lang.Object
	{
		public void CreateNotificationChannel (NotificationChannel channel) { }
		public void CancelAll () { }
		public void Notify (int id, Notification notification) => HostLog.Write ($"notification {id}: {notification.Title}: {notification.Text}");
	}

	public sealed partial class PendingIntent : Java.Lang.Object
	{
		public Intent Intent { get; private set; }

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent { Intent = intent };
	}

	public abstract partial class Service
	{
		public void StartForeground (int id, Notification notification) => HostLog.Write ($"foreground {id}: {notification.Title}: {notification.Text}");
		public void StopForeground (bool removeNotification) => HostLog.Write ("foreground: stopped");
	}
}
