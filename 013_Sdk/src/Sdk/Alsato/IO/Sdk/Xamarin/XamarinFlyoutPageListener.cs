/*
 * Wraps a Java listener class with two drawer callbacks, open and closed, which managed subclasses
 * can override. A managed call to either method invokes the Java method virtually by key. A call
 * that starts in Java reaches n_OnDrawerOpen or n_OnDrawerClosed through the handler method named
 * in the Register attribute. That method finds the managed object for the handle and calls its
 * virtual method, so a managed override runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Sdk.Alsato.IO.Sdk.Xamarin {

	[global::Android.Runtime.Register ("sdk/alsato/io/sdk/xamarin/XamarinFlyoutPageListener", DoNotGenerateAcw=true)]
	public partial class XamarinFlyoutPageListener : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("sdk/alsato/io/sdk/xamarin/XamarinFlyoutPageListener", typeof (XamarinFlyoutPageListener));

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
		/// Used when a managed wrapper is made for a Java object that already exists; transfer says
		/// who owns the reference.
		/// </summary>
		protected XamarinFlyoutPageListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_onDrawerOpen;
#pragma warning disable 0169
		static Delegate GetOnDrawerOpenHandler ()
		{
			// Created on first request and kept in the static field, so later requests get the
			// same delegate.
			if (cb_onDrawerOpen == null)
				cb_onDrawerOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDrawerOpen);
			return cb_onDrawerOpen;
		}

		static void n_OnDrawerOpen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<XamarinFlyoutPageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDrawerOpen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The third argument names the method that supplies the delegate Java calls into when
		/// onDrawerOpen runs on the Java side.
		/// </summary>
		[Register ("onDrawerOpen", "()V", "GetOnDrawerOpenHandler")]
		public virtual unsafe void OnDrawerOpen ()
		{
			const string __id = "onDrawerOpen.()V";
			try {
				// Virtual invocation runs the Java object's most derived implementation of
				// onDrawerOpen.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onDrawerClosed;
#pragma warning disable 0169
		static Delegate GetOnDrawerClosedHandler ()
		{
			if (cb_onDrawerClosed == null)
				cb_onDrawerClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDrawerClosed);
			return cb_onDrawerClosed;
		}

		static void n_OnDrawerClosed (IntPtr jnienv, IntPtr native__this)
		{
			// Ownership of the handle stays with the caller; the existing managed peer is looked
			// up, not adopted.
			var __this = global::Java.Lang.Object.GetObject<XamarinFlyoutPageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDrawerClosed ();
		}
#pragma warning restore 0169

		[Register ("onDrawerClosed", "()V", "GetOnDrawerClosedHandler")]
		public virtual unsafe void OnDrawerClosed ()
		{
			const string __id = "onDrawerClosed.()V";
			try {
				// Same virtual dispatch as OnDrawerOpen, for onDrawerClosed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
