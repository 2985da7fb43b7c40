/*
 * Exposes a Java enrollment-code parser and its nested result and error-type classes to C# by
 * forwarding each call through JNI to the Java class named in its Register attribute. Parse hands
 * a barcode result to the static Java parse method and wraps the returned Java result object. The
 * caller then reads IsSuccess, ErrorType and EnrollmentCode on that result; ForSuccess and
 * ForError build such results directly. Each of the three types keeps its own static member cache,
 * so method and field lookups resolve against the right Java class. Error kinds are Java enum
 * constants read from static fields on every access.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Util {
    [global::Android.Runtime.Register ("com/obratra/fieldview/util/EnrollmentCodeParser", DoNotGenerateAcw=true)]
    public partial class EnrollmentCodeParser : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI member cache bound to the Java class name; every method and field id used below is
        /// resolved through it as "name.signature".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/EnrollmentCodeParser", typeof (EnrollmentCodeParser));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the cached peer type.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this type's member cache so instance calls resolve against this Java
        /// class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells Java.Interop whether an instance is exactly this
        /// type; for managed subclasses virtual calls are made non-virtually so an override calling
        /// back into Java does not recurse.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether the wrapper takes over the given
        /// reference or only borrows it.
        /// </summary>
        protected EnrollmentCodeParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe EnrollmentCodeParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when Java itself created this object and is now building
            // its managed peer, so no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocates the Java object for the runtime type, which can be a managed subclass,
                // then SetHandle takes over the local reference before FinishCreateInstance runs
                // the no-argument Java constructor.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Static entry point: the barcode is passed to Java parse and the returned Java object is
        /// wrapped as a parse result.
        /// </summary>
        [Register ("parse", "(Lcom/obratra/fieldview/model/BarcodeResult;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult;", "")]
        public static unsafe EnrollmentCodeParser.EnrollmentCodeParseResult Parse (global::Com.Obratra.Fieldview.Model.BarcodeResult? barcodeResult)
        {
            // The id joins the Java method name with its JNI signature so overloads resolve
            // uniquely in the cache.
            const string __id = "parse.(Lcom/obratra/fieldview/model/BarcodeResult;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null barcode is passed to Java as a null reference; what parse does with it is
                // decided on the Java side.
                __args [0] = new JniArgumentValue (barcodeResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeResult).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef lets the wrapper take ownership of the local reference returned
                // by the call, so it is not leaked.
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed wrapper reachable until the Java call has returned, so its
                // handle cannot be released by finalization mid-call.
                GC.KeepAlive (barcodeResult);
            }
        }

        [global::Android.Runtime.Register ("com/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType", DoNotGenerateAcw=true)]
        public sealed partial class EnrollmentCodeParseErrorType : global::Java.Lang.Enum {
            /// <summary>
            /// Separate member cache for the nested enum class; it shadows the outer one so lookups
            /// target the nested Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType", typeof (EnrollmentCodeParseErrorType));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

            /// <summary>
            /// Only used to wrap Java enum constants; there is no public constructor because the
            /// constants come from Java static fields.
            /// </summary>
            internal EnrollmentCodeParseErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Looks a constant up by its name, for example "NONE", through the Java enum's static
            /// valueOf.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;", "")]
            public static unsafe EnrollmentCodeParser.EnrollmentCodeParseErrorType ValueOf (string? name)
            {
                // The C# name becomes a Java string local reference, deleted in the finally block
                // after the call whether it succeeded or threw.
                var native_name = JNIEnv.NewString (name);
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                                        JNIEnv.DeleteLocalRef (native_name);
                                    }
            }

            /// <summary>
            /// Returns all constants in declaration order as copied into a new managed array by
            /// JNIEnv.GetArray.
            /// </summary>
            [Register ("values", "()[Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;", "")]
            public static unsafe global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType[] Values ()
            {
                const string __id = "values.()[Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return (global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType));
                } finally {
                }
            }

            /// <summary>
            /// Each constant getter reads the Java static field on every access and wraps the
            /// result instead of caching it.
            /// </summary>
            [Register ("EMPTY_CODE")]
            public static global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType EmptyCode {
                get {
                    const string __id = "EMPTY_CODE.Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
                }
            }

            [Register ("INVALID_CODE")]
            public static global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType InvalidCode {
                get {
                    const string __id = "INVALID_CODE.Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
                }
            }

            [Register ("INVALID_EXPIRY_DATE")]
            public static global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType InvalidExpiryDate {
                get {
                    const string __id = "INVALID_EXPIRY_DATE.Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
                }
            }

            [Register ("INVALID_SERVER_ADDRESS")]
            public static global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType InvalidServerAddress {
                get {
                    const string __id = "INVALID_SERVER_ADDRESS.Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
                }
            }

            /// <summary>
            /// Besides the four failure kinds there is this NONE constant, read like the others
            /// from its static field.
            /// </summary>
            [Register ("NONE")]
            public static global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType None {
                get {
                    const string __id = "NONE.Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;";
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
                }
            }

        }

        [global::Android.Runtime.Register ("com/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult", DoNotGenerateAcw=true)]
        public partial class EnrollmentCodeParseResult : global::Java.Lang.Object {

            /// <summary>
            /// Member cache for the nested result class; all its methods, fields and callbacks
            /// resolve against it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult", typeof (EnrollmentCodeParseResult));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

            /// <summary>
            /// Wraps a result object already created on the Java side, as done for the value Parse
            /// returns.
            /// </summary>
            protected EnrollmentCodeParseResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Builds a failed result by passing the error constant to Java ForError; a null
            /// constant is sent as a Java null.
            /// </summary>
            [Register ("ForError", "(Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult;", "")]
            public static unsafe EnrollmentCodeParser.EnrollmentCodeParseResult ForError (EnrollmentCodeParser.EnrollmentCodeParseErrorType? errorType)
            {
                const string __id = "ForError.(Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (errorType == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorType).Handle);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (errorType);
                                    }
            }

            /// <summary>
            /// Builds a successful result around an enrollment code through Java ForSuccess, with
            /// the same null and lifetime handling as ForError.
            /// </summary>
            [Register ("ForSuccess", "(Lcom/obratra/fieldview/model/EnrollmentCode;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult;", "")]
            public static unsafe EnrollmentCodeParser.EnrollmentCodeParseResult ForSuccess (global::Com.Obratra.Fieldview.Model.EnrollmentCode? enrollmentCode)
            {
                const string __id = "ForSuccess.(Lcom/obratra/fieldview/model/EnrollmentCode;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (enrollmentCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) enrollmentCode).Handle);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (enrollmentCode);
                                    }
            }

            /// <summary>
            /// Lazily created delegate through which Java reaches a managed override of
            /// getEnrollmentCode; it is made once and reused.
            /// </summary>
            static Delegate cb_getEnrollmentCode;
#pragma warning disable 0169
            /// <summary>
            /// Named in the Register attribute on the getter below, so the runtime calls this when
            /// it needs the native callback for a managed subclass.
            /// </summary>
            static Delegate GetGetEnrollmentCodeHandler ()
            {
                if (cb_getEnrollmentCode == null)
                    cb_getEnrollmentCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnrollmentCode);
                return cb_getEnrollmentCode;
            }

            /// <summary>
            /// Java-side entry for getEnrollmentCode: the Java this is wrapped with DoNotTransfer
            /// because the reference belongs to the caller, and the property value is returned as a
            /// new local reference for Java to own.
            /// </summary>
            static IntPtr n_GetEnrollmentCode (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.EnrollmentCode);
            }
#pragma warning restore 0169

            /// <summary>
            /// Virtual so a managed subclass can override it; otherwise the value comes from the
            /// Java getter.
            /// </summary>
            public virtual unsafe global::Com.Obratra.Fieldview.Model.EnrollmentCode EnrollmentCode {
                [Register ("getEnrollmentCode", "()Lcom/obratra/fieldview/model/EnrollmentCode;", "GetGetEnrollmentCodeHandler")]
                get {
                                            const string __id = "getEnrollmentCode.()Lcom/obratra/fieldview/model/EnrollmentCode;";
			try {
				// Uses the virtual invoke so dispatch honours ThresholdClass; the returned Java
				// object is wrapped and its local reference taken over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.EnrollmentCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
                            
                }
            }

            /// <summary>
            /// Cached callback delegate for getErrorType, made on first request and then reused.
            /// </summary>
            static Delegate cb_getErrorType;
#pragma warning disable 0169
            static Delegate GetGetErrorTypeHandler ()
            {
                if (cb_getErrorType == null)
                    cb_getErrorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorType);
                return cb_getErrorType;
            }

            /// <summary>
            /// Java-side entry for getErrorType, routing to the managed ErrorType property of the
            /// wrapped instance.
            /// </summary>
            static IntPtr n_GetErrorType (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.ErrorType);
            }
#pragma warning restore 0169

            /// <summary>
            /// Error constant of this result, read from the Java getter unless overridden.
            /// </summary>
            public virtual unsafe global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType ErrorType {
                [Register ("getErrorType", "()Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;", "GetGetErrorTypeHandler")]
                get {
                                            const string __id = "getErrorType.()Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseErrorType;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
                            
                }
            }

            /// <summary>
            /// Cached callback delegate for isSuccess, made on first request.
            /// </summary>
            static Delegate cb_isSuccess;
#pragma warning disable 0169
            static Delegate GetIsSuccessHandler ()
            {
                if (cb_isSuccess == null)
                    cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
                return cb_isSuccess;
            }

            /// <summary>
            /// Java-side entry for isSuccess; the bool is returned directly since a primitive needs
            /// no reference handling.
            /// </summary>
            static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.EnrollmentCodeParser.EnrollmentCodeParseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.IsSuccess;
            }
#pragma warning restore 0169

            public virtual unsafe bool IsSuccess {
                [Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
                get {
                                            const string __id = "isSuccess.()Z";
			try {
				// A primitive boolean comes back as a value, so there is no object to wrap or
				// reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
                            
                }
            }

        }
    }
}
