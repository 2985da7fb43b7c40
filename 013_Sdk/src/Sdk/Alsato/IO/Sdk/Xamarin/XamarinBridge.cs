/*
 * Binds a Java interface to managed code in both directions. Managed callers holding a Java object
 * go through IXamarinBridgeInvoker, which checks the object's class and keeps a global reference
 * to that class. It also looks up each Java method ID once, on first use, before calling the
 * method over JNI. When Java calls into a managed implementation, each Register attribute names a
 * static Get...Handler method that builds and caches a delegate around an n_ method. That n_
 * method resolves the managed object from the JNI handle and forwards the call to the matching
 * interface member.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Sdk.Alsato.IO.Sdk.Xamarin {

	/// <summary>
	/// The third argument names IXamarinBridgeInvoker as the type used to wrap a Java object that
	/// implements this interface when it reaches managed code.
	/// </summary>
	[Register ("sdk/alsato/io/sdk/xamarin/XamarinBridge", "", "Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridgeInvoker")]
	public interface IXamarinBridge : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Maps to the Java method isFlyoutPage, whose signature "()Z" takes no arguments and
		/// returns a boolean.
		/// </summary>
		bool IsFlyoutPage {
			[Register ("isFlyoutPage", "()Z", "GetIsFlyoutPageHandler:Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridgeInvoker, SybeTo")]
			get;
		}

		/// <summary>
		/// Maps to getScreenId, which returns a java.lang.String; the result may be null.
		/// </summary>
		string? ScreenId {
			[Register ("getScreenId", "()Ljava/lang/String;", "GetGetScreenIdHandler:Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridgeInvoker, SybeTo")]
			get;
		}

		/// <summary>
		/// The listener may be null; the invoker then passes a zero handle, which Java receives as
		/// null.
		/// </summary>
		[Register ("addFlyoutListener", "(Lsdk/alsato/io/sdk/xamarin/XamarinFlyoutPageListener;)V", "GetAddFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_Handler:Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridgeInvoker, SybeTo")]
		void AddFlyoutListener (global::Sdk.Alsato.IO.Sdk.Xamarin.XamarinFlyoutPageListener? listener);

		[Register ("onLayoutChanged", "()V", "GetOnLayoutChangedHandler:Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridgeInvoker, SybeTo")]
		void OnLayoutChanged ();
	}

	[global::Android.Runtime.Register ("sdk/alsato/io/sdk/xamarin/XamarinBridge", DoNotGenerateAcw=true)]
	internal class IXamarinBridgeInvoker : global::Java.Lang.Object, global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge {
		/// <summary>
		/// Shared by every invoker instance; java_class_ref below reads the class reference of the
		/// declared Java interface from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("sdk/alsato/io/sdk/xamarin/XamarinBridge", typeof (IXamarinBridgeInvoker));

		/// <summary>
		/// Per-instance global reference to the runtime class of the wrapped object, set in the
		/// constructor; method IDs are resolved against this class rather than the interface.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface throws InvalidCastException before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (
					"Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) +
					"' to type 'sdk.alsato.io.sdk.xamarin.XamarinBridge'.");
			return handle;
		}

		public IXamarinBridgeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame; it is promoted to a global reference and the local one is then deleted.
			var c = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (c);
			Android.Runtime.JNIEnv.DeleteLocalRef (c);
		}

		static Delegate? cb_isFlyoutPage;
		/// <summary>
		/// The first call wraps n_IsFlyoutPage in a delegate and stores it; every later call
		/// returns that same instance.
		/// </summary>
		static Delegate GetIsFlyoutPageHandler ()
		{
			if (cb_isFlyoutPage == null)
				cb_isFlyoutPage = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsFlyoutPage));
			return cb_isFlyoutPage;
		}

		/// <summary>
		/// Entry point when Java calls isFlyoutPage on a managed implementation; DoNotTransfer
		/// leaves ownership of the caller's reference with Java.
		/// </summary>
		static bool n_IsFlyoutPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge? __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFlyoutPage;
		}

		IntPtr id_isFlyoutPage;
		public bool IsFlyoutPage {
			get {
				// Each method ID is cached per instance and looked up on first use; IntPtr.Zero
				// means it has not been resolved yet.
				if (id_isFlyoutPage == IntPtr.Zero)
					id_isFlyoutPage = JNIEnv.GetMethodID (class_ref, "isFlyoutPage", "()Z");
				return Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_isFlyoutPage);
			}
		}

		static Delegate? cb_getScreenId;
		static Delegate GetGetScreenIdHandler ()
		{
			if (cb_getScreenId == null)
				cb_getScreenId = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetScreenId));
			return cb_getScreenId;
		}

		static IntPtr n_GetScreenId (IntPtr jnienv, IntPtr native__this)
		{
			global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge? __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed string is converted to a new Java string, and that string's handle is
			// returned to Java.
			return JNIEnv.NewString (__this.ScreenId);
		}

		IntPtr id_getScreenId;
		public string? ScreenId {
			get {
				if (id_getScreenId == IntPtr.Zero)
					id_getScreenId = JNIEnv.GetMethodID (class_ref, "getScreenId", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it once the string has been read.
				return JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getScreenId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_;
#pragma warning disable 0169
		static Delegate GetAddFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_Handler ()
		{
			if (cb_addFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_ == null)
				cb_addFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_ = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_));
			return cb_addFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_;
		}

		static void n_AddFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge? __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is wrapped without taking ownership, like the handle for this.
			global::Sdk.Alsato.IO.Sdk.Xamarin.XamarinFlyoutPageListener listener = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.Sdk.Xamarin.XamarinFlyoutPageListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AddFlyoutListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_addFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_;
		public unsafe void AddFlyoutListener (global::Sdk.Alsato.IO.Sdk.Xamarin.XamarinFlyoutPageListener? listener)
		{
			if (id_addFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_ == IntPtr.Zero)
				id_addFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_ = JNIEnv.GetMethodID (class_ref, "addFlyoutListener", "(Lsdk/alsato/io/sdk/xamarin/XamarinFlyoutPageListener;)V");
			// Holds the single listener argument on the stack; a null listener becomes a zero
			// handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : listener.Handle);
			JNIEnv.CallVoidMethod (Handle, id_addFlyoutListener_Lsdk_alsato_io_sdk_xamarin_XamarinFlyoutPageListener_, __args);
		}

		static Delegate? cb_onLayoutChanged;
		static Delegate GetOnLayoutChangedHandler ()
		{
			if (cb_onLayoutChanged == null)
				cb_onLayoutChanged = Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnLayoutChanged));
			return cb_onLayoutChanged;
		}

		/// <summary>
		/// Entry point when Java calls onLayoutChanged on a managed implementation; it forwards to
		/// the managed OnLayoutChanged.
		/// </summary>
		static void n_OnLayoutChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge? __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayoutChanged ();
		}

		IntPtr id_onLayoutChanged;
		public void OnLayoutChanged ()
		{
			if (id_onLayoutChanged == IntPtr.Zero)
				id_onLayoutChanged = JNIEnv.GetMethodID (class_ref, "onLayoutChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLayoutChanged);
		}

	}
}
