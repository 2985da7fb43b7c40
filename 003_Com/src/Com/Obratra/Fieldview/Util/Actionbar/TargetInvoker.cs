/*
 * Lets C# call a Java object that implements com/obratra/fieldview/util/actionbar/Target when no
 * managed class stands behind it. It also lets Java call a managed ITarget through the same
 * member. A handle is checked against the interface before it is wrapped. The object's own runtime
 * class is then held as a global reference for the life of the wrapper and dropped on dispose.
 * Reading Point goes out through JNI, and n_GetPoint is the path back in, reached through the
 * cached delegate from GetGetPointHandler.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Actionbar {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/actionbar/Target", DoNotGenerateAcw=true)]
	internal partial class ITargetInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.Actionbar.ITarget {
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_actionbar_Target = new XAPeerMembers ("com/obratra/fieldview/util/actionbar/Target", typeof (ITargetInvoker));

		/// <summary>
		/// Class handle of the Target interface. Validate uses it, and it differs from the
		/// per-instance class_ref field.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_util_actionbar_Target.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_actionbar_Target; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class of the wrapped object, captured in the constructor, rather
			// than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_util_actionbar_Target.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ITarget for a handle, reusing an existing peer where the runtime has
		/// one.
		/// </summary>
		public static global::Com.Obratra.Fieldview.Util.Actionbar.ITarget? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Actionbar.ITarget> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor. A handle whose object does not implement Target
			// throws InvalidCastException, and no wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.actionbar.Target'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is checked and then zeroed, so a second Dispose does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITargetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lasts only for the current native
			// frame. It is promoted to a global reference, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getPoint;
#pragma warning disable 0169
		static Delegate GetGetPointHandler ()
		{
			// The delegate is built on the first request and the same one is returned afterwards.
			if (cb_getPoint == null)
				cb_getPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoint);
			return cb_getPoint;
		}

		static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI caller, so
			// the looked-up object must not take it over. The Point it yields goes back to Java as
			// a new local reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Actionbar.ITarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Point);
		}
#pragma warning restore 0169

		public unsafe global::Android.Graphics.Point? Point {
			get {
				const string __id = "getPoint.()Landroid/graphics/Point;";
				try {
					var __rm = _members_com_obratra_fieldview_util_actionbar_Target.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef makes the Point wrapper own, and later release, the local
					// reference returned by the call. A null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
