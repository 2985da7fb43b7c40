/*
 * Wraps a Java object that implements the delete-file listener interface so managed code can call
 * its onStart, onComplete and onCancelled methods through JNI. The constructor checks the handle
 * with Validate and keeps a global reference to the object's runtime class, which ThresholdClass
 * reports and Dispose releases. Each outgoing call looks up its Java method in the shared
 * peer-members table by a "name.(signature)" key and dispatches it on the wrapped object. Incoming
 * calls run the other way: a handler getter builds and caches a delegate for an n_ method, which
 * finds the managed listener for the Java handle and calls its matching member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/OnDeleteFileListener", DoNotGenerateAcw=true)]
	internal partial class IOnDeleteFileListenerInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener {
		/// <summary>
		/// Peer-members table for the Java interface, shared by all instances; it resolves the
		/// class and the method IDs named by the "name.(signature)" keys below.
		/// </summary>
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_OnDeleteFileListener = new XAPeerMembers ("com/obratra/fieldview/util/OnDeleteFileListener", typeof (IOnDeleteFileListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_util_OnDeleteFileListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_OnDeleteFileListener; }
		}

		/// <summary>
		/// Reports the runtime class of the wrapped object held in class_ref, not the interface
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_util_OnDeleteFileListener.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, set in the constructor and zero once
		/// Dispose has released it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface; because Validate
			// runs inside the base constructor call, the exception comes before any peer exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.OnDeleteFileListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference and zeroes it, so a second Dispose skips the
			// delete, then lets the base release the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDeleteFileListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one that
			// outlives this JNI frame and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onCancelled;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate for n_OnCancelled on first use and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetOnCancelledHandler ()
		{
			if (cb_onCancelled == null)
				cb_onCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelled);
			return cb_onCancelled;
		}

		static void n_OnCancelled (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, so DoNotTransfer leaves that reference alone
			// while the managed object for it is looked up.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelled ();
		}
#pragma warning restore 0169

		public unsafe void OnCancelled ()
		{
			const string __id = "onCancelled.()V";
			try {
				// Dispatches on the wrapped object's own Java class, so the implementing class's
				// method runs; with no arguments the argument pointer is null.
				_members_com_obratra_fieldview_util_OnDeleteFileListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onComplete_Z;
#pragma warning disable 0169
		static Delegate GetOnComplete_ZHandler ()
		{
			if (cb_onComplete_Z == null)
				cb_onComplete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnComplete_Z);
			return cb_onComplete_Z;
		}

		static void n_OnComplete_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnComplete (p0);
		}
#pragma warning restore 0169

		public unsafe void OnComplete (bool p0)
		{
			const string __id = "onComplete.(Z)V";
			try {
				// One stack slot holds the boolean that matches the Z in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_obratra_fieldview_util_OnDeleteFileListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

		public unsafe void OnStart ()
		{
			const string __id = "onStart.()V";
			try {
				_members_com_obratra_fieldview_util_OnDeleteFileListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
