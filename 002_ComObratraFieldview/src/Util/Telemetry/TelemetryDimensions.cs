/*
 * Exposes a Java telemetry-dimensions class to .NET through JNI. Every member forwards to a static
 * Java field or method, so whatever the setters record, including the session dimension map and
 * the device, project, user, installer, server and version values, happens on the Java side; this
 * managed object holds none of it. Each call builds a "name.signature" id and packs its arguments
 * into a stack-allocated JniArgumentValue array. It then invokes through the shared _members table
 * and deletes any Java strings or maps it created in a finally block. The string constants mirror
 * Java constant fields and are compiled into callers as literals. FromException returns a
 * string-to-string map, the same shape the TelemetryEvents Track overloads accept as properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Telemetry {

// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']"
[global::Android.Runtime.Register ("com/obratra/fieldview/util/telemetry/TelemetryDimensions", DoNotGenerateAcw=true)]
public partial class TelemetryDimensions : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='SessionDimensions']"
	[Register ("SessionDimensions")]
	public static global::System.Collections.IDictionary SessionDimensions {
		// Reads the static Java Map field on every access. TransferLocalRef hands the local
		// reference from the field read to the JavaDictionary wrapper, which then owns and
		// releases it, so no DeleteLocalRef is needed here.
		get {
			// The id joins the Java field name and its JNI type descriptor with a dot;
			// Ljava/util/Map; means the field is typed java.util.Map, and the getter and setter
			// must use the identical id to reach the same field.
			const string __id = "SessionDimensions.Ljava/util/Map;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Converts the managed dictionary to a temporary local Java reference and stores it in the
		// static field. It then deletes the local reference; the field holds the map object
		// itself, so dropping the temporary does not clear the stored value.
		set {
			const string __id = "SessionDimensions.Ljava/util/Map;";
			// The null-forgiving operator only silences the nullable warning; a null value is
			// still handed to ToLocalJniHandle as is.
			var __v = Android.Runtime.JavaDictionary.ToLocalJniHandle (value!);
			try { 
				_members.StaticFields.SetValue (__id, new JniObjectReference (__v));
			} finally {
				// Runs even when SetValue throws, so the temporary local reference is not left
				// occupying a slot in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
			}
		}
	}
	/// <summary>
	/// Handle of the Java class object resolved by _members; ThresholdClass below returns the same
	/// handle.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the Java.Lang.Object base class the shared member table, so inherited JNI machinery
	/// resolves fields and methods against this Java class. The attributes hide it from debugger
	/// views and editor completion.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base class which Java class and managed type this
	/// wrapper corresponds to. Both come from _members, so they always agree with each other.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// ManagedPeerType is the typeof(TelemetryDimensions) passed to the _members constructor below.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists: the caller supplies its handle and states whether
	/// ownership of that reference moves to this instance.
	/// </summary>
	protected TelemetryDimensions (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/constructor[@name='TelemetryDimensions' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe TelemetryDimensions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java peer is already attached to this object, so returning
		// early avoids creating a second Java instance.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		JniObjectReference reference;
		// Starts construction for the no-argument ()V constructor, passing the runtime type rather
		// than the declared one so that construction follows the actual managed type, including a
		// subclass.
		reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		// Binds the handle to this instance before FinishCreateInstance runs the Java constructor,
		// so the new Java object already maps to this managed peer while that constructor
		// executes. TransferLocalRef lets the peer take over the local reference.
		SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// One member table per class, keyed by the slash-separated JNI class name. Every field read,
	/// method call and constructor in this class goes through it, so this string must match the
	/// Java class exactly for any lookup to succeed.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryDimensions", typeof (TelemetryDimensions));
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='CLIENT_KILL_SWITCHED']"
	[Register ("CLIENT_KILL_SWITCHED")]
	public const string ClientKillSwitched = (string) "Client was kill switched";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='DEVICE_ID_KEY']"
	[Register ("DEVICE_ID_KEY")]
	public const string DeviceIdKey = (string) "Device ID";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='DEVICE_NAME_KEY']"
	[Register ("DEVICE_NAME_KEY")]
	public const string DeviceNameKey = (string) "Device Name";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='DEVICE_ROOTED']"
	[Register ("DEVICE_ROOTED")]
	public const string DeviceRooted = (string) "Device Rooted";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='DEVICE_TYPE_KEY']"
	[Register ("DEVICE_TYPE_KEY")]
	public const string DeviceTypeKey = (string) "Device Type";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='EMPTY_PASSWORD']"
	[Register ("EMPTY_PASSWORD")]
	public const string EmptyPassword = (string) "No password entered";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='INCOMPLETE_SYNC']"
	[Register ("INCOMPLETE_SYNC")]
	public const string IncompleteSync = (string) "Incomplete sync";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='INSTALLER_KEY']"
	[Register ("INSTALLER_KEY")]
	public const string InstallerKey = (string) "Installer";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='INVALID_PASSWORD']"
	[Register ("INVALID_PASSWORD")]
	public const string InvalidPassword = (string) "Invalid password";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='METADATA_KEY']"
	[Register ("METADATA_KEY")]
	public const string MetadataKey = (string) "Metadata";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='NO_RECENT_SYNC']"
	[Register ("NO_RECENT_SYNC")]
	public const string NoRecentSync = (string) "No recent sync";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='NULL_USER']"
	[Register ("NULL_USER")]
	public const string NullUser = (string) "Null user";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='PROJECT_ID_KEY']"
	[Register ("PROJECT_ID_KEY")]
	public const string ProjectIdKey = (string) "Project ID";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='PROJECT_NAME_KEY']"
	[Register ("PROJECT_NAME_KEY")]
	public const string ProjectNameKey = (string) "Project Name";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='SCHEMA_INCOMPATIBLE']"
	[Register ("SCHEMA_INCOMPATIBLE")]
	public const string SchemaIncompatible = (string) "Schema incompatible";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='STORAGE_PERMISSION_REQUIRED']"
	[Register ("STORAGE_PERMISSION_REQUIRED")]
	public const string StoragePermissionRequired = (string) "Storage permission required";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='SYNC_IS_RUNNING']"
	[Register ("SYNC_IS_RUNNING")]
	public const string SyncIsRunning = (string) "Sync is running";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='SYNC_SERVER_KEY']"
	[Register ("SYNC_SERVER_KEY")]
	public const string SyncServerKey = (string) "Data Center";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='SYNC_VERSION_KEY']"
	[Register ("SYNC_VERSION_KEY")]
	public const string SyncVersionKey = (string) "Sync Version";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='UI_VERSION_KEY']"
	[Register ("UI_VERSION_KEY")]
	public const string UiVersionKey = (string) "Ui Version";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='UNSUPPORTED_USER']"
	[Register ("UNSUPPORTED_USER")]
	public const string UnsupportedUser = (string) "Unsupported user";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='UPDATE_NEEDED']"
	[Register ("UPDATE_NEEDED")]
	public const string UpdateNeeded = (string) "Update needed";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='USER_ID_KEY']"
	[Register ("USER_ID_KEY")]
	public const string UserIdKey = (string) "User";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='USER_LOCKED']"
	[Register ("USER_LOCKED")]
	public const string UserLocked = (string) "User locked";
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/field[@name='USER_NOT_SELECTED']"
	[Register ("USER_NOT_SELECTED")]
	public const string UserNotSelected = (string) "Username not selected";

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='clearProjectIdentity' and count(parameter)=0]"
	[Register ("clearProjectIdentity", "()V", "")]
	public static unsafe void ClearProjectIdentity ()
	{
		// No parameters, so null is passed in place of an argument array; the clearing itself is
		// done by the Java static method.
		const string __id = "clearProjectIdentity.()V";
		try {
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='fromException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
	[Register ("fromException", "(Ljava/lang/Throwable;)Ljava/util/Map;", "")]
	public static unsafe global::System.Collections.Generic.IDictionary<string, string>? FromException (global::Java.Lang.Throwable? exception)
	{
		// JNI signature: one Throwable in, a java.util.Map out.
		const string __id = "fromException.(Ljava/lang/Throwable;)Ljava/util/Map;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null exception becomes a zero handle, that is a Java null, instead of throwing
			// here; what is returned for null is decided on the Java side.
			__args [0] = new JniArgumentValue (exception == null ? IntPtr.Zero : exception.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned Map's local reference goes to the generic JavaDictionary wrapper with
			// TransferLocalRef, and the wrapper owns it from then on.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed exception reachable until the Java call has returned, so the
			// handle copied into __args stays valid for the whole call.
			global::System.GC.KeepAlive (exception);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setDeviceIdentity' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
	[Register ("setDeviceIdentity", "(JLjava/lang/String;)V", "")]
	public static unsafe void SetDeviceIdentity (long deviceId, string? deviceName)
	{
		// In the signature, J is a Java long and Ljava/lang/String; a String, matching the two
		// argument slots filled below in that order.
		const string __id = "setDeviceIdentity.(JLjava/lang/String;)V";
		// The name becomes a new local Java string before the try, so the finally block always has
		// it to delete, whether or not the call throws.
		IntPtr native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// deviceId crosses unchanged as a 64-bit long; for deviceId 42 and deviceName "Tablet
			// 1", Java receives (42L, "Tablet 1").
			__args [0] = new JniArgumentValue (deviceId);
			__args [1] = new JniArgumentValue (native_deviceName);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setDeviceType' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setDeviceType", "(Z)V", "")]
	public static unsafe void SetDeviceType (bool isPhone)
	{
		// Z is a Java boolean; the value passes straight through with no string or map to release,
		// which is why the finally block is empty.
		const string __id = "setDeviceType.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isPhone);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setInstaller' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setInstaller", "(Ljava/lang/String;)V", "")]
	public static unsafe void SetInstaller (string? installer)
	{
		// Single-string pattern: one local string is created, placed in slot 0, and deleted in
		// finally after the call.
		const string __id = "setInstaller.(Ljava/lang/String;)V";
		IntPtr native_installer = global::Android.Runtime.JNIEnv.NewString (installer);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_installer);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_installer);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setProjectIdentity' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
	[Register ("setProjectIdentity", "(JLjava/lang/String;)V", "")]
	public static unsafe void SetProjectIdentity (long projectId, string? projectName)
	{
		// projectId in slot 0 as a long, projectName as a local string in slot 1, the same layout
		// as SetDeviceIdentity.
		const string __id = "setProjectIdentity.(JLjava/lang/String;)V";
		IntPtr native_projectName = global::Android.Runtime.JNIEnv.NewString (projectName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (projectId);
			__args [1] = new JniArgumentValue (native_projectName);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_projectName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setRooted' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setRooted", "(Z)V", "")]
	public static unsafe void SetRooted (bool isRooted)
	{
		// One boolean slot and nothing to release afterwards.
		const string __id = "setRooted.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isRooted);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setSyncServer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setSyncServer", "(Ljava/lang/String;)V", "")]
	public static unsafe void SetSyncServer (string? syncServer)
	{
		// The server string becomes a local reference that is released in finally once the Java
		// call returns or throws.
		const string __id = "setSyncServer.(Ljava/lang/String;)V";
		IntPtr native_syncServer = global::Android.Runtime.JNIEnv.NewString (syncServer);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_syncServer);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_syncServer);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setUserIdentity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setUserIdentity", "(Ljava/lang/String;)V", "")]
	public static unsafe void SetUserIdentity (string? userId)
	{
		// C# picks between the two SetUserIdentity overloads by argument type, and the id picks
		// the Java overload; this one targets (Ljava/lang/String;)V for a string user id.
		const string __id = "setUserIdentity.(Ljava/lang/String;)V";
		IntPtr native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_userId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setUserIdentity' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("setUserIdentity", "(J)V", "")]
	public static unsafe void SetUserIdentity (long userId)
	{
		// The (J)V signature sends a numeric id such as 1001 to the Java setUserIdentity(long),
		// not to the String version.
		const string __id = "setUserIdentity.(J)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (userId);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryDimensions']/method[@name='setVersion' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("setVersion", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void SetVersion (string? syncVersion, string? uiVersion)
	{
		const string __id = "setVersion.(Ljava/lang/String;Ljava/lang/String;)V";
		// Both strings are created before the try; the stackalloc of 2 slots matches the two
		// String parameters in the signature, sync version first and UI version second.
		IntPtr native_syncVersion = global::Android.Runtime.JNIEnv.NewString (syncVersion);
		IntPtr native_uiVersion = global::Android.Runtime.JNIEnv.NewString (uiVersion);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_syncVersion);
			__args [1] = new JniArgumentValue (native_uiVersion);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			// Both local strings are released after the call, or after an exception from it.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_syncVersion);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uiVersion);
		}
	}

}
}
