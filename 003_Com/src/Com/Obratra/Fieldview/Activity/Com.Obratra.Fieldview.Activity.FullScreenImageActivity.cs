/*
 * Exposes a Java activity class to managed code, with three string constants for an embedded-image
 * directory, file extension and file-name prefix. The static _members table resolves Java methods
 * by name and JNI signature for every managed call. Calls from Java into managed overrides arrive
 * through the n_ callbacks, whose delegates the Get...Handler methods create once and cache. The
 * public constructor must attach a Java handle before any member is used, since every call passes
 * that handle to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity {
	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/FullScreenImageActivity", DoNotGenerateAcw=true)]
	public class FullScreenImageActivity : global::Com.Obratra.Fieldview.Activity.BaseActivity {
		
		[global::Android.Runtime.Register ("EMBEDDED_IMAGE_DIRECTORY")]
		public const string EmbeddedImageDirectory = (string) "embedded_images";
		
		[global::Android.Runtime.Register ("EMBEDDED_IMAGE_EXTENSION")]
		public const string EmbeddedImageExtension = (string) ".png";
		
		[global::Android.Runtime.Register ("EMBEDDED_IMAGE_PREFIX")]
		public const string EmbeddedImagePrefix = (string) "embeddedImage";

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FullScreenImageActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FullScreenImageActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base construction may already have attached a Java peer; in that case no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass create an instance of its own Java type.
				// SetHandle takes ownership of the returned local reference before
				// FinishCreateInstance runs the Java no-argument constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_isLoginRequired;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and kept in a static field, so later Java
		/// calls reuse it and it stays referenced.
		/// </summary>
		static Delegate GetIsLoginRequiredHandler ()
		{
			if (cb_isLoginRequired == null)
				cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
			return cb_isLoginRequired;
		}

		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the JNI call and must not be
			// released here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.FullScreenImageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoginRequired;
		}
#pragma warning restore 0169

		protected override unsafe bool IsLoginRequired {
			[global::Android.Runtime.Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
				// Virtual dispatch happens on the Java side, so an override in the Java class is
				// the one that answers.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
		static Delegate GetGetTelemetryNameHandler ()
		{
			if (cb_getTelemetryName == null)
				cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
			return cb_getTelemetryName;
		}

		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.FullScreenImageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string whose local reference is returned to the Java
			// caller.
			return JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		public override unsafe string TelemetryName {
			[global::Android.Runtime.Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				const string __id = "getTelemetryName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference once the text is
				// copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/FullScreenImageActivity", typeof (FullScreenImageActivity));
	}
}
