/*
 * Binds the Java class `com/obratra/fieldview/model/FormGroup` to managed code through JNI. It has
 * two int counters, two string ids and a long template id. Managed property accessors call the
 * Java getters and setters on this instance's handle through the shared `_members` table. The
 * `n_*` callbacks, reached through the `Get*Handler` methods named in the Register attributes,
 * carry Java calls back into managed overrides. String values are wrapped in JNI local references
 * for the length of one call and released afterwards; numeric values pass as JNI primitives.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']"
    [global::Android.Runtime.Register("com/obratra/fieldview/model/FormGroup", DoNotGenerateAcw=true)]
    public class FormGroup : global::Java.Lang.Object {
    

        /// <summary>
        /// Raw JNI class handle for `com/obratra/fieldview/model/FormGroup`, taken from
        /// `_members`. This path and the Register attribute must name the same Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this class's `_members` table, so shared invocation helpers look up
        /// FormGroup's Java methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that marks this binding level, used with ThresholdType to tell an
        /// exact FormGroup from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass; both come from `_members`, so they cannot drift
        /// apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object already exists and only a managed wrapper is needed; `transfer`
        /// decides who owns the incoming reference.
        /// </summary>
        protected FormGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/constructor[@name='FormGroup' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe FormGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops here if a Java object is already attached, so construction does not create a
            // second one.
            if (Handle != IntPtr.Zero) {
                return;
            }


            // Begins creating the Java object for the actual runtime type, which may be a managed
            // subclass, through the no-argument constructor.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // Binds the new reference to this wrapper before construction finishes; reversing
            // these two steps would leave FinishCreateInstance without a peer.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            // The signature here must equal the one given to StartCreateInstance above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        /// <summary>
        /// Delegate for the getActionCount callback, created on first request and kept for reuse.
        /// </summary>
        static Delegate cb_getActionCount;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given in the ActionCount getter's Register
        /// attribute.
        /// </summary>
        static Delegate GetGetActionCountHandler ()
        {
            if (cb_getActionCount == null)
                cb_getActionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActionCount);
            return cb_getActionCount;
        }

        /// <summary>
        /// Maps the Java `this` back to the managed FormGroup without taking over the caller's
        /// reference, then reads ActionCount, which may be overridden.
        /// </summary>
        static int n_GetActionCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ActionCount;
        }
#pragma warning restore 0169

        static Delegate cb_setActionCount_I;
#pragma warning disable 0169
        static Delegate GetSetActionCount_IHandler ()
        {
            if (cb_setActionCount_I == null)
                cb_setActionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActionCount_I);
            return cb_setActionCount_I;
        }

        /// <summary>
        /// Java-to-managed setter path. The int is assigned as received; this method does no range
        /// check.
        /// </summary>
        static void n_SetActionCount_I (IntPtr jnienv, IntPtr native__this, int actionCount)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ActionCount = actionCount;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='getActionCount' and count(parameter)=0]"
        public virtual unsafe int ActionCount {
            [Register ("getActionCount", "()I", "GetGetActionCountHandler")]
            get {
                // Key format is method name, a dot, then the JNI signature; `()I` is a no-argument
                // method that returns int.
                const string __id = "getActionCount.()I";
                
                // Invoked virtually, so a subclass override of getActionCount takes effect.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='setActionCount' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setActionCount", "(I)V", "GetSetActionCount_IHandler")]
            set {
                const string __id = "setActionCount.(I)V";
                
                // Stack-allocated single argument, valid only for the duration of the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getAnswerCount;
#pragma warning disable 0169
        static Delegate GetGetAnswerCountHandler ()
        {
            if (cb_getAnswerCount == null)
                cb_getAnswerCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnswerCount);
            return cb_getAnswerCount;
        }

        /// <summary>
        /// Same lookup-then-read pattern as n_GetActionCount, for AnswerCount.
        /// </summary>
        static int n_GetAnswerCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.AnswerCount;
        }
#pragma warning restore 0169

        static Delegate cb_setAnswerCount_I;
#pragma warning disable 0169
        static Delegate GetSetAnswerCount_IHandler ()
        {
            if (cb_setAnswerCount_I == null)
                cb_setAnswerCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAnswerCount_I);
            return cb_setAnswerCount_I;
        }

        /// <summary>
        /// Assigns the received int to AnswerCount, going through the managed setter so overrides
        /// run.
        /// </summary>
        static void n_SetAnswerCount_I (IntPtr jnienv, IntPtr native__this, int answerCount)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AnswerCount = answerCount;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='getAnswerCount' and count(parameter)=0]"
        public virtual unsafe int AnswerCount {
            [Register ("getAnswerCount", "()I", "GetGetAnswerCountHandler")]
            get {
                // `()I`, the same int-returning signature as ActionCount's getter.
                const string __id = "getAnswerCount.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='setAnswerCount' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setAnswerCount", "(I)V", "GetSetAnswerCount_IHandler")]
            set {
                const string __id = "setAnswerCount.(I)V";
                
                // One stack slot carries the int for setAnswerCount.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getFormGroupId;
#pragma warning disable 0169
        static Delegate GetGetFormGroupIdHandler ()
        {
            if (cb_getFormGroupId == null)
                cb_getFormGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormGroupId);
            return cb_getFormGroupId;
        }

        /// <summary>
        /// Returns a new JNI string reference to Java, built from the managed FormGroupId value.
        /// </summary>
        static IntPtr n_GetFormGroupId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.FormGroupId);
        }
#pragma warning restore 0169

        static Delegate cb_setFormGroupId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetFormGroupId_Ljava_lang_String_Handler ()
        {
            if (cb_setFormGroupId_Ljava_lang_String_ == null)
                cb_setFormGroupId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormGroupId_Ljava_lang_String_);
            return cb_setFormGroupId_Ljava_lang_String_;
        }

        static void n_SetFormGroupId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formGroupId)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java argument reference is only read, so ownership stays with the caller.
            var formGroupId = JNIEnv.GetString (native_formGroupId, JniHandleOwnership.DoNotTransfer);
            __this.FormGroupId = formGroupId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='getFormGroupId' and count(parameter)=0]"
        public virtual unsafe string? FormGroupId {
            [Register ("getFormGroupId", "()Ljava/lang/String;", "GetGetFormGroupIdHandler")]
            get {
                // `()Ljava/lang/String;` marks a no-argument method that returns a Java String, so
                // the result comes back as an object reference.
                const string __id = "getFormGroupId.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the string into managed memory and, with TransferLocalRef, also releases
                // the returned local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='setFormGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setFormGroupId", "(Ljava/lang/String;)V", "GetSetFormGroupId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setFormGroupId.(Ljava/lang/String;)V";
                // Creates the local string reference that is passed to setFormGroupId.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the reference, even if the Java call throws, so repeated
                    // assignments do not exhaust the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_getFormId;
#pragma warning disable 0169
        static Delegate GetGetFormIdHandler ()
        {
            if (cb_getFormId == null)
                cb_getFormId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormId);
            return cb_getFormId;
        }

        /// <summary>
        /// Same string return path as n_GetFormGroupId, applied to FormId.
        /// </summary>
        static IntPtr n_GetFormId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.FormId);
        }
#pragma warning restore 0169

        static Delegate cb_setFormId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetFormId_Ljava_lang_String_Handler ()
        {
            if (cb_setFormId_Ljava_lang_String_ == null)
                cb_setFormId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormId_Ljava_lang_String_);
            return cb_setFormId_Ljava_lang_String_;
        }

        static void n_SetFormId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the caller-owned argument without taking ownership, then assigns it through
            // the managed setter.
            var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
            __this.FormId = formId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='getFormId' and count(parameter)=0]"
        public virtual unsafe string? FormId {
            [Register ("getFormId", "()Ljava/lang/String;", "GetGetFormIdHandler")]
            get {
                const string __id = "getFormId.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Same conversion and release as the FormGroupId getter.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='setFormId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setFormId", "(Ljava/lang/String;)V", "GetSetFormId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setFormId.(Ljava/lang/String;)V";
                // The reference is made before the try block, so the finally block always releases
                // a value this setter created.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Matches the FormGroupId setter: the local reference is freed on every path.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_getFormTemplateId;
#pragma warning disable 0169
        static Delegate GetGetFormTemplateIdHandler ()
        {
            if (cb_getFormTemplateId == null)
                cb_getFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormTemplateId);
            return cb_getFormTemplateId;
        }

        /// <summary>
        /// Returns the long unchanged; JNI longs need no conversion.
        /// </summary>
        static long n_GetFormTemplateId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FormTemplateId;
        }
#pragma warning restore 0169

        static Delegate cb_setFormTemplateId_J;
#pragma warning disable 0169
        static Delegate GetSetFormTemplateId_JHandler ()
        {
            if (cb_setFormTemplateId_J == null)
                cb_setFormTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFormTemplateId_J);
            return cb_setFormTemplateId_J;
        }

        static void n_SetFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long formTemplateId)
        {
            global::Com.Obratra.Fieldview.Model.FormGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.FormTemplateId = formTemplateId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='getFormTemplateId' and count(parameter)=0]"
        public virtual unsafe long FormTemplateId {
            [Register ("getFormTemplateId", "()J", "GetGetFormTemplateIdHandler")]
            get {
                // `()J` selects a long return, so the getter calls InvokeVirtualInt64Method.
                // FormTemplateId is a long here, while FormGroupId and FormId are strings.
                const string __id = "getFormTemplateId.()J";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGroup']/method[@name='setFormTemplateId' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("setFormTemplateId", "(J)V", "GetSetFormTemplateId_JHandler")]
            set {
                const string __id = "setFormTemplateId.(J)V";
                
                // Packs the 64-bit value into the single argument slot for the `(J)V` setter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        /// <summary>
        /// Method and class table shared by every member of FormGroup. The class path must equal
        /// the Register attribute's path, or the lookups bind to a different class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormGroup", typeof (FormGroup));
    }
}
