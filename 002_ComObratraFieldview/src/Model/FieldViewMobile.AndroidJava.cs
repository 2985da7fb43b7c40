/*
 * Wraps a Java settings class as a managed type so C# code can read and write five string settings
 * on the Java object. It also exposes two families of server-address constants under their Java
 * field names. Each managed property getter or setter calls the Java getter or setter through the
 * shared `_members` table. When Java code calls those methods on an object whose managed type
 * overrides them, the static `n_` callbacks find the managed peer and forward to the virtual
 * property. The `Get...Handler` methods create those callbacks on first use and cache them in
 * static fields. Each `Register` attribute names its handler method as a string, so that name must
 * keep matching.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// Binds this managed class to the named Java class; `DoNotGenerateAcw` means no new Java
	/// wrapper class is produced for this type, so the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/SyncSettings", DoNotGenerateAcw=true)]
	public class SyncSettings : global::Java.Lang.Object {
		/// <summary>
		/// The `ApiServerAddress...` constants are full URLs with a scheme, while the
		/// `ServerAddress...` constants further down are bare host names, so callers must not mix
		/// the two families. Being `const`, each value is copied into calling assemblies when they
		/// compile, so changing one here also requires rebuilding those callers.
		/// </summary>
		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_ANZ")]
		public const string ApiServerAddressAnz = "https://mobileapi-anz.prod-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_APAC")]
		public const string ApiServerAddressApac = "https://mobileapi-apac.prod-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_AZURE_DEV")]
		public const string ApiServerAddressAzureDev = "https://fv-dev-mobileapi.dev-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_AZURE_QA")]
		public const string ApiServerAddressAzureQa = "https://fv-qa-mobileapi.dev-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_DEV")]
		public const string ApiServerAddressDev = "https://mobileapi-dev.dev-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_NA")]
		public const string ApiServerAddressNa = "https://mobileapi-us.prod-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_NA_STAGING")]
		public const string ApiServerAddressNaStaging = "https://mobileapi-usstaging.prod-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_QA")]
		public const string ApiServerAddressQa = "https://mobileapi-qa.dev-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_UK")]
		public const string ApiServerAddressUk = "https://mobileapi.uk-host.example";

		[global::Android.Runtime.Register ("API_SERVER_ADDRESS_UK_STAGING")]
		public const string ApiServerAddressUkStaging = "https://mobileapi-staging.uk-host.example";

		/// <summary>
		/// Host-name-only counterparts of the URL constants above; this family also includes an ANZ
		/// staging entry that has no URL counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("SERVER_ADDRESS_ANZ")]
		public const string ServerAddressAnz = "anzsync.prod-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_ANZ_STAGING")]
		public const string ServerAddressAnzStaging = "anzstaging.prod-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_APAC")]
		public const string ServerAddressApac = "apacsync.prod-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_AZURE_DEV")]
		public const string ServerAddressAzureDev = "fv-dev-sync.dev-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_AZURE_QA")]
		public const string ServerAddressAzureQa = "fv-qa-sync.dev-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_DEV")]
		public const string ServerAddressDev = "dev.dev-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_NA")]
		public const string ServerAddressNa = "us.prod-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_NA_STAGING")]
		public const string ServerAddressNaStaging = "usstaging.prod-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_QA")]
		public const string ServerAddressQa = "qa.dev-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_UK")]
		public const string ServerAddressUk = "sync.uk-host.example";

		[global::Android.Runtime.Register ("SERVER_ADDRESS_UK_STAGING")]
		public const string ServerAddressUkStaging = "staging-sync.uk-host.example";

		/// <summary>
		/// Holds the only mapping between the JNI class name and this managed type; every
		/// constructor call, method invocation and class-handle lookup below goes through it, so
		/// the name here must match every `Register` on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/SyncSettings", typeof (SyncSettings));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type that `_members` resolves; it
		/// is owned by `_members` and must not be deleted by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; `transfer` decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SyncSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object; the base call starts with no handle and the body attaches
		/// one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SyncSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already exists when the object is being wrapped as part of an outer
			// construction, so a second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own Java peer class rather
			// than this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before `FinishCreateInstance` runs, because that step invokes
			// the Java constructor on this handle; `TransferLocalRef` hands the local reference
			// over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate that Java uses to reach `n_GetCompression`; it is built on the first
		/// request and returned on every later one.
		/// </summary>
		static Delegate? cb_getCompression;
		static Delegate GetGetCompressionHandler ()
		{
			// `JNINativeWrapper.CreateDelegate` wraps the callback so managed exceptions are
			// handled before control returns into Java.
			if (cb_getCompression is null)
				cb_getCompression = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompression);
			return cb_getCompression;
		}

		/// <summary>
		/// Entry point from Java for `getCompression` on a managed instance; the incoming reference
		/// belongs to the JNI call, hence `DoNotTransfer`. The new Java string is returned to Java,
		/// and a null property value becomes a Java null.
		/// </summary>
		static IntPtr n_GetCompression (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Compression);
		}

		static Delegate? cb_setCompression_Ljava_lang_String_;
		static Delegate GetSetCompression_Ljava_lang_String_Handler ()
		{
			if (cb_setCompression_Ljava_lang_String_ is null)
				cb_setCompression_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompression_Ljava_lang_String_);
			return cb_setCompression_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for `setCompression`; the argument is converted without taking
		/// ownership of it, and the `!` only silences the nullable warning, so a Java null still
		/// reaches the setter as null.
		/// </summary>
		static void n_SetCompression_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compression)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var compression = JNIEnv.GetString (native_compression, JniHandleOwnership.DoNotTransfer)!;
			__this.Compression = compression;
		}

		/// <summary>
		/// Compression setting held by the Java object; nothing is stored on the managed side, so
		/// each get and set crosses into Java.
		/// </summary>
		public unsafe virtual string? Compression {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getCompression' and count(parameter)=0]"
			[Register ("getCompression", "()Ljava/lang/String;", "GetGetCompressionHandler")]
			get {
				// The key combines the Java method name with its JNI signature and must match the
				// Java method exactly. `TransferLocalRef` frees the returned local reference once
				// it has been converted to a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCompression.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='setCompression' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCompression", "(Ljava/lang/String;)V", "GetSetCompression_Ljava_lang_String_Handler")]
			set {
				// Converts the value into a new Java local reference; that reference is released
				// in `finally`, so a Java exception still frees its slot in the limited
				// local-reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack avoids a heap allocation; this is why
					// the accessor is `unsafe`. The slot is valid only for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCompression.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the device-name getter, built lazily in the same way as the
		/// compression handlers.
		/// </summary>
		static Delegate? cb_getDeviceName;
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName is null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceName);
			return cb_getDeviceName;
		}

		/// <summary>
		/// Called from Java to read `DeviceName` from the managed peer; if the property is
		/// overridden, that override supplies the value.
		/// </summary>
		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceName);
		}

		static Delegate? cb_setDeviceName_Ljava_lang_String_;
		static Delegate GetSetDeviceName_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceName_Ljava_lang_String_ is null)
				cb_setDeviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceName_Ljava_lang_String_);
			return cb_setDeviceName_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java to write `DeviceName` on the managed peer, converting the Java string
		/// without taking ownership of it.
		/// </summary>
		static void n_SetDeviceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceName = deviceName;
		}

		/// <summary>
		/// Device name read and written through the Java getter and setter; the getter follows the
		/// same invoke, convert and free sequence as `Compression`.
		/// </summary>
		public unsafe virtual string? DeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getDeviceName' and count(parameter)=0]"
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeviceName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='setDeviceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDeviceName", "(Ljava/lang/String;)V", "GetSetDeviceName_Ljava_lang_String_Handler")]
			set {
				// Each set creates a fresh Java string and releases only this local reference; the
				// Java object keeps whatever value it stored.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the device-password getter.
		/// </summary>
		static Delegate? cb_getDevicePassword;
		static Delegate GetGetDevicePasswordHandler ()
		{
			if (cb_getDevicePassword is null)
				cb_getDevicePassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDevicePassword);
			return cb_getDevicePassword;
		}

		/// <summary>
		/// Returns the managed peer's `DevicePassword` to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDevicePassword (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DevicePassword);
		}

		static Delegate? cb_setDevicePassword_Ljava_lang_String_;
		static Delegate GetSetDevicePassword_Ljava_lang_String_Handler ()
		{
			if (cb_setDevicePassword_Ljava_lang_String_ is null)
				cb_setDevicePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDevicePassword_Ljava_lang_String_);
			return cb_setDevicePassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a password string from Java to the managed `DevicePassword` setter.
		/// </summary>
		static void n_SetDevicePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_devicePassword)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var devicePassword = JNIEnv.GetString (native_devicePassword, JniHandleOwnership.DoNotTransfer)!;
			__this.DevicePassword = devicePassword;
		}

		/// <summary>
		/// Password value passed through as plain managed and Java strings; this class neither
		/// transforms nor clears it.
		/// </summary>
		public unsafe virtual string? DevicePassword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getDevicePassword' and count(parameter)=0]"
			[Register ("getDevicePassword", "()Ljava/lang/String;", "GetGetDevicePasswordHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDevicePassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='setDevicePassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDevicePassword", "(Ljava/lang/String;)V", "GetSetDevicePassword_Ljava_lang_String_Handler")]
			set {
				// As in the other setters, the local reference is deleted even if the Java setter
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDevicePassword.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the secure-storage-key getter.
		/// </summary>
		static Delegate? cb_getSecureStorageKey;
		static Delegate GetGetSecureStorageKeyHandler ()
		{
			if (cb_getSecureStorageKey is null)
				cb_getSecureStorageKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecureStorageKey);
			return cb_getSecureStorageKey;
		}

		/// <summary>
		/// Returns the managed peer's `SecureStorageKey` to Java.
		/// </summary>
		static IntPtr n_GetSecureStorageKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SecureStorageKey);
		}

		static Delegate? cb_setSecureStorageKey_Ljava_lang_String_;
		static Delegate GetSetSecureStorageKey_Ljava_lang_String_Handler ()
		{
			if (cb_setSecureStorageKey_Ljava_lang_String_ is null)
				cb_setSecureStorageKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSecureStorageKey_Ljava_lang_String_);
			return cb_setSecureStorageKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java string to the managed `SecureStorageKey` setter without taking ownership
		/// of the argument reference.
		/// </summary>
		static void n_SetSecureStorageKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_secureStorageKey)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var secureStorageKey = JNIEnv.GetString (native_secureStorageKey, JniHandleOwnership.DoNotTransfer)!;
			__this.SecureStorageKey = secureStorageKey;
		}

		/// <summary>
		/// Storage key value held on the Java object; reads and writes always cross into Java.
		/// </summary>
		public unsafe virtual string? SecureStorageKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getSecureStorageKey' and count(parameter)=0]"
			[Register ("getSecureStorageKey", "()Ljava/lang/String;", "GetGetSecureStorageKeyHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSecureStorageKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='setSecureStorageKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSecureStorageKey", "(Ljava/lang/String;)V", "GetSetSecureStorageKey_Ljava_lang_String_Handler")]
			set {
				// The local reference created here is dropped in `finally` after the Java setter
				// returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSecureStorageKey.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the server-address getter.
		/// </summary>
		static Delegate? cb_getServerAddress;
		static Delegate GetGetServerAddressHandler ()
		{
			if (cb_getServerAddress is null)
				cb_getServerAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerAddress);
			return cb_getServerAddress;
		}

		/// <summary>
		/// Returns the managed peer's `ServerAddress` to Java as a new string.
		/// </summary>
		static IntPtr n_GetServerAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServerAddress);
		}

		static Delegate? cb_setServerAddress_Ljava_lang_String_;
		static Delegate GetSetServerAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setServerAddress_Ljava_lang_String_ is null)
				cb_setServerAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerAddress_Ljava_lang_String_);
			return cb_setServerAddress_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a server address from Java to the managed setter.
		/// </summary>
		static void n_SetServerAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverAddress)
		{
			global::Com.Obratra.Fieldview.Model.SyncSettings __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var serverAddress = JNIEnv.GetString (native_serverAddress, JniHandleOwnership.DoNotTransfer)!;
			__this.ServerAddress = serverAddress;
		}

		/// <summary>
		/// Server address held by the Java object; the setter passes any string through, and
		/// nothing here checks it against the constants above.
		/// </summary>
		public unsafe virtual string? ServerAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getServerAddress' and count(parameter)=0]"
			[Register ("getServerAddress", "()Ljava/lang/String;", "GetGetServerAddressHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getServerAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='setServerAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setServerAddress", "(Ljava/lang/String;)V", "GetSetServerAddress_Ljava_lang_String_Handler")]
			set {
				// Same sequence as the other setters: create the string, pass it as the single
				// argument, then delete the local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setServerAddress.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
