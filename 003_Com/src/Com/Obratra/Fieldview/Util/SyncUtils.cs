/*
 * Exposes the Java sync helper to managed code: a parameterless boolean check, a call that starts
 * sync for a Context, and a static property that returns the overnight schedule settings as a
 * list. Static calls resolve their Java methods in the shared peer-members table by
 * "name.(signature)" keys. The nested IStartSync interface has one method; its invoker wraps a
 * Java implementation so managed code can call startSync, while n_StartSync and its cached
 * delegate carry Java calls into managed implementations.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/SyncUtils", DoNotGenerateAcw=true)]
	public partial class SyncUtils : global::Java.Lang.Object {

		/// <summary>
		/// Peer-members table for the Java class; the static method cache used by every static
		/// member here comes from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/SyncUtils", typeof (SyncUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
		/// Constructor used to wrap an existing Java instance; transfer decides who owns
		/// javaReference.
		/// </summary>
		protected SyncUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("checkForSampleDatabase", "()Z", "")]
		public static unsafe bool CheckForSampleDatabase ()
		{
			const string __id = "checkForSampleDatabase.()Z";
			try {
				// No arguments, so the argument pointer is null; the Java boolean is returned as
				// is.
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			} finally {
			}
		}

		[Register ("doStartSync", "(Landroid/content/Context;)V", "")]
		public static unsafe void DoStartSync (global::Android.Content.Context? context)
		{
			const string __id = "doStartSync.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps context reachable until doStartSync has returned, so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (context);
			}
		}

		public static unsafe global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.Setting>? OvernightSyncScheduleSettings {
			// The attribute sits on the getter because the Java side exposes this value as the
			// method getOvernightSyncScheduleSettings.
			[Register ("getOvernightSyncScheduleSettings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getOvernightSyncScheduleSettings.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The returned java.util.List local reference is handed to JavaList with
					// TransferLocalRef, giving a managed IList of Setting over it.
					return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Setting>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("com/obratra/fieldview/util/SyncUtils$StartSync", "", "Com.Obratra.Fieldview.Util.SyncUtils+IStartSyncInvoker")]
		public partial interface IStartSync : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The Register attribute names GetStartSyncHandler on the invoker, which supplies the
			/// delegate used when Java calls startSync.
			/// </summary>
			[Register ("startSync", "()V", "GetStartSyncHandler:Com.Obratra.Fieldview.Util.SyncUtils.IStartSyncInvoker, FieldViewMobile.Maui")]
			void StartSync ();

		}
		[global::Android.Runtime.Register ("com/obratra/fieldview/util/SyncUtils$StartSync", DoNotGenerateAcw=true)]
		internal partial class IStartSyncInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.SyncUtils.IStartSync {
			static readonly JniPeerMembers _members_com_obratra_fieldview_util_SyncUtils_StartSync = new XAPeerMembers ("com/obratra/fieldview/util/SyncUtils$StartSync", typeof (IStartSyncInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_obratra_fieldview_util_SyncUtils_StartSync.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_obratra_fieldview_util_SyncUtils_StartSync; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_obratra_fieldview_util_SyncUtils_StartSync.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::Com.Obratra.Fieldview.Util.SyncUtils.IStartSync? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.SyncUtils.IStartSync> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException when the Java object does not implement StartSync;
				// this runs before the base constructor, so no peer is created for a bad handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.SyncUtils.StartSync'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once and zeroes it, then lets the base release
				// the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IStartSyncInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The runtime class of the wrapped object is promoted to a global reference for
				// ThresholdClass, and the local reference is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_startSync;
	#pragma warning disable 0169
			static Delegate GetStartSyncHandler ()
			{
				// Creates the delegate for n_StartSync on first use and returns the cached one
				// afterwards.
				if (cb_startSync == null)
					cb_startSync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSync);
				return cb_startSync;
			}

			static void n_StartSync (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the caller's reference to native__this untouched.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.SyncUtils.IStartSync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.StartSync ();
			}
	#pragma warning restore 0169

			public unsafe void StartSync ()
			{
				const string __id = "startSync.()V";
				try {
					// No arguments; dispatch follows the wrapped object's own class, so the
					// implementing class's startSync runs.
					_members_com_obratra_fieldview_util_SyncUtils_StartSync.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

		}
	}
}
