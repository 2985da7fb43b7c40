/*
 * Binds the Java class OldFieldViewPasswordHashAlgorithm, which implements IPasswordHashAlgorithm.
 * The public constructor creates the Java object, and Prefix and IsValid call getPrefix and
 * isValid through the shared _members table. The Register attributes name the handler methods that
 * build delegates. Through these delegates Java can reach a managed subclass that overrides Prefix
 * or IsValid, and the n_ methods find that peer and forward the call. The hash check itself runs
 * on the Java side; this class only marshals strings and the boolean result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Security
{
	[global::Android.Runtime.Register ("com/obratra/fieldview/security/OldFieldViewPasswordHashAlgorithm", DoNotGenerateAcw=true)]
	public class OldFieldViewPasswordHashAlgorithm : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Security.IPasswordHashAlgorithm {

		/// <summary>
		/// Holds the JNI class and the method and constructor lookups for this type; class_ref,
		/// ThresholdClass and every call below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/security/OldFieldViewPasswordHashAlgorithm", typeof (OldFieldViewPasswordHashAlgorithm));

		/// <summary>
		/// Filled lazily by GetGetPrefixHandler and kept for later registrations.
		/// </summary>
		static Delegate? cb_getPrefix;
#pragma warning disable 0169
		static Delegate GetGetPrefixHandler ()
		{
			if (cb_getPrefix is null)
				cb_getPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrefix);
			return cb_getPrefix;
		}

		/// <summary>
		/// Resolves the managed peer of the Java `this` and returns its Prefix as a new Java local
		/// string; the `!` assumes a peer exists for that reference.
		/// </summary>
		static IntPtr n_GetPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Security.OldFieldViewPasswordHashAlgorithm __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Security.OldFieldViewPasswordHashAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Prefix);
		}

#pragma warning restore 0169

		static Delegate? cb_isValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isValid_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_isValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The first Java argument is passed on as passwordHash and the second as input, matching
		/// the order of the managed IsValid parameters.
		/// </summary>
		static bool n_IsValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_passwordHash, IntPtr native_input)
		{
			global::Com.Obratra.Fieldview.Security.OldFieldViewPasswordHashAlgorithm __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Security.OldFieldViewPasswordHashAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? passwordHash = JNIEnv.GetString (native_passwordHash, JniHandleOwnership.DoNotTransfer);
			string? input = JNIEnv.GetString (native_input, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValid (passwordHash, input);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the inherited member and returns the class handle shared through _members; the
		/// invoker instead keeps a global reference for each instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed peer is made for a Java object that already exists; transfer decides
		/// who owns javaReference.
		/// </summary>
		protected OldFieldViewPasswordHashAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A nonzero Handle here means a Java object is already bound, so creation is skipped;
		/// otherwise StartCreateInstance creates the Java object for the runtime type, SetHandle
		/// takes over its local reference, and FinishCreateInstance completes construction.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe OldFieldViewPasswordHashAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Called virtually, so a Java override of getPrefix is the one that runs; the returned
		/// local reference is freed once converted to a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("getPrefix", "()Ljava/lang/String;", "GetGetPrefixHandler")]
		public virtual unsafe string? Prefix {
			get {
				const string __id = "getPrefix.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// A null argument goes to Java as a null reference (NewString gives IntPtr.Zero); the
		/// finally block deletes both string references even if the Java call throws.
		/// </summary>
		[global::Android.Runtime.Register ("isValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsValid (string? passwordHash, string? input)
		{
			const string __id = "isValid.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_passwordHash = JNIEnv.NewString (passwordHash);
			IntPtr native_input = JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_passwordHash);
				__args [1] = new JniArgumentValue (native_input);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_passwordHash);
				JNIEnv.DeleteLocalRef (native_input);
			}
		}
	}
}
