/*
 * Binds a Java class with a no-argument constructor and three static helpers: one compares two
 * version strings, one returns a string built from four strings, and one turns text plus a default
 * into a Java Integer. Each helper converts its string arguments into new Java local references
 * and places them in a stack-allocated argument array in signature order. It calls the static
 * method through _members and deletes the references in a finally block, so they are freed even if
 * the Java call throws. Results come back as an int, a managed string or an Integer wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']"
    [global::Android.Runtime.Register ("com/obratra/fieldview/model/AppVersion", DoNotGenerateAcw=true)]
    public partial class AppVersion : global::Java.Lang.Object {
        /// <summary>
        /// Gives internal code the JNI class handle resolved once by _members.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper owns the reference.
        /// </summary>
        protected AppVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared by every instance and every static call, so the class lookup and method IDs are
        /// cached once.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/AppVersion", typeof (AppVersion));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']/constructor[@name='AppVersion' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AppVersion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops if a Java peer is already attached, so a second Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference o;
            // Creating from GetType() lets a managed subclass get its own Java type; SetHandle
            // comes before FinishCreateInstance so the wrapper is bound before the Java
            // constructor runs.
            o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']/method[@name='compareVersions' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("compareVersions", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
        public static unsafe int CompareVersions (string? versionA, string? versionB)
        {
            // A null string becomes a zero handle, which reaches Java as null.
            IntPtr native_versionA = JNIEnv.NewString (versionA);
            IntPtr native_versionB = JNIEnv.NewString (versionB);
            try {
                // versionA goes in slot 0 and versionB in slot 1, matching the order of the JNI
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_versionA);
                __args [1] = new JniArgumentValue (native_versionB);
                // The int from Java is returned unchanged, so no reference needs to be released.
                var __rm = _members.StaticMethods.InvokeInt32Method ("compareVersions.(Ljava/lang/String;Ljava/lang/String;)I", __args);
                return __rm;
            } finally {
                // Both references are freed here whether the call returns or throws.
                JNIEnv.DeleteLocalRef (native_versionA);
                JNIEnv.DeleteLocalRef (native_versionB);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']/method[@name='getUpgradeAPK' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register ("getUpgradeAPK", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? GetUpgradeAPK (string? upgradeFolderPath, string? packageName, string? app, string? installedVersion)
        {
            // Four local references are created before the try block, and each is deleted in the
            // finally block below.
            IntPtr native_upgradeFolderPath = JNIEnv.NewString (upgradeFolderPath);
            IntPtr native_packageName = JNIEnv.NewString (packageName);
            IntPtr native_app = JNIEnv.NewString (app);
            IntPtr native_installedVersion = JNIEnv.NewString (installedVersion);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // Slot order follows the signature: upgradeFolderPath, packageName, app,
                // installedVersion.
                __args [0] = new JniArgumentValue (native_upgradeFolderPath);
                __args [1] = new JniArgumentValue (native_packageName);
                __args [2] = new JniArgumentValue (native_app);
                __args [3] = new JniArgumentValue (native_installedVersion);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getUpgradeAPK.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
                // Converts the returned Java string and releases its local reference; a null
                // result becomes null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_upgradeFolderPath);
                JNIEnv.DeleteLocalRef (native_packageName);
                JNIEnv.DeleteLocalRef (native_app);
                JNIEnv.DeleteLocalRef (native_installedVersion);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']/method[@name='tryParse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("tryParse", "(Ljava/lang/String;I)Ljava/lang/Integer;", "")]
        public static unsafe global::Java.Lang.Integer? TryParse (string? text, int defaultValue)
        {
            // The text becomes a local reference, while defaultValue is passed directly as a JNI
            // int.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_text);
                __args [1] = new JniArgumentValue (defaultValue);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("tryParse.(Ljava/lang/String;I)Ljava/lang/Integer;", __args);
                // Wraps the returned Integer and takes over its local reference; a null result
                // gives a null wrapper, not the default.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the text reference even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

    }
}
