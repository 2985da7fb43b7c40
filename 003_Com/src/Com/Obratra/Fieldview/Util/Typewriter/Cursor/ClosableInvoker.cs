/*
 * Wraps a Java object that implements the Closable interface so managed code can call close
 * through IClosable. The constructor checks the handle's Java type first. It then keeps a global
 * reference to the object's runtime class, which ThresholdClass returns and Dispose deletes. C#
 * calls to Close dispatch abstractly through the interface's method table. Java calls into a
 * managed implementation reach n_Close, whose delegate GetCloseHandler builds once and caches.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Cursor {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/cursor/Closable", DoNotGenerateAcw=true)]
	internal partial class IClosableInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.Typewriter.Cursor.IClosable {
		/// <summary>
		/// Method lookups for close go through this table, keyed by the Java interface name.
		/// </summary>
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_typewriter_cursor_Closable = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/cursor/Closable", typeof (IClosableInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_util_typewriter_cursor_Closable.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_typewriter_cursor_Closable; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_util_typewriter_cursor_Closable.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class; IntPtr.Zero means it has
		/// been released or was never set.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Util.Typewriter.Cursor.IClosable? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Cursor.IClosable> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// Closable is rejected with InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.typewriter.cursor.Closable'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero and then resetting keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClosableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this JNI frame; it is copied to
			// a global reference and the local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			// Built on first request and cached in a static field, so the same delegate is reused
			// and stays reachable.
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of the handle, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Cursor.IClosable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		public unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// No arguments are passed, so a null argument pointer is used; any Java exception
				// thrown by close surfaces from this call.
				_members_com_obratra_fieldview_util_typewriter_cursor_Closable.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
