/*
 * Wraps a Java enrollment record so managed code can create one from a server address, device
 * name, device password and expiry date, and read those values back through JNI. The getters and
 * the expiry check call into the Java object. The static n_ callbacks run the other way, letting
 * Java reach overrides in a managed subclass through cached delegates. All calls go through one
 * shared member table keyed by JNI signature strings, so those strings must match the Java class
 * exactly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	[global::Android.Runtime.Register ("com/obratra/fieldview/model/EnrollmentCode", DoNotGenerateAcw=true)]
	public partial class EnrollmentCode : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class once and caches constructor and method IDs by the signature
		/// strings used below; every call in the class goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/EnrollmentCode", typeof (EnrollmentCode));

		/// <summary>
		/// Raw handle of the Java class, read from the shared member table rather than looked up on
		/// each call.
		/// </summary>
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

		/// <summary>
		/// The threshold class and type let the runtime tell this exact class apart from a managed
		/// subclass when it chooses how to invoke Java methods.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected EnrollmentCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object through its four-argument constructor. The finally block deletes
		/// the three string local references whether or not construction throws, and GC.KeepAlive
		/// holds the calendar wrapper until Java has used its handle.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Calendar;)V", "")]
		public unsafe EnrollmentCode (string? serverAddress, string? deviceName, string? devicePassword, global::Java.Util.Calendar? expiryDate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Calendar;)V";

			// A non-zero handle means a Java object is already attached to this peer, so the
			// constructor returns without building a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_serverAddress = JNIEnv.NewString (serverAddress);
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			IntPtr native_devicePassword = JNIEnv.NewString (devicePassword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_serverAddress);
				__args [1] = new JniArgumentValue (native_deviceName);
				__args [2] = new JniArgumentValue (native_devicePassword);
				// A null calendar is passed to Java as a null reference; otherwise its existing
				// handle is passed directly.
				__args [3] = new JniArgumentValue ((expiryDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDate).Handle);
				// GetType() passes the runtime type, so a managed subclass gets its own Java
				// counterpart. The handle is attached before FinishCreateInstance so the peer is
				// already linked when the Java constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serverAddress);
				JNIEnv.DeleteLocalRef (native_deviceName);
				JNIEnv.DeleteLocalRef (native_devicePassword);
				global::System.GC.KeepAlive (expiryDate);
			}
		}

		/// <summary>
		/// Callback delegate for getDeviceName, built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getDeviceName;
#pragma warning disable 0169
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName == null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceName);
			return cb_getDeviceName;
		}

		/// <summary>
		/// Runs when Java calls getDeviceName on an object backed by a managed subclass. It finds
		/// the managed peer without taking the reference, which Java still owns, and returns the
		/// property value as a new Java string.
		/// </summary>
		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EnrollmentCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter virtually, so an override in a Java subclass is honoured;
		/// TransferLocalRef lets GetString free the returned local reference after copying the
		/// text.
		/// </summary>
		public virtual unsafe string? DeviceName {
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				const string __id = "getDeviceName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getDevicePassword;
#pragma warning disable 0169
		static Delegate GetGetDevicePasswordHandler ()
		{
			if (cb_getDevicePassword == null)
				cb_getDevicePassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDevicePassword);
			return cb_getDevicePassword;
		}

		static IntPtr n_GetDevicePassword (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EnrollmentCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DevicePassword);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as DeviceName, calling getDevicePassword.
		/// </summary>
		public virtual unsafe string? DevicePassword {
			[Register ("getDevicePassword", "()Ljava/lang/String;", "GetGetDevicePasswordHandler")]
			get {
				const string __id = "getDevicePassword.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getServerAddress;
#pragma warning disable 0169
		static Delegate GetGetServerAddressHandler ()
		{
			if (cb_getServerAddress == null)
				cb_getServerAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerAddress);
			return cb_getServerAddress;
		}

		static IntPtr n_GetServerAddress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EnrollmentCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServerAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as DeviceName, calling getServerAddress.
		/// </summary>
		public virtual unsafe string? ServerAddress {
			[Register ("getServerAddress", "()Ljava/lang/String;", "GetGetServerAddressHandler")]
			get {
				const string __id = "getServerAddress.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_hasExpired_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetHasExpired_Ljava_util_Calendar_Handler ()
		{
			if (cb_hasExpired_Ljava_util_Calendar_ == null)
				cb_hasExpired_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasExpired_Ljava_util_Calendar_);
			return cb_hasExpired_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Java-to-managed path for hasExpired: the calendar is wrapped without taking its
		/// reference, and the managed override decides the result.
		/// </summary>
		static bool n_HasExpired_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_now)
		{
			var __this = global::Java.Lang.Object.GetObject<EnrollmentCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var now = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_now, JniHandleOwnership.DoNotTransfer);
			return __this.HasExpired (now);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the calendar handle, or null, to the Java hasExpired and returns its boolean; the
		/// comparison itself runs in Java or in a managed override.
		/// </summary>
		[Register ("hasExpired", "(Ljava/util/Calendar;)Z", "GetHasExpired_Ljava_util_Calendar_Handler")]
		public virtual unsafe bool HasExpired (global::Java.Util.Calendar? now)
		{
			const string __id = "hasExpired.(Ljava/util/Calendar;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((now == null) ? IntPtr.Zero : ((global::Java.Lang.Object) now).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (now);
			}
		}

	}
}
