/*
 * Binds a Java callback interface whose one method reports a boolean outcome, plus an invoker that
 * forwards calls to a Java implementation through JNI. Managed implementations receive Java calls
 * through the static n_ method. The invoker validates the handle, holds a global reference to the
 * object's class for its lifetime, and caches the method id on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview']/interface[@name='OnUnZipSampleDatabaseResult']"
	[Register ("com/obratra/fieldview/OnUnZipSampleDatabaseResult", "", "Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResultInvoker")]
	public partial interface IOnUnZipSampleDatabaseResult : global::Android.Runtime.IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/interface[@name='OnUnZipSampleDatabaseResult']/method[@name='onUnZipSampleDatabaseResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onUnZipSampleDatabaseResult", "(Z)V", "GetOnUnZipSampleDatabaseResult_ZHandler:Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResultInvoker, common_pcl_mobile")]
		void OnUnZipSampleDatabaseResult (bool p0);

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/OnUnZipSampleDatabaseResult", DoNotGenerateAcw=true)]
	internal partial class IOnUnZipSampleDatabaseResultInvoker : global::Java.Lang.Object, IOnUnZipSampleDatabaseResult {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/OnUnZipSampleDatabaseResult", typeof (IOnUnZipSampleDatabaseResultInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance global class reference used to look up the callback's method id. It stays
		/// non-zero from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IOnUnZipSampleDatabaseResult? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnUnZipSampleDatabaseResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails fast with InvalidCastException when the object does not implement the
			// interface, before any reference is stored.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obratra.fieldview.OnUnZipSampleDatabaseResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference belongs to this invoker and is released here. Zeroing it
			// keeps a repeated Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnUnZipSampleDatabaseResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one so it stays valid across
			// calls, then the local one is freed.
			IntPtr __jobjectRef = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__jobjectRef);
			JNIEnv.DeleteLocalRef (__jobjectRef);
		}

		static Delegate? cb_onUnZipSampleDatabaseResult_Z;
#pragma warning disable 0169
		static Delegate GetOnUnZipSampleDatabaseResult_ZHandler ()
		{
			if (cb_onUnZipSampleDatabaseResult_Z == null)
				cb_onUnZipSampleDatabaseResult_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnUnZipSampleDatabaseResult_Z);
			return cb_onUnZipSampleDatabaseResult_Z;
		}

		/// <summary>
		/// Java passes the boolean as a JNI primitive. The implementation's peer is found without
		/// taking ownership of the handle, and nothing is returned.
		/// </summary>
		static void n_OnUnZipSampleDatabaseResult_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResult __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnZipSampleDatabaseResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUnZipSampleDatabaseResult_Z;
		public unsafe void OnUnZipSampleDatabaseResult (bool p0)
		{
			// Looked up on the first call only; later calls reuse the cached id.
			if (id_onUnZipSampleDatabaseResult_Z == IntPtr.Zero)
				id_onUnZipSampleDatabaseResult_Z = JNIEnv.GetMethodID (class_ref, "onUnZipSampleDatabaseResult", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the method on the wrapped object with its one boolean argument. This is a
			// virtual call, so whichever Java implementation the handle refers to runs.
			JNIEnv.CallVoidMethod (Handle, id_onUnZipSampleDatabaseResult_Z, __args);
		}

	}

}
