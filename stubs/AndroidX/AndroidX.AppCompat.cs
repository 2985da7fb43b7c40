// Stand-in for AndroidX AppCompat (androidx.appcompat.app) (part of the Android host stand-in): its activity and
// dialogs are the framework's, shown in the host log.
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/app/AppCompatDialog", DoNotGenerateAcw = true)]
	public partial class AppCompatDialog : Android.App.Dialog
	{
		public AppCompatDialog (Context context) : base (context) { }
		protected AppCompatDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Every feature id is accepted and true is returned without requesting anything, whereas
		/// AppCompat's dialog can return false for a feature it does not support, or throw once its
		/// content is set.
		/// </summary>
		public bool SupportRequestWindowFeature (int featureId) => true;
	}

	[Register ("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
	public partial class AlertDialog : Android.App.AlertDialog
	{
		public AlertDialog (Context context) : base (context) { }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public new partial class Builder : Android.App.AlertDialog.Builder
		{
			public Builder (Context context) : base (context) { }

			protected override Android.App.AlertDialog NewDialog (Context context) => new AlertDialog (context);

			public new Builder SetTitle (string title) { base.SetTitle (title); return this; }
			public new Builder SetMessage (string message) { base.SetMessage (message); return this; }
			public new Builder SetCancelable (bool cancelable) { base.SetCancelable (cancelable); return this; }
			public new Builder SetView (Android.Views.View view) { base.SetView (view); return this; }
			public new Builder SetPositiveButton (string text, EventHandler<Android.App.DialogClickEventArgs> handler) { base.SetPositiveButton (text, handler); return this; }
			public new Builder SetNegativeButton (string text, EventHandler<Android.App.DialogClickEventArgs> handler) { base.SetNegativeButton (text, handler); return this; }
			public new Builder SetNeutralButton (string text, EventHandler<Android.App.DialogClickEventArgs> handler) { base.SetNeutralButton (text, handler); return this; }
			public new AlertDialog Show () => (AlertDialog) base.Show ();
		}
	}
}
