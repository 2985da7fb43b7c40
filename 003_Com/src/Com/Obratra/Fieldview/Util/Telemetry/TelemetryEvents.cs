/*
 * Exposes a Java enum to managed code through JNI: each static property fetches one enum constant
 * from a static field of the Java class and wraps it as a managed peer, and the instance Track
 * methods forward to the Java method of the same name on that constant. All members share one
 * JniPeerMembers table, _members, which resolves fields and methods from name-plus-JNI-descriptor
 * strings. The argument-taking methods turn managed strings and dictionaries into JNI local
 * references, pack them into a stack-allocated argument array in signature order, invoke the Java
 * method, and free the references in a finally block. The class has no public constructor, so
 * callers get instances through the static properties, ValueOf or Values.
 */
#nullable enable
using System;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Telemetry
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw tells the build not to
    /// emit a Java callable wrapper, because the existing Java class is the one that runs.
    /// </summary>
    [global::Android.Runtime.Register("com/obratra/fieldview/util/telemetry/TelemetryEvents", DoNotGenerateAcw=true)]
    public sealed class TelemetryEvents : global::Java.Lang.Enum
    {

        /// <summary>
        /// The registered name is the Java field name of the constant, and it must match the text
        /// before the dot in the getter's lookup string.
        /// </summary>
        [global::Android.Runtime.Register("Attach")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Attach {
            // Reads the static field through _members using "FieldName.Ltype;" (field name, then
            // its JNI type descriptor), then GetObject wraps the returned local reference as a
            // managed peer; TransferLocalRef hands ownership of that reference to the wrapper, so
            // nothing here deletes it. Nothing is cached, so each read of the property repeats the
            // JNI field lookup.
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Attach.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Attempt")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Attempt {
            // Same lookup as Attach; only the field name before the dot differs, and a misspelled
            // name there leaves the field unresolvable at run time even though it compiles.
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Attempt.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Background")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Background {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Background.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Cancel")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Cancel {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Cancel.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Exception")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Exception {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Exception.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Failed")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Failed {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Failed.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Finish")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Finish {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Finish.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Foreground")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Foreground {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Foreground.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Kill")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Kill {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Kill.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Launch")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Launch {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Launch.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Memory")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Memory {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Memory.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("New")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents New {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("New.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Rooted")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Rooted {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Rooted.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Start")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Start {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Start.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("StopWatchCheck")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents StopWatchCheck {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("StopWatchCheck.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("StopWatchStart")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents StopWatchStart {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("StopWatchStart.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Successful")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Successful {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Successful.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register("Switch")]
        public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Switch {
            get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents>(_members.StaticFields.GetObjectValue("Switch.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Hides the base class_ref with `new` so code in this assembly gets the JNI class handle
        /// of this enum rather than of its base; the handle comes from the shared _members table.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning the shared table makes the base Java.Lang.Object machinery resolve members
            // against this enum's Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            // The base class reads this JNI class handle, paired with ThresholdType, to know which
            // Java class this binding stands for.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type registered in _members, which is TelemetryEvents itself, as passed to
            // the XAPeerMembers constructor below.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Created once, when the type is initialised, and shared by every property and method; the
        /// first argument is the JNI class name and the second the managed peer type, so both must
        /// stay in step with the Register attribute on the class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryEvents", typeof (TelemetryEvents));

        /// <summary>
        /// Wraps an existing Java object; GetObject uses it when it builds a peer from a handle,
        /// and transfer says whether the wrapper takes over, copies or leaves the incoming
        /// reference.
        /// </summary>
        internal TelemetryEvents (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        /// <summary>
        /// The "()V" signature means no arguments and a void return, and it has to equal the Java
        /// method's descriptor for the lookup to succeed.
        /// </summary>
        [global::Android.Runtime.Register ("Track", "()V", "")]
        public unsafe void Track ()
        {
            // The method is resolved by this "name.signature" string, so the text after the dot
            // must stay identical to the descriptor in the Register attribute.
            const string __id = "Track.()V";

            try {
                // Passes null as the argument pointer because the signature takes none;
                // InvokeAbstractVoidMethod makes a virtual call on the Java object, so the
                // implementation the Java object's class supplies is the one that runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("Track", "(Ljava/util/Map;)V", "")]
        public unsafe void Track (global::System.Collections.Generic.IDictionary<string?, string?>? properties)
        {
            const string __id = "Track.(Ljava/util/Map;)V";

            // Converts the managed dictionary into a local reference to a java.util.Map so it can
            // be passed as the single JNI argument.
            var native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
            try {
                // One slot per parameter in the signature; the memory lives on the stack and is
                // gone when the method returns, so nothing needs freeing.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_properties);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Local references are a limited per-thread resource, so they are released in
                // finally, even if the Java call throws, to keep repeated tracking calls from
                // exhausting the table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
                // Keeps the managed dictionary reachable until after the Java call has returned,
                // so it can't be collected while the call is still in progress.
                GC.KeepAlive (properties);
            }
        }

        [global::Android.Runtime.Register ("TrackForTarget", "(Ljava/lang/String;)V", "")]
        public unsafe void TrackForTarget (string? target)
        {
            const string __id = "TrackForTarget.(Ljava/lang/String;)V";

            // Creates a java.lang.String local reference holding a copy of target's characters for
            // the call.
            var native_target = global::Android.Runtime.JNIEnv.NewString (target);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_target);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Frees the string reference created above; the Java side receives the value
                // during the call only through this reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_target);
            }
        }

        [global::Android.Runtime.Register ("TrackForTarget", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackForTarget (string? target, global::System.Collections.Generic.IDictionary<string?, string?>? properties)
        {
            const string __id = "TrackForTarget.(Ljava/lang/String;Ljava/util/Map;)V";

            // Both references are created before try, and each is deleted in finally.
            var native_target = global::Android.Runtime.JNIEnv.NewString (target);
            var native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot order must follow the descriptor: String first, then Map; swapping them
                // would hand Java a Map where it expects a String.
                __args [0] = new JniArgumentValue (native_target);
                __args [1] = new JniArgumentValue (native_properties);
                // Dispatches virtually like the other Track methods, with the two-argument
                // signature selecting this Java overload.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_target);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
                GC.KeepAlive (properties);
            }
        }

        [global::Android.Runtime.Register ("TrackForViewOrActor", "(Ljava/lang/String;)V", "")]
        public unsafe void TrackForViewOrActor (string? actor)
        {
            const string __id = "TrackForViewOrActor.(Ljava/lang/String;)V";

            // Same conversion and cleanup pattern as TrackForTarget(string), only against a
            // different Java method.
            var native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_actor);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
            }
        }

        [global::Android.Runtime.Register ("TrackForViewOrActor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackForViewOrActor (string? actor, global::System.Collections.Generic.IDictionary<string?, string?>? properties)
        {
            const string __id = "TrackForViewOrActor.(Ljava/lang/String;Ljava/util/Map;)V";

            // Actor string and properties Map are converted in the same order as they appear in
            // the descriptor.
            var native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
            var native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_actor);
                __args [1] = new JniArgumentValue (native_properties);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
                GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// With params, C# prefers non-params forms, so TrackForViewOrActor("a") calls the
        /// one-string overload, TrackForViewOrActor("a", d) calls the single-Map overload, and
        /// TrackForViewOrActor("a", d1, d2) reaches here with a two-element array.
        /// </summary>
        [global::Android.Runtime.Register ("TrackForViewOrActor", "(Ljava/lang/String;[Ljava/util/Map;)V", "")]
        public unsafe void TrackForViewOrActor (string? actor, params global::System.Collections.Generic.IDictionary<string?, string?>?[] properties)
        {
            const string __id = "TrackForViewOrActor.(Ljava/lang/String;[Ljava/util/Map;)V";

            var native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
            // Builds a Java Map[] local reference whose elements correspond to the managed array
            // entries, matching the "[Ljava/util/Map;" part of the signature.
            var native_properties = global::Android.Runtime.JNIEnv.NewArray (properties);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_actor);
                __args [1] = new JniArgumentValue (native_properties);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
                if (properties is not null) {
                    // Copies the Java array's elements back into the managed array after the call,
                    // so any element the Java method replaced shows up in the caller's array, and
                    // then frees the array reference.
                    global::Android.Runtime.JNIEnv.CopyArray (native_properties, properties);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
                }
                // Keeps the managed array and its dictionaries alive until the copy-back and
                // release above are done.
                GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Both parameters are strings, so swapping actor and target still compiles; the slot order
        /// below is the only thing tying each value to its Java parameter.
        /// </summary>
        [global::Android.Runtime.Register ("TrackForViewOrActorAndTarget", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe void TrackForViewOrActorAndTarget (string? actor, string? target)
        {
            const string __id = "TrackForViewOrActorAndTarget.(Ljava/lang/String;Ljava/lang/String;)V";

            // Each string gets its own local reference, and both are freed in finally regardless
            // of how the call ends.
            var native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
            var native_target = global::Android.Runtime.JNIEnv.NewString (target);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_actor);
                __args [1] = new JniArgumentValue (native_target);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_target);
            }
        }

        [global::Android.Runtime.Register ("TrackForViewOrActorAndTarget", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackForViewOrActorAndTarget (string? actor, string? target, global::System.Collections.Generic.IDictionary<string?, string?>? properties)
        {
            const string __id = "TrackForViewOrActorAndTarget.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V";

            var native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
            var native_target = global::Android.Runtime.JNIEnv.NewString (target);
            var native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
            try {
                // Three slots in descriptor order: actor String, target String, properties Map.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_actor);
                __args [1] = new JniArgumentValue (native_target);
                __args [2] = new JniArgumentValue (native_properties);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_target);
                // All three references are freed in finally, the same way the two-argument
                // overloads free theirs.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
                GC.KeepAlive (properties);
            }
        }

        /// <summary>
        /// Static Java method from the enum, taking a constant name and returning the constant.
        /// </summary>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;", "")]
        public static unsafe global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
            // Converts the lookup name into a Java string for the single argument.
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Calls the static method through StaticMethods, so no instance is involved; for a
                // Java enum, a name that matches no constant makes valueOf throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wraps the returned reference as a managed peer and takes over that local
                // reference, so only native_name is freed in finally.
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Static Java method that returns every constant of the enum as an array, in declaration
        /// order.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;", "")]
        public static unsafe global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents?[]? Values ()
        {
            const string __id = "values.()[Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
            try {
                // No arguments, so null is passed for the argument pointer.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray converts the Java array into a managed array with TelemetryEvents
                // elements, and TransferLocalRef releases the array's local reference once the
                // conversion is done.
                return (global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents));
            } finally {
            }
        }

    }
}
