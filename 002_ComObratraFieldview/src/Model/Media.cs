/*
 * Exposes a Java model object to managed code over JNI. It holds a comment, a recorded date,
 * several identifiers, integer values and a byte payload. Managed property accessors and
 * GetMedia/SetMedia find the matching Java method through the shared _members table, using
 * name-and-signature strings, and invoke it on the Java object behind Handle. They convert strings
 * and byte arrays in both directions and free the local references they create. In the other
 * direction, each Register attribute names a static handler getter whose delegate wraps an n_
 * method; Java can call that method, and it forwards to the virtual managed member, so a managed
 * subclass override runs. The nested Type class carries integer constants and a constructor that
 * needs an existing outer instance.
 */
using System;
using System.ComponentModel;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace Com.Obratra.Fieldview.Model {
	/// <java-name>
	/// com/obratra/fieldview/model/Media
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Media", DoNotGenerateAcw=true)]
	public class Media : global::Java.Lang.Object {
		/// <summary>
		/// Holds the delegate for Java calls to getComments. It stays null until the handler getter
		/// named in the Comments getter's Register attribute is first asked for it.
		/// </summary>
		static Delegate cb_getComments;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapping delegate on the first request and returns that same instance on
		/// every later request.
		/// </summary>
		static Delegate GetGetCommentsHandler ()
		{
			if (cb_getComments == null)
				cb_getComments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComments);
			return cb_getComments;
		}

		/// <summary>
		/// Entry point for Java calls to getComments. It resolves the managed peer from the Java
		/// this-reference without taking ownership of that handle, because the handle still belongs
		/// to the Java caller. It then reads the virtual Comments property and returns a new Java
		/// string built from the result.
		/// </summary>
		static IntPtr n_GetComments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Comments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setComments, filled lazily in the same way as the getter cache above.
		/// </summary>
		static Delegate cb_setComments_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetComments_Ljava_lang_String_Handler ()
		{
			if (cb_setComments_Ljava_lang_String_ == null)
				cb_setComments_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetComments_Ljava_lang_String_);
			return cb_setComments_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setComments. The incoming string handle stays owned by the
		/// caller, so only a managed copy is made and then handed to the Comments setter.
		/// </summary>
		static void n_SetComments_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comments)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java string arrives here as a null managed string and is passed on unchanged.
			string? comments = JNIEnv.GetString (native_comments, JniHandleOwnership.DoNotTransfer);
			__this.Comments = comments;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getDateRecorded, using the same lazy pattern as the comments pair.
		/// </summary>
		static Delegate cb_getDateRecorded;
#pragma warning disable 0169
		static Delegate GetGetDateRecordedHandler ()
		{
			if (cb_getDateRecorded == null)
				cb_getDateRecorded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateRecorded);
			return cb_getDateRecorded;
		}

		/// <summary>
		/// Converts the managed DateRecorded value into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetDateRecorded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DateRecorded);
		}
#pragma warning restore 0169

		static Delegate cb_setDateRecorded_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateRecorded_Ljava_lang_String_Handler ()
		{
			if (cb_setDateRecorded_Ljava_lang_String_ == null)
				cb_setDateRecorded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDateRecorded_Ljava_lang_String_);
			return cb_setDateRecorded_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java date string into a managed string before assigning it, leaving the Java
		/// reference with its owner.
		/// </summary>
		static void n_SetDateRecorded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateRecorded)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? dateRecorded = JNIEnv.GetString (native_dateRecorded, JniHandleOwnership.DoNotTransfer);
			__this.DateRecorded = dateRecorded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getDirtyFlag.
		/// </summary>
		static Delegate cb_getDirtyFlag;
#pragma warning disable 0169
		static Delegate GetGetDirtyFlagHandler ()
		{
			if (cb_getDirtyFlag == null)
				cb_getDirtyFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDirtyFlag);
			return cb_getDirtyFlag;
		}

		/// <summary>
		/// Integers cross JNI as plain values, so no reference conversion or release is needed in
		/// this handler or its setter.
		/// </summary>
		static int n_GetDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DirtyFlag;
		}
#pragma warning restore 0169

		static Delegate cb_setDirtyFlag_I;
