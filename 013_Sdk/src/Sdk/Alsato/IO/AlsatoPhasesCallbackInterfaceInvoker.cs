/*
 * Wraps a Java object that implements the phases callback interface, so managed code can call it
 * through the managed interface. Calls from managed code go out through JNI by method key on the
 * shared peer-members table. The static n_ methods carry calls from Java back to the managed
 * object found for the incoming handle. Each of those calls goes through a delegate made on first
 * request and kept in a static field. Each instance holds a global reference to its Java object's
 * runtime class, taken in the constructor and released in Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Sdk.Alsato.IO {

	[global::Android.Runtime.Register ("sdk/alsato/io/AlsatoPhasesCallbackInterface", DoNotGenerateAcw=true)]
	internal partial class IAlsatoPhasesCallbackInterfaceInvoker : global::Java.Lang.Object, global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface {
		/// <summary>
		/// Peer-member table for the Java interface type, shared by every instance; its method keys
		/// select which Java method is invoked.
		/// </summary>
		static readonly JniPeerMembers _members_sdk_alsato_io_AlsatoPhasesCallbackInterface = new XAPeerMembers ("sdk/alsato/io/AlsatoPhasesCallbackInterface", typeof (IAlsatoPhasesCallbackInterfaceInvoker));

		/// <summary>
		/// Handle of the interface's Java class, which Validate checks incoming handles against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_sdk_alsato_io_AlsatoPhasesCallbackInterface.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_sdk_alsato_io_AlsatoPhasesCallbackInterface; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class reference the constructor read from the wrapped
			// object, not the interface's class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_sdk_alsato_io_AlsatoPhasesCallbackInterface.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is rejected with
			// InvalidCastException naming its actual Java class, before the base constructor takes
			// the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'sdk.alsato.io.AlsatoPhasesCallbackInterface'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is cleared to zero after deletion, so a second Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAlsatoPhasesCallbackInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference; it is promoted to a global one that
			// outlives this JNI frame, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onInitComplete;
#pragma warning disable 0169
		static Delegate GetOnInitCompleteHandler ()
		{
			// Built on first request and reused afterwards from the static field.
			if (cb_onInitComplete == null)
				cb_onInitComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInitComplete);
			return cb_onInitComplete;
		}

		static void n_OnInitComplete (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java handle without taking ownership of it, then
			// forwards the call.
			var __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInitComplete ();
		}
#pragma warning restore 0169

		public unsafe void OnInitComplete ()
		{
			// The key pairs the Java method name with its JNI signature: no arguments, void
			// result.
			const string __id = "onInitComplete.()V";
			try {
				// No arguments are passed; the Java object's implementation of the abstract method
				// runs.
				_members_sdk_alsato_io_AlsatoPhasesCallbackInterface.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onInitFailed;
#pragma warning disable 0169
		static Delegate GetOnInitFailedHandler ()
		{
			if (cb_onInitFailed == null)
				cb_onInitFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInitFailed);
			return cb_onInitFailed;
		}

		static void n_OnInitFailed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInitFailed ();
		}
#pragma warning restore 0169

		public unsafe void OnInitFailed ()
		{
			// Same path as OnInitComplete, for the failure phase.
			const string __id = "onInitFailed.()V";
			try {
				_members_sdk_alsato_io_AlsatoPhasesCallbackInterface.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onInitStarted;
#pragma warning disable 0169
		static Delegate GetOnInitStartedHandler ()
		{
			if (cb_onInitStarted == null)
				cb_onInitStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInitStarted);
			return cb_onInitStarted;
		}

		static void n_OnInitStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInitStarted ();
		}
#pragma warning restore 0169

		public unsafe void OnInitStarted ()
		{
			// Same path as OnInitComplete, for the start phase.
			const string __id = "onInitStarted.()V";
			try {
				_members_sdk_alsato_io_AlsatoPhasesCallbackInterface.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
