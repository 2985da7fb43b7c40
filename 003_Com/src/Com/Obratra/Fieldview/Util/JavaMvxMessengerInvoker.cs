/*
 * Wraps a Java object that implements com/obratra/fieldview/util/JavaMvxMessenger so managed code
 * can call publish and the three subscribe variants on it, and gives Java a way back into managed
 * implementations of the same interface. Each outgoing method turns its string argument into a new
 * local JNI reference, packs both arguments into a stack array, and invokes the Java method by its
 * name-and-signature id through the shared peer-members table. It then deletes that string
 * reference in finally. Each incoming n_ method does the reverse: it finds the managed object
 * behind the Java this handle, converts the arguments without taking ownership of them, and calls
 * the interface member. The constructor validates the handle and holds the object's runtime class
 * as a global reference, which Dispose releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/JavaMvxMessenger", DoNotGenerateAcw=true)]
	internal partial class IJavaMvxMessengerInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IJavaMvxMessenger {
		/// <summary>
		/// Static and shared by every instance; holds the Java type and the instance-method table
		/// that all calls below go through by their id strings.
		/// </summary>
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_JavaMvxMessenger = new XAPeerMembers ("com/obratra/fieldview/util/JavaMvxMessenger", typeof (IJavaMvxMessengerInvoker));

		/// <summary>
		/// Handle of the Java JavaMvxMessenger type itself, used only by Validate; it is owned by
		/// the peer-members table, unlike class_ref, and is never deleted here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_util_JavaMvxMessenger.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_JavaMvxMessenger; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete Java class of the wrapped object, captured in the constructor,
			// rather than the interface type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_util_JavaMvxMessenger.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class, set once in the constructor and
		/// deleted in Dispose; IntPtr.Zero means it is not held or has already been released.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Util.IJavaMvxMessenger? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaMvxMessenger> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base(...) argument, so it runs before the base constructor: a
		/// handle whose object does not implement JavaMvxMessenger throws InvalidCastException,
		/// naming the object's actual Java class, before any wrapper or global reference exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.JavaMvxMessenger'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
			// releasing the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJavaMvxMessengerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only for the current JNI frame; it is
			// promoted to a global one for the wrapper's lifetime, and the local one is dropped at
			// once so local-reference slots are not used up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed publish calls, created on first request and then reused for
		/// every later request.
		/// </summary>
		static Delegate? cb_publish_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_Publish with JNINativeWrapper so it can serve as a native callback; it is
		/// reached by name rather than by a direct call in this class.
		/// </summary>
		static Delegate GetPublish_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_publish_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_publish_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Publish_Ljava_lang_String_Ljava_lang_Object_);
			return cb_publish_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls publish on an object backed by managed code. All handles belong to
		/// the Java caller, hence DoNotTransfer; a null native_p1 gives a null p1, and the !
		/// asserts that native__this maps to a managed IJavaMvxMessenger.
		/// </summary>
		static void n_Publish_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaMvxMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Publish (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java publish(String, Object). p0 becomes a fresh local string reference that this
		/// method owns, while p1 is passed by its existing handle, or IntPtr.Zero for null, so
		/// nothing is created for it.
		/// </summary>
		public unsafe void Publish (string? p0, global::Java.Lang.Object? p1)
		{
			const string __id = "publish.(Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in Java parameter order: the string, then the object; the array lives
				// only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_obratra_fieldview_util_JavaMvxMessenger.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the string reference created above never
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until the Java call has returned, so its wrapper cannot be
				// collected and its handle invalidated while Java still uses it.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_subscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler ()
		{
			if (cb_subscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ == null)
				cb_subscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Subscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_);
			return cb_subscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_;
		}

		/// <summary>
		/// Converts arguments like n_Publish. The returned token passes through ToLocalJniHandle,
		/// which makes a new local reference that Java receives as the return value; a null token
		/// becomes a Java null.
		/// </summary>
		static IntPtr n_Subscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaMvxMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaAction> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Subscribe (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java subscribe(String, JavaAction) and wraps its result. TransferLocalRef gives
		/// the returned local reference to the new wrapper, which then owns it, so this method does
		/// not delete it; a null Java result yields null.
		/// </summary>
		public unsafe global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken? Subscribe (string? p0, global::Com.Obratra.Fieldview.Util.IJavaAction? p1)
		{
			const string __id = "subscribe.(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members_com_obratra_fieldview_util_JavaMvxMessenger.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_subscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_;
#pragma warning disable 0169
		static Delegate GetSubscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler ()
		{
			if (cb_subscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ == null)
				cb_subscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SubscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_);
			return cb_subscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_;
		}

		/// <summary>
		/// Same path as n_Subscribe; only the managed member it forwards to differs.
		/// </summary>
		static IntPtr n_SubscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaMvxMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaAction> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SubscribeOnMainThread (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshals exactly like Subscribe; only the Java method name in the id differs, so any
		/// difference in behaviour comes from the Java method it names.
		/// </summary>
		public unsafe global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken? SubscribeOnMainThread (string? p0, global::Com.Obratra.Fieldview.Util.IJavaAction? p1)
		{
			const string __id = "subscribeOnMainThread.(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members_com_obratra_fieldview_util_JavaMvxMessenger.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_subscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_;
#pragma warning disable 0169
		static Delegate GetSubscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler ()
		{
			if (cb_subscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ == null)
				cb_subscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SubscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_);
			return cb_subscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_;
		}

		static IntPtr n_SubscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaMvxMessenger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaAction> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SubscribeOnThreadPoolThread (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as Subscribe and SubscribeOnMainThread, with its own method id; the
		/// result token is owned by the returned wrapper.
		/// </summary>
		public unsafe global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken? SubscribeOnThreadPoolThread (string? p0, global::Com.Obratra.Fieldview.Util.IJavaAction? p1)
		{
			const string __id = "subscribeOnThreadPoolThread.(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members_com_obratra_fieldview_util_JavaMvxMessenger.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
