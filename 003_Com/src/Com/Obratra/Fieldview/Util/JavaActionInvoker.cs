/*
 * Bridges the Java interface com/obratra/fieldview/util/JavaAction, whose single action method
 * takes and returns nothing, in both directions. For a Java object with no managed class behind
 * it, the invoker checks the handle, holds a global reference to the object's runtime class and
 * forwards Action through JNI. When Java calls action on a managed IJavaAction, the cached
 * delegate from GetActionHandler routes the call to n_Action, which finds the managed object and
 * runs its Action. Dispose releases the class reference taken in the constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/JavaAction", DoNotGenerateAcw=true)]
	internal partial class IJavaActionInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IJavaAction {
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_JavaAction = new XAPeerMembers ("com/obratra/fieldview/util/JavaAction", typeof (IJavaActionInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_util_JavaAction.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_JavaAction; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The object's own runtime class, captured in the constructor, rather than the
			// JavaAction interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_util_JavaAction.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Util.IJavaAction? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs, so an object that does not implement
			// JavaAction fails with InvalidCastException before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.JavaAction'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting it keeps a repeated Dispose from freeing the global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJavaActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current native frame. It is kept as a
			// global reference for the wrapper's lifetime and freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_action;
#pragma warning disable 0169
		static Delegate GetActionHandler ()
		{
			// Built once on the first request and reused on later calls.
			if (cb_action == null)
				cb_action = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Action);
			return cb_action;
		}

		static void n_Action (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of native__this (DoNotTransfer). The lookup gives the managed
			// IJavaAction behind it, and its Action runs synchronously on the calling thread.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Action ();
		}
#pragma warning restore 0169

		public unsafe void Action ()
		{
			const string __id = "action.()V";
			try {
				// No arguments and no result, so nothing is marshalled in either direction.
				_members_com_obratra_fieldview_util_JavaAction.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
