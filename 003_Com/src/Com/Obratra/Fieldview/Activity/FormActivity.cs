/*
 * Exposes a Java activity class to C#: each property and method forwards across JNI, and a C#
 * subclass can override the Java virtual methods. Calls from C# look up the Java member by name
 * plus JNI signature in the shared _members table, pack arguments into a stack array of JNI
 * values, invoke, and wrap any returned reference as a managed object. Calls from Java come in
 * through static n_ functions, each exposed by a cached delegate built on first request; these
 * find the managed peer for the Java this pointer and run the C# virtual member, so overrides take
 * effect. Object arguments are kept reachable until their call returns, and temporary Java strings
 * are deleted in finally blocks.
 */
using System;
using System.Collections;
using Android.Runtime;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Model.Interfaces;
using Com.Obratra.Fieldview.Util;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity
{
    /// <summary>
    /// Binds this C# type to the Java class com/obratra/fieldview/activity/FormActivity.
    /// DoNotGenerateAcw = true means no Java wrapper class is produced for this type, because the
    /// Java class already exists; the runtime maps instances of it onto this C# type instead. The
    /// base class and the two handler interfaces are part of that mapping, so changing them changes
    /// how Java objects of this class are seen from C#.
    /// </summary>
    [Register("com/obratra/fieldview/activity/FormActivity", DoNotGenerateAcw = true)]
    public class FormActivity : BaseLocationActivity, BarcodeResult.IBarcodeResultHandler, global::Com.Obratra.Fieldview.Util.UploadHandler.IHasUploadHandler
    {
        /// <summary>
        /// Each [Register] constant mirrors a Java static final field with the registered name. A
        /// C# const is copied into every caller at build time, so if the Java value changes,
        /// callers keep the old number until this declaration is updated and they are rebuilt.
        /// </summary>
        [Register("EMPTY_ACTION_ID")]
        public const int EmptyActionId = -1;
        /// <summary>
        /// The intent placeholder is 0 while the action and plan-position placeholders are -1, so
        /// an "empty" test has to compare against the matching constant; one shared sentinel would
        /// misread a valid 0 or -1 for the other kind of value.
        /// </summary>
        [Register("EMPTY_INTENT_ID")]
        public const int EmptyIntentId = 0;
        [Register("EMPTY_PLAN_POSITION")]
        public const int EmptyPlanPosition = -1;
        /// <summary>
        /// Every key constant below holds a string equal to its own registered name, for example
        /// ExtraFormId is the text EXTRA_FORM_ID. A writer and a reader of the same key must use
        /// the identical string, so comparing against these constants avoids typos that would make
        /// a lookup silently miss.
        /// </summary>
        [Register("EXTRA_COPY_FORM_ID")]
        public const string ExtraCopyFormId = "EXTRA_COPY_FORM_ID";
        [Register("EXTRA_FORM_ANSWER_BARCODE")]
        public const string ExtraFormAnswerBarcode = "EXTRA_FORM_ANSWER_BARCODE";
        [Register("EXTRA_FORM_ELEMENT_IMAGE_ID")]
        public const string ExtraFormElementImageId = "EXTRA_FORM_ELEMENT_IMAGE_ID";
        [Register("EXTRA_FORM_ID")]
        public const string ExtraFormId = "EXTRA_FORM_ID";
        [Register("EXTRA_FORM_IS_ACTION")]
        public const string ExtraFormIsAction = "EXTRA_FORM_IS_ACTION";
        [Register("EXTRA_FORM_PARENT_ID")]
        public const string ExtraFormParentId = "EXTRA_FORM_PARENT_ID";
        [Register("EXTRA_FORM_PARENT_TYPE_ID")]
        public const string ExtraFormParentTypeId = "EXTRA_FORM_PARENT_TYPE_ID";
        [Register("EXTRA_FORM_TEMPLATE_ID")]
        public const string ExtraFormTemplateId = "EXTRA_FORM_TEMPLATE_ID";
        [Register("EXTRA_FORM_X_POS")]
        public const string ExtraFormXPos = "EXTRA_FORM_X_POS";
        [Register("EXTRA_FORM_Y_POS")]
        public const string ExtraFormYPos = "EXTRA_FORM_Y_POS";
        /// <summary>
        /// Same pattern as the keys above but without the EXTRA_ prefix; the string is still
        /// identical to the registered name.
        /// </summary>
        [Register("LOCATION_ELEMENT_ID")]
        public const string LocationElementId = "LOCATION_ELEMENT_ID";
        /// <summary>
        /// Reads and writes the Java instance field calculationDependencies directly, with no Java
        /// getter or setter involved. The lookup key pairs the field name with its JNI type,
        /// java.util.HashMap; if the Java field's declared type differs, the field lookup fails
        /// when first used.
        /// </summary>
        [Register("calculationDependencies")]
        public IDictionary CalculationDependencies
        {
            get
            {
                // GetObjectValue returns a new local reference; TransferLocalRef hands it to the
                // JavaDictionary wrapper, which then owns its release. A null Java field yields a
                // zero handle, and the getter returns null in that case.
                return JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue ("calculationDependencies.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // Converts the managed dictionary into a local JNI reference owned by this setter;
                // a null value gives a zero handle, which writes null into the Java field.
                IntPtr __v = JavaDictionary.ToLocalJniHandle (value);
                try {
                    // SetValue stores the reference into the Java field; from then on the field
                    // holds the object on the Java side, independent of this local reference.
                    _members.InstanceFields.SetValue ("calculationDependencies.Ljava/util/HashMap;", this, new JniObjectReference (__v));
                } finally {
                    // Deleting the local reference in finally releases it even when SetValue
                    // throws, so repeated assignments do not fill the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        /// <summary>
        /// Used when the runtime already has a Java FormActivity and needs a managed wrapper for
        /// it; transfer tells the base class whether the wrapper takes ownership of javaReference.
        /// No Java constructor runs here.
        /// </summary>
        protected FormActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Public constructor bound to the Java no-argument constructor ()V; it starts with a zero
        /// handle and creates the Java object itself unless one already exists.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe FormActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java object was created first and the runtime built
            // this managed peer for it; going on would create a second Java instance, so
            // construction stops here.
            if (Handle != IntPtr.Zero) return;

            // GetType() is passed rather than typeof(FormActivity), so a C# subclass gets a Java
            // object of its own registered class, which is what lets Java calls reach the subclass
            // overrides.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is attached before FinishCreateInstance runs the Java constructor,
            // because that constructor can call overridable methods, and those callbacks need to
            // find this managed peer by its handle.
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Delegate cache for Java-to-C# calls of getCurrentScroll. It stays null until the
        /// connector below is first asked for it; after that the same delegate is returned every
        /// time.
        /// </summary>
        static Delegate cb_getCurrentScroll;
#pragma warning disable 0169
        /// <summary>
        /// This connector is named as the third argument of the CurrentScroll getter's Register
        /// attribute; the runtime calls it by that name when a managed subclass overrides the
        /// property and Java needs a native entry point.
        /// </summary>
        static Delegate GetGetCurrentScrollHandler()
        {
            if (cb_getCurrentScroll == null)
            {
                // _JniMarshal_PP_I spells the native shape: two pointers (JNIEnv and the Java
                // this) followed by an int result. JNINativeWrapper.CreateDelegate wraps the
                // target so that a managed exception is turned into a Java-side error instead of
                // unwinding through Java frames.
                cb_getCurrentScroll = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetCurrentScroll);
            }

            return cb_getCurrentScroll;
        }

        /// <summary>
        /// Entry point run when Java calls getCurrentScroll on an object whose class has a managed
        /// override. DoNotTransfer is used because the this reference belongs to the JNI caller and
        /// must not be released by the lookup.
        /// </summary>
        static int n_GetCurrentScroll(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            // Reads the virtual property, so a subclass override supplies the value; without an
            // override the property goes back to Java's own getCurrentScroll.
            var __ret = __this.CurrentScroll;
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Reads Java getCurrentScroll()I. The Invoke...Virtual calls make a virtual JNI call when
        /// the object is exactly FormActivity and a non-virtual one for managed subclasses, so a
        /// subclass override that calls base reaches Java's implementation instead of looping back
        /// through n_GetCurrentScroll.
        /// </summary>
        public virtual unsafe int CurrentScroll
        {
            [Register("getCurrentScroll", "()I", "GetGetCurrentScrollHandler")]
            get
            {
                // The key is the Java method name, a dot, then the JNI signature; it must match
                // the Java declaration exactly, or the lookup fails at call time.
                const string __id = "getCurrentScroll.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Delegate cache for the getForm callback, filled on first request by the connector below.
        /// </summary>
        static Delegate cb_getForm;
#pragma warning disable 0169
        static Delegate GetGetFormHandler()
        {
            if (cb_getForm == null)
            {
                // _JniMarshal_PP_L means JNIEnv and this pointers in, one object reference out.
                cb_getForm = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetForm);
            }

            return cb_getForm;
        }

        static IntPtr n_GetForm(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            // Reading the property dispatches virtually, so a subclass can supply a different Form
            // to Java.
            var __ret = __this.Form;
            // ToLocalJniHandle hands back a new local reference to the Java object behind the
            // managed Form, or zero for null; JNI passes that reference to the Java caller as the
            // return value.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Returns the Java object from getForm as its managed wrapper; when Java returns null the
        /// property is null.
        /// </summary>
        public virtual unsafe Form Form
        {
            [Register("getForm", "()Lcom/obratra/fieldview/model/Form;", "GetGetFormHandler")]
            get
            {
                const string __id = "getForm.()Lcom/obratra/fieldview/model/Form;";
                // InvokeVirtualObjectMethod yields a local reference; TransferLocalRef makes the
                // wrapper responsible for it. GetObject reuses an existing managed peer for the
                // same Java object when one is registered, so repeated reads can return the same
                // C# instance.
                return Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getFormResult callbacks; one field per Java method because each has
        /// its own native signature.
        /// </summary>
        static Delegate cb_getFormResult;
#pragma warning disable 0169
        static Delegate GetGetFormResultHandler()
        {
            if (cb_getFormResult == null)
            {
                cb_getFormResult = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetFormResult);
            }

            return cb_getFormResult;
        }

        static IntPtr n_GetFormResult(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.FormResult;
            // Converts the managed result back to a JNI reference; a null FormResult becomes a
            // zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Same shape as Form, but the JNI return type in the key is FormResult; the generic
        /// argument to GetObject must agree with it, since that decides which wrapper class is
        /// built around the returned reference.
        /// </summary>
        public virtual unsafe FormResult FormResult
        {
            [Register("getFormResult", "()Lcom/obratra/fieldview/model/FormResult;", "GetGetFormResultHandler")]
            get
            {
                const string __id = "getFormResult.()Lcom/obratra/fieldview/model/FormResult;";
                return Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getGroupsForFormTemplates callbacks.
        /// </summary>
        static Delegate cb_getGroupsForFormTemplates;
#pragma warning disable 0169
        static Delegate GetGetGroupsForFormTemplatesHandler()
        {
            if (cb_getGroupsForFormTemplates == null)
            {
                cb_getGroupsForFormTemplates = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetGroupsForFormTemplates);
            }

            return cb_getGroupsForFormTemplates;
        }

        static IntPtr n_GetGroupsForFormTemplates(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.GroupsForFormTemplates;
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Returns Java's android.util.LongSparseArray as its platform wrapper rather than a C#
        /// collection, so each lookup on it goes through JNI and keys are Java long values.
        /// </summary>
        public virtual unsafe global::Android.Util.LongSparseArray GroupsForFormTemplates
        {
            [Register("getGroupsForFormTemplates", "()Landroid/util/LongSparseArray;", "GetGetGroupsForFormTemplatesHandler")]
            get
            {
                const string __id = "getGroupsForFormTemplates.()Landroid/util/LongSparseArray;";
                // Null from Java gives null here; a caller must check before reading entries.
                return global::Java.Lang.Object.GetObject<global::Android.Util.LongSparseArray>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for isLoginRequired callbacks; _JniMarshal_PP_Z below means a boolean
        /// result with no arguments.
        /// </summary>
        static Delegate cb_isLoginRequired;
#pragma warning disable 0169
        static Delegate GetIsLoginRequiredHandler()
        {
            if (cb_isLoginRequired == null)
            {
                cb_isLoginRequired = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_IsLoginRequired);
            }

            return cb_isLoginRequired;
        }

        static bool n_IsLoginRequired(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            // The property read is virtual, so a further C# subclass can change the value Java
            // sees.
            var __ret = __this.IsLoginRequired;
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// protected override: it replaces a member of the base activity, so base-class code
        /// reading IsLoginRequired gets the Java answer from isLoginRequired()Z for this class.
        /// </summary>
        protected override unsafe bool IsLoginRequired
        {
            [Register("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
            get
            {
                const string __id = "isLoginRequired.()Z";
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate cache for isNewRecord callbacks.
        /// </summary>
        static Delegate cb_isNewRecord;
#pragma warning disable 0169
        static Delegate GetIsNewRecordHandler()
        {
            if (cb_isNewRecord == null)
            {
                cb_isNewRecord = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_IsNewRecord);
            }

            return cb_isNewRecord;
        }

        static bool n_IsNewRecord(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.IsNewRecord;
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// public override of a base member; the value comes only from Java isNewRecord()Z. It is a
        /// separate Java method from formIsNew, so the two are not linked by anything in this code.
        /// </summary>
        public override unsafe bool IsNewRecord
        {
            [Register("isNewRecord", "()Z", "GetIsNewRecordHandler")]
            get
            {
                const string __id = "isNewRecord.()Z";
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate cache for getPlanViewElementId callbacks; J in _JniMarshal_PP_J is the JNI code
        /// for a 64-bit long result.
        /// </summary>
        static Delegate cb_getPlanViewElementId;
#pragma warning disable 0169
        static Delegate GetGetPlanViewElementIdHandler()
        {
            if (cb_getPlanViewElementId == null)
            {
                cb_getPlanViewElementId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetPlanViewElementId);
            }

            return cb_getPlanViewElementId;
        }

        static long n_GetPlanViewElementId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.PlanViewElementId;
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Java long maps to C# long through the J code in ()J, and InvokeVirtualInt64Method keeps
        /// all 64 bits, so large identifiers pass without truncation.
        /// </summary>
        public virtual unsafe long PlanViewElementId
        {
            [Register("getPlanViewElementId", "()J", "GetGetPlanViewElementIdHandler")]
            get
            {
                const string __id = "getPlanViewElementId.()J";
                long __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate cache for getScrollView callbacks.
        /// </summary>
        static Delegate cb_getScrollView;
#pragma warning disable 0169
        static Delegate GetGetScrollViewHandler()
        {
            if (cb_getScrollView == null)
            {
                cb_getScrollView = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetScrollView);
            }

            return cb_getScrollView;
        }

        static IntPtr n_GetScrollView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.ScrollView;
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Returns the platform ScrollView wrapper for the Java view; if a managed peer already
        /// exists for that view, that same C# object comes back.
        /// </summary>
        public virtual unsafe global::Android.Widget.ScrollView ScrollView
        {
            [Register("getScrollView", "()Landroid/widget/ScrollView;", "GetGetScrollViewHandler")]
            get
            {
                const string __id = "getScrollView.()Landroid/widget/ScrollView;";
                return global::Java.Lang.Object.GetObject<global::Android.Widget.ScrollView>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getTelemetryName callbacks.
        /// </summary>
        static Delegate cb_getTelemetryName;
#pragma warning disable 0169
        static Delegate GetGetTelemetryNameHandler()
        {
            if (cb_getTelemetryName == null)
            {
                cb_getTelemetryName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetTelemetryName);
            }

            return cb_getTelemetryName;
        }

        static IntPtr n_GetTelemetryName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.TelemetryName;
            // Strings are not wrapped as peers: NewString builds a fresh Java string from the
            // managed text, and a null string gives a zero handle.
            return JNIEnv.NewString(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// public override of a base member; the name is read from Java getTelemetryName on every
        /// access, with no caching on the C# side.
        /// </summary>
        public override unsafe string TelemetryName
        {
            [Register("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
            get
            {
                const string __id = "getTelemetryName.()Ljava/lang/String;";
                // GetString copies the Java characters into a managed string and, with
                // TransferLocalRef, deletes the local reference afterwards; a Java null becomes a
                // null string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getUploadHandler callbacks.
        /// </summary>
        static Delegate cb_getUploadHandler;
#pragma warning disable 0169
        static Delegate GetGetUploadHandlerHandler()
        {
            if (cb_getUploadHandler == null)
            {
                cb_getUploadHandler = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetUploadHandler);
            }

            return cb_getUploadHandler;
        }

        static IntPtr n_GetUploadHandler(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.UploadHandler;
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Returns the Java UploadHandler as its managed wrapper; the type also declares the
        /// upload-handler interface in its base list.
        /// </summary>
        public virtual unsafe UploadHandler UploadHandler
        {
            [Register("getUploadHandler", "()Lcom/obratra/fieldview/util/UploadHandler;", "GetGetUploadHandlerHandler")]
            get
            {
                const string __id = "getUploadHandler.()Lcom/obratra/fieldview/util/UploadHandler;";
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.UploadHandler>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for addSignatureByteCount callbacks; _JniMarshal_PPI_V is JNIEnv, this,
        /// one int argument and no result.
        /// </summary>
        static Delegate cb_addSignatureByteCount_I;
#pragma warning disable 0169
        static Delegate GetAddSignatureByteCount_IHandler()
        {
            if (cb_addSignatureByteCount_I == null)
            {
                cb_addSignatureByteCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_AddSignatureByteCount_I);
            }

            return cb_addSignatureByteCount_I;
        }

        /// <summary>
        /// The int arrives by value from Java, so no lookup or ownership handling is needed for it.
        /// </summary>
        static void n_AddSignatureByteCount_I(IntPtr jnienv, IntPtr native__this, int signatureByteCount)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.AddSignatureByteCount(signatureByteCount);
        }
#pragma warning restore 0169
        /// <summary>
        /// Passes one int to Java addSignatureByteCount(I)V. Values outside the int range cannot
        /// reach Java, because the parameter is already a 32-bit int.
        /// </summary>
        [Register("addSignatureByteCount", "(I)V", "GetAddSignatureByteCount_IHandler")]
        public virtual unsafe void AddSignatureByteCount(int signatureByteCount)
        {
            const string __id = "addSignatureByteCount.(I)V";
            // stackalloc keeps the single argument on the stack, so no heap array is allocated per
            // call; primitive arguments hold no object reference and need no KeepAlive.
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(signatureByteCount);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for attachmentsAreReadOnly callbacks.
        /// </summary>
        static Delegate cb_attachmentsAreReadOnly;
#pragma warning disable 0169
        static Delegate GetAttachmentsAreReadOnlyHandler()
        {
            if (cb_attachmentsAreReadOnly == null)
            {
                cb_attachmentsAreReadOnly = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_AttachmentsAreReadOnly);
            }

            return cb_attachmentsAreReadOnly;
        }

        static bool n_AttachmentsAreReadOnly(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.AttachmentsAreReadOnly();
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java attachmentsAreReadOnly()Z and returns its boolean unchanged; it is distinct
        /// from FormIsReadOnly, which calls a different Java method.
        /// </summary>
        [Register("attachmentsAreReadOnly", "()Z", "GetAttachmentsAreReadOnlyHandler")]
        public virtual unsafe bool AttachmentsAreReadOnly()
        {
            const string __id = "attachmentsAreReadOnly.()Z";
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for canDisplayAdditionalSignature callbacks.
        /// </summary>
        static Delegate cb_canDisplayAdditionalSignature;
#pragma warning disable 0169
        static Delegate GetCanDisplayAdditionalSignatureHandler()
        {
            if (cb_canDisplayAdditionalSignature == null)
            {
                cb_canDisplayAdditionalSignature = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_CanDisplayAdditionalSignature);
            }

            return cb_canDisplayAdditionalSignature;
        }

        static bool n_CanDisplayAdditionalSignature(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.CanDisplayAdditionalSignature();
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java canDisplayAdditionalSignature()Z and returns its boolean unchanged.
        /// </summary>
        [Register("canDisplayAdditionalSignature", "()Z", "GetCanDisplayAdditionalSignatureHandler")]
        public virtual unsafe bool CanDisplayAdditionalSignature()
        {
            const string __id = "canDisplayAdditionalSignature.()Z";
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for clearFocus callbacks; _JniMarshal_PP_V takes no arguments and returns
        /// nothing.
        /// </summary>
        static Delegate cb_clearFocus;
#pragma warning disable 0169
        static Delegate GetClearFocusHandler()
        {
            if (cb_clearFocus == null)
            {
                cb_clearFocus = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_ClearFocus);
            }

            return cb_clearFocus;
        }

        static void n_ClearFocus(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.ClearFocus();
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java clearFocus()V; a null argument pointer is passed because the Java method
        /// takes no parameters.
        /// </summary>
        [Register("clearFocus", "()V", "GetClearFocusHandler")]
        public virtual unsafe void ClearFocus()
        {
            const string __id = "clearFocus.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Delegate cache for conditionalGroupDisabled callbacks; PPJ_Z is one long argument and a
        /// boolean result.
        /// </summary>
        static Delegate cb_conditionalGroupDisabled_J;
#pragma warning disable 0169
        static Delegate GetConditionalGroupDisabled_JHandler()
        {
            if (cb_conditionalGroupDisabled_J == null)
            {
                cb_conditionalGroupDisabled_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_Z) n_ConditionalGroupDisabled_J);
            }

            return cb_conditionalGroupDisabled_J;
        }

        static bool n_ConditionalGroupDisabled_J(IntPtr jnienv, IntPtr native__this, long groupId)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.ConditionalGroupDisabled(groupId);
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java conditionalGroupDisabled(J)Z with the group id as a 64-bit long and returns
        /// Java's boolean.
        /// </summary>
        [Register("conditionalGroupDisabled", "(J)Z", "GetConditionalGroupDisabled_JHandler")]
        public virtual unsafe bool ConditionalGroupDisabled(long groupId)
        {
            const string __id = "conditionalGroupDisabled.(J)Z";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(groupId);
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for createNotApplicableAnswer callbacks; PPLL_L is two object arguments
        /// and an object result.
        /// </summary>
        static Delegate cb_createNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_;
#pragma warning disable 0169
        static Delegate GetCreateNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Handler()
        {
            if (cb_createNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_ == null)
            {
                cb_createNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L) n_CreateNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_);
            }

            return cb_createNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_;
        }

        static IntPtr n_CreateNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_(IntPtr jnienv, IntPtr native__this, IntPtr native_formTemplate, IntPtr native_oldAnswer)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            // Arguments from Java are looked up with DoNotTransfer, since JNI owns those
            // references for the duration of the callback; null references become null C#
            // arguments.
            var formTemplate = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate>(native_formTemplate, JniHandleOwnership.DoNotTransfer);
            var oldAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_oldAnswer, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.CreateNotApplicableAnswer(formTemplate, oldAnswer);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java createNotApplicableAnswer with a FormTemplate and the previous FormAnswer and
        /// returns the FormAnswer Java produces, or null.
        /// </summary>
        [Register("createNotApplicableAnswer", "(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;)Lcom/obratra/fieldview/model/FormAnswer;", "GetCreateNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Handler")]
        public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer CreateNotApplicableAnswer(global::Com.Obratra.Fieldview.Model.FormTemplate formTemplate, global::Com.Obratra.Fieldview.Model.FormAnswer oldAnswer)
        {
            const string __id = "createNotApplicableAnswer.(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;)Lcom/obratra/fieldview/model/FormAnswer;";
            try
            {
            var __args = stackalloc JniArgumentValue[2];
            // A null argument is sent as a zero handle, which Java receives as null; otherwise the
            // wrapper's own handle is passed without making a new reference.
            __args[0] = new JniArgumentValue(formTemplate == null ? IntPtr.Zero : ((global::Java.Lang.Object) formTemplate).Handle);
            __args[1] = new JniArgumentValue(oldAnswer == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldAnswer).Handle);
            return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // KeepAlive in finally keeps each wrapper reachable until the JNI call has
                // returned; without it the collector could finalize a wrapper whose handle is
                // still in __args and release the Java reference during the call.
                GC.KeepAlive(formTemplate);
                GC.KeepAlive(oldAnswer);
            }
        }

        /// <summary>
        /// Delegate cache for editNotApplicableAnswer callbacks; the trailing Z in PPLLZ_L is the
        /// markNA boolean.
        /// </summary>
        static Delegate cb_editNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Z;
#pragma warning disable 0169
        static Delegate GetEditNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_ZHandler()
        {
            if (cb_editNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Z == null)
            {
                cb_editNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLZ_L) n_EditNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Z);
            }

            return cb_editNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Z;
        }

        static IntPtr n_EditNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_formTemplate, IntPtr native_oldAnswer, bool markNA)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var formTemplate = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate>(native_formTemplate, JniHandleOwnership.DoNotTransfer);
            var oldAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_oldAnswer, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.EditNotApplicableAnswer(formTemplate, oldAnswer, markNA);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Like CreateNotApplicableAnswer with a third argument markNA; the order template, answer,
        /// boolean must match the Java signature, since JNI passes arguments by position.
        /// </summary>
        [Register("editNotApplicableAnswer", "(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Z)Lcom/obratra/fieldview/model/FormAnswer;", "GetEditNotApplicableAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_ZHandler")]
        public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer EditNotApplicableAnswer(global::Com.Obratra.Fieldview.Model.FormTemplate formTemplate, global::Com.Obratra.Fieldview.Model.FormAnswer oldAnswer, bool markNA)
        {
            const string __id = "editNotApplicableAnswer.(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Z)Lcom/obratra/fieldview/model/FormAnswer;";
            try
            {
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(formTemplate == null ? IntPtr.Zero : ((global::Java.Lang.Object) formTemplate).Handle);
            __args[1] = new JniArgumentValue(oldAnswer == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldAnswer).Handle);
            __args[2] = new JniArgumentValue(markNA);
            return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(formTemplate);
                GC.KeepAlive(oldAnswer);
            }
        }

        /// <summary>
        /// Delegate cache for finish(FormResult) callbacks; it is keyed by the full signature so it
        /// cannot collide with the platform's no-argument finish.
        /// </summary>
        static Delegate cb_finish_Lcom_obratra_fieldview_model_FormResult_;
#pragma warning disable 0169
        static Delegate GetFinish_Lcom_obratra_fieldview_model_FormResult_Handler()
        {
            if (cb_finish_Lcom_obratra_fieldview_model_FormResult_ == null)
            {
                cb_finish_Lcom_obratra_fieldview_model_FormResult_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_Finish_Lcom_obratra_fieldview_model_FormResult_);
            }

            return cb_finish_Lcom_obratra_fieldview_model_FormResult_;
        }

        static void n_Finish_Lcom_obratra_fieldview_model_FormResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_formResult)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var formResult = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult>(native_formResult, JniHandleOwnership.DoNotTransfer);
            // Runs the managed Finish overload that takes a FormResult; the activity's other
            // Finish overloads have different Java signatures and their own callbacks.
            __this.Finish(formResult);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java finish with a FormResult argument and returns nothing; a null result is
        /// passed to Java as null.
        /// </summary>
        [Register("finish", "(Lcom/obratra/fieldview/model/FormResult;)V", "GetFinish_Lcom_obratra_fieldview_model_FormResult_Handler")]
        public virtual unsafe void Finish(global::Com.Obratra.Fieldview.Model.FormResult formResult)
        {
            const string __id = "finish.(Lcom/obratra/fieldview/model/FormResult;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(formResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) formResult).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(formResult);
            }
        }

        /// <summary>
        /// Delegate cache for formIsNew callbacks.
        /// </summary>
        static Delegate cb_formIsNew;
#pragma warning disable 0169
        static Delegate GetFormIsNewHandler()
        {
            if (cb_formIsNew == null)
            {
                cb_formIsNew = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_FormIsNew);
            }

            return cb_formIsNew;
        }

        static bool n_FormIsNew(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.FormIsNew();
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java formIsNew()Z; this is a method, separate from the IsNewRecord property, and
        /// each reads its own Java member.
        /// </summary>
        [Register("formIsNew", "()Z", "GetFormIsNewHandler")]
        public virtual unsafe bool FormIsNew()
        {
            const string __id = "formIsNew.()Z";
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for formIsReadOnly callbacks.
        /// </summary>
        static Delegate cb_formIsReadOnly;
#pragma warning disable 0169
        static Delegate GetFormIsReadOnlyHandler()
        {
            if (cb_formIsReadOnly == null)
            {
                cb_formIsReadOnly = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_FormIsReadOnly);
            }

            return cb_formIsReadOnly;
        }

        static bool n_FormIsReadOnly(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.FormIsReadOnly();
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java formIsReadOnly()Z and returns its boolean.
        /// </summary>
        [Register("formIsReadOnly", "()Z", "GetFormIsReadOnlyHandler")]
        public virtual unsafe bool FormIsReadOnly()
        {
            const string __id = "formIsReadOnly.()Z";
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for generateFormAnswer callbacks; PPLLLL_L is four object arguments, the
        /// last two Java strings, and an object result.
        /// </summary>
        static Delegate cb_generateFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGenerateFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_generateFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_ == null)
            {
                cb_generateFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_L) n_GenerateFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_);
            }

            return cb_generateFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_;
        }

        static IntPtr n_GenerateFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_answer, IntPtr native_answerText, IntPtr native_answerValue)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var element = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate>(native_element, JniHandleOwnership.DoNotTransfer);
            var answer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_answer, JniHandleOwnership.DoNotTransfer);
            // Java strings arrive as references and are copied into managed strings; a null
            // reference yields a null string.
            var answerText = JNIEnv.GetString(native_answerText, JniHandleOwnership.DoNotTransfer);
            var answerValue = JNIEnv.GetString(native_answerValue, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.GenerateFormAnswer(element, answer, answerText, answerValue);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java generateFormAnswer with a template, an existing answer, and answer text and
        /// value strings, and returns the FormAnswer Java builds, or null.
        /// </summary>
        [Register("generateFormAnswer", "(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Ljava/lang/String;Ljava/lang/String;)Lcom/obratra/fieldview/model/FormAnswer;", "GetGenerateFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer GenerateFormAnswer(global::Com.Obratra.Fieldview.Model.FormTemplate element, global::Com.Obratra.Fieldview.Model.FormAnswer answer, string answerText, string answerValue)
        {
            const string __id = "generateFormAnswer.(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Ljava/lang/String;Ljava/lang/String;)Lcom/obratra/fieldview/model/FormAnswer;";
            // Both Java strings are created before the try, so finally can delete them; if
            // answerText or answerValue is null, NewString gives a zero handle and Java receives
            // null.
            IntPtr native_answerText = JNIEnv.NewString (answerText);
            IntPtr native_answerValue = JNIEnv.NewString (answerValue);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
                __args [1] = new JniArgumentValue ((answer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) answer).Handle);
                __args [2] = new JniArgumentValue (native_answerText);
                __args [3] = new JniArgumentValue (native_answerValue);
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting the two local string references after the call is needed because each
                // NewString made one; if Java keeps a string, it holds its own reference, so
                // deleting the local one does not remove the string.
                JNIEnv.DeleteLocalRef (native_answerText);
                JNIEnv.DeleteLocalRef (native_answerValue);
                GC.KeepAlive (element);
                GC.KeepAlive (answer);
            }
        }

        /// <summary>
        /// Static, with an empty connector in Register, so there is no n_ callback and C# cannot
        /// override it. It returns the evaluator's question-reader interface for the given
        /// activity, or null if Java returns null.
        /// </summary>
        [Register("getFormAnswerReader", "(Lcom/obratra/fieldview/activity/FormActivity;)Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader;", "")]
        public static unsafe IFieldViewEvaluator.IFormQuestionReader GetFormAnswerReader(global::Com.Obratra.Fieldview.Activity.FormActivity activity)
        {
            const string __id = "getFormAnswerReader.(Lcom/obratra/fieldview/activity/FormActivity;)Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                // StaticMethods.InvokeObjectMethod calls the static Java method without a this
                // object; TransferLocalRef gives ownership of the returned reference to the
                // interface wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(activity);
            }
        }

        /// <summary>
        /// Delegate cache for getFormAsync callbacks; PPL_V is one object argument and no result.
        /// </summary>
        static Delegate cb_getFormAsync_Ljava_util_function_Consumer_;
#pragma warning disable 0169
        static Delegate GetGetFormAsync_Ljava_util_function_Consumer_Handler()
        {
            if (cb_getFormAsync_Ljava_util_function_Consumer_ == null)
            {
                cb_getFormAsync_Ljava_util_function_Consumer_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_GetFormAsync_Ljava_util_function_Consumer_);
            }

            return cb_getFormAsync_Ljava_util_function_Consumer_;
        }

        static void n_GetFormAsync_Ljava_util_function_Consumer_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            // The callback is looked up as the Java Consumer interface, so a Java-side lambda can
            // be passed to a C# override.
            var __callback = global::Java.Lang.Object.GetObject<Java.Util.Functions.IConsumer>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this.GetFormAsync(__callback);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java getFormAsync with a Consumer and returns at once; any value reaches the
        /// caller through the callback, not through a return value.
        /// </summary>
        [Register("getFormAsync", "(Ljava/util/function/Consumer;)V", "GetGetFormAsync_Ljava_util_function_Consumer_Handler")]
        public virtual unsafe void GetFormAsync (global::Java.Util.Functions.IConsumer callback)
        {
            const string __id = "getFormAsync.(Ljava/util/function/Consumer;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally {
                // KeepAlive covers only the JNI call itself; if the callback must outlive it, that
                // depends on the Java side keeping its own reference.
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Delegate cache for hasRequiredGroupPermission callbacks.
        /// </summary>
        static Delegate cb_hasRequiredGroupPermission_J;
#pragma warning disable 0169
        static Delegate GetHasRequiredGroupPermission_JHandler()
        {
            if (cb_hasRequiredGroupPermission_J == null)
            {
                cb_hasRequiredGroupPermission_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_Z) n_HasRequiredGroupPermission_J);
            }

            return cb_hasRequiredGroupPermission_J;
        }

        static bool n_HasRequiredGroupPermission_J(IntPtr jnienv, IntPtr native__this, long formTemplateId)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.HasRequiredGroupPermission(formTemplateId);
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java hasRequiredGroupPermission(J)Z with a form template id; it is a separate Java
        /// method from UserHasGroupPermission, which takes a group id.
        /// </summary>
        [Register("hasRequiredGroupPermission", "(J)Z", "GetHasRequiredGroupPermission_JHandler")]
        public virtual unsafe bool HasRequiredGroupPermission(long formTemplateId)
        {
            const string __id = "hasRequiredGroupPermission.(J)Z";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(formTemplateId);
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for onBarcodeResult callbacks.
        /// </summary>
        static Delegate cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_;
#pragma warning disable 0169
        static Delegate GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler()
        {
            if (cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ == null)
            {
                cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_);
            }

            return cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_;
        }

        static void n_OnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var barcode = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult>(native_barcode, JniHandleOwnership.DoNotTransfer);
            __this.OnBarcodeResult(barcode);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java onBarcodeResult with a BarcodeResult; the type declares the barcode result
        /// handler interface in its base list.
        /// </summary>
        [Register("onBarcodeResult", "(Lcom/obratra/fieldview/model/BarcodeResult;)V", "GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler")]
        public virtual unsafe void OnBarcodeResult(global::Com.Obratra.Fieldview.Model.BarcodeResult barcode)
        {
            const string __id = "onBarcodeResult.(Lcom/obratra/fieldview/model/BarcodeResult;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(barcode);
            }
        }

        /// <summary>
        /// Delegate cache for onFragmentDetached callbacks.
        /// </summary>
        static Delegate cb_onFragmentDetached_Landroidx_fragment_app_Fragment_;
#pragma warning disable 0169
        static Delegate GetOnFragmentDetached_Landroidx_fragment_app_Fragment_Handler()
        {
            if (cb_onFragmentDetached_Landroidx_fragment_app_Fragment_ == null)
            {
                cb_onFragmentDetached_Landroidx_fragment_app_Fragment_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnFragmentDetached_Landroidx_fragment_app_Fragment_);
            }

            return cb_onFragmentDetached_Landroidx_fragment_app_Fragment_;
        }

        static void n_OnFragmentDetached_Landroidx_fragment_app_Fragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            // The fragment is looked up as the AndroidX Fragment wrapper; a fragment with an
            // existing managed peer returns that same object.
            var fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment>(native_fragment, JniHandleOwnership.DoNotTransfer);
            __this.OnFragmentDetached(fragment);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java onFragmentDetached with an AndroidX fragment; the signature refers to
        /// androidx/fragment/app/Fragment, not the platform fragment class, so only AndroidX
        /// fragments fit.
        /// </summary>
        [Register("onFragmentDetached", "(Landroidx/fragment/app/Fragment;)V", "GetOnFragmentDetached_Landroidx_fragment_app_Fragment_Handler")]
        public virtual unsafe void OnFragmentDetached(global::AndroidX.Fragment.App.Fragment fragment)
        {
            const string __id = "onFragmentDetached.(Landroidx/fragment/app/Fragment;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(fragment);
            }
        }

        /// <summary>
        /// Delegate cache for onImageUpdate callbacks.
        /// </summary>
        static Delegate cb_onImageUpdate_Lcom_obratra_fieldview_model_event_ImageUpdateEvent_;
#pragma warning disable 0169
        static Delegate GetOnImageUpdate_Lcom_obratra_fieldview_model_event_ImageUpdateEvent_Handler()
        {
            if (cb_onImageUpdate_Lcom_obratra_fieldview_model_event_ImageUpdateEvent_ == null)
            {
                cb_onImageUpdate_Lcom_obratra_fieldview_model_event_ImageUpdateEvent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_OnImageUpdate_Lcom_obratra_fieldview_model_event_ImageUpdateEvent_);
            }

            return cb_onImageUpdate_Lcom_obratra_fieldview_model_event_ImageUpdateEvent_;
        }

        static void n_OnImageUpdate_Lcom_obratra_fieldview_model_event_ImageUpdateEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageUpdateEvent)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var imageUpdateEvent = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Event.ImageUpdateEvent>(native_imageUpdateEvent, JniHandleOwnership.DoNotTransfer);
            __this.OnImageUpdate(imageUpdateEvent);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java onImageUpdate with an ImageUpdateEvent from the model event package and
        /// returns nothing.
        /// </summary>
        [Register("onImageUpdate", "(Lcom/obratra/fieldview/model/event/ImageUpdateEvent;)V", "GetOnImageUpdate_Lcom_obratra_fieldview_model_event_ImageUpdateEvent_Handler")]
        public virtual unsafe void OnImageUpdate(global::Com.Obratra.Fieldview.Model.Event.ImageUpdateEvent imageUpdateEvent)
        {
            const string __id = "onImageUpdate.(Lcom/obratra/fieldview/model/event/ImageUpdateEvent;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(imageUpdateEvent == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageUpdateEvent).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(imageUpdateEvent);
            }
        }

        /// <summary>
        /// Delegate cache for removeTableGroupAnswer callbacks; PPJJ_V is two long arguments and no
        /// result.
        /// </summary>
        static Delegate cb_removeTableGroupAnswer_JJ;
#pragma warning disable 0169
        static Delegate GetRemoveTableGroupAnswer_JJHandler()
        {
            if (cb_removeTableGroupAnswer_JJ == null)
            {
                cb_removeTableGroupAnswer_JJ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJJ_V) n_RemoveTableGroupAnswer_JJ);
            }

            return cb_removeTableGroupAnswer_JJ;
        }

        static void n_RemoveTableGroupAnswer_JJ(IntPtr jnienv, IntPtr native__this, long formTemplateId, long rowId)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.RemoveTableGroupAnswer(formTemplateId, rowId);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java removeTableGroupAnswer(JJ)V. Both ids are long, so swapping formTemplateId
        /// and rowId still compiles but sends the wrong values; the order must follow the Java
        /// parameters.
        /// </summary>
        [Register("removeTableGroupAnswer", "(JJ)V", "GetRemoveTableGroupAnswer_JJHandler")]
        public virtual unsafe void RemoveTableGroupAnswer(long formTemplateId, long rowId)
        {
            const string __id = "removeTableGroupAnswer.(JJ)V";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(formTemplateId);
            __args[1] = new JniArgumentValue(rowId);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for requestContainerFocus callbacks.
        /// </summary>
        static Delegate cb_requestContainerFocus;
#pragma warning disable 0169
        static Delegate GetRequestContainerFocusHandler()
        {
            if (cb_requestContainerFocus == null)
            {
                cb_requestContainerFocus = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_RequestContainerFocus);
            }

            return cb_requestContainerFocus;
        }

        static void n_RequestContainerFocus(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.RequestContainerFocus();
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java requestContainerFocus()V; no arguments, no result.
        /// </summary>
        [Register("requestContainerFocus", "()V", "GetRequestContainerFocusHandler")]
        public virtual unsafe void RequestContainerFocus()
        {
            const string __id = "requestContainerFocus.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Delegate cache for requestContainerFocusAndHideKeyboard callbacks.
        /// </summary>
        static Delegate cb_requestContainerFocusAndHideKeyboard;
#pragma warning disable 0169
        static Delegate GetRequestContainerFocusAndHideKeyboardHandler()
        {
            if (cb_requestContainerFocusAndHideKeyboard == null)
            {
                cb_requestContainerFocusAndHideKeyboard = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_RequestContainerFocusAndHideKeyboard);
            }

            return cb_requestContainerFocusAndHideKeyboard;
        }

        static void n_RequestContainerFocusAndHideKeyboard(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.RequestContainerFocusAndHideKeyboard();
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java requestContainerFocusAndHideKeyboard()V; it is a separate Java method, not a
        /// call that chains RequestContainerFocus from C#.
        /// </summary>
        [Register("requestContainerFocusAndHideKeyboard", "()V", "GetRequestContainerFocusAndHideKeyboardHandler")]
        public virtual unsafe void RequestContainerFocusAndHideKeyboard()
        {
            const string __id = "requestContainerFocusAndHideKeyboard.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Static and not overridable; calls Java saveAuditLog with a Context and a FormAnswer.
        /// Either may be null at this level, since null goes to Java as a zero handle.
        /// </summary>
        [Register("saveAuditLog", "(Landroid/content/Context;Lcom/obratra/fieldview/model/FormAnswer;)V", "")]
        public static unsafe void SaveAuditLog(global::Android.Content.Context context, global::Com.Obratra.Fieldview.Model.FormAnswer formAnswer)
        {
            const string __id = "saveAuditLog.(Landroid/content/Context;Lcom/obratra/fieldview/model/FormAnswer;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue((formAnswer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formAnswer).Handle);
                // StaticMethods.InvokeVoidMethod needs no this object; the method ID is found once
                // through _members and then reused.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(formAnswer);
            }
        }

        /// <summary>
        /// Four-argument static overload of saveAuditLog that also passes isUpdate and the old
        /// answer; its JNI signature (context, answer, Z, answer) differs from the two-argument
        /// form, so each resolves to its own Java method.
        /// </summary>
        [Register("saveAuditLog", "(Landroid/content/Context;Lcom/obratra/fieldview/model/FormAnswer;ZLcom/obratra/fieldview/model/FormAnswer;)V", "")]
        public static unsafe void SaveAuditLog(global::Android.Content.Context context, global::Com.Obratra.Fieldview.Model.FormAnswer formAnswer, bool isUpdate, global::Com.Obratra.Fieldview.Model.FormAnswer oldAnswer)
        {
            const string __id = "saveAuditLog.(Landroid/content/Context;Lcom/obratra/fieldview/model/FormAnswer;ZLcom/obratra/fieldview/model/FormAnswer;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue((formAnswer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formAnswer).Handle);
                __args[2] = new JniArgumentValue(isUpdate);
                __args[3] = new JniArgumentValue((oldAnswer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldAnswer).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(formAnswer);
                GC.KeepAlive(oldAnswer);
            }
        }

        /// <summary>
        /// Delegate cache for the four-argument saveFormAnswer callback.
        /// </summary>
        static Delegate cb_saveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSaveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_saveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_ == null)
            {
                cb_saveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_L) n_SaveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_);
            }

            return cb_saveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_;
        }

        static IntPtr n_SaveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_oldAnswer, IntPtr native_answerText, IntPtr native_answerValue)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var element = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate>(native_element, JniHandleOwnership.DoNotTransfer);
            var oldAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_oldAnswer, JniHandleOwnership.DoNotTransfer);
            var answerText = JNIEnv.GetString(native_answerText, JniHandleOwnership.DoNotTransfer);
            var answerValue = JNIEnv.GetString(native_answerValue, JniHandleOwnership.DoNotTransfer);

            // Runs the four-argument managed overload, matching the Java signature that reached
            // this entry point.
            var __ret = __this.SaveFormAnswer(element, oldAnswer, answerText, answerValue);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java saveFormAnswer with a template, the old answer and the answer text and value
        /// strings, and returns the resulting FormAnswer or null.
        /// </summary>
        [Register("saveFormAnswer", "(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Ljava/lang/String;Ljava/lang/String;)Lcom/obratra/fieldview/model/FormAnswer;", "GetSaveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer SaveFormAnswer(global::Com.Obratra.Fieldview.Model.FormTemplate element, global::Com.Obratra.Fieldview.Model.FormAnswer oldAnswer, string answerText, string answerValue)
        {
            const string __id = "saveFormAnswer.(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Ljava/lang/String;Ljava/lang/String;)Lcom/obratra/fieldview/model/FormAnswer;";
            IntPtr native_answerText = JNIEnv.NewString (answerText);
            IntPtr native_answerValue = JNIEnv.NewString (answerValue);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
                __args [1] = new JniArgumentValue ((oldAnswer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldAnswer).Handle);
                __args [2] = new JniArgumentValue (native_answerText);
                __args [3] = new JniArgumentValue (native_answerValue);
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both temporary Java strings are released in finally, whether the call returned
                // or threw.
                JNIEnv.DeleteLocalRef (native_answerText);
                JNIEnv.DeleteLocalRef (native_answerValue);
                GC.KeepAlive (element);
                GC.KeepAlive (oldAnswer);
            }
        }

        /// <summary>
        /// Delegate cache for the saveFormAnswer overload with an extra boolean; PPLLLLZ_L is four
        /// objects, one boolean, object result.
        /// </summary>
        static Delegate cb_saveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetSaveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_ZHandler()
        {
            if (cb_saveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Z == null)
            {
                cb_saveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLLZ_L) n_SaveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Z);
            }

            return cb_saveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Z;
        }

        static IntPtr n_SaveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_oldAnswer, IntPtr native_answerText, IntPtr native_answerValue, bool allowDiscard)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var element = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate>(native_element, JniHandleOwnership.DoNotTransfer);
            var oldAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_oldAnswer, JniHandleOwnership.DoNotTransfer);
            var answerText = JNIEnv.GetString(native_answerText, JniHandleOwnership.DoNotTransfer);
            var answerValue = JNIEnv.GetString(native_answerValue, JniHandleOwnership.DoNotTransfer);

            // allowDiscard is forwarded so the five-argument overload runs; dropping it would call
            // the four-argument method, which is a different Java signature.
            var __ret = __this.SaveFormAnswer(element, oldAnswer, answerText, answerValue, allowDiscard);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Same as the four-argument SaveFormAnswer plus allowDiscard as the last argument, placed
        /// fifth to match the Z at the end of the Java parameter list.
        /// </summary>
        [Register("saveFormAnswer", "(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Ljava/lang/String;Ljava/lang/String;Z)Lcom/obratra/fieldview/model/FormAnswer;", "GetSaveFormAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer SaveFormAnswer(global::Com.Obratra.Fieldview.Model.FormTemplate element, global::Com.Obratra.Fieldview.Model.FormAnswer oldAnswer, string answerText, string answerValue, bool allowDiscard)
        {
            const string __id = "saveFormAnswer.(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Ljava/lang/String;Ljava/lang/String;Z)Lcom/obratra/fieldview/model/FormAnswer;";
            IntPtr native_answerText = JNIEnv.NewString (answerText);
            IntPtr native_answerValue = JNIEnv.NewString (answerValue);
            try
            {
                var __args = stackalloc JniArgumentValue[5];
                __args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
                __args [1] = new JniArgumentValue ((oldAnswer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldAnswer).Handle);
                __args [2] = new JniArgumentValue (native_answerText);
                __args [3] = new JniArgumentValue (native_answerValue);
                __args [4] = new JniArgumentValue (allowDiscard);
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_answerText);
                JNIEnv.DeleteLocalRef (native_answerValue);
                GC.KeepAlive (element);
                GC.KeepAlive (oldAnswer);
            }
        }

        /// <summary>
        /// Delegate cache for saveFormAnswerBase with three FormTemplate/FormAnswer arguments.
        /// </summary>
        static Delegate cb_saveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_;
#pragma warning disable 0169
        static Delegate GetSaveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler()
        {
            if (cb_saveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ == null)
            {
                cb_saveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L) n_SaveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_);
            }

            return cb_saveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_;
        }

        static IntPtr n_SaveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_(IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_existingAnswer, IntPtr native_formAnswer)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var element = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate>(native_element, JniHandleOwnership.DoNotTransfer);
            var existingAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_existingAnswer, JniHandleOwnership.DoNotTransfer);
            var formAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_formAnswer, JniHandleOwnership.DoNotTransfer);

            // Runs the three-argument managed overload with the template, the existing answer and
            // the new answer in that order.
            var __ret = __this.SaveFormAnswerBase(element, existingAnswer, formAnswer);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java saveFormAnswerBase with a template, the existing answer and the answer to
        /// save, all passed as object references, and returns Java's FormAnswer.
        /// </summary>
        [Register("saveFormAnswerBase", "(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;)Lcom/obratra/fieldview/model/FormAnswer;", "GetSaveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler")]
        public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer SaveFormAnswerBase(global::Com.Obratra.Fieldview.Model.FormTemplate element, global::Com.Obratra.Fieldview.Model.FormAnswer existingAnswer, global::Com.Obratra.Fieldview.Model.FormAnswer formAnswer)
        {
            const string __id = "saveFormAnswerBase.(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;)Lcom/obratra/fieldview/model/FormAnswer;";
            try
            {
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
            __args[1] = new JniArgumentValue(existingAnswer == null ? IntPtr.Zero : ((global::Java.Lang.Object) existingAnswer).Handle);
            __args[2] = new JniArgumentValue(formAnswer == null ? IntPtr.Zero : ((global::Java.Lang.Object) formAnswer).Handle);
            return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(element);
                GC.KeepAlive(existingAnswer);
                GC.KeepAlive(formAnswer);
            }
        }

        /// <summary>
        /// Delegate cache for saveFormAnswerBase with the allowDiscard boolean.
        /// </summary>
        static Delegate cb_saveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Z;
