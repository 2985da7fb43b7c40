/*
 * Exposes a Java model object, describing an action tied to a predefined answer, to C#: each
 * property reads or writes through JNI to the matching getter or setter on the Java instance, so
 * the values live in the Java object and not in managed fields. Every call is resolved through the
 * shared static `_members` table, keyed by Java method name plus JNI signature. For the opposite
 * direction, each virtual member has a connector that lazily builds and caches a delegate to a
 * static `n_` callback. When Java invokes that method on a managed subclass, the callback finds
 * the managed peer and runs the C# property. The parameterless constructor creates a new Java
 * object, while the handle constructor wraps one that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Model {
    /// <summary>
    /// `DoNotGenerateAcw = true` means no Java callable wrapper is produced for this type, because
    /// the Java class named here already exists in the app; this string must match the Java class
    /// path exactly.
    /// </summary>
    [Register("com/obratra/fieldview/model/PredefinedAnswerAction", DoNotGenerateAcw = true)]
    public class PredefinedAnswerAction : global::Java.Lang.Object, global::Java.IO.ISerializable {
        /// <summary>
        /// Gives the raw JNI handle of the Java class, taken from the shared `_members` lookup
        /// table, for code that needs a `jclass` directly.
        /// </summary>
        internal static new IntPtr class_ref {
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when a Java reference is handed to managed code and needs a peer;
        /// `transfer` decides whether this wrapper takes over, copies or leaves the incoming
        /// reference, so callers must pass the ownership that matches how they obtained
        /// `javaReference`.
        /// </summary>
        protected PredefinedAnswerAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe PredefinedAnswerAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
            // A non-zero handle here means the Java object already exists, for example when Java
            // itself constructed it and the runtime is building the managed peer, so creating a
            // second Java object would detach this wrapper from the real one.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // Passing the runtime type, not `PredefinedAnswerAction`, makes a managed subclass
            // instantiate its own Java class. `"()V"` selects the Java no-argument constructor.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // `TransferLocalRef` lets the wrapper take over the local reference and release it, so
            // no local reference stays behind after construction.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes the two-step creation by running the Java constructor on the allocated
            // object; the handle must already be set by the previous line, because this call
            // passes `this` to Java.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Caches the marshalling delegate so that repeated registrations reuse one instance; it
        /// stays null until the connector named in the getter's `Register` attribute first runs.
        /// </summary>
        static Delegate? cb_getActionFormTemplateId;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the string in the `Register` attribute on the getter. The runtime
        /// calls it by name when binding the Java native method of a managed subclass, so renaming
        /// it without updating that string breaks the binding.
        /// </summary>
        static Delegate GetGetActionFormTemplateIdHandler ()
        {
            if (cb_getActionFormTemplateId is null)
                cb_getActionFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetActionFormTemplateId);
            return cb_getActionFormTemplateId;
        }

        /// <summary>
        /// Entry point for Java calls: `native__this` is the Java object on which the getter was
        /// invoked, and the returned `long` maps to the JNI `J` type.
        /// </summary>
        static long n_GetActionFormTemplateId (IntPtr jnienv, IntPtr native__this)
        {
            // `DoNotTransfer` because the JNI reference belongs to the calling Java frame; the
            // lookup returns the existing managed peer, or makes one, without freeing it.
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ActionFormTemplateId;
        }
#pragma warning restore 0169

        static Delegate? cb_setActionFormTemplateId_J;
#pragma warning disable 0169
        static Delegate GetSetActionFormTemplateId_JHandler ()
        {
            if (cb_setActionFormTemplateId_J is null)
                cb_setActionFormTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V)n_SetActionFormTemplateId_J);
            return cb_setActionFormTemplateId_J;
        }

        /// <summary>
        /// Receives the Java `long` argument unchanged and stores it through the managed setter,
        /// which may be a subclass override.
        /// </summary>
        static void n_SetActionFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long actionFormTemplateId)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ActionFormTemplateId = actionFormTemplateId;
        }
#pragma warning restore 0169

        /// <summary>
        /// `virtual` so subclasses can override it; the override is what the `n_` callbacks reach
        /// when Java calls `getActionFormTemplateId` or `setActionFormTemplateId`.
        /// </summary>
        public virtual unsafe long ActionFormTemplateId {
            [Register ("getActionFormTemplateId", "()J", "GetGetActionFormTemplateIdHandler")] get {
                const string __id = "getActionFormTemplateId.()J";
                // `"()J"` is the JNI signature for no arguments returning `long`; the lookup key
                // must match the Java method exactly, or the call fails at run time rather than at
                // build time.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }

            [Register ("setActionFormTemplateId", "(J)V", "GetSetActionFormTemplateId_JHandler")] set {
                const string __id = "setActionFormTemplateId.(J)V";
                // A single stack-allocated argument slot holds the `long` for the call's duration
                // only, so nothing needs freeing afterwards; `"(J)V"` declares one `long`
                // parameter and a `void` return.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getActionFormTemplateTitle;
#pragma warning disable 0169
        static Delegate GetGetActionFormTemplateTitleHandler ()
        {
            if (cb_getActionFormTemplateTitle is null)
                cb_getActionFormTemplateTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionFormTemplateTitle);
            return cb_getActionFormTemplateTitle;
        }

        static IntPtr n_GetActionFormTemplateTitle (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // `JNIEnv.NewString` turns the managed string into a new Java string reference handed
            // back to the Java caller; a null managed value becomes a Java `null`.
            return JNIEnv.NewString (__this.ActionFormTemplateTitle);
        }
#pragma warning restore 0169

        static Delegate? cb_setActionFormTemplateTitle_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetActionFormTemplateTitle_Ljava_lang_String_Handler ()
        {
            if (cb_setActionFormTemplateTitle_Ljava_lang_String_ is null)
                cb_setActionFormTemplateTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetActionFormTemplateTitle_Ljava_lang_String_);
            return cb_setActionFormTemplateTitle_Ljava_lang_String_;
        }

        static void n_SetActionFormTemplateTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionFormTemplateTitle)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // `DoNotTransfer` copies the Java string's characters into a managed string while
            // leaving the caller's reference alive; a null Java string yields a null managed
            // string.
            string? actionFormTemplateTitle = JNIEnv.GetString (native_actionFormTemplateTitle, JniHandleOwnership.DoNotTransfer)!;
            __this.ActionFormTemplateTitle = actionFormTemplateTitle;
        }
#pragma warning restore 0169

        /// <summary>
        /// Strings cross JNI as object references, so both accessors must convert between managed
        /// and Java strings and manage the temporary reference, unlike the `long` properties.
        /// </summary>
        public virtual unsafe string? ActionFormTemplateTitle {
            [Register ("getActionFormTemplateTitle", "()Ljava/lang/String;", "GetGetActionFormTemplateTitleHandler")] get {
                const string __id = "getActionFormTemplateTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // `TransferLocalRef` converts the returned Java string and deletes its local
                // reference in the same step, so repeated reads do not fill the JNI local
                // reference table; a Java `null` comes back as a null string.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setActionFormTemplateTitle", "(Ljava/lang/String;)V", "GetSetActionFormTemplateTitle_Ljava_lang_String_Handler")] set {
                const string __id = "setActionFormTemplateTitle.(Ljava/lang/String;)V";
                // A new local reference is made for the argument; a null `value` produces a zero
                // handle, which Java receives as `null`.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs even if the Java setter throws, so the local reference from `NewString`
                    // is always released.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate? cb_getActionTaskTypeId;
#pragma warning disable 0169
        static Delegate GetGetActionTaskTypeIdHandler ()
        {
            if (cb_getActionTaskTypeId is null)
                cb_getActionTaskTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetActionTaskTypeId);
            return cb_getActionTaskTypeId;
        }

        static long n_GetActionTaskTypeId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ActionTaskTypeId;
        }
#pragma warning restore 0169

        static Delegate? cb_setActionTaskTypeId_J;
#pragma warning disable 0169
        static Delegate GetSetActionTaskTypeId_JHandler ()
        {
            if (cb_setActionTaskTypeId_J is null)
                cb_setActionTaskTypeId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V)n_SetActionTaskTypeId_J);
            return cb_setActionTaskTypeId_J;
        }

        static void n_SetActionTaskTypeId_J (IntPtr jnienv, IntPtr native__this, long actionTaskTypeId)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ActionTaskTypeId = actionTaskTypeId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Follows the same pattern as `ActionFormTemplateId`: a `long` read or written on the Java
        /// object through the `"()J"` and `"(J)V"` signatures.
        /// </summary>
        public virtual unsafe long ActionTaskTypeId {
            [Register ("getActionTaskTypeId", "()J", "GetGetActionTaskTypeIdHandler")] get {
                const string __id = "getActionTaskTypeId.()J";
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }

            [Register ("setActionTaskTypeId", "(J)V", "GetSetActionTaskTypeId_JHandler")] set {
                const string __id = "setActionTaskTypeId.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getAnswer;
#pragma warning disable 0169
        static Delegate GetGetAnswerHandler ()
        {
            if (cb_getAnswer is null)
                cb_getAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnswer);
            return cb_getAnswer;
        }

        static IntPtr n_GetAnswer (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same conversion as the title callback: a null `Answer` reaches Java as `null`.
            return JNIEnv.NewString (__this.Answer);
        }
#pragma warning restore 0169

        static Delegate? cb_setAnswer_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetAnswer_Ljava_lang_String_Handler ()
        {
            if (cb_setAnswer_Ljava_lang_String_ is null)
                cb_setAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetAnswer_Ljava_lang_String_);
            return cb_setAnswer_Ljava_lang_String_;
        }

        static void n_SetAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answer)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? answer = JNIEnv.GetString (native_answer, JniHandleOwnership.DoNotTransfer)!;
            __this.Answer = answer;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same string handling as `ActionFormTemplateTitle`, including releasing the local
        /// reference when the call ends.
        /// </summary>
        public virtual unsafe string? Answer {
            [Register ("getAnswer", "()Ljava/lang/String;", "GetGetAnswerHandler")] get {
                const string __id = "getAnswer.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setAnswer", "(Ljava/lang/String;)V", "GetSetAnswer_Ljava_lang_String_Handler")] set {
                const string __id = "setAnswer.(Ljava/lang/String;)V";
                // The reference is released in the `finally` below whatever the Java setter does.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate? cb_getFormTemplateId;
#pragma warning disable 0169
        static Delegate GetGetFormTemplateIdHandler ()
        {
            if (cb_getFormTemplateId is null)
                cb_getFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormTemplateId);
            return cb_getFormTemplateId;
        }

        static long n_GetFormTemplateId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FormTemplateId;
        }
#pragma warning restore 0169

        static Delegate? cb_setFormTemplateId_J;
#pragma warning disable 0169
        static Delegate GetSetFormTemplateId_JHandler ()
        {
            if (cb_setFormTemplateId_J is null)
                cb_setFormTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V)n_SetFormTemplateId_J);
            return cb_setFormTemplateId_J;
        }

        static void n_SetFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long formTemplateId)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.FormTemplateId = formTemplateId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Another `long` value forwarded to the Java getter and setter, with the same JNI
        /// signatures as the other identifiers.
        /// </summary>
        public virtual unsafe long FormTemplateId {
            [Register ("getFormTemplateId", "()J", "GetGetFormTemplateIdHandler")] get {
                const string __id = "getFormTemplateId.()J";
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }

            [Register ("setFormTemplateId", "(J)V", "GetSetFormTemplateId_JHandler")] set {
                const string __id = "setFormTemplateId.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_isQuestionLogicAction;
#pragma warning disable 0169
        static Delegate GetIsQuestionLogicActionHandler ()
        {
            if (cb_isQuestionLogicAction is null)
                cb_isQuestionLogicAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsQuestionLogicAction);
            return cb_isQuestionLogicAction;
        }

        /// <summary>
        /// The returned `bool` is marshalled as a JNI `jboolean` (`Z`) by the delegate type chosen
        /// in the connector.
        /// </summary>
        static bool n_IsQuestionLogicAction (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsQuestionLogicAction;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only: only `isQuestionLogicAction` is bound and no setter is registered, so the
        /// value can be changed only on the Java side. Java's `is` prefix is kept in the method
        /// name.
        /// </summary>
        public virtual unsafe bool IsQuestionLogicAction {
            [Register ("isQuestionLogicAction", "()Z", "GetIsQuestionLogicActionHandler")] get {
                const string __id = "isQuestionLogicAction.()Z";
                // `"()Z"` means no arguments returning `boolean`, read with the boolean variant of
                // the virtual invoke.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getLogicFormTemplateId;
#pragma warning disable 0169
        static Delegate GetGetLogicFormTemplateIdHandler ()
        {
            if (cb_getLogicFormTemplateId is null)
                cb_getLogicFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLogicFormTemplateId);
            return cb_getLogicFormTemplateId;
        }

        static long n_GetLogicFormTemplateId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.LogicFormTemplateId;
        }
#pragma warning restore 0169

        static Delegate? cb_setLogicFormTemplateId_J;
#pragma warning disable 0169
        static Delegate GetSetLogicFormTemplateId_JHandler ()
        {
            if (cb_setLogicFormTemplateId_J is null)
                cb_setLogicFormTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V)n_SetLogicFormTemplateId_J);
            return cb_setLogicFormTemplateId_J;
        }

        static void n_SetLogicFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long logicFormTemplateId)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LogicFormTemplateId = logicFormTemplateId;
        }
#pragma warning restore 0169

        /// <summary>
        /// `long` property forwarded to `getLogicFormTemplateId` and `setLogicFormTemplateId`,
        /// following the pattern of the other identifiers.
        /// </summary>
        public virtual unsafe long LogicFormTemplateId {
            [Register ("getLogicFormTemplateId", "()J", "GetGetLogicFormTemplateIdHandler")] get {
                const string __id = "getLogicFormTemplateId.()J";
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }

            [Register ("setLogicFormTemplateId", "(J)V", "GetSetLogicFormTemplateId_JHandler")] set {
                const string __id = "setLogicFormTemplateId.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getPredefinedAnswerActionId;
#pragma warning disable 0169
        static Delegate GetGetPredefinedAnswerActionIdHandler ()
        {
            if (cb_getPredefinedAnswerActionId is null)
                cb_getPredefinedAnswerActionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPredefinedAnswerActionId);
            return cb_getPredefinedAnswerActionId;
        }

        static long n_GetPredefinedAnswerActionId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PredefinedAnswerActionId;
        }
#pragma warning restore 0169

        static Delegate? cb_setPredefinedAnswerActionId_J;
#pragma warning disable 0169
        static Delegate GetSetPredefinedAnswerActionId_JHandler ()
        {
            if (cb_setPredefinedAnswerActionId_J is null)
                cb_setPredefinedAnswerActionId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V)n_SetPredefinedAnswerActionId_J);
            return cb_setPredefinedAnswerActionId_J;
        }

        static void n_SetPredefinedAnswerActionId_J (IntPtr jnienv, IntPtr native__this, long predefinedAnswerActionId)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PredefinedAnswerActionId = predefinedAnswerActionId;
        }
#pragma warning restore 0169

        /// <summary>
        /// `long` property forwarded to `getPredefinedAnswerActionId` and
        /// `setPredefinedAnswerActionId`; a value set here is stored only in the Java object.
        /// </summary>
        public virtual unsafe long PredefinedAnswerActionId {
            [Register ("getPredefinedAnswerActionId", "()J", "GetGetPredefinedAnswerActionIdHandler")] get {
                const string __id = "getPredefinedAnswerActionId.()J";
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }

            [Register ("setPredefinedAnswerActionId", "(J)V", "GetSetPredefinedAnswerActionId_JHandler")] set {
                const string __id = "setPredefinedAnswerActionId.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getPredefinedAnswerId;
#pragma warning disable 0169
        static Delegate GetGetPredefinedAnswerIdHandler ()
        {
            if (cb_getPredefinedAnswerId is null)
                cb_getPredefinedAnswerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPredefinedAnswerId);
            return cb_getPredefinedAnswerId;
        }

        static long n_GetPredefinedAnswerId (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PredefinedAnswerId;
        }
#pragma warning restore 0169

        static Delegate? cb_setPredefinedAnswerId_J;
#pragma warning disable 0169
        static Delegate GetSetPredefinedAnswerId_JHandler ()
        {
            if (cb_setPredefinedAnswerId_J is null)
                cb_setPredefinedAnswerId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V)n_SetPredefinedAnswerId_J);
            return cb_setPredefinedAnswerId_J;
        }

        static void n_SetPredefinedAnswerId_J (IntPtr jnienv, IntPtr native__this, long predefinedAnswerId)
        {
            var __this = global::Java.Lang.Object.GetObject<PredefinedAnswerAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PredefinedAnswerId = predefinedAnswerId;
        }
#pragma warning restore 0169

        /// <summary>
        /// `long` property forwarded to `getPredefinedAnswerId` and `setPredefinedAnswerId`, with
        /// the same lookup and argument handling as the other `long` members.
        /// </summary>
        public virtual unsafe long PredefinedAnswerId {
            [Register ("getPredefinedAnswerId", "()J", "GetGetPredefinedAnswerIdHandler")] get {
                const string __id = "getPredefinedAnswerId.()J";
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }

            [Register ("setPredefinedAnswerId", "(J)V", "GetSetPredefinedAnswerId_JHandler")] set {
                const string __id = "setPredefinedAnswerId.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

		/// <summary>
		/// The single lookup table for this type, pairing the Java class path with the managed
		/// type. It resolves and caches the class handle and every method ID named by the `__id`
		/// strings. It is static so that all instances and the static callbacks share one set of
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/PredefinedAnswerAction", typeof (PredefinedAnswerAction));
	}
}
