/*
 * Publishes a Java build-configuration class's values as C# constants, so reading them needs no
 * JNI call. The peer members below let the class be bound like any other Java object, all through
 * the one shared _members instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		// The following are fields from: com.obratra.fieldview.BuildConfig

		// string BUILD_TYPE
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) @"release";

		// bool DEBUG
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// string FLAVOR
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) @"storeReg";

		// string FLAVOR_deployTarget
		[global::Android.Runtime.Register ("FLAVOR_deployTarget")]
		public const string FLAVORDeployTarget = (string) @"store";

		// string FLAVOR_mode
		[global::Android.Runtime.Register ("FLAVOR_mode")]
		public const string FLAVORMode = (string) @"reg";

		// bool IS_MEM_FLAVOR
		[global::Android.Runtime.Register ("IS_MEM_FLAVOR")]
		public const bool IsMemFlavor = (bool) false;

		// bool IS_QA_FLAVOR
		[global::Android.Runtime.Register ("IS_QA_FLAVOR")]
		public const bool IsQaFlavor = (bool) false;

		// bool IS_STORE_FLAVOR
		[global::Android.Runtime.Register ("IS_STORE_FLAVOR")]
		public const bool IsStoreFlavor = (bool) true;

		// string LIBRARY_PACKAGE_NAME
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) @"com.obratra.fieldview";

	/// <summary>
	/// JNI class handle for com.obratra.fieldview.BuildConfig; the constants above are compiled
	/// in and never read through it.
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
	/// Every handle-returning member here reads this one static. The static initializer runs before
	/// class_ref, the threshold properties or the constructors first touch it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps an existing Java reference. It is internal, so only code in this assembly can
		/// attach a peer this way.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a handle is already attached.
		if (Handle != IntPtr.Zero)
			return;

		// StartCreateInstance returns a new Java object reference for this runtime type using the
		// no-argument signature. SetHandle binds it to this peer, taking over the local reference,
		// and FinishCreateInstance completes construction with the same "()V" signature, so the
		// peer is registered before that last step.
		global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	}
}
