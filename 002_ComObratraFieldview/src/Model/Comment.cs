/*
 * Wraps a Java comment object so managed code can read and write its fields, and lets Java call
 * back into managed overrides of those same accessors. Each property getter or setter forwards to
 * the matching Java method through the shared _members table, turning strings into JNI references
 * and back. Each Java accessor is also paired with a static n_ callback and a lazy handler getter,
 * which the Register attributes link by name so that Java calls reach managed subclasses. The
 * default constructor makes a Java object only when no handle exists yet. The nested Type class
 * holds integer kind codes and builds a Java inner-class object bound to an outer Comment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// This is a comment
	/// </summary>
	[Register ("com/obratra/fieldview/model/Comment", DoNotGenerateAcw = true)]
	public class Comment : Java.Lang.Object, Java.IO.ISerializable
    {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name; every method and field call below
		/// looks up its target through this one table, keyed by "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Comment", typeof (Comment));

		/// <summary>
		/// Raw JNI class handle taken from the same peer table, so it always names the same Java
		/// class that _members calls into.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this class's own peer table, so instance calls resolve against the
		/// Java class above even when the object is a managed subclass.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell whether the live object is exactly
		/// this binding type or a managed type derived from it.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the peer table, which is Comment itself here.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the incoming reference or leaves it to the caller.
		/// </summary>
		protected Comment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts with a zero handle and creates the Java object only if nothing has attached one
		/// yet. The "()V" signature selects the Java no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Comment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side built this object first and is now
			// attaching its managed peer, so making a second Java object here would orphan one of
			// them.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split around SetHandle, so the wrapper owns the new reference before
			// FinishCreateInstance completes construction; keep the three steps in this order.
			JniObjectReference peer = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// CommentId

		static Delegate cb_getCommentId;
		/// <summary>
		/// Builds the Java-to-managed delegate on first request and caches it in the static field,
		/// so later registrations reuse one delegate instead of allocating again.
		/// </summary>
		static Delegate GetGetCommentIdHandler ()
		{
			if (cb_getCommentId == null)
				cb_getCommentId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCommentId));
			return cb_getCommentId;
		}

		/// <summary>
		/// Entry point for Java calling getCommentId: finds the managed wrapper for the Java object
		/// without taking over its reference, reads the possibly overridden property, and returns
		/// it as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCommentId (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.CommentId);
		}

		/// <summary>
		/// Cached delegate for the setter callback, filled on first use by the handler getter
		/// below.
		/// </summary>
		static Delegate cb_setCommentId_Ljava_lang_String_;
		static Delegate GetSetCommentId_Ljava_lang_String_Handler ()
		{
			if (cb_setCommentId_Ljava_lang_String_ == null)
				cb_setCommentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCommentId_Ljava_lang_String_));
			return cb_setCommentId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the JNI caller, so it is read with
		/// DoNotTransfer and left for the caller to release.
		/// </summary>
		static void n_SetCommentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_commentId)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.CommentId = JNIEnv.GetString (native_commentId, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// The getter calls Java virtually and reads the returned string with TransferLocalRef,
		/// which releases that local reference once converted. The setter makes a Java string,
		/// passes it as the single argument, and always frees it afterwards.
		/// </summary>
		public virtual unsafe string CommentId {
			// The third Register argument names the handler getter the runtime calls to connect a
			// managed override of this accessor to Java.
			[Register ("getCommentId", "()Ljava/lang/String;", "GetGetCommentIdHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCommentId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCommentId", "(Ljava/lang/String;)V", "GetSetCommentId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack; it only has to live for this one synchronous
					// call.
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCommentId.(Ljava/lang/String;)V", this, args);
				} finally {
					// Runs even if the Java call throws, so the local reference made above never
					// piles up in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// CommentTypeId

		static Delegate cb_getCommentTypeId;
		/// <summary>
		/// Same lazy pattern for a long ("J") value; primitives cross JNI directly with no string
		/// conversion.
		/// </summary>
		static Delegate GetGetCommentTypeIdHandler ()
		{
			if (cb_getCommentTypeId == null)
				cb_getCommentTypeId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetCommentTypeId));
			return cb_getCommentTypeId;
		}

		/// <summary>
		/// Returns the managed property value unchanged; the long maps to Java long with no range
		/// loss.
		/// </summary>
		static long n_GetCommentTypeId (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.CommentTypeId;
		}

		static Delegate cb_setCommentTypeId_J;
		/// <summary>
		/// Handler for the long setter callback, built once and then reused.
		/// </summary>
		static Delegate GetSetCommentTypeId_JHandler ()
		{
			if (cb_setCommentTypeId_J == null)
				cb_setCommentTypeId_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_V (n_SetCommentTypeId_J));
			return cb_setCommentTypeId_J;
		}

		static void n_SetCommentTypeId_J (IntPtr jnienv, IntPtr native__this, long commentTypeId)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.CommentTypeId = commentTypeId;
		}

		/// <summary>
		/// Primitive round trip, so unlike the string properties no local reference is created or
		/// freed in either accessor.
		/// </summary>
		public virtual unsafe long CommentTypeId {
			[Register ("getCommentTypeId", "()J", "GetGetCommentTypeIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getCommentTypeId.()J", this, null);
			}
			[Register ("setCommentTypeId", "(J)V", "GetSetCommentTypeId_JHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCommentTypeId.(J)V", this, args);
			}
		}

		// Comments

		static Delegate cb_getComments;
		/// <summary>
		/// Handler for Java's getComments callback; the property holds the comment text as a plain
		/// string.
		/// </summary>
		static Delegate GetGetCommentsHandler ()
		{
			if (cb_getComments == null)
				cb_getComments = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetComments));
			return cb_getComments;
		}

		/// <summary>
		/// Converts the managed Comments value into a new Java string reference handed back to
		/// Java.
		/// </summary>
		static IntPtr n_GetComments (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.Comments);
		}

		static Delegate cb_setComments_Ljava_lang_String_;
		static Delegate GetSetComments_Ljava_lang_String_Handler ()
		{
			if (cb_setComments_Ljava_lang_String_ == null)
				cb_setComments_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetComments_Ljava_lang_String_));
			return cb_setComments_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without taking its reference, then assigns it through the
		/// managed property so that any override runs.
		/// </summary>
		static void n_SetComments_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comments)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Comments = JNIEnv.GetString (native_comments, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Same string round trip as CommentId: the getter takes over and frees the returned
		/// reference, and the setter frees its argument in finally.
		/// </summary>
		public virtual unsafe string Comments {
			[Register ("getComments", "()Ljava/lang/String;", "GetGetCommentsHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getComments.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setComments", "(Ljava/lang/String;)V", "GetSetComments_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setComments.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Date

		static Delegate cb_getDate;
		/// <summary>
		/// Date travels as a string in both directions; no parsing or format check happens on this
		/// side.
		/// </summary>
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDate));
			return cb_getDate;
		}

		/// <summary>
		/// Hands Java whatever string the managed Date property holds, unchanged.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.Date);
		}

		static Delegate cb_setDate_Ljava_lang_String_;
		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ == null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDate_Ljava_lang_String_));
			return cb_setDate_Ljava_lang_String_;
		}

		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// String accessor pair for Date, with the same release rules as the other string
		/// properties.
		/// </summary>
		public virtual unsafe string Date {
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDate.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// DirtyFlag

		static Delegate cb_getDirtyFlag;
		/// <summary>
		/// DirtyFlag crosses as a Java int ("I") rather than a boolean, so any integer value passes
		/// through as is.
		/// </summary>
		static Delegate GetGetDirtyFlagHandler ()
		{
			if (cb_getDirtyFlag == null)
				cb_getDirtyFlag = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDirtyFlag));
			return cb_getDirtyFlag;
		}

		/// <summary>
		/// Returns the managed int directly to Java.
		/// </summary>
		static int n_GetDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.DirtyFlag;
		}

		static Delegate cb_setDirtyFlag_I;
		static Delegate GetSetDirtyFlag_IHandler ()
		{
			if (cb_setDirtyFlag_I == null)
				cb_setDirtyFlag_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetDirtyFlag_I));
			return cb_setDirtyFlag_I;
		}

		static void n_SetDirtyFlag_I (IntPtr jnienv, IntPtr native__this, int dirtyFlag)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.DirtyFlag = dirtyFlag;
		}

		/// <summary>
		/// Int accessors place the value in one stack argument slot; no JNI references are
		/// involved.
		/// </summary>
		public virtual unsafe int DirtyFlag {
			[Register ("getDirtyFlag", "()I", "GetGetDirtyFlagHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getDirtyFlag.()I", this, null);
			}
			[Register ("setDirtyFlag", "(I)V", "GetSetDirtyFlag_IHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDirtyFlag.(I)V", this, args);
			}
		}

		// IsPrivate

		static Delegate cb_getIsPrivate;
		/// <summary>
		/// IsPrivate is an int ("I"), not a boolean, so values other than 0 and 1 are passed along
		/// untouched by this wrapper.
		/// </summary>
		static Delegate GetGetIsPrivateHandler ()
		{
			if (cb_getIsPrivate == null)
				cb_getIsPrivate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetIsPrivate));
			return cb_getIsPrivate;
		}

		/// <summary>
		/// Returns the managed int value of IsPrivate to Java.
		/// </summary>
		static int n_GetIsPrivate (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsPrivate;
		}

		static Delegate cb_setIsPrivate_I;
		static Delegate GetSetIsPrivate_IHandler ()
		{
			if (cb_setIsPrivate_I == null)
				cb_setIsPrivate_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetIsPrivate_I));
			return cb_setIsPrivate_I;
		}

		static void n_SetIsPrivate_I (IntPtr jnienv, IntPtr native__this, int isPrivate)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.IsPrivate = isPrivate;
		}

		/// <summary>
		/// Int accessor pair for IsPrivate, same shape as DirtyFlag.
		/// </summary>
		public virtual unsafe int IsPrivate {
			[Register ("getIsPrivate", "()I", "GetGetIsPrivateHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getIsPrivate.()I", this, null);
			}
			[Register ("setIsPrivate", "(I)V", "GetSetIsPrivate_IHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsPrivate.(I)V", this, args);
			}
		}

		// OrganisationId

		static Delegate cb_getOrganisationId;
		/// <summary>
		/// OrganisationId is a Java long ("J"), marshalled directly like CommentTypeId.
		/// </summary>
		static Delegate GetGetOrganisationIdHandler ()
		{
			if (cb_getOrganisationId == null)
				cb_getOrganisationId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetOrganisationId));
			return cb_getOrganisationId;
		}

		/// <summary>
		/// Returns the managed long to Java.
		/// </summary>
		static long n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.OrganisationId;
		}

		static Delegate cb_setOrganisationId_J;
		static Delegate GetSetOrganisationId_JHandler ()
		{
			if (cb_setOrganisationId_J == null)
				cb_setOrganisationId_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_V (n_SetOrganisationId_J));
			return cb_setOrganisationId_J;
		}

		static void n_SetOrganisationId_J (IntPtr jnienv, IntPtr native__this, long organisationId)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OrganisationId = organisationId;
		}

		/// <summary>
		/// Long accessor pair for OrganisationId.
		/// </summary>
		public virtual unsafe long OrganisationId {
			[Register ("getOrganisationId", "()J", "GetGetOrganisationIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getOrganisationId.()J", this, null);
			}
			[Register ("setOrganisationId", "(J)V", "GetSetOrganisationId_JHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrganisationId.(J)V", this, args);
			}
		}

		// OwnerId

		static Delegate cb_getOwnerId;
		/// <summary>
		/// OwnerId is a string here, while UserId further down is a long, so the two cannot be
		/// assigned to each other without converting.
		/// </summary>
		static Delegate GetGetOwnerIdHandler ()
		{
			if (cb_getOwnerId == null)
				cb_getOwnerId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOwnerId));
			return cb_getOwnerId;
		}

		/// <summary>
		/// Converts the managed OwnerId into a new Java string reference.
		/// </summary>
		static IntPtr n_GetOwnerId (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.OwnerId);
		}

		static Delegate cb_setOwnerId_Ljava_lang_String_;
		static Delegate GetSetOwnerId_Ljava_lang_String_Handler ()
		{
			if (cb_setOwnerId_Ljava_lang_String_ == null)
				cb_setOwnerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOwnerId_Ljava_lang_String_));
			return cb_setOwnerId_Ljava_lang_String_;
		}

		static void n_SetOwnerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OwnerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// String accessor pair for OwnerId, with the same release rules as the others.
		/// </summary>
		public virtual unsafe string OwnerId {
			[Register ("getOwnerId", "()Ljava/lang/String;", "GetGetOwnerIdHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOwnerId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOwnerId", "(Ljava/lang/String;)V", "GetSetOwnerId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOwnerId.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// ProjectId

		static Delegate cb_getProjectId;
		/// <summary>
		/// ProjectId is a Java long, marshalled directly.
		/// </summary>
		static Delegate GetGetProjectIdHandler ()
		{
			if (cb_getProjectId == null)
				cb_getProjectId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetProjectId));
			return cb_getProjectId;
		}

		/// <summary>
		/// Returns the managed long ProjectId to Java.
		/// </summary>
		static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.ProjectId;
		}

		static Delegate cb_setProjectId_J;
		static Delegate GetSetProjectId_JHandler ()
		{
			if (cb_setProjectId_J == null)
				cb_setProjectId_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_V (n_SetProjectId_J));
			return cb_setProjectId_J;
		}

		static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ProjectId = projectId;
		}

		/// <summary>
		/// Long accessor pair for ProjectId.
		/// </summary>
		public virtual unsafe long ProjectId {
			[Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getProjectId.()J", this, null);
			}
			[Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProjectId.(J)V", this, args);
			}
		}

		// SyncUtc

		static Delegate cb_getSyncUtc;
		/// <summary>
		/// SyncUtc is kept as a string; nothing here checks or converts it as a time value.
		/// </summary>
		static Delegate GetGetSyncUtcHandler ()
		{
			if (cb_getSyncUtc == null)
				cb_getSyncUtc = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSyncUtc));
			return cb_getSyncUtc;
		}

		/// <summary>
		/// Converts the managed SyncUtc into a new Java string reference.
		/// </summary>
		static IntPtr n_GetSyncUtc (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.SyncUtc);
		}

		static Delegate cb_setSyncUtc_Ljava_lang_String_;
		static Delegate GetSetSyncUtc_Ljava_lang_String_Handler ()
		{
			if (cb_setSyncUtc_Ljava_lang_String_ == null)
				cb_setSyncUtc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSyncUtc_Ljava_lang_String_));
			return cb_setSyncUtc_Ljava_lang_String_;
		}

		static void n_SetSyncUtc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncUtc)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SyncUtc = JNIEnv.GetString (native_syncUtc, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// String accessor pair for SyncUtc.
		/// </summary>
		public virtual unsafe string SyncUtc {
			[Register ("getSyncUtc", "()Ljava/lang/String;", "GetGetSyncUtcHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSyncUtc.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSyncUtc", "(Ljava/lang/String;)V", "GetSetSyncUtc_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSyncUtc.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// UserFullName

		static Delegate cb_getUserFullName;
		/// <summary>
		/// Handler for the UserFullName getter callback, built once and cached.
		/// </summary>
		static Delegate GetGetUserFullNameHandler ()
		{
			if (cb_getUserFullName == null)
				cb_getUserFullName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUserFullName));
			return cb_getUserFullName;
		}

		/// <summary>
		/// Converts the managed UserFullName into a new Java string reference.
		/// </summary>
		static IntPtr n_GetUserFullName (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.UserFullName);
		}

		static Delegate cb_setUserFullName_Ljava_lang_String_;
		static Delegate GetSetUserFullName_Ljava_lang_String_Handler ()
		{
			if (cb_setUserFullName_Ljava_lang_String_ == null)
				cb_setUserFullName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUserFullName_Ljava_lang_String_));
			return cb_setUserFullName_Ljava_lang_String_;
		}

		static void n_SetUserFullName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userFullName)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.UserFullName = JNIEnv.GetString (native_userFullName, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// String accessor pair for UserFullName.
		/// </summary>
		public virtual unsafe string UserFullName {
			[Register ("getUserFullName", "()Ljava/lang/String;", "GetGetUserFullNameHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserFullName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUserFullName", "(Ljava/lang/String;)V", "GetSetUserFullName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserFullName.(Ljava/lang/String;)V", this, args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// UserId

		static Delegate cb_getUserId;
		/// <summary>
		/// UserId is a Java long, unlike the string OwnerId.
		/// </summary>
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetUserId));
			return cb_getUserId;
		}

		/// <summary>
		/// Returns the managed long UserId to Java.
		/// </summary>
		static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.UserId;
		}

		static Delegate cb_setUserId_J;
		static Delegate GetSetUserId_JHandler ()
		{
			if (cb_setUserId_J == null)
				cb_setUserId_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_V (n_SetUserId_J));
			return cb_setUserId_J;
		}

		static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long userId)
		{
			var self = Java.Lang.Object.GetObject<Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.UserId = userId;
		}

		/// <summary>
		/// Long accessor pair for UserId, the last property in the class.
		/// </summary>
		public virtual unsafe long UserId {
			[Register ("getUserId", "()J", "GetGetUserIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getUserId.()J", this, null);
			}
			[Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserId.(J)V", this, args);
			}
		}

		/// <summary>
		/// Binds the Java nested class Comment$Type. Its kind codes are C# const fields, so their
		/// values 1 to 4 are compiled straight into any calling code; changing one here needs
		/// callers rebuilt, and the Register names tie each code to its Java field.
		/// </summary>
		[Register ("com/obratra/fieldview/model/Comment$Type", DoNotGenerateAcw = true)]
		public class Type : Java.Lang.Object
		{
            [Register ("ELEMENT")]
            public const int Element = 4;
            [Register ("FORM")]
            public const int Form = 3;
            [Register ("FORM_ANSWER")]
            public const int FormAnswer = 2;
            [Register ("TASK")]
            public const int Task = 1;

			/// <summary>
			/// Separate peer table for the nested Java class, used by its constructor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Comment$Type", typeof (Comment.Type));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Comment$Type object, with ownership given by transfer.
			/// </summary>
			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Java constructor takes the enclosing Comment as its only argument, as an
			/// inner-class constructor does, so a Type is always built against an outer instance.
			/// </summary>
			[Register (".ctor", "(Lcom/obratra/fieldview/model/Comment;)V", "")]
			public unsafe Type (Comment __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor signature is built from the declaring type's JNI name, so for
				// Comment.Type it reads "(Lcom/obratra/fieldview/model/Comment;)V". It is
				// computed before the handle check even though it is only needed when a new Java
				// object is made.
				string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// As with Comment, skip creation when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					// A null outer Comment is passed to Java as a zero handle, not rejected here.
					args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					JniObjectReference peer = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
					SetHandle (peer.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (signature, this, args);
				} finally {
					// Keeps the outer Comment reachable until both JNI calls finish, so its handle
					// stays valid while Java uses it.
					GC.KeepAlive (__self);
				}
			}
        };
    }
}
