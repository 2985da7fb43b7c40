/*
 * Wraps a Java object that implements the Mapper interface so it can be used through the managed
 * IMapper interface. The constructor first validates the handle's Java type. It then caches a
 * global reference to the object's runtime class, which ThresholdClass returns and Dispose frees.
 * C# calls to Value use abstract dispatch through the interface's method table. Java calls into a
 * managed IMapper implementation arrive at n_Value, which GetValueHandler creates on first use.
 * n_Value turns the managed result into a new JNI string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Annotation {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/annotation/Mapper", DoNotGenerateAcw=true)]
	internal partial class IMapperInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.Typewriter.Annotation.IMapper {
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_typewriter_annotation_Mapper = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/annotation/Mapper", typeof (IMapperInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_util_typewriter_annotation_Mapper.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_typewriter_annotation_Mapper; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_util_typewriter_annotation_Mapper.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and reset to IntPtr.Zero in Dispose; zero means no reference is held.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Util.Typewriter.Annotation.IMapper? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Annotation.IMapper> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.typewriter.annotation.Mapper'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset mean repeated Dispose calls delete the global
			// reference only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			// promoted to a global reference so it outlives this call, and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_value;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			// The delegate is built on first request and kept in a static field, so it stays
			// reachable while Java may call it.
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the Java caller, so the wrapper must not delete
			// it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Annotation.IMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		public unsafe string? Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			try {
				var __rm = _members_com_obratra_fieldview_util_typewriter_annotation_Mapper.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString consume and free the returned local reference
				// while it copies the text into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
