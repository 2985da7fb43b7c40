/*
 * Declares a Java interface with a single Resolve(Class) method, plus an invoker that wraps any
 * Java object implementing it so managed code can call Resolve on a handle received from Java. The
 * invoker checks the handle's class on construction, keeps a global reference to the object's
 * concrete class for method lookup, and releases it in Dispose. The static n_ callback carries
 * calls the other way, from Java into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview']/interface[@name='FVResolvableContainer']"
	[Register ("com/obratra/fieldview/FVResolvableContainer", "", "Com.Obratra.Fieldview.IFVResolvableContainerInvoker")]
	public partial interface IFVResolvableContainer : global::Android.Runtime.IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/interface[@name='FVResolvableContainer']/method[@name='Resolve' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("Resolve", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetResolve_Ljava_lang_Class_Handler:Com.Obratra.Fieldview.IFVResolvableContainerInvoker, common_pcl_mobile")]
		global::Java.Lang.Object? Resolve (global::Java.Lang.Class? p0);

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/FVResolvableContainer", DoNotGenerateAcw=true)]
	internal partial class IFVResolvableContainerInvoker : global::Java.Lang.Object, IFVResolvableContainer {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/FVResolvableContainer", typeof (IFVResolvableContainerInvoker));

		/// <summary>
		/// The interface's own class, used only to check incoming handles. It is distinct from the
		/// per-instance class_ref.
		/// </summary>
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
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and cleared in Dispose. The Resolve method id is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static IFVResolvableContainer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFVResolvableContainer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface before the base
			// constructor stores it. A bad cast therefore fails here, with both class names in the
			// message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obratra.fieldview.FVResolvableContainer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFVResolvableContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during this call. It is
			// promoted to a global one that outlives the call, and the local copy is then deleted.
			IntPtr __jobjectRef = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__jobjectRef);
			JNIEnv.DeleteLocalRef (__jobjectRef);
		}

		static Delegate? cb_Resolve_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetResolve_Ljava_lang_Class_Handler ()
		{
			if (cb_Resolve_Ljava_lang_Class_ == null)
				cb_Resolve_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Resolve_Ljava_lang_Class_);
			return cb_Resolve_Ljava_lang_Class_;
		}

		static IntPtr n_Resolve_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obratra.Fieldview.IFVResolvableContainer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.IFVResolvableContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Resolve (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_Resolve_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object? Resolve (global::Java.Lang.Class? p0)
		{
			// The method id is looked up once per invoker and cached in the instance field. Zero
			// means it has not been found yet.
			if (id_Resolve_Ljava_lang_Class_ == IntPtr.Zero)
				id_Resolve_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "Resolve", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped as a plain Java.Lang.Object with the local reference handed
			// over. A null Java result gives null.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_Resolve_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

}
