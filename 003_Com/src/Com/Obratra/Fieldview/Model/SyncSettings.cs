/*
 * Wraps a Java settings class so managed code can read and write its string values through JNI,
 * and so Java calls on a managed subclass reach managed overrides. In the managed-to-Java
 * direction, each property accessor looks up a Java method by a "name.signature" id in the shared
 * static `_members` table, then converts strings across the boundary and releases the temporary
 * local references. In the Java-to-managed direction, lazily cached delegates wrap static `n_`
 * callbacks, which find the managed instance and forward to the same virtual properties. The
 * string constants are compile-time values mirrored from Java fields, and nothing in this class
 * links them to one another.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Obratra.Fieldview.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']"
    [global::Android.Runtime.Register("com/obratra/fieldview/model/SyncSettings", DoNotGenerateAcw = true)]
    public class SyncSettings : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle that `_members` resolved for the Java class name, which is
        /// the same handle `ThresholdClass` reports; it is internal so other binding code in the
        /// assembly can reach the class reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the static member table to the `Java.Lang.Object` machinery, so any method lookup
        /// made through this instance is resolved against this Java class rather than a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with `ThresholdType`, this tells the base class which Java class and which
        /// managed type this binding level stands for; the invocation helpers compare them with the
        /// instance's runtime type to decide how a virtual Java call is dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type registered in `_members`, which is `SyncSettings` itself; a
        /// managed subclass keeps this value, which is what lets the runtime tell the subclass
        /// apart from this binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; `transfer` states
        /// whether the wrapper takes over the passed reference or must leave it with the caller.
        /// </summary>
        protected SyncSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Static and built once per type; every accessor below looks up its method IDs through
        /// this table, so the JNI class name must match the Java class exactly or every lookup
        /// fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/model/SyncSettings", typeof(SyncSettings));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/constructor[@name='SyncSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe SyncSettings() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be attached when the Java side created the object and the
            // runtime is now running this constructor for it; returning here avoids allocating a
            // second Java instance.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            try
            {
                // The runtime type is passed so that a managed subclass is instantiated as its own
                // registered Java type rather than as this class; the constructor itself has not
                // run yet at this point.
                var value = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // The handle is attached before the Java constructor runs, so any callback that
                // constructor makes into overridable methods can already find this wrapper;
                // `TransferLocalRef` gives the new local reference to the wrapper to manage.
                SetHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the no-argument Java constructor on the allocated object, which completes
                // the two-step creation started above.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_ANZ']"
        [Register("API_SERVER_ADDRESS_ANZ")]
        public const string ApiServerAddressAnz = "https://mobileapi-anz.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_APAC']"
        [Register("API_SERVER_ADDRESS_APAC")]
        public const string ApiServerAddressApac = "https://mobileapi-apac.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_AZURE_DEV']"
        [Register("API_SERVER_ADDRESS_AZURE_DEV")]
        public const string ApiServerAddressAzureDev = "https://fv-dev-mobileapi.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_AZURE_QA']"
        [Register("API_SERVER_ADDRESS_AZURE_QA")]
        public const string ApiServerAddressAzureQa = "https://fv-qa-mobileapi.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_AZURE_RQA']"
        [Register("API_SERVER_ADDRESS_AZURE_RQA")]
        public const string ApiServerAddressAzureRqa = "https://fv-rqa-mobileapi.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_AZURE_STAGE']"
        [Register("API_SERVER_ADDRESS_AZURE_STAGE")]
        public const string ApiServerAddressAzureStage = "https://fv-stage-mobileapi.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_DEV']"
        [Register("API_SERVER_ADDRESS_DEV")]
        public const string ApiServerAddressDev = "https://mobileapi-appdev.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_EU']"
        [Register("API_SERVER_ADDRESS_EU")]
        public const string ApiServerAddressEu = "https://eu-mobileapi.sync-vendor-eu.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_NA']"
        [Register("API_SERVER_ADDRESS_NA")]
        public const string ApiServerAddressNa = "https://mobileapi-us.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_NA_STAGING']"
        [Register("API_SERVER_ADDRESS_NA_STAGING")]
        public const string ApiServerAddressNaStaging = "https://mobileapi-usstaging.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_QA']"
        [Register("API_SERVER_ADDRESS_QA")]
        public const string ApiServerAddressQa = "https://mobileapi-appqa.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_UK']"
        [Register("API_SERVER_ADDRESS_UK")]
        public const string ApiServerAddressUk = "https://mobileapi.sync-partner.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='API_SERVER_ADDRESS_UK_STAGING']"
        [Register("API_SERVER_ADDRESS_UK_STAGING")]
        public const string ApiServerAddressUkStaging = "https://mobileapi-staging.sync-partner.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_ANZ']"
        [Register("REGION_ANZ")]
        public const string RegionAnz = "Australia";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_APAC']"
        [Register("REGION_APAC")]
        public const string RegionApac = "Singapore";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_AZURE_DEV']"
        [Register("REGION_AZURE_DEV")]
        public const string RegionAzureDev = "Azure Dev";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_AZURE_QA']"
        [Register("REGION_AZURE_QA")]
        public const string RegionAzureQa = "Azure QA";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_DEV']"
        [Register("REGION_DEV")]
        public const string RegionDev = "Dev";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_EU']"
        [Register("REGION_EU")]
        public const string RegionEu = "EU";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_NA']"
        [Register("REGION_NA")]
        public const string RegionNa = "North America";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_NA_STAGING']"
        [Register("REGION_NA_STAGING")]
        public const string RegionNaStaging = "North America Staging";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_QA']"
        [Register("REGION_QA")]
        public const string RegionQa = "QA";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_UK']"
        [Register("REGION_UK")]
        public const string RegionUk = "UK";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='REGION_UK_STAGING']"
        [Register("REGION_UK_STAGING")]
        public const string RegionUkStaging = "UK Staging";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_ANZ']"
        [Register("SERVER_ADDRESS_ANZ")]
        public const string ServerAddressAnz = "anzsync.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_ANZ_STAGING']"
        [Register("SERVER_ADDRESS_ANZ_STAGING")]
        public const string ServerAddressAnzStaging = "anzstaging.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_APAC']"
        [Register("SERVER_ADDRESS_APAC")]
        public const string ServerAddressApac = "apacsync.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_AZURE_DEV']"
        [Register("SERVER_ADDRESS_AZURE_DEV")]
        public const string ServerAddressAzureDev = "fv-dev-sync.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_AZURE_QA']"
        [Register("SERVER_ADDRESS_AZURE_QA")]
        public const string ServerAddressAzureQa = "fv-qa-sync.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_AZURE_RQA']"
        [Register("SERVER_ADDRESS_AZURE_RQA")]
        public const string ServerAddressAzureRqa = "fv-rqa-sync.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_AZURE_STAGE']"
        [Register("SERVER_ADDRESS_AZURE_STAGE")]
        public const string ServerAddressAzureStage = "fv-stage-sync.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_DEV']"
        [Register("SERVER_ADDRESS_DEV")]
        public const string ServerAddressDev = "appdev.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_EU']"
        [Register("SERVER_ADDRESS_EU")]
        public const string ServerAddressEu = "eu-sync.sync-vendor-eu.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_NA']"
        [Register("SERVER_ADDRESS_NA")]
        public const string ServerAddressNa = "us.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_NA_STAGING']"
        [Register("SERVER_ADDRESS_NA_STAGING")]
        public const string ServerAddressNaStaging = "usstaging.sync-vendor.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_QA']"
        [Register("SERVER_ADDRESS_QA")]
        public const string ServerAddressQa = "appqa.sync-vendor-dev.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_UK']"
        [Register("SERVER_ADDRESS_UK")]
        public const string ServerAddressUk = "sync.sync-partner.example";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/field[@name='SERVER_ADDRESS_UK_STAGING']"
        [Register("SERVER_ADDRESS_UK_STAGING")]
        public const string ServerAddressUkStaging = "staging-sync.sync-partner.example";

        /// <summary>
        /// Cached callback for Java calls to `getCompression`; it stays null until the runtime
        /// first asks for the handler.
        /// </summary>
        static Delegate? cb_getCompression;
#pragma warning disable 0169
        /// <summary>
        /// Named in the `Register` attribute on the getter below; when a managed subclass is
        /// registered, the runtime calls this to bind Java's `getCompression` to
        /// `n_GetCompression`, creating the wrapped delegate on first use only.
        /// </summary>
        static Delegate GetGetCompressionHandler()
        {
            if (cb_getCompression == null)
                cb_getCompression = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCompression);
            return cb_getCompression;
        }

        /// <summary>
        /// Entry point when Java calls `getCompression` on an object backed by a managed subclass;
        /// `native__this` belongs to the JNI caller, hence `DoNotTransfer`.
        /// </summary>
        static IntPtr n_GetCompression(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed peer for the Java `this` reference; the null-forgiving operator
            // assumes a peer always exists for an object that reached this callback.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual property, so a subclass override supplies the value; the
            // managed string is turned into a new Java string reference that is handed back to
            // Java.
            return JNIEnv.NewString(__this.Compression);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls to `setCompression`, filled on first request just like
        /// the getter's.
        /// </summary>
        static Delegate? cb_setCompression_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by the setter's `Register` attribute; wraps
        /// `n_SetCompression_Ljava_lang_String_` so that Java's `setCompression` reaches managed
        /// code in a subclass.
        /// </summary>
        static Delegate GetSetCompression_Ljava_lang_String_Handler()
        {
            if (cb_setCompression_Ljava_lang_String_ == null)
                cb_setCompression_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetCompression_Ljava_lang_String_);
            return cb_setCompression_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls `setCompression`; both the `this` reference and the argument
        /// reference stay owned by the caller.
        /// </summary>
        static void n_SetCompression_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_compression)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string; `DoNotTransfer` leaves the argument's
            // local reference for JNI to release when the call returns.
            var compression = JNIEnv.GetString(native_compression, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property lets a subclass override see the new value.
            __this.Compression = compression;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getCompression' and count(parameter)=0]"
        public virtual unsafe string? Compression
        {
            // Binds this getter to the Java method `getCompression` with signature
            // `()Ljava/lang/String;` and names the handler used for Java-to-managed dispatch.
            [Register("getCompression", "()Ljava/lang/String;", "GetGetCompressionHandler")]
            get
            {
                // The "name.signature" id is the key used to look up the Java method ID in
                // `_members`; it must match the Java method, or the call fails at run time.
                const string __id = "getCompression.()Ljava/lang/String;";
                // The Java call returns a local reference; converting it with `TransferLocalRef`
                // also releases that reference, so repeated reads do not fill the local reference
                // table.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Binds this setter to the Java method `setCompression` taking a single `String`
            // argument and returning void.
            [Register("setCompression", "(Ljava/lang/String;)V", "GetSetCompression_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setCompression.(Ljava/lang/String;)V";
                // Creates a Java string local reference from `value`; a null managed value becomes
                // a null Java reference.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // A one-element argument buffer on the stack; the `stackalloc` is why the
                    // property is declared `unsafe`.
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Virtual dispatch means a Java subclass override of `setCompression` receives
                    // the value.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deleted in `finally` so the local reference is released even when the Java
                    // call throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls to `getDeviceName`, created on first request.
        /// </summary>
        static Delegate? cb_getDeviceName;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `getDeviceName` to `n_GetDeviceName` when a
        /// managed subclass is registered.
        /// </summary>
        static Delegate GetGetDeviceNameHandler()
        {
            if (cb_getDeviceName == null)
                cb_getDeviceName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDeviceName);
            return cb_getDeviceName;
        }

        /// <summary>
        /// Java-to-managed path for `getDeviceName`; the instance is looked up without taking
        /// ownership of its reference.
        /// </summary>
        static IntPtr n_GetDeviceName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The virtual `DeviceName` getter answers, so a subclass override takes effect; the
            // result is handed to Java as a new string reference.
            return JNIEnv.NewString(__this.DeviceName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls to `setDeviceName`.
        /// </summary>
        static Delegate? cb_setDeviceName_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `setDeviceName` to its managed callback.
        /// </summary>
        static Delegate GetSetDeviceName_Ljava_lang_String_Handler()
        {
            if (cb_setDeviceName_Ljava_lang_String_ == null)
                cb_setDeviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDeviceName_Ljava_lang_String_);
            return cb_setDeviceName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for `setDeviceName`; the references it receives belong to the
        /// caller.
        /// </summary>
        static void n_SetDeviceName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the incoming Java string into a managed string without releasing the
            // caller's reference.
            var deviceName = JNIEnv.GetString(native_deviceName, JniHandleOwnership.DoNotTransfer);
            __this.DeviceName = deviceName;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getDeviceName' and count(parameter)=0]"
        public virtual unsafe string? DeviceName
        {
            // Binds the getter to Java's `getDeviceName` returning `String`.
            [Register("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
            get
            {
                const string __id = "getDeviceName.()Ljava/lang/String;";
                // Same release pattern as the other getters: the returned local reference is
                // consumed by `GetString`.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Binds the setter to Java's `setDeviceName` taking a `String`.
            [Register("setDeviceName", "(Ljava/lang/String;)V", "GetSetDeviceName_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setDeviceName.(Ljava/lang/String;)V";
                // The local reference created here is owned by this setter until the `finally`
                // block deletes it.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // One argument slot holds the Java string for the call.
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Calls the Java setter virtually on the wrapped object.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Released whether or not the Java call succeeded.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls to `getDevicePassword`.
        /// </summary>
        static Delegate? cb_getDevicePassword;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `getDevicePassword` to `n_GetDevicePassword`.
        /// </summary>
        static Delegate GetGetDevicePasswordHandler()
        {
            if (cb_getDevicePassword == null)
                cb_getDevicePassword = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDevicePassword);
            return cb_getDevicePassword;
        }

        /// <summary>
        /// Java-to-managed path for `getDevicePassword`; the instance is resolved without taking
        /// ownership.
        /// </summary>
        static IntPtr n_GetDevicePassword(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The value comes from the virtual `DevicePassword` getter and is returned to Java as
            // a new string reference.
            return JNIEnv.NewString(__this.DevicePassword);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls to `setDevicePassword`.
        /// </summary>
        static Delegate? cb_setDevicePassword_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `setDevicePassword` to its managed callback.
        /// </summary>
        static Delegate GetSetDevicePassword_Ljava_lang_String_Handler()
        {
            if (cb_setDevicePassword_Ljava_lang_String_ == null)
                cb_setDevicePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDevicePassword_Ljava_lang_String_);
            return cb_setDevicePassword_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for `setDevicePassword`; the argument reference stays with the
        /// caller.
        /// </summary>
        static void n_SetDevicePassword_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_devicePassword)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java argument into a managed string before handing it to the property.
            var devicePassword = JNIEnv.GetString(native_devicePassword, JniHandleOwnership.DoNotTransfer);
            __this.DevicePassword = devicePassword;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getDevicePassword' and count(parameter)=0]"
        public virtual unsafe string? DevicePassword
        {
            // Binds the getter to Java's `getDevicePassword` returning `String`.
            [Register("getDevicePassword", "()Ljava/lang/String;", "GetGetDevicePasswordHandler")]
            get
            {
                const string __id = "getDevicePassword.()Ljava/lang/String;";
                // The Java result's local reference is consumed while it is converted.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Binds the setter to Java's `setDevicePassword` taking a `String`.
            [Register("setDevicePassword", "(Ljava/lang/String;)V", "GetSetDevicePassword_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setDevicePassword.(Ljava/lang/String;)V";
                // A null managed value becomes a null Java argument.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // A single stack slot carries the string reference into the call.
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Calls the Java setter virtually on the wrapped object.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // The temporary Java string is released even if the call throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls to `getRegion`; only a getter callback exists for this
        /// value.
        /// </summary>
        static Delegate? cb_getRegion;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `getRegion` to `n_GetRegion`.
        /// </summary>
        static Delegate GetGetRegionHandler()
        {
            if (cb_getRegion == null)
                cb_getRegion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRegion);
            return cb_getRegion;
        }

        /// <summary>
        /// Java-to-managed path for `getRegion`, forwarding to the virtual `Region` property.
        /// </summary>
        static IntPtr n_GetRegion(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed value is returned to Java as a new string reference.
            return JNIEnv.NewString(__this.Region);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getRegion' and count(parameter)=0]"
        public virtual unsafe string? Region
        {
            // Only a getter is bound for `Region`, so this class offers no managed way to change
            // it.
            [Register("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler")]
            get
            {
                // The id pairs the method name with its no-argument, `String`-returning signature.
                const string __id = "getRegion.()Ljava/lang/String;";
                // Converts the returned string and releases its local reference in one step.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback for Java calls to `getSecureStorageKey`.
        /// </summary>
        static Delegate? cb_getSecureStorageKey;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `getSecureStorageKey` to its managed callback.
        /// </summary>
        static Delegate GetGetSecureStorageKeyHandler()
        {
            if (cb_getSecureStorageKey == null)
                cb_getSecureStorageKey = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSecureStorageKey);
            return cb_getSecureStorageKey;
        }

        /// <summary>
        /// Java-to-managed path for `getSecureStorageKey`; the instance reference is not taken
        /// over.
        /// </summary>
        static IntPtr n_GetSecureStorageKey(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The virtual `SecureStorageKey` getter supplies the value that is returned to Java as
            // a new string.
            return JNIEnv.NewString(__this.SecureStorageKey);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls to `setSecureStorageKey`.
        /// </summary>
        static Delegate? cb_setSecureStorageKey_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `setSecureStorageKey` to
        /// `n_SetSecureStorageKey_Ljava_lang_String_`.
        /// </summary>
        static Delegate GetSetSecureStorageKey_Ljava_lang_String_Handler()
        {
            if (cb_setSecureStorageKey_Ljava_lang_String_ == null)
                cb_setSecureStorageKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSecureStorageKey_Ljava_lang_String_);
            return cb_setSecureStorageKey_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for `setSecureStorageKey`; both references remain owned by the
        /// caller.
        /// </summary>
        static void n_SetSecureStorageKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_secureStorageKey)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java argument into a managed string.
            var secureStorageKey = JNIEnv.GetString(native_secureStorageKey, JniHandleOwnership.DoNotTransfer);
            __this.SecureStorageKey = secureStorageKey;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getSecureStorageKey' and count(parameter)=0]"
        public virtual unsafe string? SecureStorageKey
        {
            // Binds the getter to Java's `getSecureStorageKey` returning `String`.
            [Register("getSecureStorageKey", "()Ljava/lang/String;", "GetGetSecureStorageKeyHandler")]
            get
            {
                const string __id = "getSecureStorageKey.()Ljava/lang/String;";
                // The returned local reference is consumed while it is converted to a managed
                // string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Binds the setter to Java's `setSecureStorageKey` taking a `String`.
            [Register("setSecureStorageKey", "(Ljava/lang/String;)V", "GetSetSecureStorageKey_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setSecureStorageKey.(Ljava/lang/String;)V";
                // The local reference created here lives only until the `finally` block below.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // One stack slot holds the argument for the Java call.
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Calls the Java setter virtually on the wrapped object.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Released on every path, including when the Java call throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls to `getServerAddress`.
        /// </summary>
        static Delegate? cb_getServerAddress;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `getServerAddress` to `n_GetServerAddress`.
        /// </summary>
        static Delegate GetGetServerAddressHandler()
        {
            if (cb_getServerAddress == null)
                cb_getServerAddress = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetServerAddress);
            return cb_getServerAddress;
        }

        /// <summary>
        /// Java-to-managed path for `getServerAddress`; the instance is resolved without taking its
        /// reference.
        /// </summary>
        static IntPtr n_GetServerAddress(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The virtual `ServerAddress` getter supplies the value, which is returned to Java as
            // a new string.
            return JNIEnv.NewString(__this.ServerAddress);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls to `setServerAddress`.
        /// </summary>
        static Delegate? cb_setServerAddress_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate that binds Java's `setServerAddress` to its managed callback.
        /// </summary>
        static Delegate GetSetServerAddress_Ljava_lang_String_Handler()
        {
            if (cb_setServerAddress_Ljava_lang_String_ == null)
                cb_setServerAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetServerAddress_Ljava_lang_String_);
            return cb_setServerAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for `setServerAddress`; both references remain with the JNI caller.
        /// </summary>
        static void n_SetServerAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_serverAddress)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the incoming Java string before assigning it through the property.
            var serverAddress = JNIEnv.GetString(native_serverAddress, JniHandleOwnership.DoNotTransfer);
            __this.ServerAddress = serverAddress;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='SyncSettings']/method[@name='getServerAddress' and count(parameter)=0]"
        public virtual unsafe string? ServerAddress
        {
            // Binds the getter to Java's `getServerAddress` returning `String`; the value is
            // whatever the Java object holds, which need not be one of the address constants
            // above.
            [Register("getServerAddress", "()Ljava/lang/String;", "GetGetServerAddressHandler")]
            get
            {
                const string __id = "getServerAddress.()Ljava/lang/String;";
                // The returned local reference is consumed while it is converted.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Binds the setter to Java's `setServerAddress` taking a `String`.
            [Register("setServerAddress", "(Ljava/lang/String;)V", "GetSetServerAddress_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setServerAddress.(Ljava/lang/String;)V";
                // A null managed value becomes a null Java argument.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // One stack slot carries the string reference into the call.
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // Calls the Java setter virtually, so a Java override sees the new address.
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // The temporary Java string is released even when the call throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

    }
}
