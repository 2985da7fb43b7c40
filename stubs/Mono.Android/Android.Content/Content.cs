// Stand-in for the android.content classes the code uses (part of the Android host stand-in). A Context's folders
// live under AndroidHost.Root; activities, services, providers and broadcasts go through AndroidHost.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		public const string PowerService = "power";
		public const string WifiService = "wifi";
		public const string ConnectivityService = "connectivity";
		public const string NotificationService = "notification";
		public const string LayoutInflaterService = "layout_inflater";

		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Java.IO.File FilesDir => AndroidHost.Folder ("files");
		public virtual Java.IO.File NoBackupFilesDir => AndroidHost.Folder ("no_backup");
		public virtual Java.IO.File CacheDir => AndroidHost.Folder ("cache");
		public virtual Java.IO.File GetExternalFilesDir (string type) => AndroidHost.Folder (type == null ? "external" : "external/" + type);

		public virtual string PackageName => AndroidHost.PackageName;
		public virtual Context ApplicationContext => AndroidHost.Application ?? this;
		public virtual ContentResolver ContentResolver => AndroidHost.ContentResolver;
		/// <summary>
		/// This stub hands every context the system Resources object, whereas on Android a
		/// context's Resources also hold the app's own resources, so app resource ids resolve only
		/// as far as that system object in this stub allows.
		/// </summary>
		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;

		public string GetString (int resId) => Resources.GetString (resId);

		public virtual void StartActivity (Intent intent) => AndroidHost.StartActivity (intent, this, -1);
		public virtual ComponentName StartService (Intent service) => AndroidHost.StartService (service);
		/// <summary>
		/// This stub starts the service exactly as StartService does; Android additionally requires
		/// the started service to call StartForeground within a time limit.
		/// </summary>
		public virtual ComponentName StartForegroundService (Intent service) => AndroidHost.StartService (service);
		public virtual bool BindService (Intent service, IServiceConnection conn, Bind flags) => AndroidHost.BindService (service, conn, flags);
		public virtual void UnbindService (IServiceConnection conn) => AndroidHost.UnbindService (conn);
		public virtual void SendBroadcast (Intent intent) => AndroidHost.SendBroadcast (intent, this);
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter) => AndroidHost.RegisterReceiver (receiver, filter);
		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => AndroidHost.UnregisterReceiver (receiver);
		public virtual Java.Lang.Object GetSystemService (string name) => AndroidHost.SystemService (name, this);
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper () { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>An intent: its action, component, data, type, categories, flags and extras are fields of its Java object.</summary>
	[Register ("android/content/Intent")]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryHome = "android.intent.category.HOME";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraTitle = "android.intent.extra.TITLE";
		public const string ExtraIntent = "android.intent.extra.INTENT";

		public Intent () : base (JavaHost.NewRef (JavaHost.New ("android/content/Intent")), JniHandleOwnership.TransferLocalRef) { }
		public Intent (string action) : this () => SetAction (action);
		public Intent (string action, Android.Net.Uri uri) : this (action) => SetData (uri);
		public Intent (Context packageContext, Type type) : this () => SetComponent (new ComponentName (packageContext, type));
		public Intent (Intent o) : this ()
		{
			foreach (var f in o.Fields)
				Fields [f.Key] = f.Value;
			if (o.Extras != null)
				Fields ["extras"] = JavaHost.Deref (new Bundle (o.Extras).Handle);
			if (o.Fields.TryGetValue ("categories", out var c) && c is JavaObjectState s)
				Fields ["categories"] = JavaHost.New ("java/util/HashSet", new HashSet<object> ((HashSet<object>) s.Value));
		}
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Dictionary<string, object> Fields => JavaHost.Deref (Handle).Fields;
		T Get<T> (string field) where T : class => Fields.TryGetValue (field, out var v) ? JavaHost.ToManaged (v, typeof (T)) as T : null;

		public string Action { get => Get<string> ("action"); set => Fields ["action"] = value; }
		public Android.Net.Uri Data { get => Get<Android.Net.Uri> ("data"); set => Fields ["data"] = JavaHost.ToJava (value); }
		public string Type { get => Get<string> ("type"); set => Fields ["type"] = value; }
		public ComponentName Component { get => Get<ComponentName> ("component"); set => Fields ["component"] = JavaHost.ToJava (value); }
		public ActivityFlags Flags { get => (ActivityFlags) (Fields.TryGetValue ("flags", out var f) ? (int) f : 0); set => Fields ["flags"] = (int) value; }

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent SetComponent (ComponentName component) { Component = component; return this; }
		public Intent SetClassName (string packageName, string className) => SetComponent (new ComponentName (packageName, className));
		public Intent SetClassName (Context packageContext, string className) => SetClassName (packageContext.PackageName, className);
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		public Intent AddCategory (string category)
		{
			if (!Fields.TryGetValue ("categories", out var c) || c == null)
				Fields ["categories"] = c = JavaHost.New ("java/util/HashSet", new HashSet<object> ());
			((HashSet<object>) ((JavaObjectState) c).Value).Add (category);
			return this;
		}

		public bool HasCategory (string category) => Fields.TryGetValue ("categories", out var c) && c is JavaObjectState s && ((HashSet<object>) s.Value).Contains (category);
		internal IEnumerable<string> CategorySet => Fields.TryGetValue ("categories", out var c) && c is JavaObjectState s ? ((HashSet<object>) s.Value).Cast<string> () : Enumerable.Empty<string> ();

		/// <summary>The extras (a copy-free view of this intent's Bundle), or null when it has none.</summary>
		public Bundle Extras => Get<Bundle> ("extras");

		Bundle ExtrasForWrite ()
		{
			if (Extras is Bundle b)
				return b;
			b = new Bundle ();
			Fields ["extras"] = JavaHost.Deref (b.Handle);
			return b;
		}

		public Intent PutExtra (string name, string value) { ExtrasForWrite ().PutString (name, value); return this; }
		public Intent PutExtra (string name, int value) { ExtrasForWrite ().PutInt (name, value); return this; }
		public Intent PutExtra (string name, long value) { ExtrasForWrite ().PutLong (name, value); return this; }
		public Intent PutExtra (string name, string[] value) { ExtrasForWrite ().PutStringArray (name, value); return this; }
		public Intent PutExtra (string name, Android.OS.IParcelable value) { ExtrasForWrite ().Put (name, value); return this; }

		public bool HasExtra (string name) => Extras?.ContainsKey (name) == true;
		public void RemoveExtra (string name) => Extras?.Remove (name);
		public string GetStringExtra (string name) => Extras?.GetString (name);
		public string[] GetStringArrayExtra (string name) => Extras?.GetStringArray (name);
		public int GetIntExtra (string name, int defaultValue) => Extras?.GetInt (name, defaultValue) ?? defaultValue;
		public long GetLongExtra (string name, long defaultValue) => Extras?.GetLong (name, defaultValue) ?? defaultValue;
		public Java.Lang.Object GetParcelableExtra (string name) => Extras?.Get (name);

		/// <summary>
		/// The title extra is stored even when null, and the grant-URI-permission flags of the
		/// target are not copied onto the chooser; Android's createChooser skips a null title and
		/// carries those flags over.
		/// </summary>
		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.ExtrasForWrite ().Put (ExtraIntent, target);
			return chooser.PutExtra (ExtraTitle, title);
		}

		public override string ToString () => $"Intent {{ act={Action} dat={Data} typ={Type} cmp={Component?.ClassName} }}";
	}

	[Register ("android/content/ComponentName")]
	public sealed partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string package, string className) : base (JavaHost.NewRef (JavaHost.New ("android/content/ComponentName")), JniHandleOwnership.TransferLocalRef)
		{
			JavaHost.Deref (Handle).Fields ["package"] = package;
			JavaHost.Deref (Handle).Fields ["className"] = className;
		}

		/// <summary>
		/// A null context falls back to the host's package name here; on Android a null context
		/// fails when its package name is read.
		/// </summary>
		public ComponentName (Context context, Type type) : this (context?.PackageName ?? AndroidHost.PackageName, AndroidHost.ClassNameOf (type)) { }
		internal ComponentName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public string ClassName => (string) JavaHost.Deref (Handle).Fields ["className"];
	}

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x04000000, GrantReadUriPermission = 1, NewDocument = 0x00080000, IncludeStoppedPackages = 0x00000020 }

	[Flags]
	public enum Bind { AutoCreate = 1 }

	/// <summary>An intent filter: actions, categories and data schemes.</summary>
	[Register ("android/content/IntentFilter")]
	public partial class IntentFilter : Java.Lang.Object
	{
		public IntentFilter () : base (JavaHost.NewRef (JavaHost.New ("android/content/IntentFilter")), JniHandleOwnership.TransferLocalRef) { }
		public IntentFilter (string action) : this () => AddAction (action);
		protected IntentFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal List<string> ActionList { get; } = new List<string> ();
		internal List<string> CategoryList { get; } = new List<string> ();
		internal List<string> SchemeList { get; } = new List<string> ();

		public void AddAction (string action) => ActionList.Add (action);
		public void AddCategory (string category) => CategoryList.Add (category);
		public void AddDataScheme (string scheme) => SchemeList.Add (scheme);

		/// <summary>Android's match: the action is one of the filter's, every category of the intent is one of the
		/// filter's, and a data scheme (if the filter names any) is one of them.</summary>
		public bool Matches (Intent intent)
			=> intent.Action != null && ActionList.Contains (intent.Action)
				&& intent.CategorySet.All (c => CategoryList.Contains (c))
				&& (SchemeList.Count == 0 ? intent.Data == null : intent.Data != null && SchemeList.Contains (intent.Data.Scheme));
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}

	[Register ("android/content/ServiceConnection", DoNotGenerateAcw = true)]
	public partial interface IServiceConnection : IJavaObject, IJavaPeerable
	{
		void OnServiceConnected (ComponentName name, Android.OS.IBinder service);
	}

	[Register ("android/content/ContentValues")]
	public sealed partial class ContentValues : Java.Lang.Object
	{
		internal ContentValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>The host's content resolver: each call goes to the provider registered for the URI's authority.</summary>
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract partial class ContentResolver : Java.Lang.Object
	{
		public const string SchemeContent = "content";
		public const string SchemeFile = "file";
		public ContentResolver () { }
		protected ContentResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		ContentProvider Provider (Android.Net.Uri uri)
			=> AndroidHost.Provider (uri.Authority) ?? throw new Java.Lang.IllegalArgumentException ($"No provider has the authority of {uri}");

		public Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
			=> AndroidHost.Provider (uri.Authority)?.Query (uri, projection, selection, selectionArgs, sortOrder);
		public int Update (Android.Net.Uri uri, ContentValues values, string where, string[] selectionArgs) => Provider (uri).Update (uri, values, where, selectionArgs);
		public string GetType (Android.Net.Uri url) => AndroidHost.Provider (url.Authority)?.GetType (url);

		public System.IO.Stream OpenInputStream (Android.Net.Uri uri)
		{
			// Only the file scheme is opened directly; every other scheme, including
			// android.resource, goes to a provider through Provider, which throws
			// IllegalArgumentException when none has the authority, whereas Android resolves
			// android.resource URIs from package resources.
			if (uri.Scheme == SchemeFile)
				return System.IO.File.OpenRead (uri.Path);
			var fd = Provider (uri).OpenFile (uri, "r") ?? throw new Java.IO.FileNotFoundException (uri.ToString ());
			return System.IO.File.OpenRead (fd.Path);
		}
	}

	internal sealed class HostContentResolver : ContentResolver { }

	[Register ("android/content/ContentProvider", DoNotGenerateAcw = true)]
	public abstract partial class ContentProvider : Java.Lang.Object
	{
		public ContentProvider () { }
		protected ContentProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The context the host attached the provider to (the application).</summary>
		public Context Context { get; internal set; }

		/// <summary>The host attaches the provider to the app, with its manifest entry, before OnCreate.</summary>
		public virtual void AttachInfo (Context context, Android.Content.PM.ProviderInfo info) => Context = context;

		public abstract bool OnCreate ();
		public abstract Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder);
		public abstract string GetType (Android.Net.Uri uri);
		public abstract Android.Net.Uri Insert (Android.Net.Uri uri, ContentValues values);
		public abstract int Delete (Android.Net.Uri uri, string selection, string[] selectionArgs);
		public abstract int Update (Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs);

		/// <summary>Opens a file the provider serves; a provider that serves none throws, as on Android.</summary>
		public virtual Android.OS.ParcelFileDescriptor OpenFile (Android.Net.Uri uri, string mode) => throw new Java.IO.FileNotFoundException ($"The provider of {uri} serves no files");
	}

	public static partial class ContentUris
	{
		public static Android.Net.Uri WithAppendedId (Android.Net.Uri contentUri, long id) => Android.Net.Uri.WithAppendedPath (contentUri, id.ToString (System.Globalization.CultureInfo.InvariantCulture));
		/// <summary>
		/// A URI with no last path segment throws here, since long.Parse gets null; Android's
		/// ParseId returns -1 in that case.
		/// </summary>
		public static long ParseId (Android.Net.Uri contentUri) => long.Parse (contentUri.LastPathSegment, System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	public partial interface IDialogInterface : IJavaObject, IJavaPeerable
	{
		void Dismiss ();
		void Cancel ();
	}

	[Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw = true)]
	public partial interface IDialogInterfaceOnClickListener : IJavaObject, IJavaPeerable
	{
	}

	/// <summary>Android's UriMatcher: its table (authority, path pattern, code) is the value of its Java object.</summary>
	[Register ("android/content/UriMatcher")]
	public partial class UriMatcher : Java.Lang.Object
	{
		public const int NoMatch = -1;

		/// <summary>
		/// The code argument is ignored, so Match returns NoMatch for a URI with no authority and
		/// no path, where Android's UriMatcher returns the code given here.
		/// </summary>
		public UriMatcher (int code) : base (JavaHost.NewRef (JavaHost.New ("android/content/UriMatcher", new List<object> ())), JniHandleOwnership.TransferLocalRef) { }
		protected UriMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		List<object> Table => (List<object>) (JavaHost.Deref (Handle).Value ??= new List<object> ());

		public void AddURI (string authority, string path, int code) => Table.Add (authority + "|" + (path ?? "").TrimStart ('/') + "|" + code);

		/// <summary>The code of the first entry whose authority and path segments match ("#" a number, "*" any text).</summary>
		public int Match (Android.Net.Uri uri)
		{
			var authority = uri.Authority;
			var segments = uri.PathSegments;
			foreach (string entry in Table) {
				var parts = entry.Split ('|');
				var pattern = parts [1].Length == 0 ? new string [0] : parts [1].Split ('/');
				if (parts [0] != authority || pattern.Length != segments.Count)
					continue;
				// "#" accepts whatever long.TryParse accepts, such as "-5" or "+5", while
				// Android's UriMatcher takes a segment as a number only when every character is a
				// digit 0 to 9.
				if (pattern.Select ((p, i) => p == "*" || p == segments [i] || p == "#" && long.TryParse (segments [i], out _)).All (m => m))
					return int.Parse (parts [2]);
			}
			return NoMatch;
		}
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public partial class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException (string message) : base (message) { }
		protected ActivityNotFoundException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	// ---- the manifest's attributes: the host finds the app's components by them ----

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ContentProviderAttribute : Attribute
	{
		public ContentProviderAttribute (string[] authorities) { Authorities = authorities; }
		public string[] Authorities { get; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class BroadcastReceiverAttribute : Attribute
	{
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode { SingleTop = 1, SingleTask = 2 }

	[Flags]
	public enum ConfigChanges { KeyboardHidden = 32, Orientation = 128, ScreenSize = 1024 }

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, SensorLandscape = 6 }

	public enum Permission { Granted = 0 }

	/// <summary>A content provider's manifest entry: its authorities and meta-data.</summary>
	public partial class ProviderInfo : Java.Lang.Object
	{
		public string Authority { get; set; }
		/// <summary>
		/// MetaData starts as an empty Bundle; on Android a provider's metaData is null unless
		/// meta-data was requested and is present.
		/// </summary>
		public Android.OS.Bundle MetaData { get; set; } = new Android.OS.Bundle ();
	}
}
