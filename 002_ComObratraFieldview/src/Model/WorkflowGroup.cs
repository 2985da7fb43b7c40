/*
 * Wraps a Java WorkflowGroup object so managed code can read and write its description and id,
 * with each property accessor calling the matching Java getter or setter through the shared static
 * _members table. For each accessor there is also a static n_ callback and a lazily cached
 * delegate. Together they let a Java call reach an overriding managed subclass by mapping the Java
 * reference back to its managed peer. The integer constants mirror static fields of the same Java
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// Binds the Java class com/obratra/fieldview/model/WorkflowGroup; DoNotGenerateAcw means no
	/// Java callable wrapper is generated, because the Java type already exists in the library.
	/// </summary>
	[Register("com/obratra/fieldview/model/WorkflowGroup",
	         DoNotGenerateAcw = true)]
	public class WorkflowGroup : Java.Lang.Object {
		/// <summary>
		/// Returns the handle of the Java class resolved by _members, the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Used when the runtime wraps an existing Java instance; transfer states whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected WorkflowGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe WorkflowGroup ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means construction started on the Java side already attached this
			// peer, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than the bound type is passed so that a managed subclass gets its
			// own Java counterpart; TransferLocalRef lets this wrapper take over the new local
			// reference.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated just above, so it must come
			// after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created on the first request and reused for every later registration of getDescription.
		/// </summary>
		static Delegate cb_getDescription;

		/// <summary>
		/// Named in the Register attribute on the Description getter; the runtime asks for it when
		/// a managed subclass overrides the property and Java's getDescription must be routed to
		/// managed code.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDescription));
			return cb_getDescription;
		}

#pragma warning disable 0169
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns native__this, so looking up the peer
			// must not release it.
			global::Com.Obratra.Fieldview.Model.WorkflowGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so that an override runs, then hands Java a new
			// local string reference.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;

		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDescription_Ljava_lang_String_));
			return cb_setDescription_Ljava_lang_String_;
		}

#pragma warning disable 0169
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_description with the Java caller; only a managed copy of
			// its text is kept.
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}
#pragma warning restore 0169

		public virtual unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// TransferLocalRef releases the returned local reference once its text has been
				// copied into the managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				// The local reference made here is the only argument, and the finally block
				// deletes it even if setDescription throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getId;

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetId));
			return cb_getId;
		}

#pragma warning disable 0169
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes back to Java by value, so there is no reference to create or free,
			// unlike the string callbacks.
			return __this.Id;
		}
#pragma warning restore 0169

		static Delegate cb_setId_I;

		static Delegate GetSetId_IHandler ()
		{
			if (cb_setId_I == null)
				cb_setId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetId_I));
			return cb_setId_I;
		}

#pragma warning disable 0169
		static void n_SetId_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::Com.Obratra.Fieldview.Model.WorkflowGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// The id is passed and returned as a plain int with no string conversion or reference
		/// cleanup.
		/// </summary>
		public virtual unsafe int Id {
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
				return __ret;
			}
			[Register ("setId", "(I)V", "GetSetId_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Each constant mirrors the Java static field named in its Register attribute; as a C#
		/// const its value is copied into calling code at build time, so a changed Java value
		/// reaches callers only after this literal is changed and they are rebuilt.
		/// </summary>
		[Register ("ALL")]
		public const int All = 0;

		[Register ("CLOSED")]
		public const int Closed = -104;

		[Register ("COMPLETE")]
		public const int Complete = -103;

		[Register ("NON_COMPLETE")]
		public const int NonComplete = -102;

		[Register ("OPEN")]
		public const int Open = -105;
		/// <summary>
		/// One table per class, shared by every instance; its JNI name must match the Register name
		/// on the class, because every call in this class resolves methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/WorkflowGroup", typeof (WorkflowGroup));
	}
}
