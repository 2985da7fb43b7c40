/*
 * Exposes the Java class com/obratra/fieldview/model/Package to managed code as a peer object. Its
 * three properties each forward to the Java getter and setter over JNI. Calls in the other
 * direction arrive at the static n_ methods, which find the managed peer and read or write the
 * same virtual property, so Java also sees a managed subclass that overrides a property. Each
 * handler method wraps its n_ method in a delegate the first time it is asked and keeps it in a
 * static cb_ field for later requests.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is emitted for this type, because the Java
	/// class named here already exists and this string is how JNI finds it.
	/// </summary>
	[Register ("com/obratra/fieldview/model/Package", DoNotGenerateAcw=true)]
	public class Package : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance: it holds the resolved Java class and caches the method IDs
		/// looked up by the __id strings below, so each string must match the Java method's name
		/// and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Package", typeof (Package));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Attaches this peer to a Java object that already exists; transfer says whether the peer
		/// takes over the given reference or makes its own.
		/// </summary>
		protected Package (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				// The Java call returns a local reference to a java.lang.String, and
				// TransferLocalRef lets GetString release it after copying the text, so no
				// reference builds up across reads.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// NewString creates a local reference that the finally block deletes even if the
				// Java setter throws; without the delete, each set would leave a reference behind
				// on the thread.
				IntPtr native_description = JNIEnv.NewString (value);
				// One argument slot on the stack, matching the single parameter in
				// (Ljava/lang/String;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_description);
				}
			}
		}

		/// <summary>
		/// J is the JNI long, so the whole 64-bit value crosses in both directions; a value such as
		/// 9000000000 is read back unchanged.
		/// </summary>
		public virtual unsafe long IssuedToOrganisationId {
			[Register ("getIssuedToOrganisationId", "()J", "GetGetIssuedToOrganisationIdHandler")]
			get {
				const string __id = "getIssuedToOrganisationId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setIssuedToOrganisationId", "(J)V", "GetSetIssuedToOrganisationId_JHandler")]
			set {
				const string __id = "setIssuedToOrganisationId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive goes straight into the argument slot, so unlike the string setter
				// there is no reference to free afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe long PackageId {
			[Register ("getPackageId", "()J", "GetGetPackageIdHandler")]
			get {
				const string __id = "getPackageId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setPackageId", "(J)V", "GetSetPackageId_JHandler")]
			set {
				const string __id = "setPackageId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Register attribute on the Description getter names this method, and the runtime asks
		/// it for the delegate that routes Java's getDescription to n_GetDescription. The delegate
		/// is built once and then held in cb_getDescription.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller, so
			// GetObject finds or creates the managed peer without taking ownership of it.
			global::Com.Obratra.Fieldview.Model.Package __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Package> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property lets a managed override supply the value, and the new
			// local reference goes back to Java as the return value.
			return JNIEnv.NewString (__this.Description);
		}

		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Obratra.Fieldview.Model.Package __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Package> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is owned by the caller, so it is only read here and
			// not released.
			string? __arg0 = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer)!;
			__this.Description = __arg0;
		}

		static Delegate GetGetIssuedToOrganisationIdHandler ()
		{
			if (cb_getIssuedToOrganisationId == null)
				cb_getIssuedToOrganisationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetIssuedToOrganisationId);
			return cb_getIssuedToOrganisationId;
		}

		static long n_GetIssuedToOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Package __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Package> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A primitive return needs no conversion: the long from the property goes back to Java
			// as it is.
			return __this.IssuedToOrganisationId;
		}

		static Delegate GetSetIssuedToOrganisationId_JHandler ()
		{
			if (cb_setIssuedToOrganisationId_J == null)
				cb_setIssuedToOrganisationId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetIssuedToOrganisationId_J);
			return cb_setIssuedToOrganisationId_J;
		}

		static void n_SetIssuedToOrganisationId_J (IntPtr jnienv, IntPtr native__this, long issuedToOrganisationId)
		{
			global::Com.Obratra.Fieldview.Model.Package __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Package> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IssuedToOrganisationId = issuedToOrganisationId;
		}

		static Delegate GetGetPackageIdHandler ()
		{
			if (cb_getPackageId == null)
				cb_getPackageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPackageId);
			return cb_getPackageId;
		}

		static long n_GetPackageId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Package __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Package> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PackageId;
		}

		static Delegate GetSetPackageId_JHandler ()
		{
			if (cb_setPackageId_J == null)
				cb_setPackageId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPackageId_J);
			return cb_setPackageId_J;
		}

		static void n_SetPackageId_J (IntPtr jnienv, IntPtr native__this, long packageId)
		{
			global::Com.Obratra.Fieldview.Model.Package __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Package> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PackageId = packageId;
		}

		[Register (".ctor", "()V", "")]
		public unsafe Package () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle; if a Java object is already attached by
			// this point, the method stops here so that no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets its own Java class rather than plain Package. SetHandle must run before
			// FinishCreateInstance, which calls the Java ()V constructor on the object now bound
			// to this peer.
			var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(JLjava/lang/String;)V", "")]
		public unsafe Package (long packageId, string? description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string is created before the try so that the finally can always delete it. The
			// two slots follow (JLjava/lang/String;)V, long first and then the string: for new
			// Package(7, "Pump"), slot 0 holds 7 and slot 1 holds the local reference to "Pump".
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (packageId);
				__args [1] = new JniArgumentValue (native_description);

				var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;)V", GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Cached callback delegates, one for each Java method that can call back into managed
		/// code; each stays null until its handler method first runs.
		/// </summary>
		static Delegate? cb_getDescription;
		static Delegate? cb_setDescription_Ljava_lang_String_;
		static Delegate? cb_getIssuedToOrganisationId;
		static Delegate? cb_setIssuedToOrganisationId_J;
		static Delegate? cb_getPackageId;
		static Delegate? cb_setPackageId_J;
	}
}