#pragma warning disable 0169
        static Delegate GetSaveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ZHandler()
        {
            if (cb_saveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Z == null)
            {
                cb_saveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLZ_L) n_SaveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Z);
            }

            return cb_saveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Z;
        }

        static IntPtr n_SaveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_existingAnswer, IntPtr native_formAnswer, bool allowDiscard)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var element = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate>(native_element, JniHandleOwnership.DoNotTransfer);
            var existingAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_existingAnswer, JniHandleOwnership.DoNotTransfer);
            var formAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_formAnswer, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.SaveFormAnswerBase(element, existingAnswer, formAnswer, allowDiscard);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Four-argument saveFormAnswerBase: same as the three-argument form with allowDiscard
        /// added as the fourth, boolean, argument.
        /// </summary>
        [Register("saveFormAnswerBase", "(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;Z)Lcom/obratra/fieldview/model/FormAnswer;", "GetSaveFormAnswerBase_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ZHandler")]
        public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer SaveFormAnswerBase(global::Com.Obratra.Fieldview.Model.FormTemplate element, global::Com.Obratra.Fieldview.Model.FormAnswer existingAnswer, global::Com.Obratra.Fieldview.Model.FormAnswer formAnswer, bool allowDiscard)
        {
            const string __id = "saveFormAnswerBase.(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;Z)Lcom/obratra/fieldview/model/FormAnswer;";
            try
            {
            var __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
            __args[1] = new JniArgumentValue(existingAnswer == null ? IntPtr.Zero : ((global::Java.Lang.Object) existingAnswer).Handle);
            __args[2] = new JniArgumentValue(formAnswer == null ? IntPtr.Zero : ((global::Java.Lang.Object) formAnswer).Handle);
            __args[3] = new JniArgumentValue(allowDiscard);
            return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(element);
                GC.KeepAlive(existingAnswer);
                GC.KeepAlive(formAnswer);
            }
        }

        /// <summary>
        /// Delegate cache for saveFormLocationAnswer callbacks; PPLLL_L is three object arguments
        /// and an object result.
        /// </summary>
        static Delegate cb_saveFormLocationAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_Location_;
