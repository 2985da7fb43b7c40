/*
 * Exposes a Java model object to managed code through JNI. Each property getter or setter looks up
 * the matching Java method on `com/obratra/fieldview/model/FormGoodAnswer` in the shared
 * `_members` table and invokes it on this instance's handle. Calls in the other direction go
 * through the `n_*` static callbacks, which the Register attributes reach through the
 * `Get*Handler` methods. When Java calls one of those methods on an object backed by a managed
 * subclass, the callback finds the managed peer and runs its property. Strings cross the boundary
 * as JNI local references that are created and released around each call, while int, long and bool
 * values pass directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']"
    [global::Android.Runtime.Register("com/obratra/fieldview/model/FormGoodAnswer", DoNotGenerateAcw=true)]
    public class FormGoodAnswer : global::Java.Lang.Object {
    

        /// <summary>
        /// Raw JNI handle of the Java class `com/obratra/fieldview/model/FormGoodAnswer`, resolved
        /// through `_members`. The class path in `_members` must stay identical to the one in the
        /// Register attribute above, or lookups bind to a different class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime the same `_members` table that every property here uses, so base-class
        /// invocation helpers resolve methods against this Java class rather than a parent class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle for the level this binding declares. Together with ThresholdType, it
        /// lets the runtime tell an exact FormGoodAnswer from a managed subclass when it dispatches
        /// a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. It is read from `_members`, so both properties
        /// describe the same class pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; `transfer` says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected FormGoodAnswer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/constructor[@name='FormGoodAnswer' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe FormGoodAnswer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this wrapper, so no second
            // one is created.
            if (Handle != IntPtr.Zero) {
                return;
            }


            // Starts creating the Java instance for the runtime type of `this`, which may be a
            // managed subclass, with the no-argument `()V` constructor signature.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // The handle has to be set before FinishCreateInstance runs, so that step has a bound
            // peer to work on. TransferLocalRef hands ownership of the local reference returned
            // above to this wrapper.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same `()V` signature; it must match the one passed
            // to StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        /// <summary>
        /// Cached delegate for the Java-to-managed getAnswerRequired callback. It stays null until
        /// the runtime first asks for it through GetGetAnswerRequiredHandler.
        /// </summary>
        static Delegate cb_getAnswerRequired;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the AnswerRequired getter. The runtime calls it to
        /// obtain the native entry point; the delegate is built on the first call and reused after
        /// that.
        /// </summary>
        static Delegate GetGetAnswerRequiredHandler ()
        {
            if (cb_getAnswerRequired == null)
                cb_getAnswerRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnswerRequired);
            return cb_getAnswerRequired;
        }

        /// <summary>
        /// Runs when Java invokes getAnswerRequired on an object whose method is routed to managed
        /// code. The JNI `this` handle is mapped back to its managed wrapper without taking
        /// ownership of the caller's reference, and then the possibly overridden property is read.
        /// </summary>
        static int n_GetAnswerRequired (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.AnswerRequired;
        }
#pragma warning restore 0169

        static Delegate cb_setAnswerRequired_I;
#pragma warning disable 0169
        static Delegate GetSetAnswerRequired_IHandler ()
        {
            if (cb_setAnswerRequired_I == null)
                cb_setAnswerRequired_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAnswerRequired_I);
            return cb_setAnswerRequired_I;
        }

        /// <summary>
        /// Java-to-managed path for setAnswerRequired. The int arrives as a plain JNI value, so it
        /// is assigned without conversion.
        /// </summary>
        static void n_SetAnswerRequired_I (IntPtr jnienv, IntPtr native__this, int answerRequired)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AnswerRequired = answerRequired;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='getAnswerRequired' and count(parameter)=0]"
        public virtual unsafe int AnswerRequired {
            [Register ("getAnswerRequired", "()I", "GetGetAnswerRequiredHandler")]
            get {
                // Lookup key in `_members`, written as the Java method name, a dot, then the JNI
                // signature. `()I` means no arguments and an int return; if the key does not match
                // the Java class, the method lookup fails.
                const string __id = "getAnswerRequired.()I";
                
                // Virtual dispatch through JNI, so an override of getAnswerRequired in a Java or
                // managed subclass is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='setAnswerRequired' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setAnswerRequired", "(I)V", "GetSetAnswerRequired_IHandler")]
            set {
                // `(I)V` means one int argument and no return value.
                const string __id = "setAnswerRequired.(I)V";
                
                // One argument slot on the stack. It lives only for this call, which is all
                // InvokeVirtualVoidMethod needs.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Cached callback delegate for getFormTemplateId, built on first request like the other
        /// `cb_*` fields in this class.
        /// </summary>
        static Delegate cb_getFormTemplateId;
#pragma warning disable 0169
        static Delegate GetGetFormTemplateIdHandler ()
        {
            if (cb_getFormTemplateId == null)
                cb_getFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormTemplateId);
            return cb_getFormTemplateId;
        }

        /// <summary>
        /// Returns the 64-bit id as a JNI long; no conversion is needed on the way back to Java.
        /// </summary>
        static long n_GetFormTemplateId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

        /// <summary>
        /// Receives the long argument from Java unchanged and routes it through the managed
        /// property, so an override of the setter runs.
        /// </summary>
        static void n_SetFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long formTemplateId)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.FormTemplateId = formTemplateId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='getFormTemplateId' and count(parameter)=0]"
        public virtual unsafe long FormTemplateId {
            [Register ("getFormTemplateId", "()J", "GetGetFormTemplateIdHandler")]
            get {
                // `()J` is the JNI signature for a method that returns long, which is why the
                // getter uses InvokeVirtualInt64Method rather than an Int32 call.
                const string __id = "getFormTemplateId.()J";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='setFormTemplateId' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("setFormTemplateId", "(J)V", "GetSetFormTemplateId_JHandler")]
            set {
                const string __id = "setFormTemplateId.(J)V";
                
                // Packs the 64-bit value into the single argument slot for the `(J)V` setter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getGoodAnswer;
#pragma warning disable 0169
        static Delegate GetGetGoodAnswerHandler ()
        {
            if (cb_getGoodAnswer == null)
                cb_getGoodAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGoodAnswer);
            return cb_getGoodAnswer;
        }

        /// <summary>
        /// Java expects a String reference back, so the managed value is turned into a new JNI
        /// string reference that is handed to the caller.
        /// </summary>
        static IntPtr n_GetGoodAnswer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GoodAnswer);
        }
#pragma warning restore 0169

        static Delegate cb_setGoodAnswer_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetGoodAnswer_Ljava_lang_String_Handler ()
        {
            if (cb_setGoodAnswer_Ljava_lang_String_ == null)
                cb_setGoodAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGoodAnswer_Ljava_lang_String_);
            return cb_setGoodAnswer_Ljava_lang_String_;
        }

        static void n_SetGoodAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_goodAnswer)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Uses DoNotTransfer because the incoming string reference belongs to the Java
            // caller's frame; the callback only copies it into a managed string.
            var goodAnswer = JNIEnv.GetString (native_goodAnswer, JniHandleOwnership.DoNotTransfer);
            __this.GoodAnswer = goodAnswer;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='getGoodAnswer' and count(parameter)=0]"
        public virtual unsafe string? GoodAnswer {
            [Register ("getGoodAnswer", "()Ljava/lang/String;", "GetGetGoodAnswerHandler")]
            get {
                const string __id = "getGoodAnswer.()Ljava/lang/String;";
                
                // The Java String comes back as an object reference, which must be released after
                // it is read.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the characters into a managed string and, because of
                // TransferLocalRef, takes over the local reference. Repeated reads therefore do
                // not pile up references. The result is typed string? because Java can return no
                // string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='setGoodAnswer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setGoodAnswer", "(Ljava/lang/String;)V", "GetSetGoodAnswer_Ljava_lang_String_Handler")]
            set {
                const string __id = "setGoodAnswer.(Ljava/lang/String;)V";
                // Creates a JNI local reference for the managed string. It has to stay valid
                // through the call below and be released afterwards.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs even when the Java setter throws, so each assignment releases its local
                    // reference. Unreleased references would fill the JNI local reference table if
                    // this setter were called in a long loop.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_getGoodAnswerText;
#pragma warning disable 0169
        static Delegate GetGetGoodAnswerTextHandler ()
        {
            if (cb_getGoodAnswerText == null)
                cb_getGoodAnswerText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGoodAnswerText);
            return cb_getGoodAnswerText;
        }

        static IntPtr n_GetGoodAnswerText (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same conversion as n_GetGoodAnswer, applied to GoodAnswerText.
            return JNIEnv.NewString (__this.GoodAnswerText);
        }
#pragma warning restore 0169

        static Delegate cb_setGoodAnswerText_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetGoodAnswerText_Ljava_lang_String_Handler ()
        {
            if (cb_setGoodAnswerText_Ljava_lang_String_ == null)
                cb_setGoodAnswerText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGoodAnswerText_Ljava_lang_String_);
            return cb_setGoodAnswerText_Ljava_lang_String_;
        }

        static void n_SetGoodAnswerText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_goodAnswerText)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the caller-owned argument without taking ownership, as the GoodAnswer callback
            // does.
            var goodAnswerText = JNIEnv.GetString (native_goodAnswerText, JniHandleOwnership.DoNotTransfer);
            __this.GoodAnswerText = goodAnswerText;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='getGoodAnswerText' and count(parameter)=0]"
        public virtual unsafe string? GoodAnswerText {
            [Register ("getGoodAnswerText", "()Ljava/lang/String;", "GetGetGoodAnswerTextHandler")]
            get {
                const string __id = "getGoodAnswerText.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Converts and releases the returned reference in one step, with the same
                // ownership rule as the GoodAnswer getter.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='setGoodAnswerText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setGoodAnswerText", "(Ljava/lang/String;)V", "GetSetGoodAnswerText_Ljava_lang_String_Handler")]
            set {
                const string __id = "setGoodAnswerText.(Ljava/lang/String;)V";
                // The string reference is created before the try block, so the finally block below
                // always has a value to release.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the local reference on every path, matching the GoodAnswer setter.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_isAnswerRequired;
#pragma warning disable 0169
        static Delegate GetIsAnswerRequiredHandler ()
        {
            if (cb_isAnswerRequired == null)
                cb_isAnswerRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnswerRequired);
            return cb_isAnswerRequired;
        }

        /// <summary>
        /// Java-to-managed path for isAnswerRequired, the boolean query that sits beside the int
        /// AnswerRequired property.
        /// </summary>
        static bool n_IsAnswerRequired (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsAnswerRequired;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='isAnswerRequired' and count(parameter)=0]"
        public virtual unsafe bool IsAnswerRequired {
            // This property has only a getter, so managed code cannot assign it directly.
            [Register ("isAnswerRequired", "()Z", "GetIsAnswerRequiredHandler")]
            get {
                // `()Z` is the JNI boolean return. This calls a different Java method from
                // getAnswerRequired, and nothing in this class keeps the two values in step.
                const string __id = "isAnswerRequired.()Z";
                
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_getQuestionTypeId;
#pragma warning disable 0169
        static Delegate GetGetQuestionTypeIdHandler ()
        {
            if (cb_getQuestionTypeId == null)
                cb_getQuestionTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuestionTypeId);
            return cb_getQuestionTypeId;
        }

        /// <summary>
        /// Java-to-managed path for getQuestionTypeId; it returns the int unchanged.
        /// </summary>
        static int n_GetQuestionTypeId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.QuestionTypeId;
        }
#pragma warning restore 0169

        static Delegate cb_setQuestionTypeId_I;
#pragma warning disable 0169
        static Delegate GetSetQuestionTypeId_IHandler ()
        {
            if (cb_setQuestionTypeId_I == null)
                cb_setQuestionTypeId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQuestionTypeId_I);
            return cb_setQuestionTypeId_I;
        }

        static void n_SetQuestionTypeId_I (IntPtr jnienv, IntPtr native__this, int questionTypeId)
        {
            global::Com.Obratra.Fieldview.Model.FormGoodAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormGoodAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.QuestionTypeId = questionTypeId;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='getQuestionTypeId' and count(parameter)=0]"
        public virtual unsafe int QuestionTypeId {
            [Register ("getQuestionTypeId", "()I", "GetGetQuestionTypeIdHandler")]
            get {
                // Follows the same int pattern as AnswerRequired: `()I` for this getter and `(I)V`
                // for the setter below.
                const string __id = "getQuestionTypeId.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormGoodAnswer']/method[@name='setQuestionTypeId' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setQuestionTypeId", "(I)V", "GetSetQuestionTypeId_IHandler")]
            set {
                const string __id = "setQuestionTypeId.(I)V";
                
                // Single stack slot that holds the int for setQuestionTypeId.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        /// <summary>
        /// Shared method and class table for every member above. Each `__id` key and Register
        /// attribute in this class resolves against the Java class path given here, so if the Java
        /// class path changes, this string and the Register attribute must change together.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormGoodAnswer", typeof (FormGoodAnswer));
    }
}
