/*
 * Wraps a Java object of class com/obratra/fieldview/model/AuditLogDetail so managed code can read
 * and write its five string properties and its int DirtyFlag, and call the Object-typed setNewData
 * and setOldData overloads. Each managed accessor forwards through the shared static _members
 * table to the Java virtual method named in its id string, converting strings to and from JNI
 * references. Calls from Java go the other way: each Register attribute names a static handler
 * factory that lazily builds and caches a delegate, and that delegate's n_ method finds the
 * managed peer for the Java object and calls the managed member. Because those members are
 * virtual, a managed subclass that overrides one is reached from both sides. One constructor wraps
 * an existing Java reference, and the other creates a new Java instance through the no-argument
 * Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// The Register attribute binds this managed type to the Java class name. DoNotGenerateAcw=true
	/// tells the build not to create a Java callable wrapper for this type itself, since it stands
	/// for a Java class rather than defining one.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/AuditLogDetail", DoNotGenerateAcw=true)]
	public class AuditLogDetail : global::Java.Lang.Object {

		/// <summary>
		/// Holds the delegate for the Java getter callback. It stays null until
		/// GetGetAuditLogDetailIdHandler first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_getAuditLogDetailId;

		/// <summary>
		/// Returns the raw JNI handle of the Java class, looked up through _members. Accessing a
		/// static member runs the type initializer first, so _members is always set by the time
		/// this reads it.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared _members table to the Java.Lang.Object base class, so that
			// base-class machinery resolves JNI class and method ids for this type rather than for
			// java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Reports this binding's Java class handle to the base class. ThresholdType below
			// reports the matching managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when it must
		/// surface a Java reference as a managed AuditLogDetail, for example through GetObject in
		/// the n_ callbacks. The transfer argument states whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected AuditLogDetail (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AuditLogDetail () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was passed IntPtr.Zero, so Handle is normally still zero here.
			// If a handle is already attached, the method returns early so a second Java object is
			// not created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(AuditLogDetail) lets a managed subclass have
			// the Java class for its own type allocated. The call returns a local reference to the
			// new, not yet constructed, Java object.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives the local reference to this wrapper, which keeps its own
			// reference and releases the local one. The handle must be attached before
			// FinishCreateInstance runs the Java "()V" constructor on the object now tied to this.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The getter's Register attribute names this factory. On its first call it wraps
		/// n_GetAuditLogDetailId in a delegate that can serve as the native implementation of the
		/// Java getter, then caches it. The null check is not locked, so concurrent first calls may
		/// each build a delegate, and the later assignment wins.
		/// </summary>
		static Delegate GetGetAuditLogDetailIdHandler ()
		{
			if (cb_getAuditLogDetailId == null)
				cb_getAuditLogDetailId = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAuditLogDetailId));
			return cb_getAuditLogDetailId;
		}

		/// <summary>
		/// Runs when Java calls getAuditLogDetailId. GetObject with DoNotTransfer finds or creates
		/// the managed peer for native__this without taking ownership of the caller's reference.
		/// The method then reads the managed, possibly overridden, property and returns a new Java
		/// string local reference; a null value becomes a null reference.
		/// </summary>
		static IntPtr n_GetAuditLogDetailId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.AuditLogDetailId);
		}

		static Delegate? cb_setAuditLogDetailId_Ljava_lang_String_;

		static Delegate GetSetAuditLogDetailId_Ljava_lang_String_Handler ()
		{
			if (cb_setAuditLogDetailId_Ljava_lang_String_ == null)
				cb_setAuditLogDetailId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAuditLogDetailId_Ljava_lang_String_));
			return cb_setAuditLogDetailId_Ljava_lang_String_;
		}

		static void n_SetAuditLogDetailId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_auditLogDetailId)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the argument reference belongs to the JNI caller, so
			// it must not be deleted here.
			string? auto_auditLogDetailId = global::Android.Runtime.JNIEnv.GetString (native_auditLogDetailId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AuditLogDetailId = auto_auditLogDetailId;
		}

		/// <summary>
		/// The getter calls Java getAuditLogDetailId. TransferLocalRef lets GetString convert the
		/// returned local reference and then release it. The setter makes a Java string from value,
		/// passes it as the only argument, and deletes that local reference in finally, so the
		/// reference is freed even if the Java call throws.
		/// </summary>
		public virtual unsafe string? AuditLogDetailId {
			[Register ("getAuditLogDetailId", "()Ljava/lang/String;", "GetGetAuditLogDetailIdHandler")]
			get {
				const string __id = "getAuditLogDetailId.()Ljava/lang/String;";
				// The "name.signature" string is the key _members uses to look up, and cache, the
				// JNI method id.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAuditLogDetailId", "(Ljava/lang/String;)V", "GetSetAuditLogDetailId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAuditLogDetailId.(Ljava/lang/String;)V";
				IntPtr native_auditLogDetailId = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Reserves one argument slot on the stack; it lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_auditLogDetailId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_auditLogDetailId);
				}
			}
		}

		static Delegate? cb_getAuditLogId;
#pragma warning disable 0649
		/// <summary>
		/// Has the same lazy, unlocked caching as GetGetAuditLogDetailIdHandler, here for the
		/// getAuditLogId callback.
		/// </summary>
		static Delegate GetGetAuditLogIdHandler ()
		{
			if (cb_getAuditLogId == null)
				cb_getAuditLogId = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAuditLogId));
			return cb_getAuditLogId;
		}

		static IntPtr n_GetAuditLogId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.AuditLogId);
		}
#pragma warning restore 0649

		static Delegate? cb_setAuditLogId_Ljava_lang_String_;
#pragma warning disable 0649
		static Delegate GetSetAuditLogId_Ljava_lang_String_Handler ()
		{
			if (cb_setAuditLogId_Ljava_lang_String_ == null)
				cb_setAuditLogId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAuditLogId_Ljava_lang_String_));
			return cb_setAuditLogId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership of it, then assigns it
		/// through the managed, possibly overridden, AuditLogId setter.
		/// </summary>
		static void n_SetAuditLogId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_auditLogId)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? auto_auditLogId = global::Android.Runtime.JNIEnv.GetString (native_auditLogId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AuditLogId = auto_auditLogId;
		}
#pragma warning restore 0649

		/// <summary>
		/// Uses the same marshalling as AuditLogDetailId, against Java getAuditLogId and
		/// setAuditLogId.
		/// </summary>
		public virtual unsafe string? AuditLogId {
			[Register ("getAuditLogId", "()Ljava/lang/String;", "GetGetAuditLogIdHandler")]
			get {
				const string __id = "getAuditLogId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAuditLogId", "(Ljava/lang/String;)V", "GetSetAuditLogId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAuditLogId.(Ljava/lang/String;)V";
				IntPtr native_auditLogId = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_auditLogId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_auditLogId);
				}
			}
		}

		static Delegate? cb_getDirtyFlag;
#pragma warning disable 0649
		static Delegate GetGetDirtyFlagHandler ()
		{
			if (cb_getDirtyFlag == null)
				cb_getDirtyFlag = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDirtyFlag));
			return cb_getDirtyFlag;
		}

		/// <summary>
		/// A Java int maps directly to a C# int, so the value is returned as is, with no reference
		/// to create or free.
		/// </summary>
		static int n_GetDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.DirtyFlag;
		}
#pragma warning restore 0649

		static Delegate? cb_setDirtyFlag_I;
#pragma warning disable 0649
		static Delegate GetSetDirtyFlag_IHandler ()
		{
			if (cb_setDirtyFlag_I == null)
				cb_setDirtyFlag_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetDirtyFlag_I));
			return cb_setDirtyFlag_I;
		}

		/// <summary>
		/// The int arrives by value from Java and is stored through the managed DirtyFlag setter.
		/// </summary>
		static void n_SetDirtyFlag_I (IntPtr jnienv, IntPtr native__this, int dirtyFlag)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.DirtyFlag = dirtyFlag;
		}
#pragma warning restore 0649

		/// <summary>
		/// An int needs no reference conversion, so the setter has no local reference to delete and
		/// needs no try/finally. The getter reads the result through InvokeVirtualInt32Method
		/// instead of an object call.
		/// </summary>
		public virtual unsafe int DirtyFlag {
			[Register ("getDirtyFlag", "()I", "GetGetDirtyFlagHandler")]
			get {
				const string __id = "getDirtyFlag.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDirtyFlag", "(I)V", "GetSetDirtyFlag_IHandler")]
			set {
				const string __id = "setDirtyFlag.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getFieldName;
#pragma warning disable 0649
		static Delegate GetGetFieldNameHandler ()
		{
			if (cb_getFieldName == null)
				cb_getFieldName = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFieldName));
			return cb_getFieldName;
		}

		/// <summary>
		/// Returns the managed FieldName as a new Java string local reference, following the same
		/// pattern as n_GetAuditLogDetailId.
		/// </summary>
		static IntPtr n_GetFieldName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.FieldName);
		}
#pragma warning restore 0649

		static Delegate? cb_setFieldName_Ljava_lang_String_;
#pragma warning disable 0649
		static Delegate GetSetFieldName_Ljava_lang_String_Handler ()
		{
			if (cb_setFieldName_Ljava_lang_String_ == null)
				cb_setFieldName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetFieldName_Ljava_lang_String_));
			return cb_setFieldName_Ljava_lang_String_;
		}

		static void n_SetFieldName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? auto_fieldName = global::Android.Runtime.JNIEnv.GetString (native_fieldName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FieldName = auto_fieldName;
		}
#pragma warning restore 0649

		/// <summary>
		/// Uses the same string marshalling as AuditLogDetailId, against Java getFieldName and
		/// setFieldName.
		/// </summary>
		public virtual unsafe string? FieldName {
			[Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
			get {
				const string __id = "getFieldName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFieldName", "(Ljava/lang/String;)V", "GetSetFieldName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFieldName.(Ljava/lang/String;)V";
				IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_fieldName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				}
			}
		}

		static Delegate? cb_getNewData;
#pragma warning disable 0649
		static Delegate GetGetNewDataHandler ()
		{
			if (cb_getNewData == null)
				cb_getNewData = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNewData));
			return cb_getNewData;
		}

		/// <summary>
		/// Returns the managed NewData value to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetNewData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.NewData);
		}
#pragma warning restore 0649

		static Delegate? cb_setNewData_Ljava_lang_String_;
#pragma warning disable 0649
		static Delegate GetSetNewData_Ljava_lang_String_Handler ()
		{
			if (cb_setNewData_Ljava_lang_String_ == null)
				cb_setNewData_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNewData_Ljava_lang_String_));
			return cb_setNewData_Ljava_lang_String_;
		}

		static void n_SetNewData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newData)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? auto_newData = global::Android.Runtime.JNIEnv.GetString (native_newData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.NewData = auto_newData;
		}
#pragma warning restore 0649

		/// <summary>
		/// Works on the String-typed setNewData. The Object-typed overload further down is a
		/// separate Java method with its own signature.
		/// </summary>
		public virtual unsafe string? NewData {
			[Register ("getNewData", "()Ljava/lang/String;", "GetGetNewDataHandler")]
			get {
				const string __id = "getNewData.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNewData", "(Ljava/lang/String;)V", "GetSetNewData_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNewData.(Ljava/lang/String;)V";
				IntPtr native_newData = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_newData);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newData);
				}
			}
		}

		static Delegate? cb_getOldData;
#pragma warning disable 0649
		static Delegate GetGetOldDataHandler ()
		{
			if (cb_getOldData == null)
				cb_getOldData = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOldData));
			return cb_getOldData;
		}

		/// <summary>
		/// Returns the managed OldData value to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetOldData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.OldData);
		}
#pragma warning restore 0649

		static Delegate? cb_setOldData_Ljava_lang_String_;
#pragma warning disable 0649
		static Delegate GetSetOldData_Ljava_lang_String_Handler ()
		{
			if (cb_setOldData_Ljava_lang_String_ == null)
				cb_setOldData_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOldData_Ljava_lang_String_));
			return cb_setOldData_Ljava_lang_String_;
		}

		static void n_SetOldData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldData)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? auto_oldData = global::Android.Runtime.JNIEnv.GetString (native_oldData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OldData = auto_oldData;
		}
#pragma warning restore 0649

		/// <summary>
		/// Uses the same string marshalling as AuditLogDetailId, against Java getOldData and the
		/// String-typed setOldData.
		/// </summary>
		public virtual unsafe string? OldData {
			[Register ("getOldData", "()Ljava/lang/String;", "GetGetOldDataHandler")]
			get {
				const string __id = "getOldData.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOldData", "(Ljava/lang/String;)V", "GetSetOldData_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOldData.(Ljava/lang/String;)V";
				IntPtr native_oldData = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_oldData);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oldData);
				}
			}
		}

		/// <summary>
		/// Java has two setNewData methods that differ only in parameter type. The field and
		/// handler names therefore carry the parameter type, so the Object overload gets its own
		/// cached delegate.
		/// </summary>
		static Delegate? cb_setNewData_Ljava_lang_Object_;
#pragma warning disable 0649
		static Delegate GetSetNewData_Ljava_lang_Object_Handler ()
		{
			if (cb_setNewData_Ljava_lang_Object_ == null)
				cb_setNewData_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNewData_Ljava_lang_Object_));
			return cb_setNewData_Ljava_lang_Object_;
		}

		static void n_SetNewData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newData)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument as a managed Java.Lang.Object without taking ownership of
			// the caller's reference. A null JNI argument yields a null p0, which is passed on to
			// SetNewData.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetNewData (p0);
		}
#pragma warning restore 0649

		[Register ("setNewData", "(Ljava/lang/Object;)V", "GetSetNewData_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetNewData (global::Java.Lang.Object? newData)
		{
			const string __id = "setNewData.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the object's existing handle, or a null reference when newData is null.
				// No new reference is created here, so there is nothing to delete afterward.
				__args [0] = new JniArgumentValue (newData == null ? IntPtr.Zero : ((global::Java.Lang.Object) newData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps newData reachable until the Java call has returned, so its handle cannot
				// be released while Java is still using it.
				global::System.GC.KeepAlive (newData);
			}
		}

		static Delegate? cb_setOldData_Ljava_lang_Object_;
#pragma warning disable 0649
		static Delegate GetSetOldData_Ljava_lang_Object_Handler ()
		{
			if (cb_setOldData_Ljava_lang_Object_ == null)
				cb_setOldData_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOldData_Ljava_lang_Object_));
			return cb_setOldData_Ljava_lang_Object_;
		}

		static void n_SetOldData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldData)
		{
			global::Com.Obratra.Fieldview.Model.AuditLogDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AuditLogDetail> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_oldData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed, possibly overridden, SetOldData with the wrapped
			// argument, which is null when Java passed null.
			__this.SetOldData (p0);
		}
#pragma warning restore 0649

		[Register ("setOldData", "(Ljava/lang/Object;)V", "GetSetOldData_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetOldData (global::Java.Lang.Object? oldData)
		{
			const string __id = "setOldData.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing handle of oldData, or a null reference for null. KeepAlive
				// in finally holds oldData until the call completes.
				__args [0] = new JniArgumentValue (oldData == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (oldData);
			}
		}

		/// <summary>
		/// Holds the JNI class and method lookups for this type, keyed by the Java class name and
		/// managed type. The constructors, class_ref, the Threshold properties and every
		/// InvokeVirtual call go through this one instance, which caches method ids under the
		/// "name.signature" keys.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/AuditLogDetail", typeof (AuditLogDetail));
	}
}