#pragma warning disable 0169
        static Delegate GetSaveFormLocationAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_Location_Handler()
        {
            if (cb_saveFormLocationAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_Location_ == null)
            {
                cb_saveFormLocationAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L) n_SaveFormLocationAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_Location_);
            }

            return cb_saveFormLocationAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_Location_;
        }

        static IntPtr n_SaveFormLocationAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_Location_(IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_answer, IntPtr native_location)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var element = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate>(native_element, JniHandleOwnership.DoNotTransfer);
            var answer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(native_answer, JniHandleOwnership.DoNotTransfer);
            var location = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location>(native_location, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.SaveFormLocationAnswer(element, answer, location);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java saveFormLocationAnswer with a template, an answer and a model Location; the
        /// Location is the app's own model type, not the platform location class.
        /// </summary>
        [Register("saveFormLocationAnswer", "(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/Location;)Lcom/obratra/fieldview/model/FormAnswer;", "GetSaveFormLocationAnswer_Lcom_obratra_fieldview_model_FormTemplate_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_Location_Handler")]
        public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer SaveFormLocationAnswer(global::Com.Obratra.Fieldview.Model.FormTemplate element, global::Com.Obratra.Fieldview.Model.FormAnswer answer, global::Com.Obratra.Fieldview.Model.Location location)
        {
            const string __id = "saveFormLocationAnswer.(Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/Location;)Lcom/obratra/fieldview/model/FormAnswer;";
            try
            {
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
            __args[1] = new JniArgumentValue(answer == null ? IntPtr.Zero : ((global::Java.Lang.Object) answer).Handle);
            __args[2] = new JniArgumentValue(location == null ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
            return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(element);
                GC.KeepAlive(answer);
                GC.KeepAlive(location);
            }
        }

        /// <summary>
        /// Delegate cache for setPendingActionAnswerId callbacks.
        /// </summary>
        static Delegate cb_setPendingActionAnswerId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPendingActionAnswerId_Ljava_lang_String_Handler()
        {
            if (cb_setPendingActionAnswerId_Ljava_lang_String_ == null)
            {
                cb_setPendingActionAnswerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetPendingActionAnswerId_Ljava_lang_String_);
            }

            return cb_setPendingActionAnswerId_Ljava_lang_String_;
        }

        static void n_SetPendingActionAnswerId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pendingActionAnswerId)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var pendingActionAnswerId = JNIEnv.GetString(native_pendingActionAnswerId, JniHandleOwnership.DoNotTransfer);
            __this.SetPendingActionAnswerId(pendingActionAnswerId);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java setPendingActionAnswerId with a string; a null string reaches Java as null.
        /// </summary>
        [Register("setPendingActionAnswerId", "(Ljava/lang/String;)V", "GetSetPendingActionAnswerId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPendingActionAnswerId(string pendingActionAnswerId)
        {
            const string __id = "setPendingActionAnswerId.(Ljava/lang/String;)V";
            // The Java string is made before the try and deleted in finally, so each call leaves
            // no local reference behind.
            IntPtr native_pendingActionAnswerId = JNIEnv.NewString (pendingActionAnswerId);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_pendingActionAnswerId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_pendingActionAnswerId);
            }
        }

        /// <summary>
        /// Delegate cache for setPendingActionFormTemplateId callbacks.
        /// </summary>
        static Delegate cb_setPendingActionFormTemplateId_J;