#pragma warning disable 0169
		static Delegate GetSetDirtyFlag_IHandler ()
		{
			if (cb_setDirtyFlag_I == null)
				cb_setDirtyFlag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDirtyFlag_I);
			return cb_setDirtyFlag_I;
		}

		/// <summary>
		/// Forwards the raw int from Java straight to the virtual DirtyFlag setter.
		/// </summary>
		static void n_SetDirtyFlag_I (IntPtr jnienv, IntPtr native__this, int dirtyFlag)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DirtyFlag = dirtyFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getMediaId, a string-valued getter handled like Comments.
		/// </summary>
		static Delegate cb_getMediaId;
#pragma warning disable 0169
		static Delegate GetGetMediaIdHandler ()
		{
			if (cb_getMediaId == null)
				cb_getMediaId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaId);
			return cb_getMediaId;
		}

		static IntPtr n_GetMediaId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MediaId);
		}
#pragma warning restore 0169

		static Delegate cb_setMediaId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMediaId_Ljava_lang_String_Handler ()
		{
			if (cb_setMediaId_Ljava_lang_String_ == null)
				cb_setMediaId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMediaId_Ljava_lang_String_);
			return cb_setMediaId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into managed memory and assigns it to MediaId.
		/// </summary>
		static void n_SetMediaId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaId)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? mediaId = JNIEnv.GetString (native_mediaId, JniHandleOwnership.DoNotTransfer);
			__this.MediaId = mediaId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getMediaTypeId, an int-valued getter.
		/// </summary>
		static Delegate cb_getMediaTypeId;
#pragma warning disable 0169
		static Delegate GetGetMediaTypeIdHandler ()
		{
			if (cb_getMediaTypeId == null)
				cb_getMediaTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMediaTypeId);
			return cb_getMediaTypeId;
		}

		static int n_GetMediaTypeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaTypeId;
		}
#pragma warning restore 0169

		static Delegate cb_setMediaTypeId_I;
#pragma warning disable 0169
		static Delegate GetSetMediaTypeId_IHandler ()
		{
			if (cb_setMediaTypeId_I == null)
				cb_setMediaTypeId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMediaTypeId_I);
			return cb_setMediaTypeId_I;
		}

		/// <summary>
		/// Forwards the int argument straight to the MediaTypeId setter.
		/// </summary>
		static void n_SetMediaTypeId_I (IntPtr jnienv, IntPtr native__this, int mediaTypeId)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MediaTypeId = mediaTypeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getOwnerId, a string-valued getter.
		/// </summary>
		static Delegate cb_getOwnerId;
#pragma warning disable 0169
		static Delegate GetGetOwnerIdHandler ()
		{
			if (cb_getOwnerId == null)
				cb_getOwnerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOwnerId);
			return cb_getOwnerId;
		}

		static IntPtr n_GetOwnerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OwnerId);
		}
#pragma warning restore 0169

		static Delegate cb_setOwnerId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOwnerId_Ljava_lang_String_Handler ()
		{
			if (cb_setOwnerId_Ljava_lang_String_ == null)
				cb_setOwnerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOwnerId_Ljava_lang_String_);
			return cb_setOwnerId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and assigns it to OwnerId.
		/// </summary>
		static void n_SetOwnerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerId)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? ownerId = JNIEnv.GetString (native_ownerId, JniHandleOwnership.DoNotTransfer);
			__this.OwnerId = ownerId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getProjectId, an int-valued getter.
		/// </summary>
		static Delegate cb_getProjectId;
#pragma warning disable 0169
		static Delegate GetGetProjectIdHandler ()
		{
			if (cb_getProjectId == null)
				cb_getProjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProjectId);
			return cb_getProjectId;
		}

		static int n_GetProjectId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProjectId;
		}
#pragma warning restore 0169

		static Delegate cb_setProjectId_I;
#pragma warning disable 0169
		static Delegate GetSetProjectId_IHandler ()
		{
			if (cb_setProjectId_I == null)
				cb_setProjectId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProjectId_I);
			return cb_setProjectId_I;
		}

		/// <summary>
		/// Forwards the int argument to the ProjectId setter.
		/// </summary>
		static void n_SetProjectId_I (IntPtr jnienv, IntPtr native__this, int projectId)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProjectId = projectId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for getMedia, the byte-array getter.
		/// </summary>
		static Delegate cb_getMedia;
