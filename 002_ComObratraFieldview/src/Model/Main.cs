/*
 * Exposes the Java PointOfInterest class to C# as a peer type. Every property getter and setter,
 * both static string fields and SetIssuedToUser forward through the shared static _members table
 * to the Java method or field named by a "name.signature" key, converting strings, boxed numbers
 * and object handles on the way. Calls in the other direction use the connector named in each
 * Register attribute: it lazily builds and caches a delegate over a static n_ method, and that
 * method finds the C# peer and runs the C# property, so overrides in a C# subclass answer calls
 * made from Java. The only state shared across instances is _members and the cached cb_ delegates.
 * An instance needs a live Java handle, set by one of the two constructors, before any property
 * can be used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']"
    [global::Android.Runtime.Register ("com/obratra/fieldview/model/PointOfInterest", DoNotGenerateAcw=true)]
    public class PointOfInterest : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/field[@name='FORM_ID_PREFIX']"
        [Register ("FORM_ID_PREFIX")]
        public static string FormIdPrefix {
            get {
                // Reads the Java static field through _members, using a key made of the field
                // name, a dot and its JNI type descriptor. The returned local reference goes to
                // GetString with TransferLocalRef, which converts it to a .NET string and releases
                // it in one step, and a null Java field comes back as null.
                return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("FORM_ID_PREFIX.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // NewString copies the managed text into a new Java string and returns a local
                // reference to it. A null value gives a zero handle, so the Java field is set to
                // null.
                var __ptr = JNIEnv.NewString (value);
                try {
                    // The write stores the Java string object itself in the static field. The
                    // field therefore still refers to it after the local reference is deleted
                    // below.
                    _members.StaticFields.SetValue ("FORM_ID_PREFIX.Ljava/lang/String;", new JniObjectReference (__ptr));
                } finally {
                    // Deleting the local reference in finally frees it even if the field write
                    // throws. Without this, repeated assignments would accumulate local references
                    // in the current JNI frame.
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/field[@name='TASK_ID_PREFIX']"
        [Register ("TASK_ID_PREFIX")]
        public static string TaskIdPrefix {
            get {
                // Same read path as FormIdPrefix, keyed on the TASK_ID_PREFIX field. Nothing is
                // cached on the C# side, so each read crosses into Java again and reflects the
                // field's current value.
                return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TASK_ID_PREFIX.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Follows the same pattern as the FormIdPrefix setter: it creates a temporary Java
                // string, writes the field, then releases the temporary local reference in
                // finally.
                var __ptr = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue ("TASK_ID_PREFIX.Ljava/lang/String;", new JniObjectReference (__ptr));
                } finally {
                    JNIEnv.DeleteLocalRef (__ptr);
                }
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class that _members resolved from the class name given at the
        /// bottom of the file. It is internal, so other binding code in this assembly can reach the
        /// class handle without an instance. It returns the same value as ThresholdClass.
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
            // Together with ThresholdType, marks where this binding sits in the class hierarchy.
            // The runtime uses these values to tell an instance of exactly this type from an
            // instance of a C# subclass of it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // ManagedPeerType is typeof(PointOfInterest), as passed to XAPeerMembers at the bottom
            // of the class. A subclass instance therefore still reports this type here. The return
            // type is written out as global::System.Type because the class has its own property
            // named Type, which would otherwise shadow it.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as one returned by a Java method or handed
        /// to an n_ callback. The transfer argument says whether this peer takes over the given
        /// reference or must leave it with the caller, and no Java constructor runs on this path.
        /// </summary>
        protected PointOfInterest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/constructor[@name='PointOfInterest' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe PointOfInterest ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the base constructor already bound this object to a Java
            // instance. This happens, for example, when the peer is being activated for a Java
            // object that already exists. Returning early avoids creating a second Java object and
            // leaving one of them without a peer.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java no-argument constructor: an empty parameter list and a
            // void result.
            const string __id = "()V";

            // GetType() is the runtime type, which may be a C# subclass rather than
            // PointOfInterest itself. Passing it lets _members obtain a Java object whose class
            // matches the most derived type, so Java calls on it can reach C# overrides.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The handle must be attached before FinishCreateInstance runs. The Java constructor
            // may call overridable methods, and the n_ callbacks find this C# object through that
            // handle; without it they would find no peer for the object.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction by running the "()V" constructor against this peer. The null
            // argument list matches the empty parameter list in the signature.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getActualFinishDate' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setActualFinishDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string ActualFinishDate {
            // The third Register argument names the connector method below. The runtime calls it
            // to get the delegate used when Java invokes getActualFinishDate on an object whose
            // class comes from a C# subclass.
            [Register ("getActualFinishDate", "()Ljava/lang/String;", "GetGetActualFinishDateHandler")]
            get {
                // Key used by _members: method name, a dot, then the JNI signature, here meaning
                // no arguments and a String result. The method ID looked up for this key is
                // cached, so the text must match the Java method exactly or the lookup fails on
                // first use.
                const string __id = "getActualFinishDate.()Ljava/lang/String;";
                try {
                    // Virtual invocation, so a Java-side override of getActualFinishDate is
                    // respected. No arguments are passed, which is why the argument pointer is
                    // null. The result is a local reference and may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef makes GetString release the returned local reference after
                    // copying its characters. A null Java string comes back as a null .NET string.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Connector for the setter direction; its name ties Java's setActualFinishDate to the
            // delegate built in GetSetActualFinishDate_Ljava_lang_String_Handler.
            [Register ("setActualFinishDate", "(Ljava/lang/String;)V", "GetSetActualFinishDate_Ljava_lang_String_Handler")]
            set {
                // Signature "(Ljava/lang/String;)V" means one String argument and a void result.
                // It must agree with the single slot filled below.
                const string __id = "setActualFinishDate.(Ljava/lang/String;)V";
                // The string is converted before the try block, so if conversion fails there is no
                // reference to clean up. A null value gives a zero handle, which Java receives as
                // null.
                var native_actualFinishDate = JNIEnv.NewString (value);
                try {
                    // One stack slot for the one declared parameter. Stack memory is enough
                    // because JNI reads the argument during the call and keeps nothing pointing at
                    // this slot afterwards.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_actualFinishDate);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary Java string even when the Java setter throws. Whatever
                    // the Java object stored keeps its own reference, so the assignment survives
                    // this deletion.
                    JNIEnv.DeleteLocalRef (native_actualFinishDate);
                }
            }
        }

        /// <summary>
        /// Holds the connector delegate once it is built. Being static keeps it reachable for as
        /// long as native code may call through it, and it stays null until Java first needs the
        /// override.
        /// </summary>
        static Delegate? cb_getActualFinishDate;
#pragma warning disable 0169
        /// <summary>
        /// Found at run time through the name given in the getter's Register attribute, not called
        /// directly from C#. Every instance shares the single delegate it returns.
        /// </summary>
        static Delegate GetGetActualFinishDateHandler ()
        {
            // The delegate is built only on the first request and reused afterwards. The cast
            // picks a delegate shape that matches n_GetActualFinishDate: two pointer arguments in,
            // one reference handle out.
            if (cb_getActualFinishDate == null)
                cb_getActualFinishDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualFinishDate);
            // Repeated registration requests therefore get the same delegate object rather than a
            // new wrapper each time.
            return cb_getActualFinishDate;
        }

        /// <summary>
        /// Runs when Java calls getActualFinishDate on an object backed by a C# subclass. It reads
        /// the C# property, so a C# override of ActualFinishDate supplies the value Java receives.
        /// </summary>
        static IntPtr n_GetActualFinishDate (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the this reference belongs to the JNI caller and must not be
            // deleted by the lookup. The null-forgiving operator expects a peer to exist for any
            // object that reaches this callback.
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString hands Java a fresh local reference, which becomes Java's to manage once
            // the callback returns. A null property value becomes a zero handle, that is, a Java
            // null.
            return JNIEnv.NewString (__this.ActualFinishDate);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setter callback, kept in a static field so native code can call
        /// it for the life of the process.
        /// </summary>
        static Delegate? cb_setActualFinishDate_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the setter's Register attribute. It returns the same delegate on every request
        /// after the first.
        /// </summary>
        static Delegate GetSetActualFinishDate_Ljava_lang_String_Handler ()
        {
            // The cast picks a delegate shape with three pointer arguments and no result, matching
            // n_SetActualFinishDate_Ljava_lang_String_.
            if (cb_setActualFinishDate_Ljava_lang_String_ == null)
                cb_setActualFinishDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActualFinishDate_Ljava_lang_String_);
            return cb_setActualFinishDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Reverse of the setter: Java passes its string reference, which is converted and assigned
        /// to the C# property so that a C# override sees the new value.
        /// </summary>
        static void n_SetActualFinishDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actualFinishDate)
        {
            // The this reference stays owned by the JNI caller; the lookup returns the registered
            // C# peer for that Java object.
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the caller's string reference untouched, because it is only
            // borrowed for the length of the callback. The null-forgiving operator is applied to
            // the converted string as written.
            var actualFinishDate = JNIEnv.GetString (native_actualFinishDate, JniHandleOwnership.DoNotTransfer)!;
            // Assigning through the virtual property runs the C# override if one exists. Otherwise
            // the assignment goes back into Java through the setter above.
            __this.ActualFinishDate = actualFinishDate;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getActualStartDate' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setActualStartDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string ActualStartDate {
            // Register ties the Java getter getActualStartDate to this C# getter and to the
            // connector that builds its callback delegate.
            [Register ("getActualStartDate", "()Ljava/lang/String;", "GetGetActualStartDateHandler")]
            get {
                // Same key shape as ActualFinishDate: getter name plus "()Ljava/lang/String;". A
                // spelling slip here would only show up as a failed method lookup at run time.
                const string __id = "getActualStartDate.()Ljava/lang/String;";
                try {
                    // Dispatches virtually, so an overriding Java method answers. An empty
                    // argument list is passed as null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the returned reference together; a Java null yields
                    // null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setActualStartDate", "(Ljava/lang/String;)V", "GetSetActualStartDate_Ljava_lang_String_Handler")]
            set {
                // One String in, void out, matching the single JniArgumentValue built below.
                const string __id = "setActualStartDate.(Ljava/lang/String;)V";
                // Creates the temporary Java copy of the value, or a zero handle when the value is
                // null.
                var native_actualStartDate = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_actualStartDate);
                    // Calls setActualStartDate on this object's Java instance, passing the single
                    // argument slot built just above.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // The temporary string is always released, including after a Java exception,
                    // which keeps local references from piling up in long loops of assignments.
                    JNIEnv.DeleteLocalRef (native_actualStartDate);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate; it is null until the first request from
        /// the runtime.
        /// </summary>
        static Delegate? cb_getActualStartDate;
#pragma warning disable 0169
        static Delegate GetGetActualStartDateHandler ()
        {
            // Built lazily on the first request, so classes never subclassed in C# never pay for
            // creating the delegate.
            if (cb_getActualStartDate == null)
                cb_getActualStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualStartDate);
            return cb_getActualStartDate;
        }

        /// <summary>
        /// Java-to-C# entry point for getActualStartDate on a subclass instance; the value comes
        /// from the C# property, so an override applies.
        /// </summary>
        static IntPtr n_GetActualStartDate (IntPtr jnienv, IntPtr native__this)
        {
            // Borrowed this reference (DoNotTransfer); the lookup only maps it to the existing C#
            // peer.
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The string goes back to Java as a new local reference, or as zero for null.
            return JNIEnv.NewString (__this.ActualStartDate);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setActualStartDate callback delegate.
        /// </summary>
        static Delegate? cb_setActualStartDate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetActualStartDate_Ljava_lang_String_Handler ()
        {
            // Created on first use and then reused, like the other connector caches in this class.
            if (cb_setActualStartDate_Ljava_lang_String_ == null)
                cb_setActualStartDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActualStartDate_Ljava_lang_String_);
            return cb_setActualStartDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java assigns the start date on a subclass instance. It converts the incoming
        /// string and passes it to the C# property.
        /// </summary>
        static void n_SetActualStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actualStartDate)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The caller keeps ownership of the string reference; only its characters are copied.
            var actualStartDate = JNIEnv.GetString (native_actualStartDate, JniHandleOwnership.DoNotTransfer)!;
            __this.ActualStartDate = actualStartDate;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getCauseId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setCauseId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long CauseId {
            // Signature "()J" is the JNI encoding of a method with no arguments that returns a
            // Java long, which maps to C# long.
            [Register ("getCauseId", "()J", "GetGetCauseIdHandler")]
            get {
                const string __id = "getCauseId.()J";
                try {
                    // Primitive result, so no reference has to be converted or freed. The empty
                    // finally block does no cleanup.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    // The 64-bit value is returned unchanged; for example, 5000000000 would not
                    // fit in an int but passes through intact here.
                    return __rm;
                } finally {
                }
            }
            // Setter signature "(J)V": one long in, void out.
            [Register ("setCauseId", "(J)V", "GetSetCauseId_JHandler")]
            set {
                const string __id = "setCauseId.(J)V";
                try {
                    // A long is passed by value inside the JniArgumentValue. There is no temporary
                    // Java object, so nothing needs releasing afterwards.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    // Virtual dispatch, so a Java override of setCauseId receives the value.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getCauseId callback delegate.
        /// </summary>
        static Delegate? cb_getCauseId;
#pragma warning disable 0169
        static Delegate GetGetCauseIdHandler ()
        {
            // The cast selects a delegate shape returning a long, matching n_GetCauseId.
            if (cb_getCauseId == null)
                cb_getCauseId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCauseId);
            return cb_getCauseId;
        }

        /// <summary>
        /// Java-to-C# bridge for getCauseId. Being a primitive, the C# property's value is returned
        /// directly, with no handle creation.
        /// </summary>
        static long n_GetCauseId (IntPtr jnienv, IntPtr native__this)
        {
            // Maps the borrowed Java this reference to the C# peer without taking ownership of it.
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CauseId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setCauseId callback delegate.
        /// </summary>
        static Delegate? cb_setCauseId_J;
#pragma warning disable 0169
        static Delegate GetSetCauseId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long, matching n_SetCauseId_J.
            if (cb_setCauseId_J == null)
                cb_setCauseId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetCauseId_J);
            return cb_setCauseId_J;
        }

        /// <summary>
        /// Java passes the long directly, so it can be assigned without conversion.
        /// </summary>
        static void n_SetCauseId_J (IntPtr jnienv, IntPtr native__this, long causeId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual property, so a C# override of CauseId sees assignments made
            // from Java.
            __this.CauseId = causeId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getCausedByOrganisationId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setCausedByOrganisationId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long CausedByOrganisationId {
            // Long-valued pair like CauseId; "()J" declares a long result with no parameters.
            [Register ("getCausedByOrganisationId", "()J", "GetGetCausedByOrganisationIdHandler")]
            get {
                const string __id = "getCausedByOrganisationId.()J";
                try {
                    // No conversion is needed for a primitive long result, so the value is
                    // returned exactly as Java produced it.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; the connector name encodes the long parameter with the J
            // suffix, as the other long setters do.
            [Register ("setCausedByOrganisationId", "(J)V", "GetSetCausedByOrganisationId_JHandler")]
            set {
                const string __id = "setCausedByOrganisationId.(J)V";
                try {
                    // One argument slot for the long; it is on the stack and disappears when the
                    // setter returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getCausedByOrganisationId;
#pragma warning disable 0169
        static Delegate GetGetCausedByOrganisationIdHandler ()
        {
            // Created only on the first request and reused for all later ones.
            if (cb_getCausedByOrganisationId == null)
                cb_getCausedByOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCausedByOrganisationId);
            return cb_getCausedByOrganisationId;
        }

        /// <summary>
        /// Returns the C# property's value to Java as a long.
        /// </summary>
        static long n_GetCausedByOrganisationId (IntPtr jnienv, IntPtr native__this)
        {
            // Borrowed this reference; ownership stays with JNI.
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CausedByOrganisationId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setCausedByOrganisationId_J;
#pragma warning disable 0169
        static Delegate GetSetCausedByOrganisationId_JHandler ()
        {
            // Same lazy creation as the other setter connectors, with a shape of two pointers plus
            // a long.
            if (cb_setCausedByOrganisationId_J == null)
                cb_setCausedByOrganisationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetCausedByOrganisationId_J);
            return cb_setCausedByOrganisationId_J;
        }

        /// <summary>
        /// Java's long argument is handed straight to the C# property.
        /// </summary>
        static void n_SetCausedByOrganisationId_J (IntPtr jnienv, IntPtr native__this, long causedByOrganisationId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CausedByOrganisationId = causedByOrganisationId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getCost' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setCost' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
        public virtual unsafe global::Java.Lang.Double? Cost {
            // "()Ljava/lang/Double;" returns a boxed Java Double rather than a primitive double,
            // so Java can return null. That is why the C# type is the nullable Java.Lang.Double
            // wrapper.
            [Register ("getCost", "()Ljava/lang/Double;", "GetGetCostHandler")]
            get {
                const string __id = "getCost.()Ljava/lang/Double;";
                try {
                    // The result is a local reference to a Double object, or zero when Java
                    // returns null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject with TransferLocalRef takes over the local reference. It yields
                    // null for a zero handle and otherwise a C# peer for the Double object.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter signature "(Ljava/lang/Double;)V": one boxed Double in, void out.
            [Register ("setCost", "(Ljava/lang/Double;)V", "GetSetCost_Ljava_lang_Double_Handler")]
            set {
                const string __id = "setCost.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value becomes a zero handle, which Java receives as null. Otherwise
                    // the existing handle of the Java Double is passed, for example that of new
                    // Java.Lang.Double(12.5), with no copy made.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Calls setCost on the Java instance with the Double handle, or a null
                    // reference, held in the single argument slot.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the C# wrapper alive until the call returns. Otherwise it could be
                    // collected mid-call and its handle released while Java was still using it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Static cache for the getCost callback delegate.
        /// </summary>
        static Delegate? cb_getCost;
#pragma warning disable 0169
        static Delegate GetGetCostHandler ()
        {
            // The delegate returns a reference handle, matching n_GetCost.
            if (cb_getCost == null)
                cb_getCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCost);
            return cb_getCost;
        }

        /// <summary>
        /// Java-to-C# bridge for getCost; it returns whatever the C# property yields.
        /// </summary>
        static IntPtr n_GetCost (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle returns a new local reference for Java, or zero when the property
            // is null.
            return JNIEnv.ToLocalJniHandle (__this.Cost);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setCost callback delegate.
        /// </summary>
        static Delegate? cb_setCost_Ljava_lang_Double_;
#pragma warning disable 0169
        static Delegate GetSetCost_Ljava_lang_Double_Handler ()
        {
            // Created once; the delegate shape takes three pointers, the last being the Double
            // reference.
            if (cb_setCost_Ljava_lang_Double_ == null)
                cb_setCost_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCost_Ljava_lang_Double_);
            return cb_setCost_Ljava_lang_Double_;
        }

        /// <summary>
        /// Wraps Java's Double argument and assigns it to the C# property.
        /// </summary>
        static void n_SetCost_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cost)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // There is no null-forgiving operator here, so a Java null arrives as a null C# value.
            // DoNotTransfer leaves the argument reference with the caller.
            var cost = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_cost, JniHandleOwnership.DoNotTransfer);
            // A C# override of Cost receives the wrapped Double, or null, directly.
            __this.Cost = cost;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getDescription' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string Description {
            // String property registered against getDescription, with the same marshaling as the
            // date strings above.
            [Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get {
                // Key: "getDescription" plus the no-argument, String-returning signature.
                const string __id = "getDescription.()Ljava/lang/String;";
                try {
                    // Virtual invocation so that Java overrides are honored; the result may be
                    // null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Frees the returned reference while converting it; null stays null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Connector registration for setDescription.
            [Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
            set {
                const string __id = "setDescription.(Ljava/lang/String;)V";
                // Temporary Java copy of the description; a zero handle for null.
                var native_description = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_description);
                    // Calls setDescription on the Java instance with the single string argument
                    // built above.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the temporary Java string whether or not the call threw.
                    JNIEnv.DeleteLocalRef (native_description);
                }
            }
        }

        /// <summary>
        /// Static cache for the getDescription callback delegate.
        /// </summary>
        static Delegate? cb_getDescription;
#pragma warning disable 0169
        static Delegate GetGetDescriptionHandler ()
        {
            // Lazily created on the first request and then shared by every instance.
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
            return cb_getDescription;
        }

        /// <summary>
        /// Supplies the C# property's value when Java calls getDescription on a subclass instance.
        /// </summary>
        static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java receives a new local reference, or null when the property is null.
            return JNIEnv.NewString (__this.Description);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setDescription callback delegate.
        /// </summary>
        static Delegate? cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetDescription_Ljava_lang_String_Handler ()
        {
            // Built once and reused afterwards.
            if (cb_setDescription_Ljava_lang_String_ == null)
                cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
            return cb_setDescription_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the characters without taking ownership of the caller's reference.
            var description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer)!;
            __this.Description = description;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getDirtyFlag' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setDirtyFlag' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int DirtyFlag {
            // "()I" is a Java int result, mapped to C# int. No other meaning is attached to the
            // value in this class.
            [Register ("getDirtyFlag", "()I", "GetGetDirtyFlagHandler")]
            get {
                const string __id = "getDirtyFlag.()I";
                try {
                    // 32-bit primitive result; nothing has to be released afterwards.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter takes one int: "(I)V".
            [Register ("setDirtyFlag", "(I)V", "GetSetDirtyFlag_IHandler")]
            set {
                const string __id = "setDirtyFlag.(I)V";
                try {
                    // The int is carried by value in a single stack slot; for example, 1 reaches
                    // Java as the int 1.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getDirtyFlag callback delegate.
        /// </summary>
        static Delegate? cb_getDirtyFlag;
#pragma warning disable 0169
        static Delegate GetGetDirtyFlagHandler ()
        {
            // The delegate shape returns an int, matching n_GetDirtyFlag.
            if (cb_getDirtyFlag == null)
                cb_getDirtyFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDirtyFlag);
            return cb_getDirtyFlag;
        }

        /// <summary>
        /// Java-to-C# bridge returning the C# property's int.
        /// </summary>
        static int n_GetDirtyFlag (IntPtr jnienv, IntPtr native__this)
        {
            // Borrowed this reference; the lookup does not delete it.
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DirtyFlag;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setDirtyFlag callback delegate.
        /// </summary>
        static Delegate? cb_setDirtyFlag_I;
#pragma warning disable 0169
        static Delegate GetSetDirtyFlag_IHandler ()
        {
            // The delegate shape takes two pointers plus an int.
            if (cb_setDirtyFlag_I == null)
                cb_setDirtyFlag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDirtyFlag_I);
            return cb_setDirtyFlag_I;
        }

        /// <summary>
        /// Assigns Java's int to the C# property, so a C# override sees it.
        /// </summary>
        static void n_SetDirtyFlag_I (IntPtr jnienv, IntPtr native__this, int dirtyFlag)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DirtyFlag = dirtyFlag;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getElementId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setElementId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long ElementId {
            // Long-valued id property with no arguments: "()J".
            [Register ("getElementId", "()J", "GetGetElementIdHandler")]
            get {
                const string __id = "getElementId.()J";
                try {
                    // Returned unchanged as a 64-bit value.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setElementId, which takes a long.
            [Register ("setElementId", "(J)V", "GetSetElementId_JHandler")]
            set {
                const string __id = "setElementId.(J)V";
                try {
                    // One argument slot holding the long; no cleanup is needed.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getElementId callback delegate.
        /// </summary>
        static Delegate? cb_getElementId;
#pragma warning disable 0169
        static Delegate GetGetElementIdHandler ()
        {
            // Created on first use and then reused.
            if (cb_getElementId == null)
                cb_getElementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementId);
            return cb_getElementId;
        }

        /// <summary>
        /// Returns the C# property's long to Java.
        /// </summary>
        static long n_GetElementId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ElementId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setElementId callback delegate.
        /// </summary>
        static Delegate? cb_setElementId_J;
#pragma warning disable 0169
        static Delegate GetSetElementId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long.
            if (cb_setElementId_J == null)
                cb_setElementId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetElementId_J);
            return cb_setElementId_J;
        }

        /// <summary>
        /// Assigns Java's long through the C# property.
        /// </summary>
        static void n_SetElementId_J (IntPtr jnienv, IntPtr native__this, long elementId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ElementId = elementId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getElementImageId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setElementImageId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long ElementImageId {
            // Another long property, registered against getElementImageId.
            [Register ("getElementImageId", "()J", "GetGetElementImageIdHandler")]
            get {
                const string __id = "getElementImageId.()J";
                try {
                    // Primitive long result; nothing to convert or free.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter connector for setElementImageId.
            [Register ("setElementImageId", "(J)V", "GetSetElementImageId_JHandler")]
            set {
                const string __id = "setElementImageId.(J)V";
                try {
                    // Single stack slot holding the long argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getElementImageId;
#pragma warning disable 0169
        static Delegate GetGetElementImageIdHandler ()
        {
            // Lazily created delegate over n_GetElementImageId.
            if (cb_getElementImageId == null)
                cb_getElementImageId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementImageId);
            return cb_getElementImageId;
        }

        /// <summary>
        /// Returns the C# property value when Java calls getElementImageId on a subclass instance.
        /// </summary>
        static long n_GetElementImageId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ElementImageId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setElementImageId_J;
#pragma warning disable 0169
        static Delegate GetSetElementImageId_JHandler ()
        {
            // Built once, on the first request from the runtime.
            if (cb_setElementImageId_J == null)
                cb_setElementImageId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetElementImageId_J);
            return cb_setElementImageId_J;
        }

        /// <summary>
        /// Hands Java's long to the C# property.
        /// </summary>
        static void n_SetElementImageId_J (IntPtr jnienv, IntPtr native__this, long elementImageId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ElementImageId = elementImageId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getFormTemplateName' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setFormTemplateName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string FormTemplateName {
            // String property registered against getFormTemplateName.
            [Register ("getFormTemplateName", "()Ljava/lang/String;", "GetGetFormTemplateNameHandler")]
            get {
                // Key: getter name plus "()Ljava/lang/String;".
                const string __id = "getFormTemplateName.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be a Java null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the local reference; null stays null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setFormTemplateName.
            [Register ("setFormTemplateName", "(Ljava/lang/String;)V", "GetSetFormTemplateName_Ljava_lang_String_Handler")]
            set {
                const string __id = "setFormTemplateName.(Ljava/lang/String;)V";
                // Temporary Java string for the new value, or a zero handle for null.
                var native_formTemplateName = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_formTemplateName);
                    // Calls setFormTemplateName on the Java instance with the single string
                    // argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the temporary local reference.
                    JNIEnv.DeleteLocalRef (native_formTemplateName);
                }
            }
        }

        /// <summary>
        /// Static cache for the getFormTemplateName callback delegate.
        /// </summary>
        static Delegate? cb_getFormTemplateName;
#pragma warning disable 0169
        static Delegate GetGetFormTemplateNameHandler ()
        {
            // Created on the first request and then reused.
            if (cb_getFormTemplateName == null)
                cb_getFormTemplateName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormTemplateName);
            return cb_getFormTemplateName;
        }

        /// <summary>
        /// Supplies the C# value when Java calls getFormTemplateName on a subclass instance.
        /// </summary>
        static IntPtr n_GetFormTemplateName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java receives a new local reference, or null.
            return JNIEnv.NewString (__this.FormTemplateName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setFormTemplateName callback delegate.
        /// </summary>
        static Delegate? cb_setFormTemplateName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetFormTemplateName_Ljava_lang_String_Handler ()
        {
            // Lazily built and shared by all instances.
            if (cb_setFormTemplateName_Ljava_lang_String_ == null)
                cb_setFormTemplateName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormTemplateName_Ljava_lang_String_);
            return cb_setFormTemplateName_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetFormTemplateName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formTemplateName)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The caller's reference is only borrowed, never deleted here.
            var formTemplateName = JNIEnv.GetString (native_formTemplateName, JniHandleOwnership.DoNotTransfer)!;
            __this.FormTemplateName = formTemplateName;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getGpsAccuracy' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setGpsAccuracy' and count(parameter)=1 and parameter[1][@type='float']]"
        public virtual unsafe float GpsAccuracy {
            // "()F" is a Java float, single precision, mapped to C# float.
            [Register ("getGpsAccuracy", "()F", "GetGetGpsAccuracyHandler")]
            get {
                const string __id = "getGpsAccuracy.()F";
                try {
                    // InvokeVirtualSingleMethod returns the 32-bit float as Java produced it; for
                    // example, 4.5f comes back as 4.5f.
                    float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; "(F)V" takes one float.
            [Register ("setGpsAccuracy", "(F)V", "GetSetGpsAccuracy_FHandler")]
            set {
                const string __id = "setGpsAccuracy.(F)V";
                try {
                    // The float is carried by value in the argument slot, with no boxing and no
                    // cleanup.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getGpsAccuracy callback delegate.
        /// </summary>
        static Delegate? cb_getGpsAccuracy;
#pragma warning disable 0169
        static Delegate GetGetGpsAccuracyHandler ()
        {
            // The delegate shape returns a float, matching n_GetGpsAccuracy.
            if (cb_getGpsAccuracy == null)
                cb_getGpsAccuracy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetGpsAccuracy);
            return cb_getGpsAccuracy;
        }

        /// <summary>
        /// Returns the C# property's float to Java.
        /// </summary>
        static float n_GetGpsAccuracy (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GpsAccuracy;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setGpsAccuracy callback delegate.
        /// </summary>
        static Delegate? cb_setGpsAccuracy_F;
#pragma warning disable 0169
        static Delegate GetSetGpsAccuracy_FHandler ()
        {
            // The delegate shape takes two pointers plus a float.
            if (cb_setGpsAccuracy_F == null)
                cb_setGpsAccuracy_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetGpsAccuracy_F);
            return cb_setGpsAccuracy_F;
        }

        /// <summary>
        /// Assigns Java's float through the C# property.
        /// </summary>
        static void n_SetGpsAccuracy_F (IntPtr jnienv, IntPtr native__this, float gpsAccuracy)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GpsAccuracy = gpsAccuracy;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getGpsLatitude' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setGpsLatitude' and count(parameter)=1 and parameter[1][@type='double']]"
        public virtual unsafe double GpsLatitude {
            // "()D" is a Java double, mapped to C# double with full precision.
            [Register ("getGpsLatitude", "()D", "GetGetGpsLatitudeHandler")]
            get {
                const string __id = "getGpsLatitude.()D";
                try {
                    // Double result, returned unchanged; for example, 51.5 comes back as 51.5.
                    double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter takes one primitive double: "(D)V". Unlike Cost, it cannot carry null.
            [Register ("setGpsLatitude", "(D)V", "GetSetGpsLatitude_DHandler")]
            set {
                const string __id = "setGpsLatitude.(D)V";
                try {
                    // The double is placed by value in the single argument slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getGpsLatitude callback delegate.
        /// </summary>
        static Delegate? cb_getGpsLatitude;
#pragma warning disable 0169
        static Delegate GetGetGpsLatitudeHandler ()
        {
            // The delegate shape returns a double, matching n_GetGpsLatitude.
            if (cb_getGpsLatitude == null)
                cb_getGpsLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetGpsLatitude);
            return cb_getGpsLatitude;
        }

        /// <summary>
        /// Returns the C# property's double to Java.
        /// </summary>
        static double n_GetGpsLatitude (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GpsLatitude;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setGpsLatitude callback delegate.
        /// </summary>
        static Delegate? cb_setGpsLatitude_D;
#pragma warning disable 0169
        static Delegate GetSetGpsLatitude_DHandler ()
        {
            // The delegate shape takes two pointers plus a double.
            if (cb_setGpsLatitude_D == null)
                cb_setGpsLatitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetGpsLatitude_D);
            return cb_setGpsLatitude_D;
        }

        /// <summary>
        /// Hands Java's double to the C# property.
        /// </summary>
        static void n_SetGpsLatitude_D (IntPtr jnienv, IntPtr native__this, double gpsLatitude)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GpsLatitude = gpsLatitude;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getGpsLongitude' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setGpsLongitude' and count(parameter)=1 and parameter[1][@type='double']]"
        public virtual unsafe double GpsLongitude {
            // Same marshaling as GpsLatitude: a primitive double with no arguments.
            [Register ("getGpsLongitude", "()D", "GetGetGpsLongitudeHandler")]
            get {
                const string __id = "getGpsLongitude.()D";
                try {
                    // Returned unchanged; there is no reference to free.
                    double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setGpsLongitude, taking a double.
            [Register ("setGpsLongitude", "(D)V", "GetSetGpsLongitude_DHandler")]
            set {
                const string __id = "setGpsLongitude.(D)V";
                try {
                    // One stack slot for the double argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getGpsLongitude callback delegate.
        /// </summary>
        static Delegate? cb_getGpsLongitude;
#pragma warning disable 0169
        static Delegate GetGetGpsLongitudeHandler ()
        {
            // Created once and reused.
            if (cb_getGpsLongitude == null)
                cb_getGpsLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetGpsLongitude);
            return cb_getGpsLongitude;
        }

        /// <summary>
        /// Returns the C# property value to Java.
        /// </summary>
        static double n_GetGpsLongitude (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GpsLongitude;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setGpsLongitude callback delegate.
        /// </summary>
        static Delegate? cb_setGpsLongitude_D;
#pragma warning disable 0169
        static Delegate GetSetGpsLongitude_DHandler ()
        {
            // Lazily created delegate over n_SetGpsLongitude_D.
            if (cb_setGpsLongitude_D == null)
                cb_setGpsLongitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetGpsLongitude_D);
            return cb_setGpsLongitude_D;
        }

        /// <summary>
        /// Assigns Java's double through the C# property.
        /// </summary>
        static void n_SetGpsLongitude_D (IntPtr jnienv, IntPtr native__this, double gpsLongitude)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.GpsLongitude = gpsLongitude;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getHasComment' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setHasComment' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int HasComment {
            // The Java method returns an int, "()I", so the C# property is an int too. The binding
            // does not restrict it to any set of values.
            [Register ("getHasComment", "()I", "GetGetHasCommentHandler")]
            get {
                const string __id = "getHasComment.()I";
                try {
                    // Primitive int result, returned unchanged.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; one int in, void out.
            [Register ("setHasComment", "(I)V", "GetSetHasComment_IHandler")]
            set {
                const string __id = "setHasComment.(I)V";
                try {
                    // The int is carried by value; nothing to release afterwards.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getHasComment callback delegate.
        /// </summary>
        static Delegate? cb_getHasComment;
#pragma warning disable 0169
        static Delegate GetGetHasCommentHandler ()
        {
            // The delegate shape returns an int.
            if (cb_getHasComment == null)
                cb_getHasComment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHasComment);
            return cb_getHasComment;
        }

        /// <summary>
        /// Returns the C# property's int to Java.
        /// </summary>
        static int n_GetHasComment (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasComment;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setHasComment callback delegate.
        /// </summary>
        static Delegate? cb_setHasComment_I;
#pragma warning disable 0169
        static Delegate GetSetHasComment_IHandler ()
        {
            // The delegate shape takes two pointers plus an int.
            if (cb_setHasComment_I == null)
                cb_setHasComment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHasComment_I);
            return cb_setHasComment_I;
        }

        /// <summary>
        /// Assigns Java's int through the C# property.
        /// </summary>
        static void n_SetHasComment_I (IntPtr jnienv, IntPtr native__this, int hasComment)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.HasComment = hasComment;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getHasImage' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setHasImage' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int HasImage {
            // An int property like HasComment, registered against getHasImage.
            [Register ("getHasImage", "()I", "GetGetHasImageHandler")]
            get {
                const string __id = "getHasImage.()I";
                try {
                    // 32-bit primitive result, passed back as is.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setHasImage.
            [Register ("setHasImage", "(I)V", "GetSetHasImage_IHandler")]
            set {
                const string __id = "setHasImage.(I)V";
                try {
                    // Single stack slot holding the int argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getHasImage callback delegate.
        /// </summary>
        static Delegate? cb_getHasImage;
#pragma warning disable 0169
        static Delegate GetGetHasImageHandler ()
        {
            // Created on first use and then reused.
            if (cb_getHasImage == null)
                cb_getHasImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHasImage);
            return cb_getHasImage;
        }

        /// <summary>
        /// Supplies the C# property value to Java.
        /// </summary>
        static int n_GetHasImage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasImage;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setHasImage callback delegate.
        /// </summary>
        static Delegate? cb_setHasImage_I;
#pragma warning disable 0169
        static Delegate GetSetHasImage_IHandler ()
        {
            // Built once for all instances.
            if (cb_setHasImage_I == null)
                cb_setHasImage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHasImage_I);
            return cb_setHasImage_I;
        }

        /// <summary>
        /// Hands Java's int to the C# property.
        /// </summary>
        static void n_SetHasImage_I (IntPtr jnienv, IntPtr native__this, int hasImage)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.HasImage = hasImage;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long Id {
            // Long id with "()J". Key strings differ only in the method name, so getId and setId
            // must be spelled exactly as in Java.
            [Register ("getId", "()J", "GetGetIdHandler")]
            get {
                const string __id = "getId.()J";
                try {
                    // The 64-bit id passes through unchanged.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; "(J)V" takes one long.
            [Register ("setId", "(J)V", "GetSetId_JHandler")]
            set {
                const string __id = "setId.(J)V";
                try {
                    // The long is passed by value; no temporary Java object is involved.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getId callback delegate.
        /// </summary>
        static Delegate? cb_getId;
#pragma warning disable 0169
        static Delegate GetGetIdHandler ()
        {
            // The delegate shape returns a long, matching n_GetId.
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// Returns the C# property's long to Java.
        /// </summary>
        static long n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Id;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setId callback delegate.
        /// </summary>
        static Delegate? cb_setId_J;
#pragma warning disable 0169
        static Delegate GetSetId_JHandler ()
        {
            // Lazily created over n_SetId_J.
            if (cb_setId_J == null)
                cb_setId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetId_J);
            return cb_setId_J;
        }

        /// <summary>
        /// Assigns Java's long through the C# property.
        /// </summary>
        static void n_SetId_J (IntPtr jnienv, IntPtr native__this, long id)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Id = id;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getIssuedByOrganisationId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setIssuedByOrganisationId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long IssuedByOrganisationId {
            // Long-valued property registered against getIssuedByOrganisationId.
            [Register ("getIssuedByOrganisationId", "()J", "GetGetIssuedByOrganisationIdHandler")]
            get {
                const string __id = "getIssuedByOrganisationId.()J";
                try {
                    // Primitive result; nothing to free.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter connector registration, taking a long.
            [Register ("setIssuedByOrganisationId", "(J)V", "GetSetIssuedByOrganisationId_JHandler")]
            set {
                const string __id = "setIssuedByOrganisationId.(J)V";
                try {
                    // One argument slot for the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getIssuedByOrganisationId;
#pragma warning disable 0169
        static Delegate GetGetIssuedByOrganisationIdHandler ()
        {
            // Created on first request and then reused.
            if (cb_getIssuedByOrganisationId == null)
                cb_getIssuedByOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIssuedByOrganisationId);
            return cb_getIssuedByOrganisationId;
        }

        /// <summary>
        /// Returns the C# property value to Java.
        /// </summary>
        static long n_GetIssuedByOrganisationId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IssuedByOrganisationId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setIssuedByOrganisationId_J;
#pragma warning disable 0169
        static Delegate GetSetIssuedByOrganisationId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long.
            if (cb_setIssuedByOrganisationId_J == null)
                cb_setIssuedByOrganisationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetIssuedByOrganisationId_J);
            return cb_setIssuedByOrganisationId_J;
        }

        /// <summary>
        /// Passes Java's long to the C# property.
        /// </summary>
        static void n_SetIssuedByOrganisationId_J (IntPtr jnienv, IntPtr native__this, long issuedByOrganisationId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.IssuedByOrganisationId = issuedByOrganisationId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getIssuedToOrganisationId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setIssuedToOrganisationId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long IssuedToOrganisationId {
            // Another long property, registered against getIssuedToOrganisationId.
            [Register ("getIssuedToOrganisationId", "()J", "GetGetIssuedToOrganisationIdHandler")]
            get {
                const string __id = "getIssuedToOrganisationId.()J";
                try {
                    // The 64-bit result is returned directly.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setIssuedToOrganisationId.
            [Register ("setIssuedToOrganisationId", "(J)V", "GetSetIssuedToOrganisationId_JHandler")]
            set {
                const string __id = "setIssuedToOrganisationId.(J)V";
                try {
                    // Single slot for the long argument; stack memory only.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getIssuedToOrganisationId;
#pragma warning disable 0169
        static Delegate GetGetIssuedToOrganisationIdHandler ()
        {
            // Lazily built delegate over n_GetIssuedToOrganisationId.
            if (cb_getIssuedToOrganisationId == null)
                cb_getIssuedToOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIssuedToOrganisationId);
            return cb_getIssuedToOrganisationId;
        }

        /// <summary>
        /// Supplies the C# value when Java reads the id on a subclass instance.
        /// </summary>
        static long n_GetIssuedToOrganisationId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IssuedToOrganisationId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setIssuedToOrganisationId_J;
#pragma warning disable 0169
        static Delegate GetSetIssuedToOrganisationId_JHandler ()
        {
            // Created once and reused.
            if (cb_setIssuedToOrganisationId_J == null)
                cb_setIssuedToOrganisationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetIssuedToOrganisationId_J);
            return cb_setIssuedToOrganisationId_J;
        }

        /// <summary>
        /// Hands Java's long to the C# property.
        /// </summary>
        static void n_SetIssuedToOrganisationId_J (IntPtr jnienv, IntPtr native__this, long issuedToOrganisationId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.IssuedToOrganisationId = issuedToOrganisationId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getIssuedToOrganisationName' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setIssuedToOrganisationName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string IssuedToOrganisationName {
            // String property registered against getIssuedToOrganisationName.
            [Register ("getIssuedToOrganisationName", "()Ljava/lang/String;", "GetGetIssuedToOrganisationNameHandler")]
            get {
                // Key: getter name plus the no-argument, String-returning signature.
                const string __id = "getIssuedToOrganisationName.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and frees the local reference; a Java null becomes null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setIssuedToOrganisationName.
            [Register ("setIssuedToOrganisationName", "(Ljava/lang/String;)V", "GetSetIssuedToOrganisationName_Ljava_lang_String_Handler")]
            set {
                const string __id = "setIssuedToOrganisationName.(Ljava/lang/String;)V";
                // Temporary Java string, or a zero handle when the value is null.
                var native_issuedToOrganisationName = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_issuedToOrganisationName);
                    // Calls the Java setter with the single string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the temporary reference, even after an exception.
                    JNIEnv.DeleteLocalRef (native_issuedToOrganisationName);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getIssuedToOrganisationName;
#pragma warning disable 0169
        static Delegate GetGetIssuedToOrganisationNameHandler ()
        {
            // Created lazily and shared by all instances.
            if (cb_getIssuedToOrganisationName == null)
                cb_getIssuedToOrganisationName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuedToOrganisationName);
            return cb_getIssuedToOrganisationName;
        }

        /// <summary>
        /// Returns the C# property's string to Java.
        /// </summary>
        static IntPtr n_GetIssuedToOrganisationName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference for Java, or zero for null.
            return JNIEnv.NewString (__this.IssuedToOrganisationName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setIssuedToOrganisationName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetIssuedToOrganisationName_Ljava_lang_String_Handler ()
        {
            // Built once on the first request.
            if (cb_setIssuedToOrganisationName_Ljava_lang_String_ == null)
                cb_setIssuedToOrganisationName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIssuedToOrganisationName_Ljava_lang_String_);
            return cb_setIssuedToOrganisationName_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetIssuedToOrganisationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuedToOrganisationName)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the characters from a borrowed reference, which the caller keeps.
            var issuedToOrganisationName = JNIEnv.GetString (native_issuedToOrganisationName, JniHandleOwnership.DoNotTransfer)!;
            __this.IssuedToOrganisationName = issuedToOrganisationName;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getIssuedToUserId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setIssuedToUserId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long IssuedToUserId {
            // Long property registered against getIssuedToUserId. It is separate from
            // SetIssuedToUser, which takes a whole User object.
            [Register ("getIssuedToUserId", "()J", "GetGetIssuedToUserIdHandler")]
            get {
                const string __id = "getIssuedToUserId.()J";
                try {
                    // Primitive long result, returned unchanged.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setIssuedToUserId.
            [Register ("setIssuedToUserId", "(J)V", "GetSetIssuedToUserId_JHandler")]
            set {
                const string __id = "setIssuedToUserId.(J)V";
                try {
                    // One stack slot holding the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getIssuedToUserId;
#pragma warning disable 0169
        static Delegate GetGetIssuedToUserIdHandler ()
        {
            // The delegate shape returns a long.
            if (cb_getIssuedToUserId == null)
                cb_getIssuedToUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIssuedToUserId);
            return cb_getIssuedToUserId;
        }

        /// <summary>
        /// Returns the C# property's long to Java.
        /// </summary>
        static long n_GetIssuedToUserId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IssuedToUserId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setIssuedToUserId_J;
#pragma warning disable 0169
        static Delegate GetSetIssuedToUserId_JHandler ()
        {
            // Created once and reused.
            if (cb_setIssuedToUserId_J == null)
                cb_setIssuedToUserId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetIssuedToUserId_J);
            return cb_setIssuedToUserId_J;
        }

        /// <summary>
        /// Assigns Java's long through the C# property.
        /// </summary>
        static void n_SetIssuedToUserId_J (IntPtr jnienv, IntPtr native__this, long issuedToUserId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.IssuedToUserId = issuedToUserId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getIssuedToUserPersonId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setIssuedToUserPersonId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string IssuedToUserPersonId {
            // A String-typed property, unlike the long IssuedToUserId. The JNI signatures keep the
            // two apart.
            [Register ("getIssuedToUserPersonId", "()Ljava/lang/String;", "GetGetIssuedToUserPersonIdHandler")]
            get {
                // Key: getter name plus "()Ljava/lang/String;".
                const string __id = "getIssuedToUserPersonId.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the returned reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setIssuedToUserPersonId.
            [Register ("setIssuedToUserPersonId", "(Ljava/lang/String;)V", "GetSetIssuedToUserPersonId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setIssuedToUserPersonId.(Ljava/lang/String;)V";
                // Temporary Java copy of the value, or zero for null.
                var native_issuedToUserPersonId = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_issuedToUserPersonId);
                    // Calls the Java setter with the single string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the temporary reference in every case.
                    JNIEnv.DeleteLocalRef (native_issuedToUserPersonId);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getIssuedToUserPersonId;
#pragma warning disable 0169
        static Delegate GetGetIssuedToUserPersonIdHandler ()
        {
            // Lazily created delegate over n_GetIssuedToUserPersonId.
            if (cb_getIssuedToUserPersonId == null)
                cb_getIssuedToUserPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuedToUserPersonId);
            return cb_getIssuedToUserPersonId;
        }

        /// <summary>
        /// Supplies the C# property value to Java.
        /// </summary>
        static IntPtr n_GetIssuedToUserPersonId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java receives a new local reference, or null.
            return JNIEnv.NewString (__this.IssuedToUserPersonId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setIssuedToUserPersonId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetIssuedToUserPersonId_Ljava_lang_String_Handler ()
        {
            // Created once on the first request.
            if (cb_setIssuedToUserPersonId_Ljava_lang_String_ == null)
                cb_setIssuedToUserPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIssuedToUserPersonId_Ljava_lang_String_);
            return cb_setIssuedToUserPersonId_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and hands it to the C# property.
        /// </summary>
        static void n_SetIssuedToUserPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuedToUserPersonId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Borrowed reference; only its characters are copied.
            var issuedToUserPersonId = JNIEnv.GetString (native_issuedToUserPersonId, JniHandleOwnership.DoNotTransfer)!;
            __this.IssuedToUserPersonId = issuedToUserPersonId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getLibrary' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setLibrary' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Library {
            // An int property with signature "()I". Its values are passed through without
            // interpretation.
            [Register ("getLibrary", "()I", "GetGetLibraryHandler")]
            get {
                const string __id = "getLibrary.()I";
                try {
                    // 32-bit result, returned as is.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration, taking one int.
            [Register ("setLibrary", "(I)V", "GetSetLibrary_IHandler")]
            set {
                const string __id = "setLibrary.(I)V";
                try {
                    // The int is carried by value in a single slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getLibrary callback delegate.
        /// </summary>
        static Delegate? cb_getLibrary;
#pragma warning disable 0169
        static Delegate GetGetLibraryHandler ()
        {
            // The delegate shape returns an int.
            if (cb_getLibrary == null)
                cb_getLibrary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLibrary);
            return cb_getLibrary;
        }

        /// <summary>
        /// Returns the C# property's int to Java.
        /// </summary>
        static int n_GetLibrary (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Library;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setLibrary callback delegate.
        /// </summary>
        static Delegate? cb_setLibrary_I;
#pragma warning disable 0169
        static Delegate GetSetLibrary_IHandler ()
        {
            // Created once and reused.
            if (cb_setLibrary_I == null)
                cb_setLibrary_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLibrary_I);
            return cb_setLibrary_I;
        }

        /// <summary>
        /// Assigns Java's int through the C# property.
        /// </summary>
        static void n_SetLibrary_I (IntPtr jnienv, IntPtr native__this, int library)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Library = library;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getNotes' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setNotes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string Notes {
            // String property registered against getNotes.
            [Register ("getNotes", "()Ljava/lang/String;", "GetGetNotesHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getNotes.()Ljava/lang/String;";
                try {
                    // Virtual invocation; a Java null result is allowed.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and frees the returned reference; null stays null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setNotes.
            [Register ("setNotes", "(Ljava/lang/String;)V", "GetSetNotes_Ljava_lang_String_Handler")]
            set {
                const string __id = "setNotes.(Ljava/lang/String;)V";
                // Temporary Java string for the notes, or zero for null.
                var native_notes = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_notes);
                    // Calls setNotes with the single argument slot.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the temporary Java string even if setNotes throws.
                    JNIEnv.DeleteLocalRef (native_notes);
                }
            }
        }

        /// <summary>
        /// Static cache for the getNotes callback delegate.
        /// </summary>
        static Delegate? cb_getNotes;
#pragma warning disable 0169
        static Delegate GetGetNotesHandler ()
        {
            // Built lazily and shared by all instances.
            if (cb_getNotes == null)
                cb_getNotes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotes);
            return cb_getNotes;
        }

        /// <summary>
        /// Supplies the C# Notes value to Java.
        /// </summary>
        static IntPtr n_GetNotes (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A new local reference, or zero for a null value.
            return JNIEnv.NewString (__this.Notes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setNotes callback delegate.
        /// </summary>
        static Delegate? cb_setNotes_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetNotes_Ljava_lang_String_Handler ()
        {
            // Created on the first request and then reused.
            if (cb_setNotes_Ljava_lang_String_ == null)
                cb_setNotes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotes_Ljava_lang_String_);
            return cb_setNotes_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetNotes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notes)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies from a borrowed reference that the caller keeps.
            var notes = JNIEnv.GetString (native_notes, JniHandleOwnership.DoNotTransfer)!;
            __this.Notes = notes;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getPackageDescription' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setPackageDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string PackageDescription {
            // String property registered against getPackageDescription.
            [Register ("getPackageDescription", "()Ljava/lang/String;", "GetGetPackageDescriptionHandler")]
            get {
                // Key: getter name plus the no-argument, String-returning signature.
                const string __id = "getPackageDescription.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setPackageDescription.
            [Register ("setPackageDescription", "(Ljava/lang/String;)V", "GetSetPackageDescription_Ljava_lang_String_Handler")]
            set {
                const string __id = "setPackageDescription.(Ljava/lang/String;)V";
                // Temporary Java copy, or a zero handle for null.
                var native_packageDescription = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_packageDescription);
                    // Calls the Java setter with one string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always frees the temporary reference.
                    JNIEnv.DeleteLocalRef (native_packageDescription);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getPackageDescription;
#pragma warning disable 0169
        static Delegate GetGetPackageDescriptionHandler ()
        {
            // Lazily created over n_GetPackageDescription.
            if (cb_getPackageDescription == null)
                cb_getPackageDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPackageDescription);
            return cb_getPackageDescription;
        }

        /// <summary>
        /// Returns the C# property value to Java.
        /// </summary>
        static IntPtr n_GetPackageDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference for Java, or zero.
            return JNIEnv.NewString (__this.PackageDescription);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setPackageDescription_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPackageDescription_Ljava_lang_String_Handler ()
        {
            // Built once on the first request.
            if (cb_setPackageDescription_Ljava_lang_String_ == null)
                cb_setPackageDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPackageDescription_Ljava_lang_String_);
            return cb_setPackageDescription_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetPackageDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageDescription)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The caller's reference is borrowed, not deleted.
            var packageDescription = JNIEnv.GetString (native_packageDescription, JniHandleOwnership.DoNotTransfer)!;
            __this.PackageDescription = packageDescription;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getPackageId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setPackageId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long PackageId {
            // Long property registered against getPackageId.
            [Register ("getPackageId", "()J", "GetGetPackageIdHandler")]
            get {
                const string __id = "getPackageId.()J";
                try {
                    // Primitive long result, passed through unchanged.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; one long in.
            [Register ("setPackageId", "(J)V", "GetSetPackageId_JHandler")]
            set {
                const string __id = "setPackageId.(J)V";
                try {
                    // A single stack slot carries the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getPackageId callback delegate.
        /// </summary>
        static Delegate? cb_getPackageId;
#pragma warning disable 0169
        static Delegate GetGetPackageIdHandler ()
        {
            // Created on first use and then reused.
            if (cb_getPackageId == null)
                cb_getPackageId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPackageId);
            return cb_getPackageId;
        }

        /// <summary>
        /// Returns the C# property's long to Java.
        /// </summary>
        static long n_GetPackageId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PackageId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setPackageId callback delegate.
        /// </summary>
        static Delegate? cb_setPackageId_J;
#pragma warning disable 0169
        static Delegate GetSetPackageId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long.
            if (cb_setPackageId_J == null)
                cb_setPackageId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPackageId_J);
            return cb_setPackageId_J;
        }

        /// <summary>
        /// Hands Java's long to the C# property.
        /// </summary>
        static void n_SetPackageId_J (IntPtr jnienv, IntPtr native__this, long packageId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PackageId = packageId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getParentTypeId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setParentTypeId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long ParentTypeId {
            // Long property registered against getParentTypeId.
            [Register ("getParentTypeId", "()J", "GetGetParentTypeIdHandler")]
            get {
                const string __id = "getParentTypeId.()J";
                try {
                    // 64-bit result with nothing to release.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setParentTypeId.
            [Register ("setParentTypeId", "(J)V", "GetSetParentTypeId_JHandler")]
            set {
                const string __id = "setParentTypeId.(J)V";
                try {
                    // One argument slot for the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getParentTypeId;
#pragma warning disable 0169
        static Delegate GetGetParentTypeIdHandler ()
        {
            // Lazily created delegate.
            if (cb_getParentTypeId == null)
                cb_getParentTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetParentTypeId);
            return cb_getParentTypeId;
        }

        /// <summary>
        /// Supplies the C# value to Java.
        /// </summary>
        static long n_GetParentTypeId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ParentTypeId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setParentTypeId_J;
#pragma warning disable 0169
        static Delegate GetSetParentTypeId_JHandler ()
        {
            // Created once and reused.
            if (cb_setParentTypeId_J == null)
                cb_setParentTypeId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetParentTypeId_J);
            return cb_setParentTypeId_J;
        }

        /// <summary>
        /// Assigns Java's long through the C# property.
        /// </summary>
        static void n_SetParentTypeId_J (IntPtr jnienv, IntPtr native__this, long parentTypeId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ParentTypeId = parentTypeId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getPercentageComplete' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setPercentageComplete' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
        public virtual unsafe global::Java.Lang.Integer? PercentageComplete {
            // "()Ljava/lang/Integer;" returns a boxed Java Integer, so the value can be null. The
            // C# type is therefore the nullable Java.Lang.Integer wrapper rather than an int.
            [Register ("getPercentageComplete", "()Ljava/lang/Integer;", "GetGetPercentageCompleteHandler")]
            get {
                const string __id = "getPercentageComplete.()Ljava/lang/Integer;";
                try {
                    // The result is a local reference to an Integer, or zero when Java returns
                    // null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Takes over the local reference and returns a wrapper, or null for a zero
                    // handle. Callers read the number from the wrapper, for example IntValue()
                    // giving 40 for an Integer holding 40.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration; one boxed Integer in, void out.
            [Register ("setPercentageComplete", "(Ljava/lang/Integer;)V", "GetSetPercentageComplete_Ljava_lang_Integer_Handler")]
            set {
                const string __id = "setPercentageComplete.(Ljava/lang/Integer;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a zero handle, so Java stores null. Otherwise the
                    // existing wrapper's handle is passed without copying, for example that of new
                    // Java.Lang.Integer(40).
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Calls setPercentageComplete with that handle, or with a null reference.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the wrapper reachable until Java has finished with its handle.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getPercentageComplete;
#pragma warning disable 0169
        static Delegate GetGetPercentageCompleteHandler ()
        {
            // The delegate shape returns a reference handle.
            if (cb_getPercentageComplete == null)
                cb_getPercentageComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPercentageComplete);
            return cb_getPercentageComplete;
        }

        /// <summary>
        /// Java-to-C# bridge that returns the C# property's Integer.
        /// </summary>
        static IntPtr n_GetPercentageComplete (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A new local reference for Java, or zero when the property is null.
            return JNIEnv.ToLocalJniHandle (__this.PercentageComplete);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setPercentageComplete_Ljava_lang_Integer_;
#pragma warning disable 0169
        static Delegate GetSetPercentageComplete_Ljava_lang_Integer_Handler ()
        {
            // Created once; the last of its three pointer arguments carries the Integer reference.
            if (cb_setPercentageComplete_Ljava_lang_Integer_ == null)
                cb_setPercentageComplete_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPercentageComplete_Ljava_lang_Integer_);
            return cb_setPercentageComplete_Ljava_lang_Integer_;
        }

        /// <summary>
        /// Wraps Java's Integer argument and assigns it to the C# property.
        /// </summary>
        static void n_SetPercentageComplete_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_percentageComplete)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A Java null arrives as a null C# value. DoNotTransfer leaves the reference with the
            // caller.
            var percentageComplete = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_percentageComplete, JniHandleOwnership.DoNotTransfer);
            __this.PercentageComplete = percentageComplete;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getPersonId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setPersonId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string PersonId {
            // String property registered against getPersonId.
            [Register ("getPersonId", "()Ljava/lang/String;", "GetGetPersonIdHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getPersonId.()Ljava/lang/String;";
                try {
                    // Virtual invocation; a null result is possible.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and frees the returned reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setPersonId.
            [Register ("setPersonId", "(Ljava/lang/String;)V", "GetSetPersonId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setPersonId.(Ljava/lang/String;)V";
                // Temporary Java copy of the id, or zero for null.
                var native_personId = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_personId);
                    // Calls setPersonId with one string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the temporary reference in every case.
                    JNIEnv.DeleteLocalRef (native_personId);
                }
            }
        }

        /// <summary>
        /// Static cache for the getPersonId callback delegate.
        /// </summary>
        static Delegate? cb_getPersonId;
#pragma warning disable 0169
        static Delegate GetGetPersonIdHandler ()
        {
            // Built lazily and shared.
            if (cb_getPersonId == null)
                cb_getPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersonId);
            return cb_getPersonId;
        }

        /// <summary>
        /// Supplies the C# property value to Java.
        /// </summary>
        static IntPtr n_GetPersonId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero for null.
            return JNIEnv.NewString (__this.PersonId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setPersonId callback delegate.
        /// </summary>
        static Delegate? cb_setPersonId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPersonId_Ljava_lang_String_Handler ()
        {
            // Created on the first request.
            if (cb_setPersonId_Ljava_lang_String_ == null)
                cb_setPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPersonId_Ljava_lang_String_);
            return cb_setPersonId_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and hands it to the C# property.
        /// </summary>
        static void n_SetPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies from a borrowed reference.
            var personId = JNIEnv.GetString (native_personId, JniHandleOwnership.DoNotTransfer)!;
            __this.PersonId = personId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getPlanLocationX' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setPlanLocationX' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int PlanLocationX {
            // An int coordinate property with signature "()I". The binding passes it through
            // without bounds checks.
            [Register ("getPlanLocationX", "()I", "GetGetPlanLocationXHandler")]
            get {
                const string __id = "getPlanLocationX.()I";
                try {
                    // 32-bit result, returned unchanged; for example, 120 stays 120.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; one int in.
            [Register ("setPlanLocationX", "(I)V", "GetSetPlanLocationX_IHandler")]
            set {
                const string __id = "setPlanLocationX.(I)V";
                try {
                    // The int is carried by value; any value in the int range reaches Java as is.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getPlanLocationX callback delegate.
        /// </summary>
        static Delegate? cb_getPlanLocationX;
#pragma warning disable 0169
        static Delegate GetGetPlanLocationXHandler ()
        {
            // The delegate shape returns an int.
            if (cb_getPlanLocationX == null)
                cb_getPlanLocationX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPlanLocationX);
            return cb_getPlanLocationX;
        }

        /// <summary>
        /// Returns the C# property's int to Java.
        /// </summary>
        static int n_GetPlanLocationX (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PlanLocationX;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setPlanLocationX callback delegate.
        /// </summary>
        static Delegate? cb_setPlanLocationX_I;
#pragma warning disable 0169
        static Delegate GetSetPlanLocationX_IHandler ()
        {
            // Created once and reused.
            if (cb_setPlanLocationX_I == null)
                cb_setPlanLocationX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPlanLocationX_I);
            return cb_setPlanLocationX_I;
        }

        /// <summary>
        /// Assigns Java's int through the C# property.
        /// </summary>
        static void n_SetPlanLocationX_I (IntPtr jnienv, IntPtr native__this, int planLocationX)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PlanLocationX = planLocationX;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getPlanLocationY' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setPlanLocationY' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int PlanLocationY {
            // Paired with PlanLocationX and marshaled the same way, as an int.
            [Register ("getPlanLocationY", "()I", "GetGetPlanLocationYHandler")]
            get {
                const string __id = "getPlanLocationY.()I";
                try {
                    // Primitive int result, nothing to free.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setPlanLocationY.
            [Register ("setPlanLocationY", "(I)V", "GetSetPlanLocationY_IHandler")]
            set {
                const string __id = "setPlanLocationY.(I)V";
                try {
                    // Single stack slot for the int.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getPlanLocationY;
#pragma warning disable 0169
        static Delegate GetGetPlanLocationYHandler ()
        {
            // Lazily built delegate over n_GetPlanLocationY.
            if (cb_getPlanLocationY == null)
                cb_getPlanLocationY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPlanLocationY);
            return cb_getPlanLocationY;
        }

        /// <summary>
        /// Returns the C# value to Java.
        /// </summary>
        static int n_GetPlanLocationY (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PlanLocationY;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setPlanLocationY_I;
#pragma warning disable 0169
        static Delegate GetSetPlanLocationY_IHandler ()
        {
            // Created on first use.
            if (cb_setPlanLocationY_I == null)
                cb_setPlanLocationY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPlanLocationY_I);
            return cb_setPlanLocationY_I;
        }

        /// <summary>
        /// Hands Java's int to the C# property.
        /// </summary>
        static void n_SetPlanLocationY_I (IntPtr jnienv, IntPtr native__this, int planLocationY)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PlanLocationY = planLocationY;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getPlannedStartDate' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setPlannedStartDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string PlannedStartDate {
            // A date-named property still typed as a plain String in both directions. No date
            // parsing or formatting happens in this binding.
            [Register ("getPlannedStartDate", "()Ljava/lang/String;", "GetGetPlannedStartDateHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getPlannedStartDate.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setPlannedStartDate.
            [Register ("setPlannedStartDate", "(Ljava/lang/String;)V", "GetSetPlannedStartDate_Ljava_lang_String_Handler")]
            set {
                const string __id = "setPlannedStartDate.(Ljava/lang/String;)V";
                // Copies the text as is into a temporary Java string; a null value becomes a zero
                // handle.
                var native_plannedStartDate = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_plannedStartDate);
                    // Calls the Java setter with the single string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary reference even after a Java exception.
                    JNIEnv.DeleteLocalRef (native_plannedStartDate);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getPlannedStartDate;
#pragma warning disable 0169
        static Delegate GetGetPlannedStartDateHandler ()
        {
            // Created lazily and reused.
            if (cb_getPlannedStartDate == null)
                cb_getPlannedStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlannedStartDate);
            return cb_getPlannedStartDate;
        }

        /// <summary>
        /// Supplies the C# property value to Java.
        /// </summary>
        static IntPtr n_GetPlannedStartDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero for null.
            return JNIEnv.NewString (__this.PlannedStartDate);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setPlannedStartDate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPlannedStartDate_Ljava_lang_String_Handler ()
        {
            // Built once on the first request.
            if (cb_setPlannedStartDate_Ljava_lang_String_ == null)
                cb_setPlannedStartDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlannedStartDate_Ljava_lang_String_);
            return cb_setPlannedStartDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetPlannedStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plannedStartDate)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Borrowed reference; the caller keeps ownership.
            var plannedStartDate = JNIEnv.GetString (native_plannedStartDate, JniHandleOwnership.DoNotTransfer)!;
            __this.PlannedStartDate = plannedStartDate;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getPriorityId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setPriorityId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long PriorityId {
            // Long property registered against getPriorityId.
            [Register ("getPriorityId", "()J", "GetGetPriorityIdHandler")]
            get {
                const string __id = "getPriorityId.()J";
                try {
                    // 64-bit result returned directly.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; one long in.
            [Register ("setPriorityId", "(J)V", "GetSetPriorityId_JHandler")]
            set {
                const string __id = "setPriorityId.(J)V";
                try {
                    // One stack slot holding the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getPriorityId;
#pragma warning disable 0169
        static Delegate GetGetPriorityIdHandler ()
        {
            // Created on the first request.
            if (cb_getPriorityId == null)
                cb_getPriorityId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPriorityId);
            return cb_getPriorityId;
        }

        /// <summary>
        /// Returns the C# property's long to Java.
        /// </summary>
        static long n_GetPriorityId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PriorityId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setPriorityId_J;
#pragma warning disable 0169
        static Delegate GetSetPriorityId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long.
            if (cb_setPriorityId_J == null)
                cb_setPriorityId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPriorityId_J);
            return cb_setPriorityId_J;
        }

        /// <summary>
        /// Assigns Java's long through the C# property.
        /// </summary>
        static void n_SetPriorityId_J (IntPtr jnienv, IntPtr native__this, long priorityId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PriorityId = priorityId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getProcessId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setProcessId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long ProcessId {
            // Long property registered against getProcessId.
            [Register ("getProcessId", "()J", "GetGetProcessIdHandler")]
            get {
                const string __id = "getProcessId.()J";
                try {
                    // Primitive long, returned unchanged.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setProcessId.
            [Register ("setProcessId", "(J)V", "GetSetProcessId_JHandler")]
            set {
                const string __id = "setProcessId.(J)V";
                try {
                    // Single argument slot for the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getProcessId;
#pragma warning disable 0169
        static Delegate GetGetProcessIdHandler ()
        {
            // Lazily created and reused.
            if (cb_getProcessId == null)
                cb_getProcessId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProcessId);
            return cb_getProcessId;
        }

        /// <summary>
        /// Supplies the C# value to Java.
        /// </summary>
        static long n_GetProcessId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ProcessId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setProcessId_J;
#pragma warning disable 0169
        static Delegate GetSetProcessId_JHandler ()
        {
            // Created once.
            if (cb_setProcessId_J == null)
                cb_setProcessId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProcessId_J);
            return cb_setProcessId_J;
        }

        /// <summary>
        /// Hands Java's long to the C# property.
        /// </summary>
        static void n_SetProcessId_J (IntPtr jnienv, IntPtr native__this, long processId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ProcessId = processId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getProjectId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setProjectId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long ProjectId {
            // Long property registered against getProjectId.
            [Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
            get {
                const string __id = "getProjectId.()J";
                try {
                    // 64-bit result with nothing to release.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; "(J)V".
            [Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
            set {
                const string __id = "setProjectId.(J)V";
                try {
                    // The long is passed by value.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getProjectId callback delegate.
        /// </summary>
        static Delegate? cb_getProjectId;
#pragma warning disable 0169
        static Delegate GetGetProjectIdHandler ()
        {
            // Created on first use.
            if (cb_getProjectId == null)
                cb_getProjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectId);
            return cb_getProjectId;
        }

        /// <summary>
        /// Returns the C# property's long to Java.
        /// </summary>
        static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ProjectId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setProjectId callback delegate.
        /// </summary>
        static Delegate? cb_setProjectId_J;
#pragma warning disable 0169
        static Delegate GetSetProjectId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long.
            if (cb_setProjectId_J == null)
                cb_setProjectId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProjectId_J);
            return cb_setProjectId_J;
        }

        /// <summary>
        /// Assigns Java's long through the C# property.
        /// </summary>
        static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ProjectId = projectId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getRemainingDuration' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setRemainingDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
        public virtual unsafe global::Java.Lang.Double? RemainingDuration {
            // Boxed Double like Cost, so null is a valid value rather than a primitive default.
            [Register ("getRemainingDuration", "()Ljava/lang/Double;", "GetGetRemainingDurationHandler")]
            get {
                const string __id = "getRemainingDuration.()Ljava/lang/Double;";
                try {
                    // The result is a local reference, or zero for a Java null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Takes over the reference and returns a Double wrapper, or null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration; one boxed Double in.
            [Register ("setRemainingDuration", "(Ljava/lang/Double;)V", "GetSetRemainingDuration_Ljava_lang_Double_Handler")]
            set {
                const string __id = "setRemainingDuration.(Ljava/lang/Double;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes a zero handle. Otherwise the wrapper's own handle is passed,
                    // for example that of new Java.Lang.Double(2.0).
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Calls setRemainingDuration with that handle, or with a null reference.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Prevents the wrapper from being collected before Java is done with the
                    // handle.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getRemainingDuration;
#pragma warning disable 0169
        static Delegate GetGetRemainingDurationHandler ()
        {
            // The delegate shape returns a reference handle.
            if (cb_getRemainingDuration == null)
                cb_getRemainingDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemainingDuration);
            return cb_getRemainingDuration;
        }

        /// <summary>
        /// Returns the C# property's Double to Java.
        /// </summary>
        static IntPtr n_GetRemainingDuration (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A new local reference, or zero when the property is null.
            return JNIEnv.ToLocalJniHandle (__this.RemainingDuration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setRemainingDuration_Ljava_lang_Double_;
#pragma warning disable 0169
        static Delegate GetSetRemainingDuration_Ljava_lang_Double_Handler ()
        {
            // Created once and reused.
            if (cb_setRemainingDuration_Ljava_lang_Double_ == null)
                cb_setRemainingDuration_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRemainingDuration_Ljava_lang_Double_);
            return cb_setRemainingDuration_Ljava_lang_Double_;
        }

        /// <summary>
        /// Wraps Java's Double argument, possibly null, and assigns it.
        /// </summary>
        static void n_SetRemainingDuration_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remainingDuration)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // No null-forgiving operator here, so a Java null becomes a null C# value; the
            // reference is borrowed.
            var remainingDuration = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_remainingDuration, JniHandleOwnership.DoNotTransfer);
            __this.RemainingDuration = remainingDuration;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getResolution' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setResolution' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string Resolution {
            // String property registered against getResolution.
            [Register ("getResolution", "()Ljava/lang/String;", "GetGetResolutionHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getResolution.()Ljava/lang/String;";
                try {
                    // Virtual invocation; a null result is allowed.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and frees the returned reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setResolution.
            [Register ("setResolution", "(Ljava/lang/String;)V", "GetSetResolution_Ljava_lang_String_Handler")]
            set {
                const string __id = "setResolution.(Ljava/lang/String;)V";
                // Temporary Java string, or zero for null.
                var native_resolution = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_resolution);
                    // Calls setResolution with one string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the temporary reference.
                    JNIEnv.DeleteLocalRef (native_resolution);
                }
            }
        }

        /// <summary>
        /// Static cache for the getResolution callback delegate.
        /// </summary>
        static Delegate? cb_getResolution;
#pragma warning disable 0169
        static Delegate GetGetResolutionHandler ()
        {
            // Built lazily and shared.
            if (cb_getResolution == null)
                cb_getResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResolution);
            return cb_getResolution;
        }

        /// <summary>
        /// Supplies the C# property value to Java.
        /// </summary>
        static IntPtr n_GetResolution (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero for null.
            return JNIEnv.NewString (__this.Resolution);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setResolution callback delegate.
        /// </summary>
        static Delegate? cb_setResolution_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetResolution_Ljava_lang_String_Handler ()
        {
            // Created on the first request.
            if (cb_setResolution_Ljava_lang_String_ == null)
                cb_setResolution_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResolution_Ljava_lang_String_);
            return cb_setResolution_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetResolution_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolution)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies from a borrowed reference.
            var resolution = JNIEnv.GetString (native_resolution, JniHandleOwnership.DoNotTransfer)!;
            __this.Resolution = resolution;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getRight' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setRight' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int Right {
            // An int property with signature "()I", passed through without interpretation.
            [Register ("getRight", "()I", "GetGetRightHandler")]
            get {
                const string __id = "getRight.()I";
                try {
                    // 32-bit result, returned as is.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; one int in.
            [Register ("setRight", "(I)V", "GetSetRight_IHandler")]
            set {
                const string __id = "setRight.(I)V";
                try {
                    // The int is carried by value in one slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getRight callback delegate.
        /// </summary>
        static Delegate? cb_getRight;
#pragma warning disable 0169
        static Delegate GetGetRightHandler ()
        {
            // The delegate shape returns an int.
            if (cb_getRight == null)
                cb_getRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRight);
            return cb_getRight;
        }

        /// <summary>
        /// Returns the C# property's int to Java.
        /// </summary>
        static int n_GetRight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Right;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setRight callback delegate.
        /// </summary>
        static Delegate? cb_setRight_I;
#pragma warning disable 0169
        static Delegate GetSetRight_IHandler ()
        {
            // Created once and reused.
            if (cb_setRight_I == null)
                cb_setRight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRight_I);
            return cb_setRight_I;
        }

        /// <summary>
        /// Assigns Java's int through the C# property.
        /// </summary>
        static void n_SetRight_I (IntPtr jnienv, IntPtr native__this, int right)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Right = right;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getScoreId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setScoreId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long ScoreId {
            // Long property registered against getScoreId.
            [Register ("getScoreId", "()J", "GetGetScoreIdHandler")]
            get {
                const string __id = "getScoreId.()J";
                try {
                    // Primitive long result, unchanged.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setScoreId.
            [Register ("setScoreId", "(J)V", "GetSetScoreId_JHandler")]
            set {
                const string __id = "setScoreId.(J)V";
                try {
                    // Single stack slot for the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getScoreId;
#pragma warning disable 0169
        static Delegate GetGetScoreIdHandler ()
        {
            // Created on first use.
            if (cb_getScoreId == null)
                cb_getScoreId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetScoreId);
            return cb_getScoreId;
        }

        /// <summary>
        /// Returns the C# value to Java.
        /// </summary>
        static long n_GetScoreId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ScoreId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setScoreId_J;
#pragma warning disable 0169
        static Delegate GetSetScoreId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long.
            if (cb_setScoreId_J == null)
                cb_setScoreId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetScoreId_J);
            return cb_setScoreId_J;
        }

        /// <summary>
        /// Hands Java's long to the C# property.
        /// </summary>
        static void n_SetScoreId_J (IntPtr jnienv, IntPtr native__this, long scoreId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ScoreId = scoreId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getSortOrder' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setSortOrder' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int SortOrder {
            // An int property; the binding does not enforce any ordering rule on its values.
            [Register ("getSortOrder", "()I", "GetGetSortOrderHandler")]
            get {
                const string __id = "getSortOrder.()I";
                try {
                    // 32-bit result, returned directly.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; one int in.
            [Register ("setSortOrder", "(I)V", "GetSetSortOrder_IHandler")]
            set {
                const string __id = "setSortOrder.(I)V";
                try {
                    // The int is passed by value; negative values pass through unchanged.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getSortOrder callback delegate.
        /// </summary>
        static Delegate? cb_getSortOrder;
#pragma warning disable 0169
        static Delegate GetGetSortOrderHandler ()
        {
            // Lazily created delegate.
            if (cb_getSortOrder == null)
                cb_getSortOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSortOrder);
            return cb_getSortOrder;
        }

        /// <summary>
        /// Returns the C# property's int to Java.
        /// </summary>
        static int n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SortOrder;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setSortOrder callback delegate.
        /// </summary>
        static Delegate? cb_setSortOrder_I;
#pragma warning disable 0169
        static Delegate GetSetSortOrder_IHandler ()
        {
            // Created once.
            if (cb_setSortOrder_I == null)
                cb_setSortOrder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSortOrder_I);
            return cb_setSortOrder_I;
        }

        /// <summary>
        /// Assigns Java's int through the C# property.
        /// </summary>
        static void n_SetSortOrder_I (IntPtr jnienv, IntPtr native__this, int sortOrder)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SortOrder = sortOrder;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getSyncUtc' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setSyncUtc' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string SyncUtc {
            // String-typed timestamp property. Whatever text Java holds is returned without
            // parsing.
            [Register ("getSyncUtc", "()Ljava/lang/String;", "GetGetSyncUtcHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getSyncUtc.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setSyncUtc.
            [Register ("setSyncUtc", "(Ljava/lang/String;)V", "GetSetSyncUtc_Ljava_lang_String_Handler")]
            set {
                const string __id = "setSyncUtc.(Ljava/lang/String;)V";
                // Copies the text unchanged into a temporary Java string, or a zero handle for
                // null.
                var native_syncUtc = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_syncUtc);
                    // Calls setSyncUtc with the single string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary reference whatever the outcome.
                    JNIEnv.DeleteLocalRef (native_syncUtc);
                }
            }
        }

        /// <summary>
        /// Static cache for the getSyncUtc callback delegate.
        /// </summary>
        static Delegate? cb_getSyncUtc;
#pragma warning disable 0169
        static Delegate GetGetSyncUtcHandler ()
        {
            // Built lazily and reused.
            if (cb_getSyncUtc == null)
                cb_getSyncUtc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncUtc);
            return cb_getSyncUtc;
        }

        /// <summary>
        /// Supplies the C# property value to Java.
        /// </summary>
        static IntPtr n_GetSyncUtc (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero for null.
            return JNIEnv.NewString (__this.SyncUtc);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setSyncUtc callback delegate.
        /// </summary>
        static Delegate? cb_setSyncUtc_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetSyncUtc_Ljava_lang_String_Handler ()
        {
            // Created on the first request.
            if (cb_setSyncUtc_Ljava_lang_String_ == null)
                cb_setSyncUtc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSyncUtc_Ljava_lang_String_);
            return cb_setSyncUtc_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetSyncUtc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncUtc)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The reference is borrowed from the caller.
            var syncUtc = JNIEnv.GetString (native_syncUtc, JniHandleOwnership.DoNotTransfer)!;
            __this.SyncUtc = syncUtc;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getTargetDate' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setTargetDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string TargetDate {
            // Another String-typed date property, marshaled like PlannedStartDate.
            [Register ("getTargetDate", "()Ljava/lang/String;", "GetGetTargetDateHandler")]
            get {
                // Key: getter name plus "()Ljava/lang/String;".
                const string __id = "getTargetDate.()Ljava/lang/String;";
                try {
                    // Virtual invocation; a null result is possible.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and frees the returned reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setTargetDate.
            [Register ("setTargetDate", "(Ljava/lang/String;)V", "GetSetTargetDate_Ljava_lang_String_Handler")]
            set {
                const string __id = "setTargetDate.(Ljava/lang/String;)V";
                // Temporary Java string, or zero for null.
                var native_targetDate = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_targetDate);
                    // Calls the Java setter with one string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the temporary reference.
                    JNIEnv.DeleteLocalRef (native_targetDate);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getTargetDate;
#pragma warning disable 0169
        static Delegate GetGetTargetDateHandler ()
        {
            // Created lazily.
            if (cb_getTargetDate == null)
                cb_getTargetDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTargetDate);
            return cb_getTargetDate;
        }

        /// <summary>
        /// Returns the C# property's string to Java.
        /// </summary>
        static IntPtr n_GetTargetDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero for null.
            return JNIEnv.NewString (__this.TargetDate);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setTargetDate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTargetDate_Ljava_lang_String_Handler ()
        {
            // Built once.
            if (cb_setTargetDate_Ljava_lang_String_ == null)
                cb_setTargetDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTargetDate_Ljava_lang_String_);
            return cb_setTargetDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and hands it to the C# property.
        /// </summary>
        static void n_SetTargetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetDate)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies from a borrowed reference.
            var targetDate = JNIEnv.GetString (native_targetDate, JniHandleOwnership.DoNotTransfer)!;
            __this.TargetDate = targetDate;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getTaskDate' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setTaskDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string TaskDate {
            // String property registered against getTaskDate, passed through as text.
            [Register ("getTaskDate", "()Ljava/lang/String;", "GetGetTaskDateHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getTaskDate.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setTaskDate.
            [Register ("setTaskDate", "(Ljava/lang/String;)V", "GetSetTaskDate_Ljava_lang_String_Handler")]
            set {
                const string __id = "setTaskDate.(Ljava/lang/String;)V";
                // Temporary Java copy, or zero for null.
                var native_taskDate = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_taskDate);
                    // Calls setTaskDate with the single argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary reference in every case.
                    JNIEnv.DeleteLocalRef (native_taskDate);
                }
            }
        }

        /// <summary>
        /// Static cache for the getTaskDate callback delegate.
        /// </summary>
        static Delegate? cb_getTaskDate;
#pragma warning disable 0169
        static Delegate GetGetTaskDateHandler ()
        {
            // Created on first use.
            if (cb_getTaskDate == null)
                cb_getTaskDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskDate);
            return cb_getTaskDate;
        }

        /// <summary>
        /// Supplies the C# value to Java.
        /// </summary>
        static IntPtr n_GetTaskDate (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero.
            return JNIEnv.NewString (__this.TaskDate);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setTaskDate callback delegate.
        /// </summary>
        static Delegate? cb_setTaskDate_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTaskDate_Ljava_lang_String_Handler ()
        {
            // Created once and reused.
            if (cb_setTaskDate_Ljava_lang_String_ == null)
                cb_setTaskDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskDate_Ljava_lang_String_);
            return cb_setTaskDate_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetTaskDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskDate)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The caller keeps ownership of the reference.
            var taskDate = JNIEnv.GetString (native_taskDate, JniHandleOwnership.DoNotTransfer)!;
            __this.TaskDate = taskDate;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getTaskId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setTaskId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string TaskId {
            // Task ids are Strings here, unlike the numeric ids elsewhere in the class, so no
            // numeric conversion happens.
            [Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getTaskId.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and frees the returned reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setTaskId.
            [Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setTaskId.(Ljava/lang/String;)V";
                // Temporary Java string for the id, or zero for null.
                var native_taskId = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_taskId);
                    // Calls setTaskId with one string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the temporary reference.
                    JNIEnv.DeleteLocalRef (native_taskId);
                }
            }
        }

        /// <summary>
        /// Static cache for the getTaskId callback delegate.
        /// </summary>
        static Delegate? cb_getTaskId;
#pragma warning disable 0169
        static Delegate GetGetTaskIdHandler ()
        {
            // Lazily built and shared.
            if (cb_getTaskId == null)
                cb_getTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
            return cb_getTaskId;
        }

        /// <summary>
        /// Returns the C# property's string to Java.
        /// </summary>
        static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero for null.
            return JNIEnv.NewString (__this.TaskId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setTaskId callback delegate.
        /// </summary>
        static Delegate? cb_setTaskId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
        {
            // Created on the first request.
            if (cb_setTaskId_Ljava_lang_String_ == null)
                cb_setTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
            return cb_setTaskId_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies from a borrowed reference.
            var taskId = JNIEnv.GetString (native_taskId, JniHandleOwnership.DoNotTransfer)!;
            __this.TaskId = taskId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getTaskParentId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setTaskParentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string TaskParentId {
            // String property registered against getTaskParentId.
            [Register ("getTaskParentId", "()Ljava/lang/String;", "GetGetTaskParentIdHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getTaskParentId.()Ljava/lang/String;";
                try {
                    // Virtual invocation; null is possible.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setTaskParentId.
            [Register ("setTaskParentId", "(Ljava/lang/String;)V", "GetSetTaskParentId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setTaskParentId.(Ljava/lang/String;)V";
                // Temporary Java copy, or zero for null.
                var native_taskParentId = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_taskParentId);
                    // Calls the Java setter with one argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary reference even after an exception.
                    JNIEnv.DeleteLocalRef (native_taskParentId);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getTaskParentId;
#pragma warning disable 0169
        static Delegate GetGetTaskParentIdHandler ()
        {
            // Created lazily.
            if (cb_getTaskParentId == null)
                cb_getTaskParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskParentId);
            return cb_getTaskParentId;
        }

        /// <summary>
        /// Supplies the C# value to Java.
        /// </summary>
        static IntPtr n_GetTaskParentId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero.
            return JNIEnv.NewString (__this.TaskParentId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setTaskParentId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTaskParentId_Ljava_lang_String_Handler ()
        {
            // Built once.
            if (cb_setTaskParentId_Ljava_lang_String_ == null)
                cb_setTaskParentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskParentId_Ljava_lang_String_);
            return cb_setTaskParentId_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and hands it to the C# property.
        /// </summary>
        static void n_SetTaskParentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskParentId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The reference is only borrowed.
            var taskParentId = JNIEnv.GetString (native_taskParentId, JniHandleOwnership.DoNotTransfer)!;
            __this.TaskParentId = taskParentId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getTaskTypeDescription' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setTaskTypeDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string TaskTypeDescription {
            // String property registered against getTaskTypeDescription. It is independent of the
            // long TaskTypeId below, and neither one updates the other here.
            [Register ("getTaskTypeDescription", "()Ljava/lang/String;", "GetGetTaskTypeDescriptionHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getTaskTypeDescription.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and frees the returned reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setTaskTypeDescription.
            [Register ("setTaskTypeDescription", "(Ljava/lang/String;)V", "GetSetTaskTypeDescription_Ljava_lang_String_Handler")]
            set {
                const string __id = "setTaskTypeDescription.(Ljava/lang/String;)V";
                // Temporary Java string, or zero for null.
                var native_taskTypeDescription = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_taskTypeDescription);
                    // Calls the Java setter with one string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the temporary reference.
                    JNIEnv.DeleteLocalRef (native_taskTypeDescription);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getTaskTypeDescription;
#pragma warning disable 0169
        static Delegate GetGetTaskTypeDescriptionHandler ()
        {
            // Lazily created and reused.
            if (cb_getTaskTypeDescription == null)
                cb_getTaskTypeDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskTypeDescription);
            return cb_getTaskTypeDescription;
        }

        /// <summary>
        /// Returns the C# property's string to Java.
        /// </summary>
        static IntPtr n_GetTaskTypeDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero for null.
            return JNIEnv.NewString (__this.TaskTypeDescription);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setTaskTypeDescription_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTaskTypeDescription_Ljava_lang_String_Handler ()
        {
            // Created once.
            if (cb_setTaskTypeDescription_Ljava_lang_String_ == null)
                cb_setTaskTypeDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskTypeDescription_Ljava_lang_String_);
            return cb_setTaskTypeDescription_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetTaskTypeDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskTypeDescription)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies from a borrowed reference.
            var taskTypeDescription = JNIEnv.GetString (native_taskTypeDescription, JniHandleOwnership.DoNotTransfer)!;
            __this.TaskTypeDescription = taskTypeDescription;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getTaskTypeId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setTaskTypeId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long TaskTypeId {
            // Long property registered against getTaskTypeId.
            [Register ("getTaskTypeId", "()J", "GetGetTaskTypeIdHandler")]
            get {
                const string __id = "getTaskTypeId.()J";
                try {
                    // 64-bit result returned unchanged.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; one long in.
            [Register ("setTaskTypeId", "(J)V", "GetSetTaskTypeId_JHandler")]
            set {
                const string __id = "setTaskTypeId.(J)V";
                try {
                    // A single stack slot carries the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getTaskTypeId;
#pragma warning disable 0169
        static Delegate GetGetTaskTypeIdHandler ()
        {
            // Created on first use.
            if (cb_getTaskTypeId == null)
                cb_getTaskTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTaskTypeId);
            return cb_getTaskTypeId;
        }

        /// <summary>
        /// Returns the C# value to Java.
        /// </summary>
        static long n_GetTaskTypeId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TaskTypeId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setTaskTypeId_J;
#pragma warning disable 0169
        static Delegate GetSetTaskTypeId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long.
            if (cb_setTaskTypeId_J == null)
                cb_setTaskTypeId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTaskTypeId_J);
            return cb_setTaskTypeId_J;
        }

        /// <summary>
        /// Hands Java's long to the C# property.
        /// </summary>
        static void n_SetTaskTypeId_J (IntPtr jnienv, IntPtr native__this, long taskTypeId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TaskTypeId = taskTypeId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getType' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string Type {
            // This property named Type is why ThresholdType spells out global::System.Type. Inside
            // this class the bare name Type refers to this string property.
            [Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getType.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and releases the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setType.
            [Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
            set {
                const string __id = "setType.(Ljava/lang/String;)V";
                // Temporary Java copy of the value, or zero for null.
                var native_type = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_type);
                    // Calls setType with one string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary reference in every case.
                    JNIEnv.DeleteLocalRef (native_type);
                }
            }
        }

        /// <summary>
        /// Static cache for the getType callback delegate.
        /// </summary>
        static Delegate? cb_getType;
#pragma warning disable 0169
        static Delegate GetGetTypeHandler ()
        {
            // The delegate wraps n_GetType, a different method from object.GetType, which the
            // constructor calls.
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
            return cb_getType;
        }

        /// <summary>
        /// Supplies the C# Type property value to Java.
        /// </summary>
        static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero for null.
            return JNIEnv.NewString (__this.Type);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setType callback delegate.
        /// </summary>
        static Delegate? cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetType_Ljava_lang_String_Handler ()
        {
            // Created on the first request.
            if (cb_setType_Ljava_lang_String_ == null)
                cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Ljava_lang_String_);
            return cb_setType_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies from a borrowed reference.
            var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer)!;
            __this.Type = type;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getUserId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long UserId {
            // Long property registered against getUserId.
            [Register ("getUserId", "()J", "GetGetUserIdHandler")]
            get {
                const string __id = "getUserId.()J";
                try {
                    // Primitive long, returned unchanged.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setUserId.
            [Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
            set {
                const string __id = "setUserId.(J)V";
                try {
                    // One stack slot holding the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getUserId;
#pragma warning disable 0169
        static Delegate GetGetUserIdHandler ()
        {
            // Lazily created.
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserId);
            return cb_getUserId;
        }

        /// <summary>
        /// Returns the C# property's long to Java.
        /// </summary>
        static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.UserId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setUserId_J;
#pragma warning disable 0169
        static Delegate GetSetUserId_JHandler ()
        {
            // Created once and reused.
            if (cb_setUserId_J == null)
                cb_setUserId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetUserId_J);
            return cb_setUserId_J;
        }

        /// <summary>
        /// Assigns Java's long through the C# property.
        /// </summary>
        static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long userId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.UserId = userId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getWorkflowId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setWorkflowId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public virtual unsafe string WorkflowId {
            // A String id, unlike the long WorkflowTemplateId and WorkflowTemplateDetailId that
            // follow.
            [Register ("getWorkflowId", "()Ljava/lang/String;", "GetGetWorkflowIdHandler")]
            get {
                // Key: getter name plus the String-returning signature.
                const string __id = "getWorkflowId.()Ljava/lang/String;";
                try {
                    // Virtual invocation; the result may be null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts and frees the returned reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Setter registration for setWorkflowId.
            [Register ("setWorkflowId", "(Ljava/lang/String;)V", "GetSetWorkflowId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setWorkflowId.(Ljava/lang/String;)V";
                // Temporary Java string, or zero for null.
                var native_workflowId = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_workflowId);
                    // Calls setWorkflowId with one string argument.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the temporary reference.
                    JNIEnv.DeleteLocalRef (native_workflowId);
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getWorkflowId;
#pragma warning disable 0169
        static Delegate GetGetWorkflowIdHandler ()
        {
            // Built lazily and shared.
            if (cb_getWorkflowId == null)
                cb_getWorkflowId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkflowId);
            return cb_getWorkflowId;
        }

        /// <summary>
        /// Supplies the C# value to Java.
        /// </summary>
        static IntPtr n_GetWorkflowId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // New local reference, or zero.
            return JNIEnv.NewString (__this.WorkflowId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setWorkflowId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetWorkflowId_Ljava_lang_String_Handler ()
        {
            // Created on the first request.
            if (cb_setWorkflowId_Ljava_lang_String_ == null)
                cb_setWorkflowId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWorkflowId_Ljava_lang_String_);
            return cb_setWorkflowId_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts Java's string and assigns it through the C# property.
        /// </summary>
        static void n_SetWorkflowId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Borrowed reference; the caller keeps it.
            var workflowId = JNIEnv.GetString (native_workflowId, JniHandleOwnership.DoNotTransfer)!;
            __this.WorkflowId = workflowId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getWorkflowTemplateDetailId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setWorkflowTemplateDetailId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long WorkflowTemplateDetailId {
            // Long property registered against getWorkflowTemplateDetailId.
            [Register ("getWorkflowTemplateDetailId", "()J", "GetGetWorkflowTemplateDetailIdHandler")]
            get {
                const string __id = "getWorkflowTemplateDetailId.()J";
                try {
                    // 64-bit result, nothing to free.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration; "(J)V".
            [Register ("setWorkflowTemplateDetailId", "(J)V", "GetSetWorkflowTemplateDetailId_JHandler")]
            set {
                const string __id = "setWorkflowTemplateDetailId.(J)V";
                try {
                    // The long is passed by value in one slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getWorkflowTemplateDetailId;
#pragma warning disable 0169
        static Delegate GetGetWorkflowTemplateDetailIdHandler ()
        {
            // Created on first use.
            if (cb_getWorkflowTemplateDetailId == null)
                cb_getWorkflowTemplateDetailId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkflowTemplateDetailId);
            return cb_getWorkflowTemplateDetailId;
        }

        /// <summary>
        /// Returns the C# property's long to Java.
        /// </summary>
        static long n_GetWorkflowTemplateDetailId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.WorkflowTemplateDetailId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setWorkflowTemplateDetailId_J;
#pragma warning disable 0169
        static Delegate GetSetWorkflowTemplateDetailId_JHandler ()
        {
            // The delegate shape takes two pointers plus a long.
            if (cb_setWorkflowTemplateDetailId_J == null)
                cb_setWorkflowTemplateDetailId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkflowTemplateDetailId_J);
            return cb_setWorkflowTemplateDetailId_J;
        }

        /// <summary>
        /// Hands Java's long to the C# property.
        /// </summary>
        static void n_SetWorkflowTemplateDetailId_J (IntPtr jnienv, IntPtr native__this, long workflowTemplateDetailId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.WorkflowTemplateDetailId = workflowTemplateDetailId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='getWorkflowTemplateId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setWorkflowTemplateId' and count(parameter)=1 and parameter[1][@type='long']]"
        public virtual unsafe long WorkflowTemplateId {
            // Long property registered against getWorkflowTemplateId.
            [Register ("getWorkflowTemplateId", "()J", "GetGetWorkflowTemplateIdHandler")]
            get {
                const string __id = "getWorkflowTemplateId.()J";
                try {
                    // Primitive long, returned as is.
                    long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Setter registration for setWorkflowTemplateId.
            [Register ("setWorkflowTemplateId", "(J)V", "GetSetWorkflowTemplateId_JHandler")]
            set {
                const string __id = "setWorkflowTemplateId.(J)V";
                try {
                    // Single argument slot for the long.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static cache for the getter callback delegate.
        /// </summary>
        static Delegate? cb_getWorkflowTemplateId;
#pragma warning disable 0169
        static Delegate GetGetWorkflowTemplateIdHandler ()
        {
            // Lazily created and reused.
            if (cb_getWorkflowTemplateId == null)
                cb_getWorkflowTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkflowTemplateId);
            return cb_getWorkflowTemplateId;
        }

        /// <summary>
        /// Supplies the C# value to Java.
        /// </summary>
        static long n_GetWorkflowTemplateId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.WorkflowTemplateId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static cache for the setter callback delegate.
        /// </summary>
        static Delegate? cb_setWorkflowTemplateId_J;
#pragma warning disable 0169
        static Delegate GetSetWorkflowTemplateId_JHandler ()
        {
            // Created once.
            if (cb_setWorkflowTemplateId_J == null)
                cb_setWorkflowTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkflowTemplateId_J);
            return cb_setWorkflowTemplateId_J;
        }

        /// <summary>
        /// Assigns Java's long through the C# property.
        /// </summary>
        static void n_SetWorkflowTemplateId_J (IntPtr jnienv, IntPtr native__this, long workflowTemplateId)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.WorkflowTemplateId = workflowTemplateId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PointOfInterest']/method[@name='setIssuedToUser' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.User']]"
        [Register ("setIssuedToUser", "(Lcom/obratra/fieldview/model/User;)V", "GetSetIssuedToUser_Lcom_obratra_fieldview_model_User_Handler")]
        public virtual unsafe void SetIssuedToUser (global::Com.Obratra.Fieldview.Model.User user)
        {
            // A write-only method rather than a property: the class exposes no matching getter, so
            // the User passed in cannot be read back through this type.
            const string __id = "setIssuedToUser.(Lcom/obratra/fieldview/model/User;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null user is sent as a zero handle, so Java receives null. Otherwise the User
                // peer's existing handle is passed with no copy, so Java sees the same object.
                __args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : user.Handle);
                // Virtual invocation, so a Java override of setIssuedToUser is used. No string or
                // boxed value needs converting first.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the User wrapper alive until the call returns, so its handle cannot be
                // released while Java is reading it.
                GC.KeepAlive (user);
            }
        }

        /// <summary>
        /// Static cache for the callback delegate behind setIssuedToUser, named from its User-typed
        /// signature.
        /// </summary>
        static Delegate? cb_setIssuedToUser_Lcom_obratra_fieldview_model_User_;
#pragma warning disable 0169
        static Delegate GetSetIssuedToUser_Lcom_obratra_fieldview_model_User_Handler ()
        {
            // Created on first request; the delegate shape takes three pointers and returns
            // nothing, matching n_SetIssuedToUser_Lcom_obratra_fieldview_model_User_.
            if (cb_setIssuedToUser_Lcom_obratra_fieldview_model_User_ == null)
                cb_setIssuedToUser_Lcom_obratra_fieldview_model_User_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIssuedToUser_Lcom_obratra_fieldview_model_User_);
            return cb_setIssuedToUser_Lcom_obratra_fieldview_model_User_;
        }

        /// <summary>
        /// Runs when Java calls setIssuedToUser on a subclass instance, and passes the wrapped User
        /// to the virtual C# method so an override receives it.
        /// </summary>
        static void n_SetIssuedToUser_Lcom_obratra_fieldview_model_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
        {
            var __this = Java.Lang.Object.GetObject<PointOfInterest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps Java's User reference without taking ownership; a Java null becomes a null C#
            // argument.
            var user = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (native_user, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual method. With no override, this goes back into Java
            // through the invocation path above.
            __this.SetIssuedToUser (user);
        }
#pragma warning restore 0169

        /// <summary>
        /// Every Java call in this class goes through this table. It binds the slash-separated Java
        /// class name to typeof(PointOfInterest) and caches the method and field IDs looked up by
        /// the string keys above. The runtime initializes the static field before its first read,
        /// even though it is declared last.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/PointOfInterest", typeof (PointOfInterest));
    }
}
