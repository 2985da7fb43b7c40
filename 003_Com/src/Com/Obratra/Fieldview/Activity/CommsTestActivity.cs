/*
 * Binds a Java activity so that .NET code can read or override two members: whether login is
 * required and the telemetry name. Managed reads call the Java getters through _members. The two
 * static n_ callbacks route Java calls back to managed overrides, using delegates built on first
 * request and then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='CommsTestActivity']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/CommsTestActivity", DoNotGenerateAcw=true)]
	public partial class CommsTestActivity : global::Com.Obratra.Fieldview.Activity.BaseActivity {
		/// <summary>
		/// Null until GetIsLoginRequiredHandler first builds the delegate.
		/// </summary>
		static Delegate? cb_isLoginRequired;
#pragma warning disable 0169
		static Delegate GetIsLoginRequiredHandler ()
		{
			if (cb_isLoginRequired == null)
				cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
			return cb_isLoginRequired;
		}

		/// <summary>
		/// Java calls this to read isLoginRequired. The reference stays owned by the caller, and
		/// the managed override's value is returned.
		/// </summary>
		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Activity.CommsTestActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.CommsTestActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoginRequired;
		}
#pragma warning restore 0169

		static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
		static Delegate GetGetTelemetryNameHandler ()
		{
			if (cb_getTelemetryName == null)
				cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
			return cb_getTelemetryName;
		}

		/// <summary>
		/// NewString creates a Java string local reference from the managed TelemetryName and
		/// returns it to the Java caller.
		/// </summary>
		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Activity.CommsTestActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.CommsTestActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ids for this class resolve against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/CommsTestActivity", typeof (CommsTestActivity));

		// This is so subclasses can override properties and get base functionality by calling base.Prop
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// This is so subclasses can override properties and get base functionality by calling base.Prop
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// This is so subclasses can override properties and get base functionality by calling base.Prop
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected CommsTestActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='CommsTestActivity']/constructor[@name='CommsTestActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CommsTestActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example when the Java
			// side started the activity.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass be created as its own Java class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		protected override unsafe bool IsLoginRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='CommsTestActivity']/method[@name='isLoginRequired' and count(parameter)=0]"
			[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
				// Virtual dispatch applies unless a managed subclass calls base, in which case the
				// Java body is called directly.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe string TelemetryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='CommsTestActivity']/method[@name='getTelemetryName' and count(parameter)=0]"
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				const string __id = "getTelemetryName.()Ljava/lang/String;";
				// GetString takes over the returned local reference and yields a .NET string. A
				// null result passes through despite the !.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
