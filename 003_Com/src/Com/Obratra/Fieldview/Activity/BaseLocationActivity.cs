/*
 * Exposes a Java activity class to .NET and lets managed subclasses override its members. Calls go
 * two ways. Each managed member forwards to the Java method named in its Register attribute
 * through the peer-member table in _members. Each static n_ callback goes the other way: it turns
 * a JNI handle back into the managed instance and calls the managed member. Handler getters build
 * their callback delegate on first request and cache it in a static field.
 * BaseLocationActivityInvoker gives the abstract members concrete bodies that call the Java
 * methods, so a Java instance of this abstract class can be wrapped without a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/BaseLocationActivity", DoNotGenerateAcw=true)]
	public abstract partial class BaseLocationActivity : global::Com.Obratra.Fieldview.Activity.BaseActivity, global::Android.Gms.Common.Apis.GoogleApiClient.IConnectionCallbacks, global::Android.Gms.Common.Api.Internal.IConnectionCallbacks, global::Android.Gms.Common.Apis.GoogleApiClient.IOnConnectionFailedListener, global::Android.Gms.Common.Api.Internal.IOnConnectionFailedListener, global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester {
		/// <summary>
		/// Cached callback delegate. It stays null until GetIsNewRecordHandler runs for the first
		/// time, and later lookups reuse it.
		/// </summary>
		static Delegate? cb_isNewRecord;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given as the third Register argument on
		/// IsNewRecord. The _JniMarshal_PP_Z signature takes the environment and the instance
		/// pointers and returns a boolean.
		/// </summary>
		static Delegate GetIsNewRecordHandler ()
		{
			if (cb_isNewRecord == null)
				cb_isNewRecord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNewRecord);
			return cb_isNewRecord;
		}

		/// <summary>
		/// Java calls this when it reads isNewRecord. DoNotTransfer leaves the incoming reference
		/// owned by the caller. The result comes from whatever override the managed instance
		/// supplies.
		/// </summary>
		static bool n_IsNewRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNewRecord;
		}
#pragma warning restore 0169

		static Delegate? cb_getLocationClient;
#pragma warning disable 0169
		static Delegate GetGetLocationClientHandler ()
		{
			if (cb_getLocationClient == null)
				cb_getLocationClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationClient);
			return cb_getLocationClient;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the client returned by the managed
		/// LocationClient.
		/// </summary>
		static IntPtr n_GetLocationClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LocationClient);
		}
#pragma warning restore 0169

		static Delegate? cb_getRequestCode;
#pragma warning disable 0169
		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode == null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequestCode);
			return cb_getRequestCode;
		}

		/// <summary>
		/// The int result crosses to Java without conversion.
		/// </summary>
		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestCode;
		}
#pragma warning restore 0169

		static Delegate? cb_connectLocationClient;
#pragma warning disable 0169
		static Delegate GetConnectLocationClientHandler ()
		{
			if (cb_connectLocationClient == null)
				cb_connectLocationClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ConnectLocationClient);
			return cb_connectLocationClient;
		}

		static void n_ConnectLocationClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ConnectLocationClient ();
		}
#pragma warning restore 0169

		static Delegate? cb_disconnectLocationClient;
#pragma warning disable 0169
		static Delegate GetDisconnectLocationClientHandler ()
		{
			if (cb_disconnectLocationClient == null)
				cb_disconnectLocationClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisconnectLocationClient);
			return cb_disconnectLocationClient;
		}

		static void n_DisconnectLocationClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisconnectLocationClient ();
		}
#pragma warning restore 0169

		static Delegate? cb_onConnected_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnConnected_Landroid_os_Bundle_Handler ()
		{
			if (cb_onConnected_Landroid_os_Bundle_ == null)
				cb_onConnected_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnected_Landroid_os_Bundle_);
			return cb_onConnected_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The Bundle handle may be zero, so dataBundle is nullable and passed on as received. Only
		/// the instance lookup needs jnienv.
		/// </summary>
		static void n_OnConnected_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataBundle)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? dataBundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_dataBundle, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (dataBundle);
		}
#pragma warning restore 0169

		static Delegate? cb_onConnectionFailed_Lcom_google_android_gms_common_ConnectionResult_;
#pragma warning disable 0169
		static Delegate GetOnConnectionFailed_Lcom_google_android_gms_common_ConnectionResult_Handler ()
		{
			if (cb_onConnectionFailed_Lcom_google_android_gms_common_ConnectionResult_ == null)
				cb_onConnectionFailed_Lcom_google_android_gms_common_ConnectionResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnectionFailed_Lcom_google_android_gms_common_ConnectionResult_);
			return cb_onConnectionFailed_Lcom_google_android_gms_common_ConnectionResult_;
		}

		/// <summary>
		/// The ! suppresses the nullable warning only. If the handle is zero, OnConnectionFailed
		/// still receives null.
		/// </summary>
		static void n_OnConnectionFailed_Lcom_google_android_gms_common_ConnectionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionResult)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Common.ConnectionResult? connectionResult = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.ConnectionResult> (native_connectionResult, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionFailed (connectionResult!);
		}
#pragma warning restore 0169

		static Delegate? cb_onConnectionSuspended_I;
#pragma warning disable 0169
		static Delegate GetOnConnectionSuspended_IHandler ()
		{
			if (cb_onConnectionSuspended_I == null)
				cb_onConnectionSuspended_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnConnectionSuspended_I);
			return cb_onConnectionSuspended_I;
		}

		/// <summary>
		/// The int argument arrives directly from Java and is passed through unchanged.
		/// </summary>
		static void n_OnConnectionSuspended_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionSuspended (i);
		}
#pragma warning restore 0169

		static Delegate? cb_startLocationSettingsActivity;
#pragma warning disable 0169
		static Delegate GetStartLocationSettingsActivityHandler ()
		{
			if (cb_startLocationSettingsActivity == null)
				cb_startLocationSettingsActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartLocationSettingsActivity);
			return cb_startLocationSettingsActivity;
		}

		static void n_StartLocationSettingsActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Activity.BaseLocationActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseLocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartLocationSettingsActivity ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Peer-member table keyed by the Java class name. All InstanceMethods calls in this class
		/// resolve their method ids against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/BaseLocationActivity", typeof (BaseLocationActivity));

		// This is so subclasses can override properties and get base functionality by calling base.Prop
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// This is so subclasses can override properties and get base functionality by calling base.Prop
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Supplies this class's JNI class handle for the threshold check used in base-class
			// invocations.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// This is so subclasses can override properties and get base functionality by calling base.Prop
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// When the instance's runtime type is this type, InvokeVirtual calls use normal
			// virtual dispatch. When a managed subclass calls the base member, the Java method is
			// called nonvirtually, so the call does not loop back into the override.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// new hides the inherited class_ref, so code in this class gets this Java class rather
		/// than the base activity's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base whether ownership of
		/// javaReference passes to this wrapper.
		/// </summary>
		protected BaseLocationActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/constructor[@name='BaseLocationActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseLocationActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when the Java
			// side created the activity. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed rather than typeof(BaseLocationActivity), so a managed
			// subclass is created as its own Java counterpart.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper take over the local reference returned by
			// StartCreateInstance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Handle is bound before this step, so callbacks made while the Java constructor
			// finishes already reach this managed instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Java reaches a managed override of this property through GetIsNewRecordHandler.
		/// </summary>
		public abstract bool IsNewRecord {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='isNewRecord' and count(parameter)=0]"
			[Register ("isNewRecord", "()Z", "GetIsNewRecordHandler")]
			get;
		}

		public virtual unsafe global::Android.Gms.Common.Apis.GoogleApiClient LocationClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='getLocationClient' and count(parameter)=0]"
			[Register ("getLocationClient", "()Lcom/google/android/gms/common/api/GoogleApiClient;", "GetGetLocationClientHandler")]
			get {
				const string __id = "getLocationClient.()Lcom/google/android/gms/common/api/GoogleApiClient;";
				// The returned local reference becomes owned by the wrapper. The ! only silences
				// the warning, so a null Java result still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.GoogleApiClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public virtual unsafe int RequestCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='getRequestCode' and count(parameter)=0]"
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				const string __id = "getRequestCode.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='connectLocationClient' and count(parameter)=0]"
		[Register ("connectLocationClient", "()V", "GetConnectLocationClientHandler")]
		public virtual unsafe void ConnectLocationClient ()
		{
			const string __id = "connectLocationClient.()V";
			// If a managed subclass overrides ConnectLocationClient and calls base, the threshold
			// check above makes this a nonvirtual call to the Java body, not a recursive one.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='disconnectLocationClient' and count(parameter)=0]"
		[Register ("disconnectLocationClient", "()V", "GetDisconnectLocationClientHandler")]
		public virtual unsafe void DisconnectLocationClient ()
		{
			const string __id = "disconnectLocationClient.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='onConnected' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onConnected", "(Landroid/os/Bundle;)V", "GetOnConnected_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnConnected (global::Android.OS.Bundle? dataBundle)
		{
			const string __id = "onConnected.(Landroid/os/Bundle;)V";
			// The finally block runs even when the Java call throws, so the argument wrapper is
			// always kept alive until the call is over.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((dataBundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataBundle).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dataBundle reachable until the Java call returns, so its handle in __args
				// is not released mid-call.
				GC.KeepAlive (dataBundle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='onConnectionFailed' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.ConnectionResult']]"
		[Register ("onConnectionFailed", "(Lcom/google/android/gms/common/ConnectionResult;)V", "GetOnConnectionFailed_Lcom_google_android_gms_common_ConnectionResult_Handler")]
		public virtual unsafe void OnConnectionFailed (global::Android.Gms.Common.ConnectionResult connectionResult)
		{
			const string __id = "onConnectionFailed.(Lcom/google/android/gms/common/ConnectionResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same pattern as OnConnected: a null result is sent as a zero handle, and
				// KeepAlive holds the wrapper until the call returns.
				__args [0] = new JniArgumentValue ((connectionResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionResult).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (connectionResult);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='onConnectionSuspended' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onConnectionSuspended", "(I)V", "GetOnConnectionSuspended_IHandler")]
		public virtual unsafe void OnConnectionSuspended (int i)
		{
			const string __id = "onConnectionSuspended.(I)V";
			// No try/finally is needed here, because an int argument holds no object reference
			// that must stay alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseLocationActivity']/method[@name='startLocationSettingsActivity' and count(parameter)=0]"
		[Register ("startLocationSettingsActivity", "()V", "GetStartLocationSettingsActivityHandler")]
		public virtual unsafe void StartLocationSettingsActivity ()
		{
			const string __id = "startLocationSettingsActivity.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Explicit interface implementation that forwards both arguments unchanged to the
		/// RequestPermissions inherited from the base activity.
		/// </summary>
		void global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester.RequestPermissions (string[] p0, int p1)
		{
			base.RequestPermissions (p0, p1);
		}

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/BaseLocationActivity", DoNotGenerateAcw=true)]
	internal partial class BaseLocationActivityInvoker : BaseLocationActivity {
		/// <summary>
		/// The runtime uses this constructor to wrap a Java object whose class has no managed
		/// subclass.
		/// </summary>
		public BaseLocationActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate table whose ManagedPeerType is the invoker type, so calls made through the
		/// invoker are checked against the invoker, not the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/BaseLocationActivity", typeof (BaseLocationActivityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsNewRecord {
			[Register ("isNewRecord", "()Z", "GetIsNewRecordHandler")]
			get {
				const string __id = "isNewRecord.()Z";
				// InvokeAbstractBooleanMethod always dispatches virtually, because the call must
				// reach the Java subclass that implements isNewRecord.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The two base-activity members below are implemented the same way, by calling the Java
		/// methods through abstract dispatch.
		/// </summary>
		protected override unsafe bool IsLoginRequired {
			[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe string TelemetryName {
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				const string __id = "getTelemetryName.()Ljava/lang/String;";
				// GetString converts the returned Java string to a .NET string and takes over the
				// local reference. The ! does not stop a null result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
