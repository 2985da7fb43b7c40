/*
 * Exposes a Java enum to .NET code. Each static property reads one enum constant from its Java
 * static field and returns the managed wrapper for it. Static methods look up a constant by name,
 * address or location, or list all of them, and instance properties return a constant's address,
 * description and location. The class is sealed and its only constructor is internal, so managed
 * code cannot make new constants; every instance comes from a Java reference. Every call resolves
 * its Java field or method through the single _members table declared further down.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Model {
    [Register("com/obratra/fieldview/model/IdentityServer", DoNotGenerateAcw=true)]
    public sealed class IdentityServer : Java.Lang.Enum {

        /// <summary>
        /// Reads the static field as a local reference and hands it to GetObject with
        /// TransferLocalRef, so the returned wrapper takes ownership. Each constant property below
        /// follows the same pattern and differs only in the field key.
        /// </summary>
        [Register ("ANZ")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer Anz {
            get {
                // The key is the field name, a dot, then the JNI type descriptor; the lookup
                // matches only a field declared with exactly this name and type.
                const string __id = "ANZ.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("APAC")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer Apac {
            get {
                // Same read as Anz; only the field name in the key changes.
                const string __id = "APAC.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("AZURE_DEV")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer AzureDev {
            get {
                // The Java field name keeps its underscore form while the C# property is renamed,
                // so the key must use the Java spelling.
                const string __id = "AZURE_DEV.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("AZURE_QA")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer AzureQa {
            get {
                const string __id = "AZURE_QA.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("CUSTOM")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer Custom {
            get {
                // Reads a different static field from the one above; only the name in the key
                // differs.
                const string __id = "CUSTOM.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("DEV")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer Dev {
            get {
                const string __id = "DEV.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("NA")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer Na {
            get {
                const string __id = "NA.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("NONE")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer None {
            get {
                // This constant is read like every other one; a field whose name suggests "none"
                // is still a real enum value, not a null reference.
                const string __id = "NONE.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("QA")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer Qa {
            get {
                const string __id = "QA.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("UK")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer Uk {
            get {
                const string __id = "UK.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("UK_STAGING")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer UkStaging {
            get {
                // Like AZURE_DEV, the underscore-separated Java name stays in the key while the
                // property name drops it.
                const string __id = "UK_STAGING.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [Register ("US_STAGING")]
        public static global::Com.Obratra.Fieldview.Model.IdentityServer UsStaging {
            get {
                // This is the last constant property; it reads its field the same way as the
                // others.
                const string __id = "US_STAGING.Lcom/obratra/fieldview/model/IdentityServer;";
                try {
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Declared after the constant properties that use it, which is fine because C# initializes
        /// static fields before any of them can be read.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/IdentityServer", typeof (IdentityServer));

        /// <summary>
        /// Raw JNI handle of the enum's Java class, obtained from the same shared table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The Java class and managed type this wrapper is bound to, both taken from _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only wraps an existing Java reference; with the class sealed, this keeps every instance
        /// tied to a constant that exists in Java.
        /// </summary>
        internal IdentityServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public static unsafe global::System.Collections.Generic.ICollection<global::Com.Obratra.Fieldview.Model.IdentityServer> All {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='getAll' and count(parameter)=0]"
            [Register ("getAll", "()Ljava/util/Set;", "")]
            get {
                const string __id = "getAll.()Ljava/util/Set;";
                // Static call with no arguments; the returned local reference is passed straight
                // to the set wrapper below.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // The Java Set is exposed as an ICollection; TransferLocalRef makes the wrapper
                // own the reference, so nothing here needs to free it.
                return global::Android.Runtime.JavaSet<global::Com.Obratra.Fieldview.Model.IdentityServer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string ServerAddress {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='getServerAddress' and count(parameter)=0]"
            [Register ("getServerAddress", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getServerAddress.()Ljava/lang/String;";
                // Dispatches through the Java object's own implementation, so each constant may
                // return its own value; the string is copied and the local reference released by
                // GetString.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string ServerDescription {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='getServerDescription' and count(parameter)=0]"
            [Register ("getServerDescription", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getServerDescription.()Ljava/lang/String;";
                // The no-argument form of the description; the overload
                // GetServerDescription(Boolean) further down calls a different Java method with
                // its own signature.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string ServerLocation {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='getServerLocation' and count(parameter)=0]"
            [Register ("getServerLocation", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getServerLocation.()Ljava/lang/String;";
                // Same call pattern as ServerAddress, differing only in the method key.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='fromAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fromAddress", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/IdentityServer;", "")]
        public static unsafe global::Com.Obratra.Fieldview.Model.IdentityServer FromAddress (string serverAddress)
        {
            // Converts the managed string into a Java string local reference, which the finally
            // block deletes whether or not the call succeeds.
            IntPtr native_serverAddress = JNIEnv.NewString (serverAddress);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_serverAddress);
                // Static call with one argument; which constant comes back, or whether any does,
                // is decided entirely on the Java side.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromAddress.(Ljava/lang/String;)Lcom/obratra/fieldview/model/IdentityServer;", __args);
                // A null Java result becomes a null managed reference; otherwise GetObject returns
                // the wrapper for the matching constant and takes over the returned reference.
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_serverAddress);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='fromLocation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fromLocation", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/IdentityServer;", "")]
        public static unsafe global::Com.Obratra.Fieldview.Model.IdentityServer FromLocation (string serverLocation)
        {
            // Same shape as FromAddress but calls fromLocation, so the string is matched against
            // locations rather than addresses.
            IntPtr native_serverLocation = JNIEnv.NewString (serverLocation);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_serverLocation);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLocation.(Ljava/lang/String;)Lcom/obratra/fieldview/model/IdentityServer;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees only the argument string; the returned constant's reference has already
                // been handed to the wrapper.
                JNIEnv.DeleteLocalRef (native_serverLocation);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='getServerDescription' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
        [Register ("getServerDescription", "(Ljava/lang/Boolean;)Ljava/lang/String;", "")]
        public unsafe string GetServerDescription (global::Java.Lang.Boolean verbose)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null verbose is passed as a null Java reference; otherwise the Boolean
                // wrapper's handle is passed as it is, without a copy.
                __args [0] = new JniArgumentValue ((verbose == null) ? IntPtr.Zero : ((global::Java.Lang.Object) verbose).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getServerDescription.(Ljava/lang/Boolean;)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the verbose wrapper reachable until the Java call returns, so its handle
                // cannot be released by a garbage collection while Java is still using it.
                GC.KeepAlive (verbose);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/IdentityServer;", "")]
        public static unsafe global::Com.Obratra.Fieldview.Model.IdentityServer ValueOf (string name)
        {
            // Java enum valueOf needs the exact constant name, for example "UK_STAGING" rather
            // than the C# "UkStaging"; an unknown name makes the Java side throw.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/IdentityServer;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.IdentityServer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The name string is freed after the call, on both the success path and the
                // failure path.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='IdentityServer']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/obratra/fieldview/model/IdentityServer;", "")]
        public static unsafe global::Com.Obratra.Fieldview.Model.IdentityServer[] Values ()
        {
            // Java's values() returns a new array on each call; GetArray copies its elements into
            // a managed IdentityServer[] and frees the local reference, so changing the returned
            // array does not affect Java.
            return (global::Com.Obratra.Fieldview.Model.IdentityServer[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/obratra/fieldview/model/IdentityServer;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.IdentityServer));
        }

    }
}
