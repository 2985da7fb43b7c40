/*
 * Managed peer for a Java class, OnClickListener, that exposes no callable members here, plus its
 * nested Listener interface with the single method _internalCallbackOnClick(int, View). The
 * invoker lets managed code call that method on a Java object that implements Listener. Its static
 * n_ method handles the other direction: the Register attribute on the interface method names the
 * handler getter, which hands the runtime a cached delegate to the n_ method, and that delegate
 * calls a managed implementation. In both directions sourceId is passed through unchanged,
 * together with the View, which may be null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Generated.Callback {

	[global::Android.Runtime.Register ("com/obratra/fieldview/generated/callback/OnClickListener", DoNotGenerateAcw=true)]
	public partial class OnClickListener : global::Java.Lang.Object {

		/// <summary>
		/// Peer members for the outer Java class. The nested invoker keeps separate members for the
		/// Listener interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/generated/callback/OnClickListener", typeof (OnClickListener));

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
		/// The handle constructor is the only one, so managed code cannot create an OnClickListener
		/// directly; instances come from Java.
		/// </summary>
		protected OnClickListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("com/obratra/fieldview/generated/callback/OnClickListener$Listener", "", "Com.Obratra.Fieldview.Generated.Callback.OnClickListener+IListenerInvoker")]
		public partial interface IListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The Register attribute holds the Java method name, its JNI signature (int and View,
			/// returning void) and a "getter:type, assembly" string. The runtime resolves the
			/// callback through that string, so it must match the handler getter, the invoker type
			/// and the assembly name.
			/// </summary>
			[Register ("_internalCallbackOnClick", "(ILandroid/view/View;)V", "Get_internalCallbackOnClick_ILandroid_view_View_Handler:Com.Obratra.Fieldview.Generated.Callback.OnClickListener.IListenerInvoker, FieldViewMobile.Maui")]
			void _internalCallbackOnClick (int sourceId, global::Android.Views.View? callbackArg_0);

		}
		[global::Android.Runtime.Register ("com/obratra/fieldview/generated/callback/OnClickListener$Listener", DoNotGenerateAcw=true)]
		internal partial class IListenerInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Generated.Callback.OnClickListener.IListener {
			/// <summary>
			/// Peer members for the Listener interface. Both the Validate check and the outgoing
			/// invoke use them.
			/// </summary>
			static readonly JniPeerMembers _members_com_obratra_fieldview_generated_callback_OnClickListener_Listener = new XAPeerMembers ("com/obratra/fieldview/generated/callback/OnClickListener$Listener", typeof (IListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_obratra_fieldview_generated_callback_OnClickListener_Listener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_obratra_fieldview_generated_callback_OnClickListener_Listener; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_obratra_fieldview_generated_callback_OnClickListener_Listener.ManagedPeerType; }
			}

			/// <summary>
			/// The per-instance global reference to the wrapped object's class. The constructor
			/// sets it and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Obratra.Fieldview.Generated.Callback.OnClickListener.IListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Generated.Callback.OnClickListener.IListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects, before the base takes the handle, any Java object that does not implement
			/// Listener, by throwing InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.generated.callback.OnClickListener.Listener'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already run through the base call by now. The object's class reference
			/// is then promoted to a global one and the local one released.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb__internalCallbackOnClick_ILandroid_view_View_;
	#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first use and reuses it afterwards, so the native
			/// registration always gets the same delegate.
			/// </summary>
			static Delegate Get_internalCallbackOnClick_ILandroid_view_View_Handler ()
			{
				if (cb__internalCallbackOnClick_ILandroid_view_View_ == null)
					cb__internalCallbackOnClick_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n__internalCallbackOnClick_ILandroid_view_View_);
				return cb__internalCallbackOnClick_ILandroid_view_View_;
			}

			/// <summary>
			/// Java calls this when it invokes the method on a managed implementation. Neither
			/// reference is taken over, since both belong to the Java call frame.
			/// </summary>
			static void n__internalCallbackOnClick_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int sourceId, IntPtr native_callbackArg_0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Generated.Callback.OnClickListener.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null View coming from Java becomes a null callbackArg_0, which the interface
				// allows.
				var callbackArg_0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_callbackArg_0, JniHandleOwnership.DoNotTransfer);
				__this._internalCallbackOnClick (sourceId, callbackArg_0);
			}
	#pragma warning restore 0169

			public unsafe void _internalCallbackOnClick (int sourceId, global::Android.Views.View? callbackArg_0)
			{
				const string __id = "_internalCallbackOnClick.(ILandroid/view/View;)V";
				try {
					// Two argument slots on the stack, in the signature's order: the int first,
					// then the View.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (sourceId);
					// A null View is sent as IntPtr.Zero, which Java receives as null.
					__args [1] = new JniArgumentValue ((callbackArg_0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackArg_0).Handle);
					_members_com_obratra_fieldview_generated_callback_OnClickListener_Listener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed View wrapper reachable until the Java call returns, so its
					// handle is not released while Java is still using it.
					global::System.GC.KeepAlive (callbackArg_0);
				}
			}

		}
	}
}
