// Stand-in for AndroidX Fragment (androidx.fragment.app) (part of the Android host stand-in): a FragmentActivity
// is a lifecycle owner whose lifecycle follows the activity's callbacks; the process lifecycle follows its activities.
using System;
using Android.OS;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity, ILifecycleOwner
	{
		static int started;
		LifecycleRegistry registry;

		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual AndroidX.Lifecycle.Lifecycle Lifecycle => registry ??= new LifecycleRegistry (this);
		LifecycleRegistry Registry => (LifecycleRegistry) (registry ??= new LifecycleRegistry (this));
		FragmentManager fragments;
		public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager (this);

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnCreate);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnStart);
			// The process lifecycle gets ON_START and ON_RESUME together as the first activity
			// starts; ProcessLifecycleOwner sends ON_RESUME only when that activity resumes.
			if (System.Threading.Interlocked.Increment (ref started) == 1) {
				ProcessLifecycleOwner.Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnStart);
				ProcessLifecycleOwner.Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnResume);
			}
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnResume);
		}

		protected override void OnPause ()
		{
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnPause);
			base.OnPause ();
		}

		protected override void OnStop ()
		{
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnStop);
			// ON_PAUSE and ON_STOP reach the process lifecycle at once when the last activity
			// stops, where ProcessLifecycleOwner sends them after a short delay.
			if (System.Threading.Interlocked.Decrement (ref started) == 0) {
				ProcessLifecycleOwner.Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnPause);
				ProcessLifecycleOwner.Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnStop);
			}
			base.OnStop ();
		}

		protected override void OnDestroy ()
		{
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnDestroy);
			base.OnDestroy ();
		}
	}

	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object, ILifecycleOwner
	{
		LifecycleRegistry registry;

		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual AndroidX.Lifecycle.Lifecycle Lifecycle => registry ??= new LifecycleRegistry (this);
		internal LifecycleRegistry Registry => (LifecycleRegistry) Lifecycle;
		public FragmentActivity Activity { get; internal set; }
		/// <summary>
		/// An unattached fragment falls back to the application context here; AndroidX's Fragment
		/// gives null.
		/// </summary>
		public Android.Content.Context Context => (Android.Content.Context) Activity ?? Android.App.Application.Context;
		public FragmentManager FragmentManager { get; internal set; }
		public virtual Android.Views.View View { get; internal set; }

		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnDestroy () { }
	}

	/// <summary>A dialog fragment: Show makes its dialog (OnCreateDialog) and view (OnCreateView) and shows it;
	/// Dismiss closes it and destroys the fragment.</summary>
	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment
	{
		public const int StyleNormal = 0;
		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Android.App.Dialog Dialog { get; private set; }
		public bool Cancelable { get; set; } = true;
		public int Theme { get; private set; }

		/// <summary>
		/// The style is ignored and only the theme is kept.
		/// </summary>
		public void SetStyle (int style, int theme) => Theme = theme;

		public virtual Android.App.Dialog OnCreateDialog (Bundle savedInstanceState) => new Android.App.Dialog (Activity, Theme);

		/// <summary>
		/// The whole creation and start run synchronously inside Show, whereas AndroidX commits a
		/// fragment transaction that runs them later.
		/// </summary>
		public virtual void Show (FragmentManager manager, string tag)
		{
			FragmentManager = manager;
			Activity = manager.Activity ?? System.Linq.Enumerable.LastOrDefault (Android.App.AndroidHost.Activities) as FragmentActivity;
			manager.Add (this, tag);
			OnCreate (null);
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnCreate);
			Dialog = OnCreateDialog (null);
			Dialog.Cancelable = Cancelable;
			View = OnCreateView (Android.Views.LayoutInflater.From (Context), null, null);
			if (View != null)
				Dialog.SetContentView (View);
			Dialog.DismissEvent += (s, e) => Dismiss ();
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnStart);
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnResume);
			Dialog.Show ();
		}

		public virtual void Dismiss ()
		{
			if (FragmentManager == null)
				return;
			var manager = FragmentManager;
			FragmentManager = null;
			Dialog?.Dismiss ();
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnPause);
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnStop);
			Registry.HandleLifecycleEvent (AndroidX.Lifecycle.Lifecycle.Event.OnDestroy);
			OnDestroy ();
			manager.Remove (this);
		}
	}

	/// <summary>An activity's fragments by tag.</summary>
	[Register ("androidx/fragment/app/FragmentManager")]
	public partial class FragmentManager : Java.Lang.Object
	{
		readonly System.Collections.Generic.Dictionary<string, Fragment> fragments = new System.Collections.Generic.Dictionary<string, Fragment> ();
		internal FragmentManager (FragmentActivity activity) => Activity = activity;
		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal FragmentActivity Activity { get; }

		public Fragment FindFragmentByTag (string tag) => tag != null && fragments.TryGetValue (tag, out var f) ? f : null;
		internal void Add (Fragment fragment, string tag) => fragments [tag ?? fragment.GetHashCode ().ToString ()] = fragment;
		internal void Remove (Fragment fragment)
		{
			foreach (var key in System.Linq.Enumerable.ToList (System.Linq.Enumerable.Where (fragments, e => e.Value == fragment)))
				fragments.Remove (key.Key);
		}
	}
}
