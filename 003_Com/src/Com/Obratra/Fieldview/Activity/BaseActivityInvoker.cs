/*
 * Gives the runtime a concrete type for wrapping a Java BaseActivity object that has no managed
 * subclass peer, since BaseActivity itself is abstract. Its two abstract members call the Java
 * methods with always-virtual dispatch, so the Java object's own implementation answers.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Activity;

[global::Android.Runtime.Register ("com/obratra/fieldview/activity/BaseActivity", DoNotGenerateAcw=true)]
internal class BaseActivityInvoker : BaseActivity {
	/// <summary>
	/// Its own table is keyed to the invoker type, so ManagedPeerType and the threshold checks
	/// refer to the invoker rather than BaseActivity.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/BaseActivity", typeof (BaseActivityInvoker));

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public BaseActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	protected override unsafe bool IsLoginRequired {
		[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
		get {
			const string __id = "isLoginRequired.()Z";
			// Always dispatches virtually, since there is no Java body at the abstract level to
			// call non-virtually.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	public override unsafe string TelemetryName {
		[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
		get {
			const string __id = "getTelemetryName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Takes ownership of the returned local reference and converts it to a managed string;
			// a null Java string becomes null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
