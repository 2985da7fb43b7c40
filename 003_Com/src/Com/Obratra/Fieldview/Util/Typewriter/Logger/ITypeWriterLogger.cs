/*
 * Exposes a Java object implementing the TypeWriterLogger interface as a managed
 * ITypeWriterLogger. The constructor checks the handle against the interface class and keeps a
 * global reference to the object's concrete class. OnSetterInvoked uses that class to find and
 * cache the Java method ID before each call. In the other direction, the static n_ callback turns
 * a Java call back into a managed OnSetterInvoked on the managed object behind the Java reference.
 * Dispose frees the class reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Logger {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/interface[@name='TypeWriterLogger']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/logger/TypeWriterLogger", DoNotGenerateAcw=true)]
	internal class ITypeWriterLoggerInvoker : global::Java.Lang.Object, ITypeWriterLogger {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/logger/TypeWriterLogger", typeof (ITypeWriterLoggerInvoker));

		/// <summary>
		/// This is the interface's class, used only by Validate; class_ref below is the concrete
		/// class of this particular instance.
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
		/// Global reference owned by this wrapper. It stays nonzero from construction until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ITypeWriterLogger GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITypeWriterLogger> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle, so a wrong type fails with
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.obratra.fieldview.util.typewriter.logger.TypeWriterLogger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero makes a second Dispose harmless: the first call clears the field,
			// so DeleteGlobalRef is not reached again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITypeWriterLoggerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lives only for the current JNI frame, so it is promoted to
			// a global reference and then released at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on first request and reuses it afterwards, so every
		/// registration shares one delegate instance.
		/// </summary>
		static Delegate GetOnSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_Handler ()
		{
			if (cb_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_ == null)
				cb_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_);
			return cb_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java calling into a managed implementation; it runs with the caller's
		/// JNI environment and argument references.
		/// </summary>
		static void n_OnSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer wraps the Java references without taking them over, because JNI still
			// owns the caller's locals.
			global::Com.Obratra.Fieldview.Util.Typewriter.Logger.ITypeWriterLogger __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Logger.ITypeWriterLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Reflect.Method? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSetterInvoked (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache held per instance and filled lazily. It belongs to class_ref, so it is
		/// valid only while that global reference lives.
		/// </summary>
		IntPtr id_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_;
		public unsafe void OnSetterInvoked (global::Java.Lang.Reflect.Method? p0, global::Java.Lang.Object? p1)
		{
			if (id_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSetterInvoked", "(Ljava/lang/reflect/Method;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Handle is the wrapped Java object; the two JValue slots carry the method and value
			// arguments in declaration order.
			JNIEnv.CallVoidMethod (Handle, id_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_, __args);
		}

	}
}
