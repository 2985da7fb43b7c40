// Stand-in for the android.os classes the code uses (part of the Android host stand-in).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	/// <summary>A bundle: a Java object whose value is the map of keys to Java values.</summary>
	[Register ("android/os/Bundle")]
	public sealed partial class Bundle : Java.Lang.Object, IParcelable
	{
		public Bundle () : base (JavaHost.NewRef (JavaHost.New ("android/os/Bundle", new Dictionary<object, object> ())), JniHandleOwnership.TransferLocalRef) { }
		public Bundle (Bundle b) : this () { if (b != null) PutAll (b); }
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Dictionary<object, object> Map => (Dictionary<object, object>) (JavaHost.Deref (Handle).Value ??= new Dictionary<object, object> ());
		T Value<T> (string key, T defaultValue) => Map.TryGetValue (key, out var v) && v != null ? (T) JavaHost.ToManaged (v, typeof (T)) : defaultValue;
		public bool ContainsKey (string key) => Map.ContainsKey (key);
		public void PutAll (Bundle bundle) { foreach (var e in bundle.Map) Map [e.Key] = e.Value; }
		public void Remove (string key) => Map.Remove (key);

		public void Put (string key, Java.Lang.Object value) => Map [key] = JavaHost.ToJava (value);
		public void Put (string key, IParcelable value) => Map [key] = JavaHost.ToJava (value);
		public void PutString (string key, string value) => Map [key] = value;
		public void PutInt (string key, int value) => Map [key] = value;
		public void PutLong (string key, long value) => Map [key] = value;
		public void PutBoolean (string key, bool value) => Map [key] = value;
		public void PutStringArray (string key, string[] value) => Map [key] = JavaHost.ToJava (value);

		public Java.Lang.Object Get (string key) => Value<Java.Lang.Object> (key, null);
		public string GetString (string key) => Value<string> (key, null);
		public int GetInt (string key, int defaultValue = 0) => Value (key, defaultValue);
		public long GetLong (string key, long defaultValue = 0) => Value (key, defaultValue);
		public bool GetBoolean (string key, bool defaultValue = false) => Value (key, defaultValue);
		public string[] GetStringArray (string key) => Value<string[]> (key, null);
	}

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public partial interface IParcelable : IJavaObject, IJavaPeerable { }

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	public partial interface IParcelableCreator : IJavaObject, IJavaPeerable { }

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Flags]
	public enum ParcelableWriteFlags { }

	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	public partial interface IBinder : IJavaObject, IJavaPeerable { }

	[Register ("android/os/Binder")]
	public partial class Binder : Java.Lang.Object, IBinder
	{
		public Binder () { }
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>A file a content provider opens: here its path on the host.</summary>
	[Register ("android/os/ParcelFileDescriptor")]
	public partial class ParcelFileDescriptor : Java.Lang.Object
	{
		ParcelFileDescriptor (string path) => Path = path;
		protected ParcelFileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Path { get; }

		/// <summary>
		/// Nothing is opened here; only the path is kept. A missing file throws only in ReadOnly
		/// mode, while Android also throws for ReadWrite when the create flag is not given.
		/// </summary>
		public static ParcelFileDescriptor Open (Java.IO.File file, ParcelFileMode mode)
			=> file.Exists () || mode != ParcelFileMode.ReadOnly ? new ParcelFileDescriptor (file.Path) : throw new Java.IO.FileNotFoundException (file.Path);
	}

	[Flags]
	public enum ParcelFileMode { ReadOnly = 0x10000000, ReadWrite = 0x30000000 }

	public enum BuildVersionCodes { N = 24, O = 26, Tiramisu = 33, UpsideDownCake = 34 }

	public static partial class Build
	{
		/// <summary>
		/// Fixed or host-derived values here; on Android these come from the device's build
		/// properties.
		/// </summary>
		public static string Manufacturer => "host";
		public static string Model => System.Environment.MachineName;

		public static partial class VERSION
		{
			/// <summary>The API level the host stands in for.</summary>
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;
			/// <summary>
			/// Gives the API level as text, such as 34 for UpsideDownCake, whereas Android's
			/// release string is the user-visible version name.
			/// </summary>
			public static string Release => ((int) SdkInt).ToString ();
		}
	}

	public static partial class Environment
	{
		/// <summary>Shared external storage: a folder under the host's root.</summary>
		public static Java.IO.File ExternalStorageDirectory => Android.App.AndroidHost.Folder ("sdcard");
	}

	[Register ("android/os/StatFs")]
	public partial class StatFs : Java.Lang.Object
	{
		readonly string path;
		public StatFs (string path) => this.path = path;
		protected StatFs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public long AvailableBytes => new System.IO.DriveInfo (System.IO.Path.GetFullPath (path)).AvailableFreeSpace;
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTask : Java.Lang.Object
	{
		public AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>AsyncTask: RunInBackground on the thread pool, then OnPostExecute.</summary>
	public abstract partial class AsyncTask<TParams, TProgress, TResult> : AsyncTask
	{
		public AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract TResult RunInBackground (params TParams[] @params);
		protected virtual void OnPreExecute () { }
		protected virtual void OnPostExecute (TResult result) { }
		protected virtual void OnCancelled () { }

		/// <summary>
		/// OnPostExecute runs on the pool thread, not on the UI thread as on Android. Tasks are not
		/// serialised, a second Execute is not rejected, and OnCancelled is never called. An
		/// exception in RunInBackground stays in the returned-away Task, and OnPostExecute is
		/// skipped.
		/// </summary>
		public AsyncTask<TParams, TProgress, TResult> Execute (params TParams[] @params)
		{
			OnPreExecute ();
			Task.Run (() => {
				var result = RunInBackground (@params);
				OnPostExecute (result);
				return result;
			});
			return this;
		}
	}

	[Flags]
	public enum WakeLockFlags { Full = 26, AcquireCausesWakeup = 0x10000000, OnAfterRelease = 0x20000000 }

	[Register ("android/os/PowerManager")]
	public sealed partial class PowerManager : Java.Lang.Object
	{
		internal PowerManager () { }
		internal PowerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// The level and flags are ignored; only the tag is kept.
		/// </summary>
		public WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag) => new WakeLock (tag);

		/// <summary>A wake lock: the host never sleeps, so it only records its state in the host log.</summary>
		public sealed partial class WakeLock : Java.Lang.Object
		{
			readonly string tag;
			internal WakeLock (string tag) => this.tag = tag;

			public void Acquire () => HostLog.Write ($"power: wake lock {tag} acquired");
			public void Release () => HostLog.Write ($"power: wake lock {tag} released");
		}
	}
}
