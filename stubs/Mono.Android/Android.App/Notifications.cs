// Stand-in for android.app notifications (part of the Android host stand-in): posting one writes its title and text
// to the host log; channels, tickers and content intents have nowhere to show.
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	public enum NotificationImportance { Low = 2 }

	[Flags]
	public enum PendingIntentFlags { CancelCurrent = 0x10000000, Immutable = 0x04000000 }

	[Register ("android/app/Notification")]
	public partial class Notification : Java.Lang.Object
	{
		Notification () { }
		protected Notification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Title { get; private set; }
		public string Text { get; private set; }

		public override string ToString () => $"{Title}: {Text}";

		public partial class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification ();
			public Builder (Context context) { }
			public Builder (Context context, string channelId) { }

			public Builder SetContentTitle (string title) { n.Title = title; return this; }
			public Builder SetContentText (string text) { n.Text = text; return this; }
			/// <summary>
			/// This setter and the four below it discard their argument, while Android's builder
			/// keeps each on the notification it builds.
			/// </summary>
			public Builder SetTicker (string tickerText) => this;
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetContentIntent (PendingIntent intent) => this;
			public Builder SetStyle (Style style) => this;
			public Builder SetChannelId (string channelId) => this;
			public Notification Build () => n;
			public Notification Notification => n;
		}

		public abstract partial class Style : Java.Lang.Object { }

		public partial class BigTextStyle : Style
		{
			public BigTextStyle BigText (string cs) => this;
		}
	}

	[Register ("android/app/NotificationChannel")]
	public sealed partial class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance) { }

		public void EnableLights (bool lights) { }
	}

	[Register ("android/app/NotificationManager")]
	public partial class NotificationManager : Java.Lang.Object
	{
		internal NotificationManager () { }
		protected NotificationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void CreateNotificationChannel (NotificationChannel channel) { }
		public void Notify (int id, Notification notification) => HostLog.Write ($"notification {id}: {notification}");
		public void CancelAll () { }
	}

	[Register ("android/app/PendingIntent")]
	public sealed partial class PendingIntent : Java.Lang.Object
	{
		PendingIntent () { }

		/// <summary>Nothing on the host can tap a notification, so the intent is never sent.</summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent ();
	}

	public abstract partial class Service
	{
		/// <summary>A foreground service's notification, posted to the host log.</summary>
		public void StartForeground (int id, Notification notification) => HostLog.Write ($"service {GetType ().Name} in foreground: notification {id}: {notification}");
		/// <summary>
		/// Nothing happens here; on Android the service leaves the foreground state and, when
		/// asked, its notification is removed.
		/// </summary>
		public void StopForeground (bool removeNotification) { }
	}
}