#pragma warning disable 0169
        static Delegate GetSetPendingActionFormTemplateId_JHandler()
        {
            if (cb_setPendingActionFormTemplateId_J == null)
            {
                cb_setPendingActionFormTemplateId_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_V) n_SetPendingActionFormTemplateId_J);
            }

            return cb_setPendingActionFormTemplateId_J;
        }

        static void n_SetPendingActionFormTemplateId_J(IntPtr jnienv, IntPtr native__this, long pendingActionFormTemplateId)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.SetPendingActionFormTemplateId(pendingActionFormTemplateId);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java setPendingActionFormTemplateId(J)V with a 64-bit id.
        /// </summary>
        [Register("setPendingActionFormTemplateId", "(J)V", "GetSetPendingActionFormTemplateId_JHandler")]
        public virtual unsafe void SetPendingActionFormTemplateId(long pendingActionFormTemplateId)
        {
            const string __id = "setPendingActionFormTemplateId.(J)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(pendingActionFormTemplateId);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for setPendingImageUri callbacks.
        /// </summary>
        static Delegate cb_setPendingImageUri_Landroid_net_Uri_;
#pragma warning disable 0169
        static Delegate GetSetPendingImageUri_Landroid_net_Uri_Handler()
        {
            if (cb_setPendingImageUri_Landroid_net_Uri_ == null)
            {
                cb_setPendingImageUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetPendingImageUri_Landroid_net_Uri_);
            }

            return cb_setPendingImageUri_Landroid_net_Uri_;
        }

        static void n_SetPendingImageUri_Landroid_net_Uri_(IntPtr jnienv, IntPtr native__this, IntPtr native_pendingImageUri)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var pendingImageUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_pendingImageUri, JniHandleOwnership.DoNotTransfer);
            __this.SetPendingImageUri(pendingImageUri);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java setPendingImageUri with a platform android.net.Uri; the wrapper's handle is
        /// passed and kept alive for the call.
        /// </summary>
        [Register("setPendingImageUri", "(Landroid/net/Uri;)V", "GetSetPendingImageUri_Landroid_net_Uri_Handler")]
        public virtual unsafe void SetPendingImageUri(global::Android.Net.Uri pendingImageUri)
        {
            const string __id = "setPendingImageUri.(Landroid/net/Uri;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(pendingImageUri == null ? IntPtr.Zero : ((global::Java.Lang.Object) pendingImageUri).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(pendingImageUri);
            }
        }

        /// <summary>
        /// Delegate cache for the startBarcodeActivity overload taking an id and a LifecycleOwner.
        /// </summary>
        static Delegate cb_startBarcodeActivity_JLandroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
        static Delegate GetStartBarcodeActivity_JLandroidx_lifecycle_LifecycleOwner_Handler()
        {
            if (cb_startBarcodeActivity_JLandroidx_lifecycle_LifecycleOwner_ == null)
            {
                cb_startBarcodeActivity_JLandroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V) n_StartBarcodeActivity_JLandroidx_lifecycle_LifecycleOwner_);
            }

            return cb_startBarcodeActivity_JLandroidx_lifecycle_LifecycleOwner_;
        }

        static void n_StartBarcodeActivity_JLandroidx_lifecycle_LifecycleOwner_(IntPtr jnienv, IntPtr native__this, long formTemplateId, IntPtr native_lifecycleOwner)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            // The lifecycle owner is looked up as the AndroidX interface, so any Java object
            // implementing it can be passed.
            var lifecycleOwner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner>(native_lifecycleOwner, JniHandleOwnership.DoNotTransfer);
            __this.StartBarcodeActivity(formTemplateId, lifecycleOwner);
        }
