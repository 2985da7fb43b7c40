/*
 * Wraps a Java object that implements the TelemetryObservableLifecycle interface, so managed code
 * can read its dimensions map, name and Lifecycle. It also provides static callbacks that let Java
 * read those same values from a managed implementation. On the managed-to-Java path, each property
 * looks up the Java method by name and JNI signature, invokes it virtually and converts the
 * returned local reference into a dictionary, string or Lifecycle peer. On the Java-to-managed
 * path, each handler getter caches a delegate to an n_ method, which finds the managed object for
 * the Java `this` and turns its property back into a JNI reference. The constructor checks the
 * instance type and holds a global reference to its class until Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Telemetry {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/telemetry/TelemetryObservableLifecycle", DoNotGenerateAcw=true)]
	internal partial class ITelemetryObservableLifecycleInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycle {
		/// <summary>
		/// Caches the JNI class and method lookups for the Java interface; all instances and both
		/// call directions share it.
		/// </summary>
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_telemetry_TelemetryObservableLifecycle = new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryObservableLifecycle", typeof (ITelemetryObservableLifecycleInvoker));

		/// <summary>
		/// This is the interface's class, used by Validate. The per-instance class_ref is the
		/// object's own runtime class, returned as ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_util_telemetry_TelemetryObservableLifecycle.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_telemetry_TelemetryObservableLifecycle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_util_telemetry_TelemetryObservableLifecycle.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: it is set in the constructor, deleted in
		/// Dispose and is IntPtr.Zero afterwards.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycle? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycle> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as the base constructor's argument, so a handle that does not implement
		/// the interface throws InvalidCastException before the base wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.telemetry.TelemetryObservableLifecycle'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete means a second Dispose does not delete the same
			// global reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITelemetryObservableLifecycleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid beyond the current JNI frame, and then the local copy is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getTelemetryDimensions;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and kept in the static field, so later
		/// requests return the same instance.
		/// </summary>
		static Delegate GetGetTelemetryDimensionsHandler ()
		{
			if (cb_getTelemetryDimensions == null)
				cb_getTelemetryDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryDimensions);
			return cb_getTelemetryDimensions;
		}

		static IntPtr n_GetTelemetryDimensions (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to `this` belongs to the Java caller's
			// frame; the wrapper must not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary into a Java map and returns a local reference to it,
			// which Java receives as the method result.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.TelemetryDimensions);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IDictionary<string, string>? TelemetryDimensions {
			get {
				const string __id = "getTelemetryDimensions.()Ljava/util/Map;";
				try {
					// InvokeAbstractObjectMethod dispatches through the object's own class.
					// TransferLocalRef then hands the returned local reference to the new
					// dictionary wrapper.
					var __rm = _members_com_obratra_fieldview_util_telemetry_TelemetryObservableLifecycle.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
		static Delegate GetGetTelemetryNameHandler ()
		{
			if (cb_getTelemetryName == null)
				cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
			return cb_getTelemetryName;
		}

		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		public unsafe string? TelemetryName {
			get {
				const string __id = "getTelemetryName.()Ljava/lang/String;";
				try {
					var __rm = _members_com_obratra_fieldview_util_telemetry_TelemetryObservableLifecycle.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString reads the Java string and, because of TransferLocalRef, releases
					// the local reference it was given.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getLifecycle;
#pragma warning disable 0169
		static Delegate GetGetLifecycleHandler ()
		{
			if (cb_getLifecycle == null)
				cb_getLifecycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLifecycle);
			return cb_getLifecycle;
		}

		static IntPtr n_GetLifecycle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Lifecycle);
		}
#pragma warning restore 0169

		public unsafe global::AndroidX.Lifecycle.Lifecycle? Lifecycle {
			get {
				const string __id = "getLifecycle.()Landroidx/lifecycle/Lifecycle;";
				try {
					var __rm = _members_com_obratra_fieldview_util_telemetry_TelemetryObservableLifecycle.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject returns the managed peer for the returned Java Lifecycle.
					// TransferLocalRef gives that peer ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.Lifecycle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
