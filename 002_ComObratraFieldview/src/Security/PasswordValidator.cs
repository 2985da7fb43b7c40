/*
 * Binds the Java class PasswordValidator. Its validate method takes an input password, an actual
 * password and an int magicConstant, and returns a value of the nested Java enum
 * PasswordValidationResult. Validate forwards the call to Java. The n_Validate callback lets Java
 * reach a managed override and turns the managed result back into a local JNI handle. The nested
 * type exposes the enum constants InvalidPassword, UnsupportedPassword and ValidPassword by
 * reading Java static fields, plus the enum's valueOf and values methods. Which result a given
 * input produces is decided entirely on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Security
{
	[global::Android.Runtime.Register ("com/obratra/fieldview/security/PasswordValidator", DoNotGenerateAcw=true)]
	public class PasswordValidator : global::Java.Lang.Object {

		/// <summary>
		/// JNI metadata for the outer class; the nested enum has its own table of the same name,
		/// which hides this one inside that type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/security/PasswordValidator", typeof (PasswordValidator));

		/// <summary>
		/// Created on the first handler request and reused afterwards.
		/// </summary>
		static Delegate? cb_validate_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_validate_Ljava_lang_String_Ljava_lang_String_I is null)
				cb_validate_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_Validate_Ljava_lang_String_Ljava_lang_String_I);
			return cb_validate_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// magicConstant is passed on unchanged as a JNI int; ToLocalJniHandle gives Java a new
		/// local reference to the returned enum value, or a zero handle if the override returns
		/// null.
		/// </summary>
		static IntPtr n_Validate_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_inputPassword, IntPtr native_actualPassword, int magicConstant)
		{
			global::Com.Obratra.Fieldview.Security.PasswordValidator __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Security.PasswordValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inputPassword = JNIEnv.GetString (native_inputPassword, JniHandleOwnership.DoNotTransfer);
			string? actualPassword = JNIEnv.GetString (native_actualPassword, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Validate (inputPassword, actualPassword, magicConstant));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of the Java enum; each instance wraps one Java enum constant obtained
		/// through the accessors below.
		/// </summary>
		[global::Android.Runtime.Register ("com/obratra/fieldview/security/PasswordValidator$PasswordValidationResult", DoNotGenerateAcw=true)]
		public sealed class PasswordValidationResult : global::Java.Lang.Enum
		{
			/// <summary>
			/// Keyed on the nested class's JNI name ($ separator), so the field reads and static
			/// calls below target the enum, not PasswordValidator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/security/PasswordValidator$PasswordValidationResult", typeof (PasswordValidationResult));

			/// <summary>
			/// Every access reads the Java static field again; TransferLocalRef frees the local
			/// reference after GetObject has wrapped it.
			/// </summary>
			[global::Android.Runtime.Register ("InvalidPassword")]
			public static global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult InvalidPassword {
				get {
					const string __id = "InvalidPassword.Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same pattern as InvalidPassword, reading the UnsupportedPassword static field.
			/// </summary>
			[global::Android.Runtime.Register ("UnsupportedPassword")]
			public static global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult UnsupportedPassword {
				get {
					const string __id = "UnsupportedPassword.Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same pattern, reading the ValidPassword static field.
			/// </summary>
			[global::Android.Runtime.Register ("ValidPassword")]
			public static global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult ValidPassword {
				get {
					const string __id = "ValidPassword.Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Returns the enum's class handle from the nested _members.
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
			/// Internal, so only this assembly can wrap an existing Java enum reference; transfer
			/// decides who owns that reference.
			/// </summary>
			internal PasswordValidationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java static valueOf; name must match a constant name exactly, for example
			/// "ValidPassword", and an unknown name makes the Java side throw.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Java's values() returns a fresh array in declaration order; GetArray copies it into
			/// a new managed array and frees the Java array reference.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult[] Values ()
			{
				const string __id = "values.()[Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;";
				try {
					var __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (PasswordValidator.PasswordValidationResult[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PasswordValidator.PasswordValidationResult));
				} finally {
				}
			}
		}

		/// <summary>
		/// Class handle for PasswordValidator itself, taken from the outer _members.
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
		/// Wraps an existing Java PasswordValidator; transfer decides who owns javaReference.
		/// </summary>
		protected PasswordValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A nonzero Handle here means a Java object is already bound, so creation is skipped;
		/// otherwise the Java object is created for the runtime type and its local reference is
		/// adopted before FinishCreateInstance completes construction.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PasswordValidator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
		/// Builds a three-slot argument block: input string, actual string, then magicConstant as a
		/// plain int. For Validate("a", "b", 7), slots 0 and 1 hold new local string references and
		/// slot 2 holds 7. The call is virtual, the result reference is released once wrapped, and
		/// the finally block deletes both string references.
		/// </summary>
		[global::Android.Runtime.Register ("validate", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;", "GetValidate_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult Validate (string? inputPassword, string? actualPassword, int magicConstant)
		{
			const string __id = "validate.(Ljava/lang/String;Ljava/lang/String;I)Lcom/obratra/fieldview/security/PasswordValidator$PasswordValidationResult;";
			IntPtr native_inputPassword = JNIEnv.NewString (inputPassword);
			IntPtr native_actualPassword = JNIEnv.NewString (actualPassword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inputPassword);
				__args [1] = new JniArgumentValue (native_actualPassword);
				__args [2] = new JniArgumentValue (magicConstant);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Security.PasswordValidator.PasswordValidationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_inputPassword);
				JNIEnv.DeleteLocalRef (native_actualPassword);
			}
		}
	}
}
