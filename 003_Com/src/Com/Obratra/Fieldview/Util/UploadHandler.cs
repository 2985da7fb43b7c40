/*
 * Binds the Java UploadHandler class and its nested HasUploadHandler interface, whose single
 * getter returns an UploadHandler. Apart from the peer plumbing, UploadHandler declares only the
 * runtime wrapping constructor and the nested interface with its invoker. IHasUploadHandlerInvoker
 * wraps a Java object that implements the interface. Its constructor checks the Java type and
 * caches a global class reference, which Dispose frees. Reading UploadHandler calls
 * getUploadHandler through abstract dispatch. n_GetUploadHandler, registered lazily, serves Java
 * calls into a managed implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/UploadHandler", DoNotGenerateAcw=true)]
	public partial class UploadHandler : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table for UploadHandler itself, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/UploadHandler", typeof (UploadHandler));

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
		/// Used by the binding runtime to wrap an existing Java UploadHandler handle.
		/// </summary>
		protected UploadHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("com/obratra/fieldview/util/UploadHandler$HasUploadHandler", "", "Com.Obratra.Fieldview.Util.UploadHandler+IHasUploadHandlerInvoker")]
		public partial interface IHasUploadHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			global::Com.Obratra.Fieldview.Util.UploadHandler? UploadHandler {
				// The third Register argument names the handler method and the type and assembly
				// that hold it, so the runtime can find the native callback for a managed
				// implementation.
				[Register ("getUploadHandler", "()Lcom/obratra/fieldview/util/UploadHandler;", "GetGetUploadHandlerHandler:Com.Obratra.Fieldview.Util.UploadHandler.IHasUploadHandlerInvoker, FieldViewMobile.Maui")] get;
			}

		}
		[global::Android.Runtime.Register ("com/obratra/fieldview/util/UploadHandler$HasUploadHandler", DoNotGenerateAcw=true)]
		internal partial class IHasUploadHandlerInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.UploadHandler.IHasUploadHandler {
			/// <summary>
			/// Method lookups for the nested interface go through this table; the $ in the name
			/// marks a Java nested type.
			/// </summary>
			static readonly JniPeerMembers _members_com_obratra_fieldview_util_UploadHandler_HasUploadHandler = new XAPeerMembers ("com/obratra/fieldview/util/UploadHandler$HasUploadHandler", typeof (IHasUploadHandlerInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_obratra_fieldview_util_UploadHandler_HasUploadHandler.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_obratra_fieldview_util_UploadHandler_HasUploadHandler; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_obratra_fieldview_util_UploadHandler_HasUploadHandler.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, owned by this invoker
			/// until Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Obratra.Fieldview.Util.UploadHandler.IHasUploadHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.UploadHandler.IHasUploadHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle of the wrong Java
			/// type throws InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.UploadHandler.HasUploadHandler'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check plus the reset make Dispose idempotent with respect to the global
				// reference.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IHasUploadHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it stays valid after
				// this JNI frame, then the local copy is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_getUploadHandler;
	#pragma warning disable 0169
			static Delegate GetGetUploadHandlerHandler ()
			{
				// Built on first request and kept in a static field so Java always calls the same
				// reachable delegate.
				if (cb_getUploadHandler == null)
					cb_getUploadHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUploadHandler);
				return cb_getUploadHandler;
			}

			static IntPtr n_GetUploadHandler (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer: the handle belongs to the Java caller.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.UploadHandler.IHasUploadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns a new local JNI handle for the managed UploadHandler, or a null handle
				// when the getter returns null.
				return JNIEnv.ToLocalJniHandle (__this.UploadHandler);
			}
	#pragma warning restore 0169

			public unsafe global::Com.Obratra.Fieldview.Util.UploadHandler? UploadHandler {
				get {
					const string __id = "getUploadHandler.()Lcom/obratra/fieldview/util/UploadHandler;";
					try {
						// Abstract dispatch with no arguments, resolved against the wrapped
						// object's own Java class.
						var __rm = _members_com_obratra_fieldview_util_UploadHandler_HasUploadHandler.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// The local reference is taken over by the wrapper; a null Java result
						// gives null.
						return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.UploadHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}
	}
}
