/*
 * Gives .NET code a managed peer for a Java audit-log record whose string, long and int properties
 * can each be read and written. Every getter and setter forwards to the matching Java method
 * through the single _members table, so the data lives in the Java object and the managed side
 * stores none. For each accessor, a static n_ callback and a lazily cached delegate let Java call
 * into the managed property, so overrides in managed subclasses are honoured. The public constants
 * mirror Java static fields for action descriptions and owner types; as C# consts, they are copied
 * into calling code when that code is compiled. An instance is built empty with the parameterless
 * constructor and filled through the setters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/AuditLog", DoNotGenerateAcw=true)]
	public class AuditLog : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/field[@name='ACTION_DESC_CREATE']"
		[Register ("ACTION_DESC_CREATE")]
		public const string ActionDescCreate = (string) "create";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/field[@name='ACTION_DESC_CREATE_FORM_ANSWER']"
		[Register ("ACTION_DESC_CREATE_FORM_ANSWER")]
		public const string ActionDescCreateFormAnswer = (string) "Add Form Answer";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/field[@name='ACTION_DESC_EDIT']"
		[Register ("ACTION_DESC_EDIT")]
		public const string ActionDescEdit = (string) "edit";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/field[@name='ACTION_DESC_EDIT_FORM_ANSWER']"
		[Register ("ACTION_DESC_EDIT_FORM_ANSWER")]
		public const string ActionDescEditFormAnswer = (string) "Edit Form Answer";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/field[@name='OWNER_TYPE_ELEMENT']"
		[Register ("OWNER_TYPE_ELEMENT")]
		public const int OwnerTypeElement = (int) 22;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/field[@name='OWNER_TYPE_FORM']"
		[Register ("OWNER_TYPE_FORM")]
		public const int OwnerTypeForm = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/field[@name='OWNER_TYPE_FORM_ANSWER']"
		[Register ("OWNER_TYPE_FORM_ANSWER")]
		public const int OwnerTypeFormAnswer = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/field[@name='OWNER_TYPE_TASK']"
		[Register ("OWNER_TYPE_TASK")]
		public const int OwnerTypeTask = (int) 1;

		/// <summary>
		/// Cached delegate for the getActionDesc callback. The same null-check-then-create pattern
		/// repeats below for every getter and setter, each with its own static field, so a handler
		/// is reused after it is first built.
		/// </summary>
		static Delegate? cb_getActionDesc;
#pragma warning disable 0169
		static Delegate GetGetActionDescHandler ()
		{
			if (cb_getActionDesc == null)
				cb_getActionDesc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionDesc);
			return cb_getActionDesc;
		}

		/// <summary>
		/// Converts the managed ActionDesc into a new Java string reference, which becomes the
		/// return value of the Java call.
		/// </summary>
		static IntPtr n_GetActionDesc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ActionDesc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callbacks use a second delegate shape. _JniMarshal_PPL_V matches
		/// n_SetActionDesc_Ljava_lang_String_: the JNI environment, the instance and one object
		/// reference in, nothing returned.
		/// </summary>
		static Delegate? cb_setActionDesc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetActionDesc_Ljava_lang_String_Handler ()
		{
			if (cb_setActionDesc_Ljava_lang_String_ == null)
				cb_setActionDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActionDesc_Ljava_lang_String_);
			return cb_setActionDesc_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument belongs to the Java caller, so it is read with DoNotTransfer and not
		/// deleted here. The managed setter then runs, which may be a subclass override.
		/// </summary>
		static void n_SetActionDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionDesc)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var actionDesc = JNIEnv.GetString (native_actionDesc, JniHandleOwnership.DoNotTransfer);
			__this.ActionDesc = actionDesc;
		}
#pragma warning restore 0169

		/// <summary>
		/// The audit-log id is a string, unlike the numeric ids in this class, so its getter
		/// callback converts through NewString, not a primitive return.
		/// </summary>
		static Delegate? cb_getAuditLogId;
#pragma warning disable 0169
		static Delegate GetGetAuditLogIdHandler ()
		{
			if (cb_getAuditLogId == null)
				cb_getAuditLogId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuditLogId);
			return cb_getAuditLogId;
		}

		static IntPtr n_GetAuditLogId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AuditLogId);
		}
#pragma warning restore 0169

		static Delegate? cb_setAuditLogId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAuditLogId_Ljava_lang_String_Handler ()
		{
			if (cb_setAuditLogId_Ljava_lang_String_ == null)
				cb_setAuditLogId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAuditLogId_Ljava_lang_String_);
			return cb_setAuditLogId_Ljava_lang_String_;
		}

		static void n_SetAuditLogId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_auditLogId)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the argument with DoNotTransfer leaves the release of that reference to the
			// JNI caller.
			var auditLogId = JNIEnv.GetString (native_auditLogId, JniHandleOwnership.DoNotTransfer);
			__this.AuditLogId = auditLogId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Date values travel as plain strings in both directions. Neither callback parses or
		/// checks their format.
		/// </summary>
		static Delegate? cb_getDateChanged;
#pragma warning disable 0169
		static Delegate GetGetDateChangedHandler ()
		{
			if (cb_getDateChanged == null)
				cb_getDateChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateChanged);
			return cb_getDateChanged;
		}

		static IntPtr n_GetDateChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DateChanged);
		}
#pragma warning restore 0169

		static Delegate? cb_setDateChanged_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateChanged_Ljava_lang_String_Handler ()
		{
			if (cb_setDateChanged_Ljava_lang_String_ == null)
				cb_setDateChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDateChanged_Ljava_lang_String_);
			return cb_setDateChanged_Ljava_lang_String_;
		}

		static void n_SetDateChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateChanged)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dateChanged = JNIEnv.GetString (native_dateChanged, JniHandleOwnership.DoNotTransfer);
			__this.DateChanged = dateChanged;
		}
#pragma warning restore 0169

		/// <summary>
		/// DeviceId callbacks use _JniMarshal_PP_J and _JniMarshal_PPJ_V. The long passes by value,
		/// so no reference is created or released on this path.
		/// </summary>
		static Delegate? cb_getDeviceId;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDeviceId);
			return cb_getDeviceId;
		}

		static long n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DeviceId;
		}
#pragma warning restore 0169

		static Delegate? cb_setDeviceId_J;
#pragma warning disable 0169
		static Delegate GetSetDeviceId_JHandler ()
		{
			if (cb_setDeviceId_J == null)
				cb_setDeviceId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDeviceId_J);
			return cb_setDeviceId_J;
		}

		/// <summary>
		/// The long arrives directly as a parameter and goes to the virtual property unchanged.
		/// </summary>
		static void n_SetDeviceId_J (IntPtr jnienv, IntPtr native__this, long deviceId)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceId = deviceId;
		}
#pragma warning restore 0169

		static Delegate? cb_getDirtyFlag;
#pragma warning disable 0169
		static Delegate GetGetDirtyFlagHandler ()
		{
			if (cb_getDirtyFlag == null)
				cb_getDirtyFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDirtyFlag);
			return cb_getDirtyFlag;
		}

		static int n_GetDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DirtyFlag;
		}
#pragma warning restore 0169

		static Delegate? cb_setDirtyFlag_I;
#pragma warning disable 0169
		static Delegate GetSetDirtyFlag_IHandler ()
		{
			if (cb_setDirtyFlag_I == null)
				cb_setDirtyFlag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDirtyFlag_I);
			return cb_setDirtyFlag_I;
		}

		static void n_SetDirtyFlag_I (IntPtr jnienv, IntPtr native__this, int dirtyFlag)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DirtyFlag = dirtyFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// OwnerId is a string while OwnerTypeId is a long, so their callbacks differ. The first
		/// goes through NewString and GetString; the second passes the value directly.
		/// </summary>
		static Delegate? cb_getOwnerId;
#pragma warning disable 0169
		static Delegate GetGetOwnerIdHandler ()
		{
			if (cb_getOwnerId == null)
				cb_getOwnerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOwnerId);
			return cb_getOwnerId;
		}

		static IntPtr n_GetOwnerId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OwnerId);
		}
#pragma warning restore 0169

		static Delegate? cb_setOwnerId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOwnerId_Ljava_lang_String_Handler ()
		{
			if (cb_setOwnerId_Ljava_lang_String_ == null)
				cb_setOwnerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOwnerId_Ljava_lang_String_);
			return cb_setOwnerId_Ljava_lang_String_;
		}

		static void n_SetOwnerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			__this.OwnerId = ownerId;
		}
#pragma warning restore 0169

		static Delegate? cb_getOwnerTypeId;
#pragma warning disable 0169
		static Delegate GetGetOwnerTypeIdHandler ()
		{
			if (cb_getOwnerTypeId == null)
				cb_getOwnerTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOwnerTypeId);
			return cb_getOwnerTypeId;
		}

		/// <summary>
		/// Returns the long OwnerTypeId as is. The OwnerType constants are ints and widen
		/// implicitly to long, with no cast.
		/// </summary>
		static long n_GetOwnerTypeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OwnerTypeId;
		}
#pragma warning restore 0169

		static Delegate? cb_setOwnerTypeId_J;
#pragma warning disable 0169
		static Delegate GetSetOwnerTypeId_JHandler ()
		{
			if (cb_setOwnerTypeId_J == null)
				cb_setOwnerTypeId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetOwnerTypeId_J);
			return cb_setOwnerTypeId_J;
		}

		static void n_SetOwnerTypeId_J (IntPtr jnienv, IntPtr native__this, long ownerTypeId)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OwnerTypeId = ownerTypeId;
		}
#pragma warning restore 0169

		static Delegate? cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserId);
			return cb_getUserId;
		}

		static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UserId;
		}
#pragma warning restore 0169

		static Delegate? cb_setUserId_J;
#pragma warning disable 0169
		static Delegate GetSetUserId_JHandler ()
		{
			if (cb_setUserId_J == null)
				cb_setUserId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetUserId_J);
			return cb_setUserId_J;
		}

		/// <summary>
		/// Same primitive setter pattern as DeviceId and OwnerTypeId, with no reference handling.
		/// </summary>
		static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long userId)
		{
			var __this = global::Java.Lang.Object.GetObject<AuditLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserId = userId;
		}
#pragma warning restore 0169

		/// <summary>
		/// The base Java.Lang.Object reaches this class's member table through JniPeerMembers.
		/// Returning the static _members means every instance shares one table.
		/// </summary>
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
		/// Raw JNI handle of the bound Java class, for internal code that needs the class reference
		/// itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected AuditLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/constructor[@name='AuditLog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AuditLog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means Java created this object first, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The ()V signature selects the no-argument Java constructor, and null stands for the
			// empty argument list.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle takes over the returned local reference so the peer owns it.
			// FinishCreateInstance comes after it because construction completes against that
			// handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/method[@name='getActionDesc' and count(parameter)=0]"
		public virtual unsafe string? ActionDesc {
			// Reads through getActionDesc. GetString with TransferLocalRef builds the .NET string
			// and releases the local reference, so many reads in a row do not fill the JNI
			// local-reference table.
			[Register ("getActionDesc", "()Ljava/lang/String;", "GetGetActionDescHandler")]
			get {
				const string __id = "getActionDesc.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Builds a temporary Java string, passes it as the only argument of setActionDesc, and
			// deletes it in finally so the reference is freed even if the Java call throws.
			[Register ("setActionDesc", "(Ljava/lang/String;)V", "GetSetActionDesc_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionDesc.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/method[@name='getAuditLogId' and count(parameter)=0]"
		public virtual unsafe string? AuditLogId {
			[Register ("getAuditLogId", "()Ljava/lang/String;", "GetGetAuditLogIdHandler")]
			get {
				const string __id = "getAuditLogId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same temporary-string pattern as the ActionDesc setter: create, pass in slot 0,
			// delete in finally.
			[Register ("setAuditLogId", "(Ljava/lang/String;)V", "GetSetAuditLogId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAuditLogId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/method[@name='getDateChanged' and count(parameter)=0]"
		public virtual unsafe string? DateChanged {
			// Dates go to and from Java as text exactly as given. No conversion to a date type
			// happens in either accessor.
			[Register ("getDateChanged", "()Ljava/lang/String;", "GetGetDateChangedHandler")]
			get {
				const string __id = "getDateChanged.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDateChanged", "(Ljava/lang/String;)V", "GetSetDateChanged_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDateChanged.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/method[@name='getDeviceId' and count(parameter)=0]"
		public virtual unsafe long DeviceId {
			// The long comes back as a primitive, with no reference to release.
			[Register ("getDeviceId", "()J", "GetGetDeviceIdHandler")]
			get {
				const string __id = "getDeviceId.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// A primitive setter needs no try/finally: the long sits in the stack-allocated
			// argument slot and no JNI reference is created.
			[Register ("setDeviceId", "(J)V", "GetSetDeviceId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceId.(J)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/method[@name='getDirtyFlag' and count(parameter)=0]"
		public virtual unsafe int DirtyFlag {
			[Register ("getDirtyFlag", "()I", "GetGetDirtyFlagHandler")]
			get {
				const string __id = "getDirtyFlag.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Any int is forwarded to setDirtyFlag. This side performs no range check.
			[Register ("setDirtyFlag", "(I)V", "GetSetDirtyFlag_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDirtyFlag.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/method[@name='getOwnerId' and count(parameter)=0]"
		public virtual unsafe string? OwnerId {
			[Register ("getOwnerId", "()Ljava/lang/String;", "GetGetOwnerIdHandler")]
			get {
				const string __id = "getOwnerId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Like the other string setters, the temporary Java string is always deleted after
			// setOwnerId returns or throws.
			[Register ("setOwnerId", "(Ljava/lang/String;)V", "GetSetOwnerId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOwnerId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/method[@name='getOwnerTypeId' and count(parameter)=0]"
		public virtual unsafe long OwnerTypeId {
			[Register ("getOwnerTypeId", "()J", "GetGetOwnerTypeIdHandler")]
			get {
				const string __id = "getOwnerTypeId.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Forwards the long to setOwnerTypeId. Assigning an int constant such as OwnerTypeForm
			// (2) widens it to 2L with no cast.
			[Register ("setOwnerTypeId", "(J)V", "GetSetOwnerTypeId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOwnerTypeId.(J)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AuditLog']/method[@name='getUserId' and count(parameter)=0]"
		public virtual unsafe long UserId {
			[Register ("getUserId", "()J", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Writes UserId through setUserId with the (J)V signature. The long fills the single
			// argument slot.
			[Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Created when the class is first used, naming the Java class by its JNI path. Every
		/// accessor's __id string is looked up against it, so each name and signature must match
		/// the Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/AuditLog", typeof (AuditLog));
	}
}