#pragma warning restore 0169
        /// <summary>
        /// First of five startBarcodeActivity overloads; JNI tells them apart only by signature,
        /// here (JLandroidx/lifecycle/LifecycleOwner;)V, a long then an object.
        /// </summary>
        [Register("startBarcodeActivity", "(JLandroidx/lifecycle/LifecycleOwner;)V", "GetStartBarcodeActivity_JLandroidx_lifecycle_LifecycleOwner_Handler")]
        public virtual unsafe void StartBarcodeActivity(long formTemplateId, global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner)
        {
            const string __id = "startBarcodeActivity.(JLandroidx/lifecycle/LifecycleOwner;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(formTemplateId);
            __args[1] = new JniArgumentValue(lifecycleOwner == null ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleOwner).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(lifecycleOwner);
            }
        }

        /// <summary>
        /// Delegate cache for the startBarcodeActivity overload taking an id and an answer id
        /// string.
        /// </summary>
        static Delegate cb_startBarcodeActivity_JLjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetStartBarcodeActivity_JLjava_lang_String_Handler()
        {
            if (cb_startBarcodeActivity_JLjava_lang_String_ == null)
            {
                cb_startBarcodeActivity_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJL_V) n_StartBarcodeActivity_JLjava_lang_String_);
            }

            return cb_startBarcodeActivity_JLjava_lang_String_;
        }

        static void n_StartBarcodeActivity_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, long formTemplateId, IntPtr native_formAnswerId)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var formAnswerId = JNIEnv.GetString(native_formAnswerId, JniHandleOwnership.DoNotTransfer);
            __this.StartBarcodeActivity(formTemplateId, formAnswerId);
        }
