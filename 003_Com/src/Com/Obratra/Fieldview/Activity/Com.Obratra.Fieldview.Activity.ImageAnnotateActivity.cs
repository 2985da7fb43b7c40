/*
 * Exposes a Java activity class to managed code, with three string constants whose values are
 * cache_guid, image_file_uri and media_id. Managed calls reach Java through the static _members
 * table, which resolves each method by name and JNI signature. Java calls into managed overrides
 * through the n_ callbacks, each backed by a delegate that is built once by its Get...Handler
 * method and then reused. Construction must attach a Java handle first, because every member call
 * passes that handle to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity {
	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/ImageAnnotateActivity", DoNotGenerateAcw=true)]
	public class ImageAnnotateActivity : global::Com.Obratra.Fieldview.Activity.BaseActivity {
		
		[global::Android.Runtime.Register ("EXTRA_CACHE_GUID")]
		public const string ExtraCacheGuid = (string) "cache_guid";
		
		[global::Android.Runtime.Register ("EXTRA_IMAGE_FILE_URI")]
		public const string ExtraImageFileUri = (string) "image_file_uri";
		
		[global::Android.Runtime.Register ("EXTRA_MEDIA_ID")]
		public const string ExtraMediaId = (string) "media_id";

		/// <summary>
		/// Raw JNI class handle taken from _members, identical to the value ThresholdClass returns.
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

		protected ImageAnnotateActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageAnnotateActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base construction can already have attached a Java peer; then no new Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a subclass create its own Java type rather than this fixed one.
				// The local reference is owned by this object after SetHandle, and only then does
				// FinishCreateInstance run the Java no-argument constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_isLoginRequired;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback delegate and stores it statically, so every later Java call
		/// uses the same referenced instance.
		/// </summary>
		static Delegate GetIsLoginRequiredHandler ()
		{
			if (cb_isLoginRequired == null)
				cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
			return cb_isLoginRequired;
		}

		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI environment lends native__this, so DoNotTransfer keeps this lookup from
			// releasing it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.ImageAnnotateActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoginRequired;
		}
#pragma warning restore 0169

		protected override unsafe bool IsLoginRequired {
			[global::Android.Runtime.Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
				// The call dispatches virtually in Java, so whichever Java override exists
				// supplies the result.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.ImageAnnotateActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new Java string's local reference goes back to the Java caller.
			return JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		public override unsafe string TelemetryName {
			[global::Android.Runtime.Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				const string __id = "getTelemetryName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetString frees the local reference after copying the
				// characters into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/ImageAnnotateActivity", typeof (ImageAnnotateActivity));
	}
}
