/*
 * Exposes two integer field ids of a Java class to managed code as compile-time constants, and
 * gives that class a managed peer. The static _members object resolves the JNI class, and
 * class_ref, the threshold properties and the default constructor all route through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview {

	[global::Android.Runtime.Register ("com/obratra/fieldview/BR", DoNotGenerateAcw=true)]
	public partial class BR : global::Java.Lang.Object {

		// The following are fields from: com.obratra.fieldview.BR

		// int _all
		[global::Android.Runtime.Register ("_all")]
		public const int All = 0;

		// int viewModel
		[global::Android.Runtime.Register ("viewModel")]
		public const int ViewModel = 1;

	/// <summary>
	/// JNI class handle for com.obratra.fieldview.BR, resolved once through the shared peer
	/// members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Created once per type. Its JNI class name must match the Register attribute above, or every
	/// handle read through it points at the wrong class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/BR", typeof (BR));

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected BR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='BR']/constructor[@name='BR' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe BR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached to this peer, no second Java instance is created
		// and the existing handle is kept.
		if (Handle != IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	}
}
