/*
 * Lets managed code call a Java object that implements the FieldViewEvaluator interface through
 * the managed IFieldViewEvaluator interface. The constructor checks that the handle is an instance
 * of that interface and keeps a global reference to the object's concrete class. Evaluate resolves
 * the Java evaluate method against that class, converts the string argument, and wraps the
 * returned Result. Dispose releases the class reference, and the static delegate with
 * n_Evaluate_Ljava_lang_String_ carries Java calls to evaluate into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model.Interfaces {
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator", DoNotGenerateAcw=true)]
	internal partial class IFieldViewEvaluatorInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator", typeof (IFieldViewEvaluatorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's own runtime class, not the interface class held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the interface; the message names the
			// object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obratra.fieldview.model.interfaces.FieldViewEvaluator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only once, and the field is cleared so a second
			// Dispose skips it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFieldViewEvaluatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid after this call, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_evaluate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEvaluate_Ljava_lang_String_Handler ()
		{
			if (cb_evaluate_Ljava_lang_String_ == null)
				cb_evaluate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Evaluate_Ljava_lang_String_);
			return cb_evaluate_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls evaluate on a managed implementation: the Java string is read into
		/// a managed string without taking ownership, and the managed result goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Evaluate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Evaluate (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for evaluate, looked up on first call and cached per instance because
		/// class_ref differs per object.
		/// </summary>
		IntPtr id_evaluate_Ljava_lang_String_;
		public unsafe global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult Evaluate (string p0)
		{
			// The lookup uses the concrete class_ref, so the ID matches the wrapped object's own
			// class.
			if (id_evaluate_Ljava_lang_String_ == IntPtr.Zero)
				id_evaluate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "evaluate", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator$Result;");
			// The managed string is copied into a new Java string local reference, which is
			// deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the Result wrapper ownership of the returned reference.
			global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult __ret = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult> (JNIEnv.CallObjectMethod (Handle, id_evaluate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
