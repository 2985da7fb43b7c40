/*
 * Wraps a Java object implementing com.obratra.fieldview.util.JavaLoginService behind the
 * IJavaLoginService interface. It exposes the current base URL, a token-validity flag,
 * authentication from an Activity, and logout. Construction validates the Java type and keeps the
 * object's runtime class as a global reference. Each member resolves its method ID against that
 * class on first use and caches it. Static n_ methods and their lazily built delegates serve the
 * reverse direction, letting Java invoke a managed implementation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {
	/// <java-name>
	/// com/obratra/fieldview/util/JavaLoginService
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/JavaLoginService", DoNotGenerateAcw=true)]
	internal class IJavaLoginServiceInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IJavaLoginService {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// cleared in Dispose; the method IDs below are looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Obratra.Fieldview.Util.IJavaLoginService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both classes when the handle's object is not an
		/// instance of JavaLoginService, before any base construction happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obratra.fieldview.util.JavaLoginService"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when it is set and then zeroes it, so a repeated
		/// Dispose skips the delete; the base then releases the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJavaLoginServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so it
			// outlives this JNI frame, and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_GetCurrentBaseUrl;
		#pragma warning disable 0169
		static Delegate GetGetCurrentBaseUrlHandler ()
		{
			if (cb_GetCurrentBaseUrl == null)
				cb_GetCurrentBaseUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentBaseUrl);
			return cb_GetCurrentBaseUrl;
		}

		/// <summary>
		/// Called from Java: fetches the managed implementation without taking over the Java
		/// reference and returns its CurrentBaseUrl as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrentBaseUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.IJavaLoginService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CurrentBaseUrl);
		}
#pragma warning restore 0169

		IntPtr id_GetCurrentBaseUrl;
		public string? CurrentBaseUrl {
			get {
				if (id_GetCurrentBaseUrl == IntPtr.Zero)
					id_GetCurrentBaseUrl = JNIEnv.GetMethodID (class_ref, "getCurrentBaseUrl", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and deletes
				// its local reference, so no reference is left behind per read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetCurrentBaseUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_HasValidToken;
#pragma warning disable 0169
		static Delegate GetHasValidTokenHandler ()
		{
			if (cb_HasValidToken == null)
				cb_HasValidToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasValidToken);
			return cb_HasValidToken;
		}

		/// <summary>
		/// A boolean needs no reference handling; the managed value goes straight back to Java.
		/// </summary>
		static bool n_HasValidToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.IJavaLoginService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasValidToken;
		}
#pragma warning restore 0169

		IntPtr id_HasValidToken;
		public bool HasValidToken {
			get {
				if (id_HasValidToken == IntPtr.Zero)
					id_HasValidToken = JNIEnv.GetMethodID (class_ref, "hasValidToken", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_HasValidToken);
			}
		}

		static Delegate? cb_Authenticate_Landroid_app_Activity_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAuthenticate_Landroid_app_Activity_Ljava_lang_String_IHandler ()
		{
			if (cb_Authenticate_Landroid_app_Activity_Ljava_lang_String_I == null)
				cb_Authenticate_Landroid_app_Activity_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_Authenticate_Landroid_app_Activity_Ljava_lang_String_I);
			return cb_Authenticate_Landroid_app_Activity_Ljava_lang_String_I;
		}

		/// <summary>
		/// Both reference arguments are read with DoNotTransfer because Java still owns them for
		/// the call; the int arrives as it is.
		/// </summary>
		static void n_Authenticate_Landroid_app_Activity_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Obratra.Fieldview.Util.IJavaLoginService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Authenticate (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_Authenticate_Landroid_app_Activity_Ljava_lang_String_I;
		/// <summary>
		/// Packs the Activity, a string and an int into a JValue array matching the Java signature
		/// (Activity, String, int), then calls authenticate on the wrapped object.
		/// </summary>
		public unsafe void Authenticate (global::Android.App.Activity? p0, string? p1, int p2)
		{
			if (id_Authenticate_Landroid_app_Activity_Ljava_lang_String_I == IntPtr.Zero)
				id_Authenticate_Landroid_app_Activity_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "authenticate", "(Landroid/app/Activity;Ljava/lang/String;I)V");
			// The string needs its own local reference, which is deleted after the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			// The Activity is passed by its existing handle, so no reference is created or freed
			// for it.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_Authenticate_Landroid_app_Activity_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_Logout;
#pragma warning disable 0169
		static Delegate GetLogoutHandler ()
		{
			if (cb_Logout == null)
				cb_Logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Logout);
			return cb_Logout;
		}

		/// <summary>
		/// Java-to-managed logout: resolves the managed peer and forwards the call, with no
		/// arguments and no result.
		/// </summary>
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.IJavaLoginService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaLoginService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}
#pragma warning restore 0169

		IntPtr id_Logout;
		/// <summary>
		/// Looks up logout with signature ()V on first use, then calls it on the wrapped object.
		/// </summary>
		public void Logout ()
		{
			if (id_Logout == IntPtr.Zero)
				id_Logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_Logout);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/JavaLoginService", typeof (IJavaLoginServiceInvoker));
		/// <summary>
		/// Class handle of the JavaLoginService type from _members, used only in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the instance's runtime class held in class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
