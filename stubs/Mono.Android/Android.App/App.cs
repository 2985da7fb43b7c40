// Stand-in for the android.app classes the code uses (part of the Android host stand-in): activities, the
// application and services with their lifecycles (driven by AndroidHost), dialogs (written to the host log) and
// the manifest attributes by which the host finds the app's components.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextThemeWrapper
	{
		View content;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Intent Intent { get; set; }
		public bool IsFinishing { get; internal set; }
		public bool IsDestroyed { get; internal set; }
		public virtual string Title { get; set; }
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);
		public Window Window { get; } = new Window ();
		internal Activity Caller { get; set; }
		internal int RequestCode { get; set; } = -1;
		internal Result ResultCode { get; private set; } = Result.Canceled;
		internal Intent ResultData { get; private set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnRestoreInstanceState (Bundle savedInstanceState) { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
		public virtual void OnBackPressed () => Finish ();

		internal void Create (Bundle state) => OnCreate (state);
		internal void Start () => OnStart ();
		internal void Restart () => OnRestart ();
		internal void Resume ()
		{
			OnResume ();
			OnPostResume ();
		}
		internal void Pause () => OnPause ();
		internal void Stop ()
		{
			// Saving state runs on every stop with a new empty bundle, even when the activity is
			// finishing, a case in which Android skips it.
			OnSaveInstanceState (new Bundle ());
			OnStop ();
		}
		internal void Destroy () => OnDestroy ();
		internal void NewIntent (Intent intent) => OnNewIntent (intent);
		internal void ActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);

		public virtual void Finish () => AndroidHost.Finish (this);
		public void SetResult (Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode) => AndroidHost.StartActivity (intent, this, requestCode);

		/// <summary>The host grants every permission asked for.</summary>
		public virtual void RequestPermissions (string[] permissions, int requestCode)
		{
			HostLog.Write ($"permissions: granted {string.Join (", ", permissions)}");
			// The result callback runs before RequestPermissions returns and no prompt is shown,
			// where Android asks the user and reports the result later.
			OnRequestPermissionsResult (requestCode, permissions, permissions.Select (_ => Android.Content.PM.Permission.Granted).ToArray ());
		}

		public virtual void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (layoutResID, null));
		public virtual void SetContentView (View view) => content = view;
		public virtual View FindViewById (int id) => content?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		/// <summary>
		/// The action runs at once on the calling thread, whatever thread that is, where Android
		/// posts it to the UI thread when called from another one.
		/// </summary>
		public void RunOnUiThread (Action action) => action ();
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The running application's context (the one the host made at start).</summary>
		public static Context Context => AndroidHost.Application;

		public virtual void OnCreate () { }
	}

	public enum StartCommandResult { Sticky = 1, NotSticky = 2 }

	[Flags]
	public enum StartCommandFlags { None = 0 }

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper
	{
		public Service () { }
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnCreate () { }
		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
		public abstract IBinder OnBind (Intent intent);
		public virtual bool OnUnbind (Intent intent) => false;
		public virtual void OnDestroy () { }

		public void StopSelf () => AndroidHost.StopService (GetType ());
	}

	/// <summary>Handles each started intent in turn on a worker thread, then stops itself.</summary>
	[Register ("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract partial class IntentService : Service
	{
		readonly BlockingCollection<Intent> queue = new BlockingCollection<Intent> ();
		Thread worker;
		public IntentService () { }
		protected IntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract void OnHandleIntent (Intent intent);

		public override IBinder OnBind (Intent intent) => null;

		public override StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId)
		{
			queue.Add (intent);
			lock (queue) {
				if (worker == null) {
					worker = new Thread (Work) { IsBackground = true, Name = GetType ().Name };
					worker.Start ();
				}
			}
			return StartCommandResult.NotSticky;
		}

		void Work ()
		{
			while (queue.TryTake (out var intent, 0)) {
				try {
					OnHandleIntent (intent);
				} catch (System.Exception e) {
					HostLog.Write ($"service {GetType ().Name}: {e}");
				}
			}
			lock (queue)
				worker = null;
			StopSelf ();
		}
	}

	/// <summary>A dialog: the host has no screen, so showing one writes it to the host log and keeps it in
	/// AndroidHost.Dialogs, where a button can be pressed.</summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog () { }
		public Dialog (Context context) => Context = context;
		/// <summary>
		/// The theme resource is ignored here, unlike Android, which styles the dialog with it.
		/// </summary>
		public Dialog (Context context, int themeResId) : this (context) { }
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public Window Window { get; } = new Window ();
		public bool IsShowing { get; private set; }
		// The host draws no dialog content.
		public void SetContentView (View view) { }
		public void SetContentView (int layoutResID) { }
		public virtual void OnBackPressed ()
		{
			if (Cancelable)
				Cancel ();
		}
		public virtual string Title { get; set; }
		public virtual string Message { get; set; }
		public bool Cancelable { get; set; } = true;
		public void SetCancelable (bool flag) => Cancelable = flag;
		public virtual void SetMessage (string message) => Message = message;
		public event EventHandler DismissEvent;

		public virtual void Show ()
		{
			IsShowing = true;
			AndroidHost.ShowDialog (this);
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			AndroidHost.DismissDialog (this);
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}

		public virtual void Cancel () => Dismiss ();
		public void Hide () => IsShowing = false;

		internal virtual string Describe () => $"{Title} — {Message}";
	}

	public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) => Which = which;
		public int Which { get; }
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Dialog
	{
		internal readonly Dictionary<DialogButtonType, (string text, EventHandler<DialogClickEventArgs> handler)> Buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)> ();

		public AlertDialog (Context context) : base (context) { }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Presses a button: its handler runs, then the dialog closes.</summary>
		public void Click (DialogButtonType which)
		{
			if (Buttons.TryGetValue (which, out var b)) {
				HostLog.Write ($"dialog: {Title} — pressed {b.text}");
				b.handler?.Invoke (this, new DialogClickEventArgs ((int) which));
			}
			Dismiss ();
		}

		internal override string Describe () => base.Describe () + string.Concat (Buttons.Values.Select (b => $" [{b.text}]"));

		public partial class Builder : Java.Lang.Object
		{
			readonly Context context;
			readonly AlertDialog dialog;

			public Builder (Context context) { this.context = context; dialog = NewDialog (context); }

			string Text (int resId) => context.Resources.GetString (resId);
			protected virtual AlertDialog NewDialog (Context context) => new AlertDialog (context);

			public Builder SetTitle (string title) { dialog.Title = title; return this; }
			public Builder SetTitle (int titleId) => SetTitle (Text (titleId));
			public Builder SetMessage (string message) { dialog.Message = message; return this; }
			public Builder SetMessage (int messageId) => SetMessage (Text (messageId));
			public Builder SetCancelable (bool cancelable) { dialog.Cancelable = cancelable; return this; }
			/// <summary>
			/// The view is dropped, so the dialog gets no custom content, unlike Android's builder.
			/// </summary>
			public Builder SetView (View view) => this;
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.Buttons [DialogButtonType.Positive] = (text, handler); return this; }
			public Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton (Text (textId), handler);
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.Buttons [DialogButtonType.Negative] = (text, handler); return this; }
			public Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton (Text (textId), handler);
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.Buttons [DialogButtonType.Neutral] = (text, handler); return this; }
			/// <summary>
			/// Every call gives the one dialog made in the constructor, where Android's builder
			/// makes a new dialog each time.
			/// </summary>
			public AlertDialog Create () => dialog;
			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public partial class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }
		protected ProgressDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	// ---- the manifest's attributes ----

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool Exported { get; set; }
		public bool NoHistory { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public string Label { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions) { Actions = actions; }
		public string[] Actions { get; }
		public string[] Categories { get; set; }
		public string DataScheme { get; set; }
		public string[] DataSchemes { get; set; }

		internal IntentFilter ToFilter ()
		{
			var f = new IntentFilter ();
			foreach (var a in Actions ?? new string [0])
				f.AddAction (a);
			foreach (var c in Categories ?? new string [0])
				f.AddCategory (c);
			foreach (var s in (DataSchemes ?? new string [0]).Concat (DataScheme == null ? new string [0] : new [] { DataScheme }))
				f.AddDataScheme (s);
			return f;
		}
	}
}
