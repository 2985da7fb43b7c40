/*
 * Lets managed code use a Java user record through JNI. Each property getter or setter calls the
 * matching Java method through the shared static _members table, converting strings, sets and maps
 * between Java and .NET along the way. For the other direction, each Java method has a static n_
 * callback and a Get...Handler that lazily wraps that callback in a delegate. The runtime finds
 * the handler by the connector name in the Register attribute, so a Java call to a method
 * overridden in a managed subclass enters the n_ callback, which finds the managed peer and uses
 * its virtual property. Instances come either from the public constructor, which makes a new Java
 * object, or from the protected handle constructor, which wraps an existing one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Obratra.Fieldview.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']"
    [global::Android.Runtime.Register("com/obratra/fieldview/model/User", DoNotGenerateAcw=true)]
    public class User : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw handle of the Java class reference cached in _members; it is declared new so it
        /// hides the base member, and it lets code in this assembly reach the Java class without
        /// building an instance.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own member table means the base Java.Lang.Object machinery
        /// resolves method IDs against the Java class registered for User rather than
        /// java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Same static table for every instance, so method IDs looked up once are reused by all
            // User objects.
            get {return _members;}
        }

        /// <summary>
        /// Along with ThresholdType, marks the Java class and managed type where this wrapper's own
        /// members begin; the base type consults them when deciding how calls on instances of
        /// managed subclasses are dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Comes from the same peer type as class_ref, so the two always name the same Java
            // class.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // This is the typeof(User) handed to the XAPeerMembers constructor, not the runtime
            // type of the instance.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, as when GetObject in each
        /// n_ callback needs a managed peer; transfer says whether this instance takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/constructor[@name='User' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe User () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor with no arguments and a void result; the start
            // and finish calls below both use it as the key for the same constructor.
            const string __id = "()V";

            // The base call was given IntPtr.Zero, so a nonzero handle here means a Java object
            // was already attached to this peer before the body ran, and making a second one would
            // leave that object unused.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Passing the runtime type rather than typeof(User) lets a managed subclass get an
                // object of its own registered Java class; the returned reference is a local one.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // TransferLocalRef hands that local reference over to this instance, so it must
                // not also be deleted here; the handle is set before the finish step because that
                // step is given this and works through its handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction by running the "()V" constructor on the object if the
                // start step left that to be done, using the same key.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Shared table of method and constructor IDs for the Java class
        /// "com/obratra/fieldview/model/User", keyed by strings of the form name.signature such as
        /// "getUserId.()J". Every property and the constructor go through it, and as a static
        /// readonly initializer it is ready before any member of User can use it.
        /// </summary>
        static readonly JniPeerMembers _members =
            new XAPeerMembers ("com/obratra/fieldview/model/User", typeof (User));

        /// <summary>
        /// Holds the delegate for Java-to-managed calls of getActive; it stays null until
        /// GetGetActiveHandler is first asked for it and is then reused.
        /// </summary>
        static Delegate cb_getActive;
#pragma warning disable 0169
        /// <summary>
        /// Reached through the connector name in the Active getter's Register attribute, not by
        /// direct calls; the wrapper from CreateDelegate routes any managed exception back across
        /// JNI instead of letting it escape into native code.
        /// </summary>
        static Delegate GetGetActiveHandler ()
        {
            // No lock is taken, so two threads asking at the same moment could each build a
            // delegate; both wrap the same static method, so either one serves.
            if (cb_getActive == null)
                cb_getActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActive);
            return cb_getActive;
        }

        /// <summary>
        /// Entry point from Java. native__this is a reference borrowed from the caller
        /// (DoNotTransfer), GetObject returns its managed peer, and reading Active dispatches
        /// virtually, so an override in a managed subclass is what actually runs.
        /// </summary>
        static int n_GetActive (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Active;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setActive callback delegate, filled on first request in the same way as
        /// cb_getActive.
        /// </summary>
        static Delegate cb_setActive_I;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Active setter's Register attribute; "_I" in the name follows the JNI int
        /// parameter of setActive.
        /// </summary>
        static Delegate GetSetActive_IHandler ()
        {
            if (cb_setActive_I == null)
                cb_setActive_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActive_I);
            return cb_setActive_I;
        }

        /// <summary>
        /// The Java int arrives as a C# int with the same 32 bits, so it is assigned unchanged
        /// through the virtual setter; for example a Java call setActive(2) sets Active to 2 on the
        /// managed peer.
        /// </summary>
        static void n_SetActive_I (IntPtr jnienv, IntPtr native__this, int active)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Active = active;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getActive' and count(parameter)=0]"
        public virtual unsafe int Active {
            // "()I" means no arguments and an int result; GetGetActiveHandler is the connector the
            // runtime resolves when a managed subclass overrides this getter.
            [Register ("getActive", "()I", "GetGetActiveHandler")]
            get {
                // Key into _members: Java method name, a dot, then the JNI signature, so the ID is
                // looked up once and cached under this exact string.
                const string __id = "getActive.()I";
                try {
                    // When the instance is exactly a User the call is an ordinary virtual Java
                    // call; for a managed subclass it is made nonvirtually on User's Java method,
                    // so base.Active inside an override does not bounce back into n_GetActive and
                    // recurse.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // "(I)V" means one int argument and a void result; the connector named here is the one
            // that supplies n_SetActive_I.
            [Register ("setActive", "(I)V", "GetSetActive_IHandler")]
            set {
                const string __id = "setActive.(I)V";
                try {
                    // Stack space for exactly one argument, reclaimed when the setter returns, so
                    // a primitive argument needs no cleanup; Active = 3 puts 3 in __args[0] and
                    // Java's setActive receives 3.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Lazily built delegate for Java calls of getFullname that a managed override should
        /// answer.
        /// </summary>
        static Delegate cb_getFullname;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the Fullname getter's Register attribute; the delegate type takes the
        /// two JNI pointers and returns a reference, which matches a String result.
        /// </summary>
        static Delegate GetGetFullnameHandler ()
        {
            if (cb_getFullname == null)
                cb_getFullname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFullname);
            return cb_getFullname;
        }

        /// <summary>
        /// NewString makes a new local reference that becomes the Java return value, so ownership
        /// passes to the Java caller; a null Fullname is returned as a null reference.
        /// </summary>
        static IntPtr n_GetFullname (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Fullname);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java calls of setFullname; the suffix spells out its single
        /// java.lang.String parameter.
        /// </summary>
        static Delegate cb_setFullname_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies n_SetFullname_Ljava_lang_String_ wrapped for JNI on first request and the
        /// cached delegate after that.
        /// </summary>
        static Delegate GetSetFullname_Ljava_lang_String_Handler ()
        {
            if (cb_setFullname_Ljava_lang_String_ == null)
                cb_setFullname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFullname_Ljava_lang_String_);
            return cb_setFullname_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this with its own string reference; the value is copied to .NET before the
        /// virtual setter runs.
        /// </summary>
        static void n_SetFullname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fullname)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the reference belongs to the Java caller and JNI releases it
            // when the call returns; deleting it here would leave the caller with a dead
            // reference.
            var fullname = JNIEnv.GetString (native_fullname, JniHandleOwnership.DoNotTransfer);
            __this.Fullname = fullname;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getFullname' and count(parameter)=0]"
        public virtual unsafe string Fullname {
            // "()Ljava/lang/String;" means no arguments and a java.lang.String result.
            [Register ("getFullname", "()Ljava/lang/String;", "GetGetFullnameHandler")]
            get {
                const string __id = "getFullname.()Ljava/lang/String;";
                try {
                    // The object call returns a local reference, which must be released once its
                    // characters are copied.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef lets GetString copy the characters and then delete the
                    // local reference, so repeated reads don't pile up references; a Java null
                    // comes back as a null string.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/lang/String;)V" means one String argument and no result.
            [Register ("setFullname", "(Ljava/lang/String;)V", "GetSetFullname_Ljava_lang_String_Handler")]
            set {
                const string __id = "setFullname.(Ljava/lang/String;)V";
                // The Java string is made before the try so the finally block always has the
                // reference it must delete, even if the call below throws.
                IntPtr native_fullname = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_fullname);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Local reference tables are limited, so without this deletion a setter called
                    // in a long loop on a thread not entered from Java could run out of them; the
                    // finally makes it happen on failure too.
                    JNIEnv.DeleteLocalRef (native_fullname);
                }
            }
        }

        /// <summary>
        /// Only a getter is bound for hasMobilePinHash, so this property has a get handler and no
        /// set handler.
        /// </summary>
        static Delegate cb_hasMobilePinHash;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the HasMobilePinHash getter; the delegate type ends in Z, JNI's letter for
        /// boolean.
        /// </summary>
        static Delegate GetHasMobilePinHashHandler ()
        {
            if (cb_hasMobilePinHash == null)
                cb_hasMobilePinHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMobilePinHash);
            return cb_hasMobilePinHash;
        }

        /// <summary>
        /// Java's boolean is handed over as a C# bool, and the virtual getter lets a subclass
        /// override decide the answer.
        /// </summary>
        static bool n_HasMobilePinHash (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasMobilePinHash;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='hasMobilePinHash' and count(parameter)=0]"
        public virtual unsafe bool HasMobilePinHash {
            // "()Z" means no arguments and a boolean result; there is no setter to register.
            [Register ("hasMobilePinHash", "()Z", "GetHasMobilePinHashHandler")]
            get {
                const string __id = "hasMobilePinHash.()Z";
                try {
                    // Same virtual or nonvirtual choice as the other getters, made by _members
                    // from the instance's runtime type.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for hasUserAccount, a read-only Java method like hasMobilePinHash.
        /// </summary>
        static Delegate cb_hasUserAccount;
#pragma warning disable 0169
        /// <summary>
        /// Returns the same delegate on each call after the first, since cb_hasUserAccount is only
        /// assigned while it is null.
        /// </summary>
        static Delegate GetHasUserAccountHandler ()
        {
            if (cb_hasUserAccount == null)
                cb_hasUserAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasUserAccount);
            return cb_hasUserAccount;
        }

        /// <summary>
        /// Resolves the Java object to its managed peer each time, so a peer created earlier is
        /// reused rather than a new wrapper being needed.
        /// </summary>
        static bool n_HasUserAccount (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasUserAccount;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='hasUserAccount' and count(parameter)=0]"
        public virtual unsafe bool HasUserAccount {
            // "()Z": no arguments, boolean result; no matching setter exists in this class.
            [Register ("hasUserAccount", "()Z", "GetHasUserAccountHandler")]
            get {
                const string __id = "hasUserAccount.()Z";
                try {
                    // The result comes straight from Java without conversion beyond JNI's boolean
                    // to bool.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for isActive, which is a separate Java method from the int-valued
        /// getActive behind Active.
        /// </summary>
        static Delegate cb_isActive;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the IsActive getter; like the others, built once and then reused.
        /// </summary>
        static Delegate GetIsActiveHandler ()
        {
            if (cb_isActive == null)
                cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
            return cb_isActive;
        }

        /// <summary>
        /// Returns whatever IsActive gives on the managed peer; how it relates to the int Active
        /// value is decided by the Java class or an override, not here.
        /// </summary>
        static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsActive;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='isActive' and count(parameter)=0]"
        public virtual unsafe bool IsActive {
            // "()Z": boolean result read from Java's isActive, with no setter; changes go through
            // the Active int property instead.
            [Register ("isActive", "()Z", "GetIsActiveHandler")]
            get {
                const string __id = "isActive.()Z";
                try {
                    // Each read calls into Java, so the value is never cached on the managed side.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for isLocked, the boolean counterpart bound apart from the int Locked
        /// property.
        /// </summary>
        static Delegate cb_isLocked;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the IsLocked getter, built on first request.
        /// </summary>
        static Delegate GetIsLockedHandler ()
        {
            if (cb_isLocked == null)
                cb_isLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLocked);
            return cb_isLocked;
        }

        /// <summary>
        /// Borrowed reference, managed peer lookup, then the virtual getter, so an override in a
        /// subclass answers Java's isLocked.
        /// </summary>
        static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLocked;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='isLocked' and count(parameter)=0]"
        public virtual unsafe bool IsLocked {
            // "()Z" with no setter; only the int Locked property can be set from here.
            [Register ("isLocked", "()Z", "GetIsLockedHandler")]
            get {
                const string __id = "isLocked.()Z";
                try {
                    // Every access is a JNI round trip to Java's isLocked.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for isPpcUser, bound separately from the int PpcUser property.
        /// </summary>
        static Delegate cb_isPpcUser;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the IsPpcUser getter; the delegate is made once and reused.
        /// </summary>
        static Delegate GetIsPpcUserHandler ()
        {
            if (cb_isPpcUser == null)
                cb_isPpcUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPpcUser);
            return cb_isPpcUser;
        }

        /// <summary>
        /// Hands the managed peer's IsPpcUser result back to Java as a boolean.
        /// </summary>
        static bool n_IsPpcUser (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPpcUser;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='isPpcUser' and count(parameter)=0]"
        public virtual unsafe bool IsPpcUser {
            // "()Z": read-only in this class, with the int PpcUser property holding the settable
            // value.
            [Register ("isPpcUser", "()Z", "GetIsPpcUserHandler")]
            get {
                const string __id = "isPpcUser.()Z";
                try {
                    // Read directly from Java on every access, so two reads can differ if the Java
                    // object changes between them.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of getJobTitle that reach a managed override.
        /// </summary>
        static Delegate cb_getJobTitle;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the JobTitle getter; the L ending in the delegate type marks a
        /// reference result.
        /// </summary>
        static Delegate GetGetJobTitleHandler ()
        {
            if (cb_getJobTitle == null)
                cb_getJobTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJobTitle);
            return cb_getJobTitle;
        }

        /// <summary>
        /// Turns the managed JobTitle into a new Java string reference owned by the Java caller;
        /// null gives a null reference.
        /// </summary>
        static IntPtr n_GetJobTitle (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.JobTitle);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setJobTitle calls coming from Java.
        /// </summary>
        static Delegate cb_setJobTitle_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the wrapped n_SetJobTitle_Ljava_lang_String_ on first request and the cached
        /// delegate later.
        /// </summary>
        static Delegate GetSetJobTitle_Ljava_lang_String_Handler ()
        {
            if (cb_setJobTitle_Ljava_lang_String_ == null)
                cb_setJobTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJobTitle_Ljava_lang_String_);
            return cb_setJobTitle_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed Java string to .NET and passes it to the virtual JobTitle setter.
        /// </summary>
        static void n_SetJobTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobtitle)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the caller's reference alone; only the .NET copy is kept.
            var jobtitle = JNIEnv.GetString (native_jobtitle, JniHandleOwnership.DoNotTransfer);
            __this.JobTitle = jobtitle;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getJobTitle' and count(parameter)=0]"
        public virtual unsafe string JobTitle {
            // "()Ljava/lang/String;": no arguments, String result, with GetGetJobTitleHandler as
            // the override connector.
            [Register ("getJobTitle", "()Ljava/lang/String;", "GetGetJobTitleHandler")]
            get {
                const string __id = "getJobTitle.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The local reference from Java is released inside GetString once the text is
                    // copied.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/lang/String;)V": a single String argument and no result.
            [Register ("setJobTitle", "(Ljava/lang/String;)V", "GetSetJobTitle_Ljava_lang_String_Handler")]
            set {
                const string __id = "setJobTitle.(Ljava/lang/String;)V";
                // One new Java string per assignment, deleted in the finally block below.
                IntPtr native_jobtitle = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_jobtitle);
                    // The argument slot holds only the reference; the string itself stays alive in
                    // Java until the reference is deleted.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Released whether or not setJobTitle throws.
                    JNIEnv.DeleteLocalRef (native_jobtitle);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getLatestPassword; there is no setter, so no set-side cache exists.
        /// </summary>
        static Delegate cb_getLatestPassword;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the LatestPassword getter.
        /// </summary>
        static Delegate GetGetLatestPasswordHandler ()
        {
            if (cb_getLatestPassword == null)
                cb_getLatestPassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLatestPassword);
            return cb_getLatestPassword;
        }

        /// <summary>
        /// Creates a Java string from the managed value for the Java caller, which then owns that
        /// reference.
        /// </summary>
        static IntPtr n_GetLatestPassword (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.LatestPassword);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getLatestPassword' and count(parameter)=0]"
        public virtual unsafe string LatestPassword {
            // "()Ljava/lang/String;" with no setter registered; the value can only be read through
            // this class.
            [Register ("getLatestPassword", "()Ljava/lang/String;", "GetGetLatestPasswordHandler")]
            get {
                const string __id = "getLatestPassword.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Copies the Java string and frees its local reference; a Java null gives a
                    // null string.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for Java calls of getLocked, the int property paired with the boolean
        /// IsLocked.
        /// </summary>
        static Delegate cb_getLocked;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the Locked getter, built on first use.
        /// </summary>
        static Delegate GetGetLockedHandler ()
        {
            if (cb_getLocked == null)
                cb_getLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLocked);
            return cb_getLocked;
        }

        /// <summary>
        /// Returns the managed peer's int Locked unchanged as a Java int.
        /// </summary>
        static int n_GetLocked (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Locked;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setLocked calls from Java.
        /// </summary>
        static Delegate cb_setLocked_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Locked setter; "_I" reflects its int parameter.
        /// </summary>
        static Delegate GetSetLocked_IHandler ()
        {
            if (cb_setLocked_I == null)
                cb_setLocked_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLocked_I);
            return cb_setLocked_I;
        }

        /// <summary>
        /// Assigns the incoming Java int through the virtual setter, so an override in a subclass
        /// sees every Java write.
        /// </summary>
        static void n_SetLocked_I (IntPtr jnienv, IntPtr native__this, int locked)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Locked = locked;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getLocked' and count(parameter)=0]"
        public virtual unsafe int Locked {
            // "()I": int result, no arguments.
            [Register ("getLocked", "()I", "GetGetLockedHandler")]
            get {
                const string __id = "getLocked.()I";
                try {
                    // 32-bit Java int to 32-bit C# int, so no range is lost in either direction.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // "(I)V": one int argument, void result.
            [Register ("setLocked", "(I)V", "GetSetLocked_IHandler")]
            set {
                const string __id = "setLocked.(I)V";
                try {
                    // One argument slot on the stack, which is enough for setLocked's single
                    // parameter.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Locked = 1 puts 1 in the slot and Java's setLocked receives 1; any int value
                    // passes unchanged.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getMobilePinHash, the string value alongside the boolean
        /// HasMobilePinHash.
        /// </summary>
        static Delegate cb_getMobilePinHash;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the MobilePinHash getter, created on first request.
        /// </summary>
        static Delegate GetGetMobilePinHashHandler ()
        {
            if (cb_getMobilePinHash == null)
                cb_getMobilePinHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMobilePinHash);
            return cb_getMobilePinHash;
        }

        /// <summary>
        /// Returns a new Java string built from the managed value; ownership of that reference
        /// passes to Java.
        /// </summary>
        static IntPtr n_GetMobilePinHash (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.MobilePinHash);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setMobilePinHash calls coming from Java.
        /// </summary>
        static Delegate cb_setMobilePinHash_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the MobilePinHash setter.
        /// </summary>
        static Delegate GetSetMobilePinHash_Ljava_lang_String_Handler ()
        {
            if (cb_setMobilePinHash_Ljava_lang_String_ == null)
                cb_setMobilePinHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMobilePinHash_Ljava_lang_String_);
            return cb_setMobilePinHash_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the caller's string reference to .NET without taking ownership, then uses the
        /// virtual setter.
        /// </summary>
        static void n_SetMobilePinHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobilePinHash)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var mobilePinHash = JNIEnv.GetString (native_mobilePinHash, JniHandleOwnership.DoNotTransfer);
            __this.MobilePinHash = mobilePinHash;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getMobilePinHash' and count(parameter)=0]"
        public virtual unsafe string MobilePinHash {
            // "()Ljava/lang/String;": String result read from Java each time.
            [Register ("getMobilePinHash", "()Ljava/lang/String;", "GetGetMobilePinHashHandler")]
            get {
                const string __id = "getMobilePinHash.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetString frees the local reference after copying, as in the other string
                    // getters.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/lang/String;)V": one String argument.
            [Register ("setMobilePinHash", "(Ljava/lang/String;)V", "GetSetMobilePinHash_Ljava_lang_String_Handler")]
            set {
                const string __id = "setMobilePinHash.(Ljava/lang/String;)V";
                // Converted before the try so the finally block can always delete it.
                IntPtr native_mobilePinHash = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_mobilePinHash);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the Java string even if setMobilePinHash throws.
                    JNIEnv.DeleteLocalRef (native_mobilePinHash);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getNumericId, which has no setter.
        /// </summary>
        static Delegate cb_getNumericId;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the NumericId getter; the J in the delegate type is JNI's letter for long.
        /// </summary>
        static Delegate GetGetNumericIdHandler ()
        {
            if (cb_getNumericId == null)
                cb_getNumericId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNumericId);
            return cb_getNumericId;
        }

        /// <summary>
        /// Java long and C# long are both 64-bit, so the value returns without narrowing.
        /// </summary>
        static long n_GetNumericId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumericId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getNumericId' and count(parameter)=0]"
        public virtual unsafe long NumericId {
            // "()J": no arguments, long result; read-only through this class.
            [Register ("getNumericId", "()J", "GetGetNumericIdHandler")]
            get {
                const string __id = "getNumericId.()J";
                try {
                    // The 64-bit call keeps the full range, e.g. a value above 2,147,483,647 comes
                    // back intact where an int call would not.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getOfflinePassword.
        /// </summary>
        static Delegate cb_getOfflinePassword;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the OfflinePassword getter.
        /// </summary>
        static Delegate GetGetOfflinePasswordHandler ()
        {
            if (cb_getOfflinePassword == null)
                cb_getOfflinePassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOfflinePassword);
            return cb_getOfflinePassword;
        }

        /// <summary>
        /// Makes a Java string from the managed value for the Java caller to own.
        /// </summary>
        static IntPtr n_GetOfflinePassword (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.OfflinePassword);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setOfflinePassword calls from Java.
        /// </summary>
        static Delegate cb_setOfflinePassword_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the OfflinePassword setter, built on first use.
        /// </summary>
        static Delegate GetSetOfflinePassword_Ljava_lang_String_Handler ()
        {
            if (cb_setOfflinePassword_Ljava_lang_String_ == null)
                cb_setOfflinePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOfflinePassword_Ljava_lang_String_);
            return cb_setOfflinePassword_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed Java string, leaves the reference with the caller, then sets the
        /// managed property.
        /// </summary>
        static void n_SetOfflinePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offlinePassword)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var offlinePassword = JNIEnv.GetString (native_offlinePassword, JniHandleOwnership.DoNotTransfer);
            __this.OfflinePassword = offlinePassword;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getOfflinePassword' and count(parameter)=0]"
        public virtual unsafe string OfflinePassword {
            // "()Ljava/lang/String;": String result.
            [Register ("getOfflinePassword", "()Ljava/lang/String;", "GetGetOfflinePasswordHandler")]
            get {
                const string __id = "getOfflinePassword.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Local reference released after copying; null stays null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/lang/String;)V": one String argument and no result.
            [Register ("setOfflinePassword", "(Ljava/lang/String;)V", "GetSetOfflinePassword_Ljava_lang_String_Handler")]
            set {
                const string __id = "setOfflinePassword.(Ljava/lang/String;)V";
                // Created before the try so cleanup always has a reference to delete.
                IntPtr native_offlinePassword = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_offlinePassword);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Local reference freed on both success and failure of the Java call.
                    JNIEnv.DeleteLocalRef (native_offlinePassword);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getOrganisation, the text value bound apart from the int
        /// OrganisationId.
        /// </summary>
        static Delegate cb_getOrganisation;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Organisation getter.
        /// </summary>
        static Delegate GetGetOrganisationHandler ()
        {
            if (cb_getOrganisation == null)
                cb_getOrganisation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrganisation);
            return cb_getOrganisation;
        }

        /// <summary>
        /// Returns a new Java string reference, or null for a null Organisation.
        /// </summary>
        static IntPtr n_GetOrganisation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Organisation);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setOrganisation calls from Java.
        /// </summary>
        static Delegate cb_setOrganisation_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the Organisation setter, built once.
        /// </summary>
        static Delegate GetSetOrganisation_Ljava_lang_String_Handler ()
        {
            if (cb_setOrganisation_Ljava_lang_String_ == null)
                cb_setOrganisation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrganisation_Ljava_lang_String_);
            return cb_setOrganisation_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming reference belongs to Java; only a .NET copy is passed to the setter.
        /// </summary>
        static void n_SetOrganisation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_organisation)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var organisation = JNIEnv.GetString (native_organisation, JniHandleOwnership.DoNotTransfer);
            __this.Organisation = organisation;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getOrganisation' and count(parameter)=0]"
        public virtual unsafe string Organisation {
            // "()Ljava/lang/String;": no arguments, String result.
            [Register ("getOrganisation", "()Ljava/lang/String;", "GetGetOrganisationHandler")]
            get {
                const string __id = "getOrganisation.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Copies and frees the returned local reference in one step.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/lang/String;)V": one String argument.
            [Register ("setOrganisation", "(Ljava/lang/String;)V", "GetSetOrganisation_Ljava_lang_String_Handler")]
            set {
                const string __id = "setOrganisation.(Ljava/lang/String;)V";
                // One Java string per assignment, paired with the deletion below.
                IntPtr native_organisation = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_organisation);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the reference even when setOrganisation throws.
                    JNIEnv.DeleteLocalRef (native_organisation);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getOrganisationId, an int separate from the Organisation text.
        /// </summary>
        static Delegate cb_getOrganisationId;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the OrganisationId getter.
        /// </summary>
        static Delegate GetGetOrganisationIdHandler ()
        {
            if (cb_getOrganisationId == null)
                cb_getOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrganisationId);
            return cb_getOrganisationId;
        }

        /// <summary>
        /// Returns the managed int unchanged as a Java int.
        /// </summary>
        static int n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OrganisationId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setOrganisationId calls from Java.
        /// </summary>
        static Delegate cb_setOrganisationId_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the OrganisationId setter.
        /// </summary>
        static Delegate GetSetOrganisationId_IHandler ()
        {
            if (cb_setOrganisationId_I == null)
                cb_setOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrganisationId_I);
            return cb_setOrganisationId_I;
        }

        /// <summary>
        /// Passes the Java int straight to the virtual setter.
        /// </summary>
        static void n_SetOrganisationId_I (IntPtr jnienv, IntPtr native__this, int organisationId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OrganisationId = organisationId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getOrganisationId' and count(parameter)=0]"
        public virtual unsafe int OrganisationId {
            // "()I": int result.
            [Register ("getOrganisationId", "()I", "GetGetOrganisationIdHandler")]
            get {
                const string __id = "getOrganisationId.()I";
                try {
                    // Read through JNI on every access; nothing is held on the managed side.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // "(I)V": one int argument.
            [Register ("setOrganisationId", "(I)V", "GetSetOrganisationId_IHandler")]
            set {
                const string __id = "setOrganisationId.(I)V";
                try {
                    // A single stack slot suffices for the one int parameter.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // OrganisationId = 42 stores 42 and Java's setOrganisationId receives 42.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getPassword.
        /// </summary>
        static Delegate cb_getPassword;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Password getter.
        /// </summary>
        static Delegate GetGetPasswordHandler ()
        {
            if (cb_getPassword == null)
                cb_getPassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassword);
            return cb_getPassword;
        }

        /// <summary>
        /// Builds a new Java string from the managed Password for the Java caller to own.
        /// </summary>
        static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Password);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setPassword calls from Java.
        /// </summary>
        static Delegate cb_setPassword_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the Password setter, made on first request.
        /// </summary>
        static Delegate GetSetPassword_Ljava_lang_String_Handler ()
        {
            if (cb_setPassword_Ljava_lang_String_ == null)
                cb_setPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPassword_Ljava_lang_String_);
            return cb_setPassword_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed Java string to .NET and assigns it through the virtual setter.
        /// </summary>
        static void n_SetPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
            __this.Password = password;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getPassword' and count(parameter)=0]"
        public virtual unsafe string Password {
            // "()Ljava/lang/String;": String result.
            [Register ("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
            get {
                const string __id = "getPassword.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetString copies the text and releases the local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/lang/String;)V": one String argument.
            [Register ("setPassword", "(Ljava/lang/String;)V", "GetSetPassword_Ljava_lang_String_Handler")]
            set {
                const string __id = "setPassword.(Ljava/lang/String;)V";
                // Converted before the try so the finally always has it.
                IntPtr native_password = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_password);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the Java string regardless of whether setPassword throws.
                    JNIEnv.DeleteLocalRef (native_password);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getPersonId; unlike UserId and UserAccountId, this identifier is a
        /// string.
        /// </summary>
        static Delegate cb_getPersonId;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the PersonId getter.
        /// </summary>
        static Delegate GetGetPersonIdHandler ()
        {
            if (cb_getPersonId == null)
                cb_getPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersonId);
            return cb_getPersonId;
        }

        /// <summary>
        /// Returns the managed string as a new Java reference.
        /// </summary>
        static IntPtr n_GetPersonId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PersonId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setPersonId calls from Java.
        /// </summary>
        static Delegate cb_setPersonId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the PersonId setter, built once.
        /// </summary>
        static Delegate GetSetPersonId_Ljava_lang_String_Handler ()
        {
            if (cb_setPersonId_Ljava_lang_String_ == null)
                cb_setPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPersonId_Ljava_lang_String_);
            return cb_setPersonId_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the caller's string without taking its reference, then sets PersonId.
        /// </summary>
        static void n_SetPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var personId = JNIEnv.GetString (native_personId, JniHandleOwnership.DoNotTransfer);
            __this.PersonId = personId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getPersonId' and count(parameter)=0]"
        public virtual unsafe string PersonId {
            // "()Ljava/lang/String;": String result, so the identifier keeps whatever text Java
            // holds.
            [Register ("getPersonId", "()Ljava/lang/String;", "GetGetPersonIdHandler")]
            get {
                const string __id = "getPersonId.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Copy and release of the returned local reference.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/lang/String;)V": one String argument.
            [Register ("setPersonId", "(Ljava/lang/String;)V", "GetSetPersonId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setPersonId.(Ljava/lang/String;)V";
                // One Java string per assignment, deleted in the finally block.
                IntPtr native_personId = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_personId);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Freed on both the normal and the exception path.
                    JNIEnv.DeleteLocalRef (native_personId);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getPpcUser, the int counterpart bound apart from IsPpcUser.
        /// </summary>
        static Delegate cb_getPpcUser;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the PpcUser getter.
        /// </summary>
        static Delegate GetGetPpcUserHandler ()
        {
            if (cb_getPpcUser == null)
                cb_getPpcUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPpcUser);
            return cb_getPpcUser;
        }

        /// <summary>
        /// Returns the managed int unchanged to Java.
        /// </summary>
        static int n_GetPpcUser (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PpcUser;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setPpcUser calls from Java.
        /// </summary>
        static Delegate cb_setPpcUser_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the PpcUser setter.
        /// </summary>
        static Delegate GetSetPpcUser_IHandler ()
        {
            if (cb_setPpcUser_I == null)
                cb_setPpcUser_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPpcUser_I);
            return cb_setPpcUser_I;
        }

        /// <summary>
        /// Assigns the Java int through the virtual setter.
        /// </summary>
        static void n_SetPpcUser_I (IntPtr jnienv, IntPtr native__this, int ppcUser)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PpcUser = ppcUser;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getPpcUser' and count(parameter)=0]"
        public virtual unsafe int PpcUser {
            // "()I": int result.
            [Register ("getPpcUser", "()I", "GetGetPpcUserHandler")]
            get {
                const string __id = "getPpcUser.()I";
                try {
                    // Each read is a separate JNI call.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // "(I)V": one int argument, void result.
            [Register ("setPpcUser", "(I)V", "GetSetPpcUser_IHandler")]
            set {
                const string __id = "setPpcUser.(I)V";
                try {
                    // One stack slot for the single int argument; nothing to free afterwards.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getRights, whose value is a Java set of integers.
        /// </summary>
        static Delegate cb_getRights;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Rights getter; the delegate returns a reference for the Set.
        /// </summary>
        static Delegate GetGetRightsHandler ()
        {
            if (cb_getRights == null)
                cb_getRights = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRights);
            return cb_getRights;
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed collection into a local Java reference that is
        /// returned to, and then owned by, the Java caller.
        /// </summary>
        static IntPtr n_GetRights (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<global::Java.Lang.Integer>.ToLocalJniHandle (__this.Rights);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setRights calls from Java.
        /// </summary>
        static Delegate cb_setRights_Ljava_util_Set_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the Rights setter, built on first request.
        /// </summary>
        static Delegate GetSetRights_Ljava_util_Set_Handler ()
        {
            if (cb_setRights_Ljava_util_Set_ == null)
                cb_setRights_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRights_Ljava_util_Set_);
            return cb_setRights_Ljava_util_Set_;
        }

        /// <summary>
        /// Wraps the caller's Java set as a managed collection of Integer and passes it to the
        /// virtual setter.
        /// </summary>
        static void n_SetRights_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rights)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer, so the wrapper makes its own reference and the caller's reference is
            // left for JNI to release.
            var rights = JavaSet<global::Java.Lang.Integer>.FromJniHandle (native_rights, JniHandleOwnership.DoNotTransfer);
            __this.Rights = rights;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getRights' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> Rights {
            // "()Ljava/util/Set;": the Java method is typed with a raw Set, and this property
            // treats its elements as java.lang.Integer.
            [Register ("getRights", "()Ljava/util/Set;", "GetGetRightsHandler")]
            get {
                const string __id = "getRights.()Ljava/util/Set;";
                try {
                    // A local reference to the Java set, handed over by the next line.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef gives that reference to the wrapper, which takes ownership,
                    // so nothing is deleted here.
                    return JavaSet<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/util/Set;)V": one Set argument.
            [Register ("setRights", "(Ljava/util/Set;)V", "GetSetRights_Ljava_util_Set_Handler")]
            set {
                const string __id = "setRights.(Ljava/util/Set;)V";
                // Turns the managed collection into a local Java reference for the call; it is
                // deleted in the finally block below.
                IntPtr native_rights = JavaSet<global::Java.Lang.Integer>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_rights);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases only the local reference made above; the Java side keeps its own
                    // reference if it stores the set.
                    JNIEnv.DeleteLocalRef (native_rights);
                    // Keeps the managed collection reachable until after the Java call and the
                    // deletion, so a Java-backed collection cannot be finalized and release its
                    // handle while Java is still using it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getSettings, a Java map from String keys to Setting objects.
        /// </summary>
        static Delegate cb_getSettings;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Settings getter.
        /// </summary>
        static Delegate GetGetSettingsHandler ()
        {
            if (cb_getSettings == null)
                cb_getSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettings);
            return cb_getSettings;
        }

        /// <summary>
        /// Converts the managed dictionary into a local Java map reference owned by the Java
        /// caller.
        /// </summary>
        static IntPtr n_GetSettings (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>.ToLocalJniHandle (__this.Settings);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setSettings calls from Java.
        /// </summary>
        static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the Settings setter, built once.
        /// </summary>
        static Delegate GetSetSettings_Ljava_util_Map_Handler ()
        {
            if (cb_setSettings_Ljava_util_Map_ == null)
                cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSettings_Ljava_util_Map_);
            return cb_setSettings_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the borrowed Java map as a managed dictionary and assigns it through the virtual
        /// setter.
        /// </summary>
        static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer: the caller keeps its reference and the wrapper holds its own.
            var settings = JavaDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>.FromJniHandle (native_settings, JniHandleOwnership.DoNotTransfer);
            __this.Settings = settings;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getSettings' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Obratra.Fieldview.Model.Setting> Settings {
            // "()Ljava/util/Map;": the Java result is a raw Map, read here with string keys and
            // Setting values.
            [Register ("getSettings", "()Ljava/util/Map;", "GetGetSettingsHandler")]
            get {
                const string __id = "getSettings.()Ljava/util/Map;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Ownership of the returned local reference passes to the dictionary wrapper.
                    return JavaDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/util/Map;)V": one Map argument, no result.
            [Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
            set {
                const string __id = "setSettings.(Ljava/util/Map;)V";
                // Local Java reference for the dictionary, valid only for the call below.
                IntPtr native_settings = JavaDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_settings);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the local reference; any reference Java kept for itself is unaffected.
                    JNIEnv.DeleteLocalRef (native_settings);
                    // Holds the dictionary alive until Java has finished with its reference, for
                    // the same reason as in Rights.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for getUserAccountId, a long identifier.
        /// </summary>
        static Delegate cb_getUserAccountId;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the UserAccountId getter; J marks a long result.
        /// </summary>
        static Delegate GetGetUserAccountIdHandler ()
        {
            if (cb_getUserAccountId == null)
                cb_getUserAccountId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserAccountId);
            return cb_getUserAccountId;
        }

        /// <summary>
        /// Returns the 64-bit managed value to Java without narrowing.
        /// </summary>
        static long n_GetUserAccountId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UserAccountId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setUserAccountId calls from Java.
        /// </summary>
        static Delegate cb_setUserAccountId_J;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the UserAccountId setter; "_J" reflects its long parameter.
        /// </summary>
        static Delegate GetSetUserAccountId_JHandler ()
        {
            if (cb_setUserAccountId_J == null)
                cb_setUserAccountId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetUserAccountId_J);
            return cb_setUserAccountId_J;
        }

        /// <summary>
        /// The Java long arrives as a C# long and is assigned through the virtual setter.
        /// </summary>
        static void n_SetUserAccountId_J (IntPtr jnienv, IntPtr native__this, long userAccountId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UserAccountId = userAccountId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getUserAccountId' and count(parameter)=0]"
        public virtual unsafe long UserAccountId {
            // "()J": long result.
            [Register ("getUserAccountId", "()J", "GetGetUserAccountIdHandler")]
            get {
                const string __id = "getUserAccountId.()J";
                try {
                    // 64-bit call, so identifiers past the int range come back whole.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // "(J)V": one long argument.
            [Register ("setUserAccountId", "(J)V", "GetSetUserAccountId_JHandler")]
            set {
                const string __id = "setUserAccountId.(J)V";
                try {
                    // One slot holds the whole 64-bit value, so a long needs no second slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The long overload keeps all 64 bits; 5,000,000,000 reaches Java's
                    // setUserAccountId unchanged.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getUserId, another long identifier.
        /// </summary>
        static Delegate cb_getUserId;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the UserId getter.
        /// </summary>
        static Delegate GetGetUserIdHandler ()
        {
            if (cb_getUserId == null)
                cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserId);
            return cb_getUserId;
        }

        /// <summary>
        /// Returns the managed long unchanged.
        /// </summary>
        static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UserId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setUserId calls from Java.
        /// </summary>
        static Delegate cb_setUserId_J;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the UserId setter, built on first request.
        /// </summary>
        static Delegate GetSetUserId_JHandler ()
        {
            if (cb_setUserId_J == null)
                cb_setUserId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetUserId_J);
            return cb_setUserId_J;
        }

        /// <summary>
        /// Passes the Java long to the virtual setter.
        /// </summary>
        static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long userId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UserId = userId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getUserId' and count(parameter)=0]"
        public virtual unsafe long UserId {
            // "()J": long result.
            [Register ("getUserId", "()J", "GetGetUserIdHandler")]
            get {
                const string __id = "getUserId.()J";
                try {
                    // Read via a 64-bit JNI call each time.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // "(J)V": one long argument, no result.
            [Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
            set {
                const string __id = "setUserId.(J)V";
                try {
                    // Single slot for the single long parameter.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for getUsername.
        /// </summary>
        static Delegate cb_getUsername;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the Username getter.
        /// </summary>
        static Delegate GetGetUsernameHandler ()
        {
            if (cb_getUsername == null)
                cb_getUsername = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUsername);
            return cb_getUsername;
        }

        /// <summary>
        /// Makes a new Java string from the managed Username; null goes back as null.
        /// </summary>
        static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Username);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setUsername calls from Java.
        /// </summary>
        static Delegate cb_setUsername_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the Username setter, built once and reused.
        /// </summary>
        static Delegate GetSetUsername_Ljava_lang_String_Handler ()
        {
            if (cb_setUsername_Ljava_lang_String_ == null)
                cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUsername_Ljava_lang_String_);
            return cb_setUsername_Ljava_lang_String_;
        }

        /// <summary>
        /// The parameter named loginname is setUsername's argument; it is copied to .NET and
        /// becomes the new Username.
        /// </summary>
        static void n_SetUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginname)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The caller keeps ownership of the reference; only its text is taken.
            var loginname = JNIEnv.GetString (native_loginname, JniHandleOwnership.DoNotTransfer);
            __this.Username = loginname;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getUsername' and count(parameter)=0]"
        public virtual unsafe string Username {
            // "()Ljava/lang/String;": String result.
            [Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler")]
            get {
                const string __id = "getUsername.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetString copies the text and frees the local reference from Java.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // "(Ljava/lang/String;)V": one String argument, void result.
            [Register ("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler")]
            set {
                const string __id = "setUsername.(Ljava/lang/String;)V";
                // Created before the try so the finally block can always delete it.
                IntPtr native_loginname = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_loginname);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the local reference whether or not setUsername throws.
                    JNIEnv.DeleteLocalRef (native_loginname);
                }
            }
        }
    }
}
