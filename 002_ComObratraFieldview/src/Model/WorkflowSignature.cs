/*
 * Wraps a Java WorkflowSignature object so managed code can get and set six string fields and one
 * int field through the Java getters and setters. Every property accessor resolves its Java method
 * by name and signature in the shared static _members table and invokes it virtually on this
 * object's handle. Each accessor also has a static n_ callback and a lazily filled delegate field,
 * which route a Java call back into the managed property when a managed subclass overrides it.
 * String values cross the boundary as local Java references: those the setters make are deleted in
 * a finally block, and those the getters receive are released on conversion. An instance needs its
 * Java object before any property is used, and the default constructor creates one unless a handle
 * is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// Binds the Java class com/obratra/fieldview/model/WorkflowSignature; no Java callable
	/// wrapper is generated because the Java type already exists.
	/// </summary>
	[Register("com/obratra/fieldview/model/WorkflowSignature",
	         DoNotGenerateAcw = true)]
	public class WorkflowSignature : Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, identical to ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object dispatch through this class's member table instead of
			// the one for java/lang/Object.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Called by the runtime to wrap a Java object that already exists; transfer decides
		/// whether this wrapper now owns javaReference.
		/// </summary>
		protected WorkflowSignature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe WorkflowSignature ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, as happens when Java constructed the
			// object first and attached this managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual runtime type, so a subclass gets its own
			// Java class, and takes ownership of the returned local reference.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// Invokes the Java no-argument constructor on the allocated object, which is why it
			// follows SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached after the first call of the handler below; stays null until then.
		/// </summary>
		static Delegate cb_getComments;

		/// <summary>
		/// The name given as the third argument of the Register attribute on the Comments getter;
		/// the runtime calls it to obtain the delegate bound to Java getComments.
		/// </summary>
		static Delegate GetGetCommentsHandler ()
		{
			if (cb_getComments == null)
				cb_getComments = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetComments));
			return cb_getComments;
		}

#pragma warning disable 0169
		static IntPtr n_GetComments (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java reference to its managed peer without taking ownership, since the
			// reference still belongs to the Java caller.
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual Comments property, so a subclass override supplies the
			// value, then returns it to Java as a new local string reference.
			return JNIEnv.NewString (__this.Comments);
		}
#pragma warning restore 0169

		static Delegate cb_setComments_Ljava_lang_String_;

		/// <summary>
		/// Supplies the delegate for setComments in the same way as the getter handler, building it
		/// once and returning the cached one afterwards.
		/// </summary>
		static Delegate GetSetComments_Ljava_lang_String_Handler ()
		{
			if (cb_setComments_Ljava_lang_String_ == null)
				cb_setComments_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetComments_Ljava_lang_String_));
			return cb_setComments_Ljava_lang_String_;
		}

#pragma warning disable 0169
		static void n_SetComments_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comments)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into managed text without releasing native_comments, which
			// the caller still owns.
			string comments = JNIEnv.GetString (native_comments, JniHandleOwnership.DoNotTransfer);
			__this.Comments = comments;
		}
#pragma warning restore 0169

		public virtual unsafe string Comments {
			[Register ("getComments", "()Ljava/lang/String;", "GetGetCommentsHandler")]
			get {
				// The Java method is named as name plus JNI signature,
				// "getComments.()Ljava/lang/String;"; TransferLocalRef frees the returned
				// reference after its text is copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getComments.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setComments", "(Ljava/lang/String;)V", "GetSetComments_Ljava_lang_String_Handler")]
			set {
				// For Comments = "ok", NewString makes a local reference holding "ok", it becomes
				// the single argument to setComments, and the finally block deletes it whether or
				// not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the one-element argument array on the stack, which is why
					// the setter is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setComments.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the delegate for getDirtyFlag, filled on first request by the handler below.
		/// </summary>
		static Delegate cb_getDirtyFlag;

		static Delegate GetGetDirtyFlagHandler ()
		{
			if (cb_getDirtyFlag == null)
				cb_getDirtyFlag = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDirtyFlag));
			return cb_getDirtyFlag;
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the int-returning delegate shape, so the value goes back to Java directly with no
		/// string reference.
		/// </summary>
		static int n_GetDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any int the managed property returns, negative values included, reaches Java
			// unchanged.
			return __this.DirtyFlag;
		}
#pragma warning restore 0169

		static Delegate cb_setDirtyFlag_I;

		static Delegate GetSetDirtyFlag_IHandler ()
		{
			if (cb_setDirtyFlag_I == null)
				cb_setDirtyFlag_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetDirtyFlag_I));
			return cb_setDirtyFlag_I;
		}

#pragma warning disable 0169
		/// <summary>
		/// The int argument arrives by value, so unlike the string setters there is nothing to
		/// convert or leave with the caller.
		/// </summary>
		static void n_SetDirtyFlag_I (IntPtr jnienv, IntPtr native__this, int dirtyFlag)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DirtyFlag = dirtyFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// DirtyFlag is an int property, so its accessors use InvokeVirtualInt32Method and a stack
		/// argument of the value itself, with no try/finally.
		/// </summary>
		public virtual unsafe int DirtyFlag {
			[Register ("getDirtyFlag", "()I", "GetGetDirtyFlagHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getDirtyFlag.()I", this, null);
				return __ret;
			}
			[Register ("setDirtyFlag", "(I)V", "GetSetDirtyFlag_IHandler")]
			set {
				// A single JniArgumentValue built directly from value; no local reference is
				// created, so none needs deleting.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDirtyFlag.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cache for the getMediaId delegate; null until Java first needs the callback.
		/// </summary>
		static Delegate cb_getMediaId;

		static Delegate GetGetMediaIdHandler ()
		{
			if (cb_getMediaId == null)
				cb_getMediaId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMediaId));
			return cb_getMediaId;
		}

#pragma warning disable 0169
		/// <summary>
		/// Runs when Java calls getMediaId on a managed subclass; the managed property's result
		/// becomes a new local Java string.
		/// </summary>
		static IntPtr n_GetMediaId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MediaId);
		}
#pragma warning restore 0169

		static Delegate cb_setMediaId_Ljava_lang_String_;

		static Delegate GetSetMediaId_Ljava_lang_String_Handler ()
		{
			if (cb_setMediaId_Ljava_lang_String_ == null)
				cb_setMediaId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMediaId_Ljava_lang_String_));
			return cb_setMediaId_Ljava_lang_String_;
		}

#pragma warning disable 0169
		static void n_SetMediaId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer keeps native_mediaId with the Java caller; only the managed copy is
			// assigned to the property.
			string mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			__this.MediaId = mediaId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor below calls the Java method virtually on this object, so an override in a
		/// Java subclass also takes effect.
		/// </summary>
		public virtual unsafe string MediaId {
			[Register ("getMediaId", "()Ljava/lang/String;", "GetGetMediaIdHandler")]
			get {
				// The returned object reference is converted to a managed string, then released
				// because of TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMediaId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMediaId", "(Ljava/lang/String;)V", "GetSetMediaId_Ljava_lang_String_Handler")]
			set {
				// Same pattern as the other string setters: create a local reference, pass it as
				// the one argument, delete it in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMediaId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPersonId, built lazily by the handler below.
		/// </summary>
		static Delegate cb_getPersonId;

		static Delegate GetGetPersonIdHandler ()
		{
			if (cb_getPersonId == null)
				cb_getPersonId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPersonId));
			return cb_getPersonId;
		}

#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed entry for getPersonId; the peer lookup leaves native__this owned by
		/// Java.
		/// </summary>
		static IntPtr n_GetPersonId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value comes from the virtual PersonId property, so a subclass override is what
			// Java sees.
			return JNIEnv.NewString (__this.PersonId);
		}
#pragma warning restore 0169

		static Delegate cb_setPersonId_Ljava_lang_String_;

		static Delegate GetSetPersonId_Ljava_lang_String_Handler ()
		{
			if (cb_setPersonId_Ljava_lang_String_ == null)
				cb_setPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPersonId_Ljava_lang_String_));
			return cb_setPersonId_Ljava_lang_String_;
		}

#pragma warning disable 0169
		static void n_SetPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personId)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string into managed text without releasing the caller's
			// reference.
			string personId = JNIEnv.GetString (native_personId, JniHandleOwnership.DoNotTransfer);
			__this.PersonId = personId;
		}
#pragma warning restore 0169

		/// <summary>
		/// PersonId is a string on both sides, so the getter converts a returned reference and the
		/// setter creates and deletes one.
		/// </summary>
		public virtual unsafe string PersonId {
			[Register ("getPersonId", "()Ljava/lang/String;", "GetGetPersonIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPersonId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPersonId", "(Ljava/lang/String;)V", "GetSetPersonId_Ljava_lang_String_Handler")]
			set {
				// The finally block below deletes this reference, so the Java string is released
				// even when setPersonId throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPersonId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSignatoryName; stays null until the handler is first called.
		/// </summary>
		static Delegate cb_getSignatoryName;

		/// <summary>
		/// Referenced by name from the Register attribute on the SignatoryName getter; renaming
		/// either one breaks that link.
		/// </summary>
		static Delegate GetGetSignatoryNameHandler ()
		{
			if (cb_getSignatoryName == null)
				cb_getSignatoryName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSignatoryName));
			return cb_getSignatoryName;
		}

#pragma warning disable 0169
		static IntPtr n_GetSignatoryName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the overridable property and returns its text as a new local Java string.
			return JNIEnv.NewString (__this.SignatoryName);
		}
#pragma warning restore 0169

		static Delegate cb_setSignatoryName_Ljava_lang_String_;

		static Delegate GetSetSignatoryName_Ljava_lang_String_Handler ()
		{
			if (cb_setSignatoryName_Ljava_lang_String_ == null)
				cb_setSignatoryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSignatoryName_Ljava_lang_String_));
			return cb_setSignatoryName_Ljava_lang_String_;
		}

#pragma warning disable 0169
		static void n_SetSignatoryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signatoryName)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the managed copy of native_signatoryName is kept; the Java caller keeps
			// ownership of the original.
			string signatoryName = JNIEnv.GetString (native_signatoryName, JniHandleOwnership.DoNotTransfer);
			__this.SignatoryName = signatoryName;
		}
#pragma warning restore 0169

		public virtual unsafe string SignatoryName {
			[Register ("getSignatoryName", "()Ljava/lang/String;", "GetGetSignatoryNameHandler")]
			get {
				// "getSignatoryName.()Ljava/lang/String;" must match the Java method's name and
				// signature exactly for the lookup in _members to succeed.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSignatoryName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSignatoryName", "(Ljava/lang/String;)V", "GetSetSignatoryName_Ljava_lang_String_Handler")]
			set {
				// Releases the local reference in finally, the same as the other string setters,
				// so repeated sets do not accumulate references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSignatoryName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getWorkflowId, built on first use.
		/// </summary>
		static Delegate cb_getWorkflowId;

		static Delegate GetGetWorkflowIdHandler ()
		{
			if (cb_getWorkflowId == null)
				cb_getWorkflowId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetWorkflowId));
			return cb_getWorkflowId;
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for Java getWorkflowId on a managed subclass; the peer lookup must not release
		/// native__this.
		/// </summary>
		static IntPtr n_GetWorkflowId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WorkflowId);
		}
#pragma warning restore 0169

		static Delegate cb_setWorkflowId_Ljava_lang_String_;

		static Delegate GetSetWorkflowId_Ljava_lang_String_Handler ()
		{
			if (cb_setWorkflowId_Ljava_lang_String_ == null)
				cb_setWorkflowId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetWorkflowId_Ljava_lang_String_));
			return cb_setWorkflowId_Ljava_lang_String_;
		}

#pragma warning disable 0169
		static void n_SetWorkflowId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowId)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into managed text without taking over the caller's
			// reference.
			string workflowId = JNIEnv.GetString (native_workflowId, JniHandleOwnership.DoNotTransfer);
			__this.WorkflowId = workflowId;
		}
#pragma warning restore 0169

		public virtual unsafe string WorkflowId {
			[Register ("getWorkflowId", "()Ljava/lang/String;", "GetGetWorkflowIdHandler")]
			get {
				// Invokes getWorkflowId and converts the result, freeing the local reference after
				// the copy.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkflowId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWorkflowId", "(Ljava/lang/String;)V", "GetSetWorkflowId_Ljava_lang_String_Handler")]
			set {
				// The local reference created here is the setter's only argument and is deleted in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setWorkflowId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getWorkflowSignatureId, filled by the handler below on its first
		/// call.
		/// </summary>
		static Delegate cb_getWorkflowSignatureId;

		static Delegate GetGetWorkflowSignatureIdHandler ()
		{
			if (cb_getWorkflowSignatureId == null)
				cb_getWorkflowSignatureId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetWorkflowSignatureId));
			return cb_getWorkflowSignatureId;
		}

#pragma warning disable 0169
		static IntPtr n_GetWorkflowSignatureId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overridable property's value to Java as a new local string reference.
			return JNIEnv.NewString (__this.WorkflowSignatureId);
		}
#pragma warning restore 0169

		static Delegate cb_setWorkflowSignatureId_Ljava_lang_String_;

		static Delegate GetSetWorkflowSignatureId_Ljava_lang_String_Handler ()
		{
			if (cb_setWorkflowSignatureId_Ljava_lang_String_ == null)
				cb_setWorkflowSignatureId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetWorkflowSignatureId_Ljava_lang_String_));
			return cb_setWorkflowSignatureId_Ljava_lang_String_;
		}

#pragma warning disable 0169
		static void n_SetWorkflowSignatureId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowSignatureId)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowSignature __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_workflowSignatureId with Java; the property receives a
			// managed copy.
			string workflowSignatureId = JNIEnv.GetString (native_workflowSignatureId, JniHandleOwnership.DoNotTransfer);
			__this.WorkflowSignatureId = workflowSignatureId;
		}
#pragma warning restore 0169

		public virtual unsafe string WorkflowSignatureId {
			[Register ("getWorkflowSignatureId", "()Ljava/lang/String;", "GetGetWorkflowSignatureIdHandler")]
			get {
				// Same getter pattern as the other string properties: virtual Java call, then
				// conversion with the returned reference released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkflowSignatureId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWorkflowSignatureId", "(Ljava/lang/String;)V", "GetSetWorkflowSignatureId_Ljava_lang_String_Handler")]
			set {
				// Created, passed as the single argument and then deleted in finally, like every
				// string setter in this class.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setWorkflowSignatureId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One table shared by every instance and every accessor above; its JNI name must match the
		/// Register name on the class, because all method lookups here go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/WorkflowSignature", typeof (WorkflowSignature));
	}
}
