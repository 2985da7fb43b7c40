/*
 * Binds a second Java activity class with the same pattern as the login activity, but with only
 * two overridable members. Each managed getter calls its Java method through _members, and each n_
 * callback lets Java read a managed subclass's override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='ProjectGraphActivity']"
	[global::Android.Runtime.RegisterAttribute("com/obratra/fieldview/activity/ProjectGraphActivity", DoNotGenerateAcw=true)]
	public class ProjectGraphActivity : global::Com.Obratra.Fieldview.Activity.BaseActivity {
		/// <summary>
		/// JNI class handle for ProjectGraphActivity; it hides the parent's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches this wrapper to an existing Java object under the given ownership rule.
		/// </summary>
		protected ProjectGraphActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='ProjectGraphActivity']/constructor[@name='ProjectGraphActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProjectGraphActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java peer is already attached, so wrapping an existing object
			// never makes a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(), then takes over its local reference before
			// FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_isLoginRequired;
#pragma warning disable 0169
		/// <summary>
		/// Built once and then cached; the runtime asks for it only when a managed subclass
		/// overrides IsLoginRequired.
		/// </summary>
		static Delegate GetIsLoginRequiredHandler ()
		{
			if (cb_isLoginRequired is null)
				cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
			return cb_isLoginRequired;
		}

		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.ProjectGraphActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.ProjectGraphActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoginRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read is a fresh JNI call to Java isLoginRequired; nothing is cached on the managed
		/// side.
		/// </summary>
		protected override unsafe bool IsLoginRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='ProjectGraphActivity']/method[@name='isLoginRequired' and count(parameter)=0]"
			[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
		static Delegate GetGetTelemetryNameHandler ()
		{
			if (cb_getTelemetryName is null)
				cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
			return cb_getTelemetryName;
		}

		/// <summary>
		/// Copies the managed override's value into a new Java string that Java receives as the
		/// result.
		/// </summary>
		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.ProjectGraphActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.ProjectGraphActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		public override unsafe string? TelemetryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='ProjectGraphActivity']/method[@name='getTelemetryName' and count(parameter)=0]"
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				// GetString frees the returned local reference once the string is copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTelemetryName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method table bound to this Java class name; every call above resolves its method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/ProjectGraphActivity", typeof (ProjectGraphActivity));
	}
}
