/*
 * Exposes one static Java method that takes an Android View, so managed code can hand a view to
 * the Java class. Instances only wrap Java objects that already exist, through the protected
 * constructor. The call goes through the shared peer-members table by method key.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Sdk.Alsato.IO.Sdk.Xamarin {

	[global::Android.Runtime.Register ("sdk/alsato/io/sdk/xamarin/XamarinAddAlsatoTouchDelegate", DoNotGenerateAcw=true)]
	public partial class XamarinAddAlsatoTouchDelegate : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("sdk/alsato/io/sdk/xamarin/XamarinAddAlsatoTouchDelegate", typeof (XamarinAddAlsatoTouchDelegate));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected XamarinAddAlsatoTouchDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this method to the Java method and its JNI signature: one View argument, void
		/// result.
		/// </summary>
		[Register ("addAlsatoDelegate", "(Landroid/view/View;)V", "")]
		public static unsafe void AddAlsatoDelegate (global::Android.Views.View? view)
		{
			const string __id = "addAlsatoDelegate.(Landroid/view/View;)V";
			try {
				// Room for exactly the one argument, on the stack for the length of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the view reachable until the call has returned, so a collection cannot
				// release its handle while Java is still using it.
				global::System.GC.KeepAlive (view);
			}
		}

	}
}
