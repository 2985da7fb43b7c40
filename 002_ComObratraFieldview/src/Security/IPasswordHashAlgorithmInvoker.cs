/*
 * Lets managed code call any Java object that implements the Java interface IPasswordHashAlgorithm
 * through the managed IPasswordHashAlgorithm interface, and lets Java call back into managed
 * implementations. The constructor checks the handle's class, then keeps a global reference to the
 * object's concrete Java class. Prefix and IsValid look up their method IDs against that class on
 * first use and then call through JNI. The n_ callbacks go the other way: they find the managed
 * peer of the Java `this` and forward to its members. Dispose deletes the class reference before
 * the base object is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Security
{
	[Register ("com/obratra/fieldview/security/IPasswordHashAlgorithm", DoNotGenerateAcw=true)]
	internal class IPasswordHashAlgorithmInvoker : global::Java.Lang.Object, IPasswordHashAlgorithm {

		/// <summary>
		/// Keyed on the interface's JNI name, so java_class_ref below is the interface class used
		/// by the type check in Validate, not the concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/security/IPasswordHashAlgorithm", typeof (IPasswordHashAlgorithmInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own class, created in the constructor and
		/// deleted in Dispose; the method ID lookups in Prefix and IsValid are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle; transfer decides whether the caller's JNI reference
		/// is taken over or left with the caller.
		/// </summary>
		public static new IPasswordHashAlgorithm GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Security.IPasswordHashAlgorithm> (handle, transfer);
		}

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obratra.fieldview.security.IPasswordHashAlgorithm"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose finds IntPtr.Zero and
			// skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPasswordHashAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built once on the first handler request and reused afterwards.
		/// </summary>
		static Delegate cb_getPrefix;

#pragma warning disable 0169
		static Delegate GetGetPrefixHandler ()
		{
			if (cb_getPrefix == null)
				cb_getPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrefix);
			return cb_getPrefix;
		}

		/// <summary>
		/// Called from Java; the `this` reference belongs to the JNI frame, hence DoNotTransfer,
		/// and the returned string is a new local reference handed to Java.
		/// </summary>
		static IntPtr n_GetPrefix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Security.IPasswordHashAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Prefix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero means getPrefix has not been looked up yet.
		/// </summary>
		IntPtr id_getPrefix;
		public string Prefix {
			get {
				if (id_getPrefix == IntPtr.Zero)
					id_getPrefix = JNIEnv.GetMethodID (class_ref, "getPrefix", "()Ljava/lang/String;");
				// TransferLocalRef frees the returned Java string reference once it has been
				// converted to a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrefix), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isValid_Ljava_lang_String_Ljava_lang_String_;

#pragma warning disable 0169
		static Delegate GetIsValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are borrowed from the Java caller (DoNotTransfer); the managed
		/// boolean is returned to Java unchanged.
		/// </summary>
		static bool n_IsValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Security.IPasswordHashAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isValid_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Converts both strings to new Java local references, calls isValid on the wrapped object,
		/// and deletes the two references after the call returns.
		/// </summary>
		public bool IsValid (string? p0, string? p1)
		{
			if (id_isValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			var __result = JNIEnv.CallBooleanMethod (this.Handle, id_isValid_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __result;
		}
	}
}