#pragma warning disable 0169
		static Delegate GetGetMediaHandler ()
		{
			if (cb_getMedia == null)
				cb_getMedia = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMedia);
			return cb_getMedia;
		}

		/// <summary>
		/// Calls the virtual GetMedia, so an override is used. NewArray then copies the managed
		/// bytes it returns into a new Java byte array for the caller.
		/// </summary>
		static IntPtr n_GetMedia (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMedia ());
		}
#pragma warning restore 0169

		static Delegate cb_setMedia_arrayB;
#pragma warning disable 0169
		static Delegate GetSetMedia_arrayBHandler ()
		{
			if (cb_setMedia_arrayB == null)
				cb_setMedia_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMedia_arrayB);
			return cb_setMedia_arrayB;
		}

		/// <summary>
		/// Entry point for Java calls to setMedia. The Java array is copied into a managed byte[]
		/// and passed to the virtual SetMedia. Afterwards the managed contents are copied back, so
		/// any element changes made by managed code show up in the Java caller's array.
		/// </summary>
		static void n_SetMedia_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_media)
		{
			global::Com.Obratra.Fieldview.Model.Media __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] media = (byte[]) JNIEnv.GetArray (native_media, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetMedia (media);
			// A null Java argument yields a null managed array, and then there is nothing to copy
			// back.
			if (media != null)
				JNIEnv.CopyArray (media, native_media);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-class table that resolves Java method IDs from the __id name-and-signature strings.
		/// Every accessor and constructor in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Media", typeof (Media));

		/// <summary>
		/// JNI handle of the Java class object, read from the peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object code this class's table, so its method lookups run
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle that this binding level describes, taken from the same
			// peer table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that the peer table was created for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected Media (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through the no-argument Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Media () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero Handle means the base constructor already attached a Java object, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

try {
			// Passing the runtime type lets a managed subclass allocate its own registered Java
			// type instead of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// Takes ownership of the local reference returned by the allocation before any Java
			// constructor code runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. The handle was set first,
			// so calls made during construction can reach this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
		}

		/// <summary>
		/// Each read calls Java getComments. The returned local reference is converted to a managed
		/// string and released by TransferLocalRef, and a null Java result gives null.
		/// </summary>
		public virtual unsafe string? Comments {
			[Register ("getComments", "()Ljava/lang/String;", "GetGetCommentsHandler")]
			get {
				const string __id = "getComments.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setComments", "(Ljava/lang/String;)V", "GetSetComments_Ljava_lang_String_Handler")]
			set {
				const string __id = "setComments.(Ljava/lang/String;)V";
				// NewString creates a local Java reference; the finally block deletes it whether
				// or not the call throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same round trip as Comments, against getDateRecorded and setDateRecorded. No value is
		/// kept on the managed side, so every read and write crosses JNI.
		/// </summary>
		public virtual unsafe string? DateRecorded {
			[Register ("getDateRecorded", "()Ljava/lang/String;", "GetGetDateRecordedHandler")]
			get {
				const string __id = "getDateRecorded.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setDateRecorded", "(Ljava/lang/String;)V", "GetSetDateRecorded_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDateRecorded.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int accessor: values pass as a JNI int with no references to free, which is why its
		/// finally blocks are empty.
		/// </summary>
		public virtual unsafe int DirtyFlag {
			[Register ("getDirtyFlag", "()I", "GetGetDirtyFlagHandler")]
			get {
				const string __id = "getDirtyFlag.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setDirtyFlag", "(I)V", "GetSetDirtyFlag_IHandler")]
			set {
				const string __id = "setDirtyFlag.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// String accessor over getMediaId and setMediaId, converting and releasing references as
		/// Comments does.
		/// </summary>
		public virtual unsafe string? MediaId {
			[Register ("getMediaId", "()Ljava/lang/String;", "GetGetMediaIdHandler")]
			get {
				const string __id = "getMediaId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setMediaId", "(Ljava/lang/String;)V", "GetSetMediaId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMediaId.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int accessor over getMediaTypeId and setMediaTypeId.
		/// </summary>
		public virtual unsafe int MediaTypeId {
			[Register ("getMediaTypeId", "()I", "GetGetMediaTypeIdHandler")]
			get {
				const string __id = "getMediaTypeId.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setMediaTypeId", "(I)V", "GetSetMediaTypeId_IHandler")]
			set {
				const string __id = "setMediaTypeId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// String accessor over getOwnerId and setOwnerId.
		/// </summary>
		public virtual unsafe string? OwnerId {
			[Register ("getOwnerId", "()Ljava/lang/String;", "GetGetOwnerIdHandler")]
			get {
				const string __id = "getOwnerId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setOwnerId", "(Ljava/lang/String;)V", "GetSetOwnerId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOwnerId.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int accessor over getProjectId and setProjectId.
		/// </summary>
		public virtual unsafe int ProjectId {
			[Register ("getProjectId", "()I", "GetGetProjectIdHandler")]
			get {
				const string __id = "getProjectId.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setProjectId", "(I)V", "GetSetProjectId_IHandler")]
			set {
				const string __id = "setProjectId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the payload from Java getMedia.
		/// </summary>
		[Register ("getMedia", "()[B", "GetGetMediaHandler")]
		public virtual unsafe byte[]? GetMedia ()
		{
			const string __id = "getMedia.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java byte array is copied into a new managed array and its local reference
				// is released. A null Java result yields null, and later edits to the returned
				// array do not reach Java.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Writes the payload through Java setMedia.
		/// </summary>
		[Register ("setMedia", "([B)V", "GetSetMedia_arrayBHandler")]
		public virtual unsafe void SetMedia (byte[]? media)
		{
			const string __id = "setMedia.([B)V";
			// NewArray copies the managed bytes into a new Java array; for a null argument, a null
			// reference is passed.
			IntPtr native_media = JNIEnv.NewArray (media);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_media);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the Java call, the Java array's contents are copied back into the caller's
				// array, so writes made on the Java side become visible, and then the local
				// reference is freed. Both steps happen only when a managed array was passed.
				if (media != null) {
					JNIEnv.CopyArray (native_media, media);
					JNIEnv.DeleteLocalRef (native_media);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (media);
			}
		}

		/// <java-name>
		/// com/obratra/fieldview/model/Media$Type
		/// </java-name>
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/Media$Type", DoNotGenerateAcw=true)]
		public class Type : global::Java.Lang.Object {
			/// <summary>
			/// Each constant mirrors the Java static field named in its Register attribute. As C#
			/// const values they are copied into calling assemblies at build time, so changing one
			/// here requires those callers to be rebuilt. The values are not consecutive.
			/// </summary>
			[global::Android.Runtime.Register ("FORM_ANSWER_PHOTO")]
			public const int FormAnswerPhoto = (int) 3;
			[global::Android.Runtime.Register ("FORM_ANSWER_SIGNATURE")]
			public const int FormAnswerSignature = (int) 4;
			[global::Android.Runtime.Register ("FORM_ANSWER_SUPPORT_PHOTO")]
			public const int FormAnswerSupportPhoto = (int) 7;
			[global::Android.Runtime.Register ("TASK_PHOTO")]
			public const int TaskPhoto = (int) 1;
			[global::Android.Runtime.Register ("WORKFLOW_SIGNATURE")]
			public const int WorkflowSignature = (int) 5;
			[global::Android.Runtime.Register ("ELEMENT")]
			public const int Element = (int) 9;
			[global::Android.Runtime.Register ("DEVICE_PROJECT_LOGO")]
			public const int DeviceProjectLogo = (int) 11;

			/// <summary>
			/// Separate peer table for the nested Java class, independent of the outer class's
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Media$Type", typeof (Type));

			/// <summary>
			/// JNI handle of the nested Java class object.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance of the nested class.
			/// </summary>
			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a nested Java instance bound to an existing outer Media object.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/obratra/fieldview/model/Media;)V", "")]
			public unsafe Type (global::Com.Obratra.Fieldview.Model.Media __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java constructor takes the outer instance as its only argument. The
				// signature is assembled at run time from "(L", the JNI name of the declaring
				// type, and ";)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

			// A nonzero Handle means the base constructor already attached a Java object, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null outer instance is passed as a null JNI reference; it is not rejected on
				// the managed side.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
				// The same two-step allocate-then-construct sequence as the Media constructor,
				// this time with the outer reference as the argument.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the outer peer, and with it its Java object, reachable until construction
				// has finished.
				global::System.GC.KeepAlive (__self);
			}
			}
		}
	}
}
