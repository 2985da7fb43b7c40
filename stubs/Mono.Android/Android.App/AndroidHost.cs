// The Android host stand-in's system side (in place of Android's activity manager, package manager and content
// resolver): it finds the app's components by their [Application], [Activity], [Service], [ContentProvider],
// [BroadcastReceiver] and [IntentFilter] attributes, resolves intents against them and drives their lifecycles.
// The app's folders live under Root; its resources (layout and values XML) under ResourcesDir.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public static partial class AndroidHost
	{
		static readonly object gate = new object ();
		// Android's main thread: activities' lifecycles, services' start commands and stops, and broadcast receivers
		// run on it one at a time, so a broadcast sent from another thread waits until the start command that runs has
		// returned, and a service that stops itself on a worker thread is not destroyed before the activity that
		// started it has also bound to it.
		static readonly object main = new object ();
		static string root, resourcesDir, packageName;
		static readonly List<(Type type, Attribute attribute, IntentFilter[] filters)> components = new List<(Type, Attribute, IntentFilter[])> ();
		static readonly Dictionary<string, ContentProvider> providers = new Dictionary<string, ContentProvider> ();
		static readonly List<Activity> activities = new List<Activity> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		static readonly Dictionary<Type, int> startIds = new Dictionary<Type, int> ();
		static readonly List<(IServiceConnection conn, Type service, Intent intent)> bindings = new List<(IServiceConnection, Type, Intent)> ();
		static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(BroadcastReceiver, IntentFilter)> ();
		static readonly List<Dialog> dialogs = new List<Dialog> ();
		static readonly NotificationManager notifications = new NotificationManager ();

		/// <summary>The folder that holds the app's data (files/, no_backup/, cache/, ...): the setting
		/// ANDROID_HOST_ROOT, else android-host under the temporary folder.</summary>
		public static string Root {
			get => root ??= System.Environment.GetEnvironmentVariable ("ANDROID_HOST_ROOT") ?? Path.Combine (Path.GetTempPath (), "android-host");
			set => root = value;
		}

		/// <summary>The app's Resources folder (layout/, values/): the setting ANDROID_HOST_RESOURCES, else
		/// 001_FieldViewMobileDroid/Resources in a folder above the running program.</summary>
		public static string ResourcesDir => resourcesDir ??= System.Environment.GetEnvironmentVariable ("ANDROID_HOST_RESOURCES") ?? FindUp (Path.Combine ("001_FieldViewMobileDroid", "Resources")) ?? "Resources";

		static readonly Lazy<XDocument> manifest = new Lazy<XDocument> (() => {
			var file = Path.Combine (ResourcesDir, "..", "Properties", "AndroidManifest.xml");
			return File.Exists (file) ? XDocument.Load (file) : null;
		});

		/// <summary>The app's manifest (Properties/AndroidManifest.xml beside Resources), read once; null when it has none.</summary>
		internal static XDocument Manifest => manifest.Value;

		/// <summary>The namespace of the manifest's android: attributes.</summary>
		internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		/// <summary>The package name in the app's manifest.</summary>
		public static string PackageName => packageName ??= (string) Manifest?.Root.Attribute ("package") ?? AppAssembly?.GetName ().Name;

		public static Assembly AppAssembly { get; private set; }
		public static Application Application { get; private set; }
		public static ContentResolver ContentResolver { get; } = new HostContentResolver ();

		public static IReadOnlyList<Activity> Activities { get { lock (gate) return activities.ToList (); } }
		public static IReadOnlyList<Dialog> Dialogs { get { lock (gate) return dialogs.ToList (); } }
		public static IReadOnlyCollection<Service> Services { get { lock (gate) return services.Values.ToList (); } }

		static string FindUp (string relative)
		{
			for (var dir = new DirectoryInfo (AppContext.BaseDirectory); dir != null; dir = dir.Parent)
				if (Directory.Exists (Path.Combine (dir.FullName, relative)))
					return Path.Combine (dir.FullName, relative);
			return null;
		}

		/// <summary>The manifest's entries of a kind (such as "provider") whose android:name is a Java class the host
		/// has a managed class of the given base for; the others are logged and left out.</summary>
		static IEnumerable<(XElement entry, Type type)> ManifestClasses (string kind, Type baseType)
		{
			if (Manifest == null)
				yield break;
			foreach (var e in Manifest.Descendants (kind)) {
				var name = (string) e.Attribute (AndroidNs + "name");
				var type = name == null ? null : Java.Interop.JavaHost.ManagedType (name.Replace ('.', '/'));
				if (type == null || !baseType.IsAssignableFrom (type)) {
					HostLog.Write ($"host: no {kind} class {name}");
					continue;
				}
				yield return (e, type);
			}
		}

		/// <summary>The providers that the manifest's &lt;provider&gt; entries name by a bound Java class (such as
		/// androidx.core.content.FileProvider), with their authorities and meta-data.</summary>
		static IEnumerable<(Type, Android.Content.PM.ProviderInfo)> ManifestProviders ()
		{
			foreach (var (p, type) in ManifestClasses ("provider", typeof (ContentProvider))) {
				var info = new Android.Content.PM.ProviderInfo { Authority = ((string) p.Attribute (AndroidNs + "authorities")).Replace ("${applicationId}", PackageName) };
				foreach (var m in p.Elements ("meta-data"))
					info.MetaData.PutString ((string) m.Attribute (AndroidNs + "name"), (string) (m.Attribute (AndroidNs + "resource") ?? m.Attribute (AndroidNs + "value")));
				yield return (type, info);
			}
		}

		/// <summary>A folder under Root, made if missing.</summary>
		public static Java.IO.File Folder (string name)
		{
			var path = Path.Combine (Root, name);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		// ---- start ----

		/// <summary>Starts the app as Android does: the components of its assembly are registered, the [Application]
		/// class (or Application) is made, its content providers are made and created, then Application.OnCreate.</summary>
		public static Application Start (Assembly app)
		{
			AppAssembly = app;
			LoadJavaLibraries (app);
			Type appType = null;
			lock (gate) {
				components.Clear ();
				// The app's components, and the system's that the host plays (such as the document picker).
				foreach (var t in app.GetTypes ().Concat (typeof (AndroidHost).Assembly.GetTypes ()).Where (t => !t.IsAbstract)) {
					var filters = t.GetCustomAttributes<IntentFilterAttribute> (false).Select (f => f.ToFilter ()).ToArray ();
					foreach (var a in t.GetCustomAttributes (false).OfType<Attribute> ()) {
						if (a is ApplicationAttribute)
							appType = t;
						else if (a is ActivityAttribute || a is ServiceAttribute || a is BroadcastReceiverAttribute || a is ContentProviderAttribute)
							components.Add ((t, a, filters));
					}
				}
				components.AddRange (ManifestReceivers ());
			}
			// A managed [Application] class is made as Android makes one: through its (IntPtr, JniHandleOwnership)
			// constructor, on a new Java object of its class.
			Application = appType == null ? new Application ()
				: (Application) Java.Lang.Object.GetObject (Java.Interop.JavaHost.NewRef (Java.Interop.JavaHost.New (Java.Lang.Object.JniName (appType))), JniHandleOwnership.TransferLocalRef, appType);
			// As Android's runtime sets it for the app's process: HOME is the app's files folder, under which .NET's
			// personal and local application data folders lie.
			System.Environment.SetEnvironmentVariable ("HOME", Application.FilesDir.AbsolutePath);
			var declared = components.Where (c => c.attribute is ContentProviderAttribute)
				.Select (c => (c.type, info: new Android.Content.PM.ProviderInfo { Authority = string.Join (";", ((ContentProviderAttribute) c.attribute).Authorities) }))
				.Concat (ManifestProviders ().Where (m => !components.Any (c => c.type == m.Item1))).ToList ();
			foreach (var (type, info) in declared) {
				var provider = (ContentProvider) Activator.CreateInstance (type, true);
				provider.AttachInfo (Application, info);
				lock (gate)
					foreach (var authority in info.Authority.Split (';'))
						providers [authority] = provider;
				provider.OnCreate ();
			}
			HostLog.Write ($"host: {PackageName} started ({Application.GetType ().FullName})");
			Application.OnCreate ();
			return Application;
		}

		/// <summary>Loads the Java libraries that the app's bindings reference (their stand-in assemblies, named as the
		/// jar without its extension) and runs their module initializers, as Android loads the app's classes.</summary>
		static void LoadJavaLibraries (Assembly app)
		{
			// Every class of the app's package can be named (in a layout, an intent): its libraries are loaded too.
			foreach (var name in app.GetReferencedAssemblies ())
				Assembly.Load (name);
			foreach (var reference in app.GetCustomAttributes<Java.Interop.JavaLibraryReferenceAttribute> ()) {
				var library = Assembly.Load (Path.GetFileNameWithoutExtension (reference.Filename));
				System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor (library.ManifestModule.ModuleHandle);
			}
		}

		internal static string ClassNameOf (Type t) => Java.Lang.Object.JniName (t).Replace ('/', '.');

		/// <summary>The component an intent names (its class), else the first one of the kind whose intent filters
		/// match it (an activity's implicit intent carries the DEFAULT category, as on Android).</summary>
		public static Type Resolve<TAttribute> (Intent intent) where TAttribute : Attribute
		{
			lock (gate) {
				var kind = components.Where (c => c.attribute is TAttribute).ToList ();
				if (intent.Component is ComponentName cn)
					return kind.FirstOrDefault (c => ClassNameOf (c.type) == cn.ClassName || c.type.FullName == cn.ClassName).type
						?? Java.Interop.JavaHost.ManagedType (cn.ClassName.Replace ('.', '/'));
				bool activity = typeof (TAttribute) == typeof (ActivityAttribute);
				if (activity && !intent.HasCategory (Intent.CategoryDefault))
					intent = new Intent (intent).AddCategory (Intent.CategoryDefault);
				return kind.FirstOrDefault (c => c.filters.Any (f => f.Matches (intent))).type;
			}
		}

		// ---- activities ----

		/// <summary>Starts an activity: the one on top pauses, the new one is created, started and resumed, then the
		/// one below stops. A requestCode of 0 or more returns its result to the caller when it finishes.</summary>
		public static Activity StartActivity (Intent intent, Context caller, int requestCode)
		{
			var type = Resolve<ActivityAttribute> (intent);
			if (type == null || !typeof (Activity).IsAssignableFrom (type)) {
				HostLog.Write ($"activity: no activity handles {intent}");
				throw new ActivityNotFoundException ($"No activity takes {intent}");
			}
			Activity below;
			lock (gate)
				below = activities.LastOrDefault ();
			if (below != null && below.GetType () == type && type.GetCustomAttribute<ActivityAttribute> ()?.LaunchMode == Android.Content.PM.LaunchMode.SingleTop) {
				below.Intent = intent;
				below.NewIntent (intent);
				return below;
			}
			var activity = (Activity) Activator.CreateInstance (type, true);
			activity.Intent = intent;
			activity.Caller = caller as Activity;
			activity.RequestCode = requestCode;
			HostLog.Write ($"activity: start {type.FullName}");
			lock (main) {
				below?.Pause ();
				lock (gate)
					activities.Add (activity);
				activity.Create (null);
				if (!activity.IsFinishing) {
					activity.Start ();
					activity.Resume ();
					activity.CreateOptionsMenu ();
				}
				below?.Stop ();
			}
			return activity;
		}

		/// <summary>Finishes an activity: it pauses, stops and is destroyed, the one below it resumes, and a caller
		/// that asked for its result gets it.</summary>
		public static void Finish (Activity activity)
		{
			if (activity.IsFinishing)
				return;
			activity.IsFinishing = true;
			bool top;
			lock (gate) {
				if (!activities.Contains (activity))
					return;
				top = activities.Last () == activity;
			}
			HostLog.Write ($"activity: finish {activity.GetType ().FullName} ({activity.ResultCode})");
			lock (main) {
				activity.Pause ();
				activity.Stop ();
				activity.Destroy ();
				activity.IsDestroyed = true;
				Activity below;
				lock (gate) {
					activities.Remove (activity);
					below = top ? activities.LastOrDefault () : null;
				}
				if (activity.RequestCode >= 0 && activity.Caller != null)
					activity.Caller.ActivityResult (activity.RequestCode, activity.ResultCode, activity.ResultData);
				if (below != null && !below.IsFinishing) {
					below.Restart ();
					below.Start ();
					below.Resume ();
				}
			}
		}

		// ---- services ----

		static Service Running (Type type, bool create)
		{
			Service service;
			lock (gate)
				if (services.TryGetValue (type, out service) || !create)
					return service;
			service = (Service) Activator.CreateInstance (type, true);
			lock (gate)
				services [type] = service;
			HostLog.Write ($"service: create {type.FullName}");
			service.OnCreate ();
			return service;
		}

		public static ComponentName StartService (Intent intent)
		{
			var type = Resolve<ServiceAttribute> (intent);
			if (type == null) {
				HostLog.Write ($"service: no service handles {intent}");
				return null;
			}
			lock (main) {
				var service = Running (type, true);
				int id;
				lock (gate)
					startIds [type] = id = startIds.GetValueOrDefault (type) + 1;
				service.OnStartCommand (intent, StartCommandFlags.None, id);
			}
			return new ComponentName (PackageName, ClassNameOf (type));
		}

		/// <summary>Stops a started service; it is destroyed once nothing is bound to it.</summary>
		public static bool StopService (Type type)
		{
			Service service;
			lock (main) {
				lock (gate) {
					if (!services.TryGetValue (type, out service))
						return false;
					startIds.Remove (type);
					if (bindings.Any (b => b.service == type))
						return true;
					services.Remove (type);
				}
				HostLog.Write ($"service: destroy {type.FullName}");
				service.OnDestroy ();
			}
			return true;
		}

		public static bool BindService (Intent intent, IServiceConnection conn, Bind flags)
		{
			var type = Resolve<ServiceAttribute> (intent);
			var service = type == null ? null : Running (type, flags.HasFlag (Bind.AutoCreate));
			if (service == null)
				return false;
			lock (gate)
				bindings.Add ((conn, type, intent));
			conn.OnServiceConnected (new ComponentName (PackageName, ClassNameOf (type)), service.OnBind (intent));
			return true;
		}

		public static void UnbindService (IServiceConnection conn)
		{
			(IServiceConnection conn, Type service, Intent intent) b;
			lock (gate) {
				b = bindings.FirstOrDefault (x => x.conn == conn);
				if (b.conn == null)
					return;
				bindings.Remove (b);
			}
			var service = Running (b.service, false);
			service?.OnUnbind (b.intent);
			bool idle;
			lock (gate)
				idle = !startIds.ContainsKey (b.service) && !bindings.Any (x => x.service == b.service);
			if (idle)
				StopService (b.service);
		}

		// ---- content providers, broadcasts, system services ----

		public static ContentProvider Provider (string authority)
		{
			lock (gate)
				return authority != null && providers.TryGetValue (authority, out var p) ? p : null;
		}

		public static Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (gate)
				receivers.Add ((receiver, filter));
			return null;
		}

		public static void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (gate)
				receivers.RemoveAll (r => r.receiver == receiver);
		}

		/// <summary>Delivers a broadcast to the registered receivers whose filter matches it and to the manifest's
		/// receivers that it names or whose intent filters match it.</summary>
		public static void SendBroadcast (Intent intent, Context sender)
		{
			List<BroadcastReceiver> targets;
			lock (gate) {
				targets = receivers.Where (r => intent.Component == null && r.filter.Matches (intent)).Select (r => r.receiver).ToList ();
				foreach (var (type, a, filters) in components.Where (c => c.attribute is BroadcastReceiverAttribute))
					if (intent.Component is ComponentName cn ? cn.ClassName == ClassNameOf (type) : filters.Any (f => f.Matches (intent)))
						targets.Add ((BroadcastReceiver) Activator.CreateInstance (type, true));
			}
			HostLog.Write ($"broadcast: {intent.Action} to {targets.Count} receiver(s)");
			lock (main)
				foreach (var r in targets)
					r.OnReceive (Application ?? sender, intent);
		}

		public static Java.Lang.Object SystemService (string name, Context context)
		{
			switch (name) {
			case Context.PowerService: return new PowerManager ();
			case Context.NotificationService: return notifications;
			case Context.ConnectivityService: return new Android.Net.ConnectivityManager ();
			case Context.WifiService: return new Android.Net.Wifi.WifiManager ();
			case Context.LayoutInflaterService: return Android.Views.LayoutInflater.From (context);
			}
			HostLog.Write ($"host: no system service {name}");
			return null;
		}

		// ---- dialogs ----

		internal static void ShowDialog (Dialog dialog)
		{
			lock (gate)
				dialogs.Add (dialog);
			HostLog.Write ($"dialog: {dialog.Describe ()}");
		}

		internal static void DismissDialog (Dialog dialog)
		{
			lock (gate)
				dialogs.Remove (dialog);
		}
	}
}
