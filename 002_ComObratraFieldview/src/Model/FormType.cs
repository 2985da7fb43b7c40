/*
 * Wraps a Java class so that .NET code can create it and read or write its two properties, a
 * string Description and a long FormTypeId. All calls into Java go through the shared _members
 * table: managed property accessors call the Java getters and setters, and the n_ callbacks carry
 * calls made on the Java side back to the managed properties. Because the properties are virtual,
 * a C# subclass can override them. A Java-side call then reaches that override through the handler
 * delegates named in each Register attribute.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Model {
    [Register("com/obratra/fieldview/model/FormType", DoNotGenerateAcw=true)]
    public class FormType : Java.Lang.Object {
        /// <summary>
        /// Shared by every member of this type; it holds the Java class lookup and resolves each
        /// method from a "name.signature" key such as "getFormTypeId.()J".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormType", typeof (FormType));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same peer table the instance calls use.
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
            // Java class and managed type this wrapper is bound to, both read from _members so
            // they always agree with the class name it was built with.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected FormType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe FormType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A handle is already set when the Java object existed before this managed peer, so
            // creating a second one here would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than typeof(FormType) lets a C# subclass have its matching Java
            // class created instead of the base class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The new local reference is handed to the wrapper, which then owns it; this must
            // happen before FinishCreateInstance, which needs the handle to run the Java
            // constructor.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        static Delegate cb_getDescription;
#pragma warning disable 0169
        /// <summary>
        /// Builds the wrapper delegate once and reuses it afterwards; the getter's Register
        /// attribute names this method so Java calls to getDescription reach n_GetDescription.
        /// </summary>
        static Delegate GetGetDescriptionHandler ()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
            return cb_getDescription;
        }

        /// <summary>
        /// Runs when Java calls getDescription: it looks up the managed peer for native__this
        /// without taking ownership, reads the possibly overridden Description, and returns a new
        /// Java string reference to the caller.
        /// </summary>
        static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<FormType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Description);
        }
#pragma warning restore 0169

        static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetDescription_Ljava_lang_String_Handler ()
        {
            if (cb_setDescription_Ljava_lang_String_ == null)
                cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
            return cb_setDescription_Ljava_lang_String_;
        }

        static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
        {
            var __this = GetObject<FormType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer because the incoming string reference belongs to the Java caller and
            // must not be freed here.
            var description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
            __this.Description = description;
        }
#pragma warning restore 0169

        public virtual unsafe string Description {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormType']/method[@name='getDescription' and count(parameter)=0]"
            [Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get {
                const string __id = "getDescription.()Ljava/lang/String;";
                // TransferLocalRef lets GetString release the returned local reference once it has
                // copied the text.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormType']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='String']]"
            [Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
            set {
                const string __id = "setDescription.(Ljava/lang/String;)V";
                // The Java copy of value is a local reference that has to be freed; the finally
                // below frees it even if the Java setter throws.
                IntPtr native_description = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_description);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_description);
                }
            }
        }

        static Delegate cb_getFormTypeId;
#pragma warning disable 0169
        static Delegate GetGetFormTypeIdHandler ()
        {
            if (cb_getFormTypeId == null)
                cb_getFormTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFormTypeId);
            return cb_getFormTypeId;
        }

        /// <summary>
        /// jlong and C# long are both 64-bit, so the value passes through without conversion.
        /// </summary>
        static long n_GetFormTypeId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<FormType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FormTypeId;
        }
#pragma warning restore 0169

        static Delegate cb_setFormTypeId_J;
#pragma warning disable 0169
        static Delegate GetSetFormTypeId_JHandler ()
        {
            if (cb_setFormTypeId_J == null)
                cb_setFormTypeId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFormTypeId_J);
            return cb_setFormTypeId_J;
        }

        static void n_SetFormTypeId_J (IntPtr jnienv, IntPtr native__this, long formTypeId)
        {
            var __this = GetObject<FormType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.FormTypeId = formTypeId;
        }
#pragma warning restore 0169

        public virtual unsafe long FormTypeId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormType']/method[@name='getFormTypeId' and count(parameter)=0]"
            [Register ("getFormTypeId", "()J", "GetGetFormTypeIdHandler")]
            get {
                const string __id = "getFormTypeId.()J";
                // The Int64 invoke matches the "J" return in the signature; a mismatched invoke
                // kind would not fit the method's return type.
                long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormType']/method[@name='setFormTypeId' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("setFormTypeId", "(J)V", "GetSetFormTypeId_JHandler")]
            set {
                const string __id = "setFormTypeId.(J)V";
                // A long is passed by value, so there is no reference to release and the finally
                // block stays empty.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

    }
}
