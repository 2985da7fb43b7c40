/*
 * Lets managed code drive a Java login service through JNI, and lets Java call managed
 * implementations of the same contract. The interface declares a base URL query, a token-validity
 * check, and authenticate and logout actions. The invoker wraps a Java object handle, checks its
 * type, keeps a global reference to its class, and resolves each Java method ID on the first call.
 * The static n_ methods are the reverse path: they turn JNI arguments into managed values before
 * calling the managed implementation.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;

namespace Com.Obratra.Fieldview.Util
{
    [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaLoginService", DoNotGenerateAcw = true)]
    public partial interface IJavaLoginService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Both the property and its getter carry Register attributes, and both point at the same
        /// handler method on the invoker.
        /// </summary>
        [global::Android.Runtime.Register("getCurrentBaseUrl", "()Ljava/lang/String;", "GetGetCurrentBaseUrlHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")]
        string CurrentBaseUrl { [Register("GetCurrentBaseUrl", "()Ljava/lang/String;", "GetGetCurrentBaseUrlHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")] get; }

        [global::Android.Runtime.Register("hasValidToken", "()Z", "GetHasValidTokenHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")]
        bool HasValidToken { [Register("HasValidToken", "()Z", "GetHasValidTokenHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")] get; }

        /// <summary>
        /// The JNI signature fixes the argument types: an Activity, a Java string and a Java int,
        /// with no return value.
        /// </summary>
        [global::Android.Runtime.Register("authenticate", "(Landroid/app/Activity;Ljava/lang/String;I)V", "GetAuthenticate_Landroid_app_Activity_Ljava_lang_String_IHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")]
        void Authenticate(global::Android.App.Activity p0, string p1, int p2);

        [global::Android.Runtime.Register("logout", "()V", "GetLogoutHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")]
        void Logout();
    }

    /// <summary>
    /// Wraps any Java object of the login service class so managed code can call it through
    /// IJavaLoginService.
    /// </summary>
    [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaLoginService", DoNotGenerateAcw = true)]
    internal class IJavaLoginServiceInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IJavaLoginService
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/JavaLoginService", typeof (IJavaLoginServiceInvoker));

        /// <summary>
        /// Global reference to the wrapped object's own class. It is used for method ID lookups and
        /// released in Dispose.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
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
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::Com.Obratra.Fieldview.Util.IJavaLoginService GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService>(handle, transfer);
        }

        /// <summary>
        /// Called inside the base constructor call, so a handle of the wrong Java type throws
        /// InvalidCastException before a peer exists.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.obratra.fieldview.util.JavaLoginService"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference and clears the field before base disposal, so
        /// disposing twice does not delete it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Promotes the class's local reference to a global one, because method IDs are looked up
        /// against it after this native frame ends.
        /// </summary>
        public IJavaLoginServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_GetCurrentBaseUrl;
#pragma warning disable 0169
        /// <summary>
        /// Builds the marshalling delegate once and hands out the cached copy on later requests.
        /// </summary>
        static Delegate GetGetCurrentBaseUrlHandler()
        {
            if (cb_GetCurrentBaseUrl == null)
                cb_GetCurrentBaseUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCurrentBaseUrl);
            return cb_GetCurrentBaseUrl;
        }

        /// <summary>
        /// Returns a new Java string local reference, built from the managed value, for JNI to
        /// return to the Java caller.
        /// </summary>
        static IntPtr n_GetCurrentBaseUrl(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Util.IJavaLoginService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CurrentBaseUrl);
        }
#pragma warning restore 0169

        IntPtr id_GetCurrentBaseUrl;
        public unsafe string CurrentBaseUrl {
            get {
                if (id_GetCurrentBaseUrl == IntPtr.Zero)
                    id_GetCurrentBaseUrl = JNIEnv.GetMethodID(class_ref, "getCurrentBaseUrl", "()Ljava/lang/String;");
                // The Java string's local reference is transferred to GetString, which copies the
                // text into a managed string and releases the reference.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_GetCurrentBaseUrl), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_HasValidToken;
#pragma warning disable 0169
        static Delegate GetHasValidTokenHandler()
        {
            if (cb_HasValidToken == null)
                cb_HasValidToken = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_HasValidToken);
            return cb_HasValidToken;
        }

        /// <summary>
        /// Boolean results cross JNI as a primitive, so no reference is created or released.
        /// </summary>
        static bool n_HasValidToken(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Util.IJavaLoginService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasValidToken;
        }
#pragma warning restore 0169

        IntPtr id_HasValidToken;
        public unsafe bool HasValidToken {
            get {
                if (id_HasValidToken == IntPtr.Zero)
                    id_HasValidToken = JNIEnv.GetMethodID(class_ref, "hasValidToken", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_HasValidToken);
            }
        }

        static Delegate cb_Authenticate_Landroid_app_Activity_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetAuthenticate_Landroid_app_Activity_Ljava_lang_String_IHandler()
        {
            if (cb_Authenticate_Landroid_app_Activity_Ljava_lang_String_I == null)
				cb_Authenticate_Landroid_app_Activity_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLI_V)n_Authenticate_Landroid_app_Activity_Ljava_lang_String_I);
            return cb_Authenticate_Landroid_app_Activity_Ljava_lang_String_I;
        }

        /// <summary>
        /// The arguments are borrowed from the Java caller (DoNotTransfer), so this method wraps
        /// them without deleting references that JNI owns for the length of the call.
        /// </summary>
        static void n_Authenticate_Landroid_app_Activity_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::Com.Obratra.Fieldview.Util.IJavaLoginService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Authenticate(p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_Authenticate_Landroid_app_Activity_Ljava_lang_String_I;
        /// <summary>
        /// Builds three JValues in the order of the Java signature. For example, a call with p2 set
        /// to 5 stores the int 5 in slot 2.
        /// </summary>
        public unsafe void Authenticate(global::Android.App.Activity p0, string p1, int p2)
        {
            if (id_Authenticate_Landroid_app_Activity_Ljava_lang_String_I == IntPtr.Zero)
				id_Authenticate_Landroid_app_Activity_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "authenticate", "(Landroid/app/Activity;Ljava/lang/String;I)V");
            // p1 is copied into a new Java string local reference, which must stay alive until
            // CallVoidMethod returns.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[3];
            // A null Activity is passed as a zero handle, which Java receives as null.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_Authenticate_Landroid_app_Activity_Ljava_lang_String_I, __args);
            // Local references otherwise build up until the native frame returns, so this one is
            // deleted as soon as the call is done with it.
            JNIEnv.DeleteLocalRef(native_p1);
        }

        static Delegate cb_Logout;
#pragma warning disable 0169
        static Delegate GetLogoutHandler()
        {
            if (cb_Logout == null)
                cb_Logout = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Logout);
            return cb_Logout;
        }

        /// <summary>
        /// Java-to-managed path for logout. It borrows the this reference and calls the managed
        /// implementation.
        /// </summary>
        static void n_Logout(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Util.IJavaLoginService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Logout();
        }
#pragma warning restore 0169

        IntPtr id_Logout;
        /// <summary>
        /// Resolves the method ID on the first call, then invokes the no-argument void Java method
        /// on the wrapped object.
        /// </summary>
        public unsafe void Logout()
        {
            if (id_Logout == IntPtr.Zero)
                id_Logout = JNIEnv.GetMethodID(class_ref, "logout", "()V");
            JNIEnv.CallVoidMethod(Handle, id_Logout);
        }
    }
}