#pragma warning restore 0169
        /// <summary>
        /// Overload with signature (JLjava/lang/String;)V: a long template id and a string answer
        /// id; a null string is sent as Java null.
        /// </summary>
        [Register("startBarcodeActivity", "(JLjava/lang/String;)V", "GetStartBarcodeActivity_JLjava_lang_String_Handler")]
        public virtual unsafe void StartBarcodeActivity(long formTemplateId, string formAnswerId)
        {
            const string __id = "startBarcodeActivity.(JLjava/lang/String;)V";
            IntPtr native_formAnswerId = JNIEnv.NewString (formAnswerId);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (formTemplateId);
                __args [1] = new JniArgumentValue (native_formAnswerId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_formAnswerId);
            }
        }

        /// <summary>
        /// Delegate cache for the overload taking id, answer id and lifecycle owner; PPJLL_V is one
        /// long, two objects, no result.
        /// </summary>
        static Delegate cb_startBarcodeActivity_JLjava_lang_String_Landroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
        static Delegate GetStartBarcodeActivity_JLjava_lang_String_Landroidx_lifecycle_LifecycleOwner_Handler()
        {
            if (cb_startBarcodeActivity_JLjava_lang_String_Landroidx_lifecycle_LifecycleOwner_ == null)
            {
                cb_startBarcodeActivity_JLjava_lang_String_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJLL_V) n_StartBarcodeActivity_JLjava_lang_String_Landroidx_lifecycle_LifecycleOwner_);
            }

            return cb_startBarcodeActivity_JLjava_lang_String_Landroidx_lifecycle_LifecycleOwner_;
        }

        static void n_StartBarcodeActivity_JLjava_lang_String_Landroidx_lifecycle_LifecycleOwner_(IntPtr jnienv, IntPtr native__this, long formTemplateId, IntPtr native_formAnswerId, IntPtr native_lifecycleOwner)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var formAnswerId = JNIEnv.GetString(native_formAnswerId, JniHandleOwnership.DoNotTransfer);
            var lifecycleOwner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner>(native_lifecycleOwner, JniHandleOwnership.DoNotTransfer);
            __this.StartBarcodeActivity(formTemplateId, formAnswerId, lifecycleOwner);
        }
#pragma warning restore 0169
        /// <summary>
        /// Three-argument overload combining the string answer id and the lifecycle owner; the
        /// string is released in finally, and the owner is kept alive until the call returns.
        /// </summary>
        [Register("startBarcodeActivity", "(JLjava/lang/String;Landroidx/lifecycle/LifecycleOwner;)V", "GetStartBarcodeActivity_JLjava_lang_String_Landroidx_lifecycle_LifecycleOwner_Handler")]
        public virtual unsafe void StartBarcodeActivity(long formTemplateId, string formAnswerId, global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner)
        {
            const string __id = "startBarcodeActivity.(JLjava/lang/String;Landroidx/lifecycle/LifecycleOwner;)V";
            IntPtr native_formAnswerId = JNIEnv.NewString (formAnswerId);
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args [0] = new JniArgumentValue (formTemplateId);
                __args [1] = new JniArgumentValue (native_formAnswerId);
                __args [2] = new JniArgumentValue (lifecycleOwner == null ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleOwner).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_formAnswerId);
                GC.KeepAlive (lifecycleOwner);
            }
        }

        /// <summary>
        /// Delegate cache for the overload taking template id, row id and index.
        /// </summary>
        static Delegate cb_startBarcodeActivity_JJI;
#pragma warning disable 0169
        static Delegate GetStartBarcodeActivity_JJIHandler()
        {
            if (cb_startBarcodeActivity_JJI == null)
            {
                cb_startBarcodeActivity_JJI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJJI_V) n_StartBarcodeActivity_JJI);
            }

            return cb_startBarcodeActivity_JJI;
        }

        static void n_StartBarcodeActivity_JJI(IntPtr jnienv, IntPtr native__this, long formTemplateId, long rowId, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.StartBarcodeActivity(formTemplateId, rowId, index);
        }
#pragma warning restore 0169
        /// <summary>
        /// Overload (JJI)V: two longs and an int, all primitives, so no KeepAlive or reference
        /// cleanup is needed.
        /// </summary>
        [Register("startBarcodeActivity", "(JJI)V", "GetStartBarcodeActivity_JJIHandler")]
        public virtual unsafe void StartBarcodeActivity(long formTemplateId, long rowId, int index)
        {
            const string __id = "startBarcodeActivity.(JJI)V";
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(formTemplateId);
            __args[1] = new JniArgumentValue(rowId);
            __args[2] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for the overload with row id, index and lifecycle owner.
        /// </summary>
        static Delegate cb_startBarcodeActivity_JJILandroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
        static Delegate GetStartBarcodeActivity_JJILandroidx_lifecycle_LifecycleOwner_Handler()
        {
            if (cb_startBarcodeActivity_JJILandroidx_lifecycle_LifecycleOwner_ == null)
            {
                cb_startBarcodeActivity_JJILandroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJJIL_V) n_StartBarcodeActivity_JJILandroidx_lifecycle_LifecycleOwner_);
            }

            return cb_startBarcodeActivity_JJILandroidx_lifecycle_LifecycleOwner_;
        }

        static void n_StartBarcodeActivity_JJILandroidx_lifecycle_LifecycleOwner_(IntPtr jnienv, IntPtr native__this, long formTemplateId, long rowId, int index, IntPtr native_lifecycleOwner)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var lifecycleOwner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner>(native_lifecycleOwner, JniHandleOwnership.DoNotTransfer);
            __this.StartBarcodeActivity(formTemplateId, rowId, index, lifecycleOwner);
        }
#pragma warning restore 0169
        /// <summary>
        /// Overload (JJILandroidx/lifecycle/LifecycleOwner;)V, which reads as long, long, int,
        /// object, void result; the delegate type _JniMarshal_PPJJIL_V spells the same list after
        /// the two leading pointers.
        /// </summary>
        [Register("startBarcodeActivity", "(JJILandroidx/lifecycle/LifecycleOwner;)V", "GetStartBarcodeActivity_JJILandroidx_lifecycle_LifecycleOwner_Handler")]
        public virtual unsafe void StartBarcodeActivity(long formTemplateId, long rowId, int index, global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner)
        {
            const string __id = "startBarcodeActivity.(JJILandroidx/lifecycle/LifecycleOwner;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(formTemplateId);
            __args[1] = new JniArgumentValue(rowId);
            __args[2] = new JniArgumentValue(index);
            __args[3] = new JniArgumentValue(lifecycleOwner == null ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleOwner).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(lifecycleOwner);
            }
        }

        /// <summary>
        /// Delegate cache for startCameraActivity callbacks.
        /// </summary>
        static Delegate cb_startCameraActivity_JJI;
#pragma warning disable 0169
        static Delegate GetStartCameraActivity_JJIHandler()
        {
            if (cb_startCameraActivity_JJI == null)
            {
                cb_startCameraActivity_JJI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJJI_V) n_StartCameraActivity_JJI);
            }

            return cb_startCameraActivity_JJI;
        }

        static void n_StartCameraActivity_JJI(IntPtr jnienv, IntPtr native__this, long formTemplateId, long rowId, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.StartCameraActivity(formTemplateId, rowId, index);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java startCameraActivity(JJI)V; it uses the same argument triple as the barcode
        /// and gallery overloads, but each goes to a different Java method.
        /// </summary>
        [Register("startCameraActivity", "(JJI)V", "GetStartCameraActivity_JJIHandler")]
        public virtual unsafe void StartCameraActivity(long formTemplateId, long rowId, int index)
        {
            const string __id = "startCameraActivity.(JJI)V";
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(formTemplateId);
            __args[1] = new JniArgumentValue(rowId);
            __args[2] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for startGalleryActivity callbacks.
        /// </summary>
        static Delegate cb_startGalleryActivity_JJI;
#pragma warning disable 0169
        static Delegate GetStartGalleryActivity_JJIHandler()
        {
            if (cb_startGalleryActivity_JJI == null)
            {
                cb_startGalleryActivity_JJI = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJJI_V) n_StartGalleryActivity_JJI);
            }

            return cb_startGalleryActivity_JJI;
        }

        static void n_StartGalleryActivity_JJI(IntPtr jnienv, IntPtr native__this, long formTemplateId, long rowId, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.StartGalleryActivity(formTemplateId, rowId, index);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java startGalleryActivity(JJI)V with template id, row id and index, in that order.
        /// </summary>
        [Register("startGalleryActivity", "(JJI)V", "GetStartGalleryActivity_JJIHandler")]
        public virtual unsafe void StartGalleryActivity(long formTemplateId, long rowId, int index)
        {
            const string __id = "startGalleryActivity.(JJI)V";
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(formTemplateId);
            __args[1] = new JniArgumentValue(rowId);
            __args[2] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for trackListenerForPageCleanup callbacks.
        /// </summary>
        static Delegate cb_trackListenerForPageCleanup_Landroid_view_ViewTreeObserver_OnScrollChangedListener_;
#pragma warning disable 0169
        static Delegate GetTrackListenerForPageCleanup_Landroid_view_ViewTreeObserver_OnScrollChangedListener_Handler()
        {
            if (cb_trackListenerForPageCleanup_Landroid_view_ViewTreeObserver_OnScrollChangedListener_ == null)
            {
                cb_trackListenerForPageCleanup_Landroid_view_ViewTreeObserver_OnScrollChangedListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_TrackListenerForPageCleanup_Landroid_view_ViewTreeObserver_OnScrollChangedListener_);
            }

            return cb_trackListenerForPageCleanup_Landroid_view_ViewTreeObserver_OnScrollChangedListener_;
        }

        static void n_TrackListenerForPageCleanup_Landroid_view_ViewTreeObserver_OnScrollChangedListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            // The listener is looked up as the nested Java interface
            // ViewTreeObserver.OnScrollChangedListener; the $ in the JNI name marks a nested Java
            // type.
            var listener = global::Java.Lang.Object.GetObject<global::Android.Views.ViewTreeObserver.IOnScrollChangedListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.TrackListenerForPageCleanup(listener);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java trackListenerForPageCleanup with a scroll-change listener; the signature uses
        /// ViewTreeObserver$OnScrollChangedListener, the JNI form of the nested interface.
        /// </summary>
        [Register("trackListenerForPageCleanup", "(Landroid/view/ViewTreeObserver$OnScrollChangedListener;)V", "GetTrackListenerForPageCleanup_Landroid_view_ViewTreeObserver_OnScrollChangedListener_Handler")]
        public virtual unsafe void TrackListenerForPageCleanup(global::Android.Views.ViewTreeObserver.IOnScrollChangedListener listener)
        {
            const string __id = "trackListenerForPageCleanup.(Landroid/view/ViewTreeObserver$OnScrollChangedListener;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Static, not overridable; passes a string and a max length to Java truncateIfTooLong and
        /// returns the Java string it produces, copied into a managed string.
        /// </summary>
        [Register("truncateIfTooLong", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
        public static unsafe string TruncateIfTooLong(string str, int maxLength)
        {
            const string __id = "truncateIfTooLong.(Ljava/lang/String;I)Ljava/lang/String;";
            IntPtr native_str = JNIEnv.NewString (str);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_str);
                __args [1] = new JniArgumentValue (maxLength);
                // The returned local reference is transferred to GetString, which frees it after
                // copying; a Java null comes back as a null string.
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The argument string is deleted here, after the result has already been copied,
                // so the input and output references are released independently.
                JNIEnv.DeleteLocalRef (native_str);
            }
        }

        /// <summary>
        /// Delegate cache for updateHasComment callbacks; PPZ_V is one boolean argument and no
        /// result.
        /// </summary>
        static Delegate cb_updateHasComment_Z;
#pragma warning disable 0169
        static Delegate GetUpdateHasComment_ZHandler()
        {
            if (cb_updateHasComment_Z == null)
            {
                cb_updateHasComment_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V) n_UpdateHasComment_Z);
            }

            return cb_updateHasComment_Z;
        }

        static void n_UpdateHasComment_Z(IntPtr jnienv, IntPtr native__this, bool hasComment)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.UpdateHasComment(hasComment);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java updateHasComment(Z)V with one boolean.
        /// </summary>
        [Register("updateHasComment", "(Z)V", "GetUpdateHasComment_ZHandler")]
        public virtual unsafe void UpdateHasComment(bool hasComment)
        {
            const string __id = "updateHasComment.(Z)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(hasComment);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for updateHasImage callbacks.
        /// </summary>
        static Delegate cb_updateHasImage_Z;
#pragma warning disable 0169
        static Delegate GetUpdateHasImage_ZHandler()
        {
            if (cb_updateHasImage_Z == null)
            {
                cb_updateHasImage_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V) n_UpdateHasImage_Z);
            }

            return cb_updateHasImage_Z;
        }

        static void n_UpdateHasImage_Z(IntPtr jnienv, IntPtr native__this, bool hasImage)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            __this.UpdateHasImage(hasImage);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java updateHasImage(Z)V with one boolean.
        /// </summary>
        [Register("updateHasImage", "(Z)V", "GetUpdateHasImage_ZHandler")]
        public virtual unsafe void UpdateHasImage(bool hasImage)
        {
            const string __id = "updateHasImage.(Z)V";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(hasImage);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for userHasGroupPermission callbacks.
        /// </summary>
        static Delegate cb_userHasGroupPermission_J;
#pragma warning disable 0169
        static Delegate GetUserHasGroupPermission_JHandler()
        {
            if (cb_userHasGroupPermission_J == null)
            {
                cb_userHasGroupPermission_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_Z) n_UserHasGroupPermission_J);
            }

            return cb_userHasGroupPermission_J;
        }

        static bool n_UserHasGroupPermission_J(IntPtr jnienv, IntPtr native__this, long groupId)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.UserHasGroupPermission(groupId);
            return __ret;
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java userHasGroupPermission(J)Z with a group id and returns its boolean.
        /// </summary>
        [Register("userHasGroupPermission", "(J)Z", "GetUserHasGroupPermission_JHandler")]
        public virtual unsafe bool UserHasGroupPermission(long groupId)
        {
            const string __id = "userHasGroupPermission.(J)Z";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(groupId);
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for workflowTemplateDetailChange callbacks.
        /// </summary>
        static Delegate cb_workflowTemplateDetailChange_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
        static Delegate GetWorkflowTemplateDetailChange_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler()
        {
            if (cb_workflowTemplateDetailChange_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
            {
                cb_workflowTemplateDetailChange_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_WorkflowTemplateDetailChange_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
            }

            return cb_workflowTemplateDetailChange_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
        }

        static void n_WorkflowTemplateDetailChange_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_(IntPtr jnienv, IntPtr native__this, IntPtr native_newWorkflowTemplateDetail)
        {
            var __this = global::Java.Lang.Object.GetObject<FormActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            var newWorkflowTemplateDetail = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail>(native_newWorkflowTemplateDetail, JniHandleOwnership.DoNotTransfer);
            __this.WorkflowTemplateDetailChange(newWorkflowTemplateDetail);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java workflowTemplateDetailChange with the new WorkflowTemplateDetail and returns
        /// nothing; null is passed through as Java null.
        /// </summary>
        [Register("workflowTemplateDetailChange", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", "GetWorkflowTemplateDetailChange_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
        public virtual unsafe void WorkflowTemplateDetailChange(global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail newWorkflowTemplateDetail)
        {
            const string __id = "workflowTemplateDetailChange.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V";
            try
            {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(newWorkflowTemplateDetail == null ? IntPtr.Zero : ((global::Java.Lang.Object) newWorkflowTemplateDetail).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(newWorkflowTemplateDetail);
            }
        }

        /// <summary>
        /// Shared member table for the Java class named here; every __id key above is resolved
        /// through it, and the resolved method and field IDs are kept, so the JNI lookup cost is
        /// paid once per member.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/activity/FormActivity", typeof (FormActivity));

        /// <summary>
        /// Gives internal code the JNI handle of the Java class object itself.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the base Java.Lang.Object code use this class's member table instead of its own
        /// when resolving members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this type sits in the Java and C#
        /// hierarchies; the runtime compares them with the object's actual type to choose between
        /// virtual and non-virtual calls for subclasses.
        /// </summary>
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
    }
}
