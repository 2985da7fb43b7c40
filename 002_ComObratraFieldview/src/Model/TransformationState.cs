/*
 * Exposes a Java TransformationState object to .NET by forwarding each field access and method
 * call through JNI to its Java peer, and lets Java call back into managed overrides. The field
 * properties read and write Java instance fields by name and JNI type code through the shared
 * static _members table. The method members invoke the Java method virtually. Each n_ method is
 * the entry Java uses for a callback: it finds the managed wrapper for the native handle and calls
 * the managed member. The Get...Handler methods build those callback delegates on first use and
 * cache them in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	[global::Android.Runtime.Register("com/obratra/fieldview/model/TransformationState", DoNotGenerateAcw=true)]
	public class TransformationState : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Every field and method lookup in this class goes through this table, so the Java class
		/// path must match the Java class exactly or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/TransformationState", typeof (TransformationState));

		/// <summary>
		/// Null until its handler method is first called, then shared by all instances.
		/// </summary>
		static global::System.Delegate? cb_hasTransformation;
		static global::System.Delegate? cb_getTransformation;
		static global::System.Delegate? cb_describeContents;
		static global::System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// TransferLocalRef gives the local reference from the static field read to the
			// returned wrapper, which then owns its release.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("elementId")]
		public long ElementId {
			get {
				// The key is the field name followed by its JNI type code; J means long, and a
				// mismatched code makes the field lookup fail.
				long __v = _members.InstanceFields.GetInt64Value ("elementId.J", this);
				return __v;
			}
			set {
			_members.InstanceFields.SetValue ("elementId.J", this, value);
			}
		}

		[global::Android.Runtime.Register ("rotation")]
		public double Rotation {
			get {
				// D is the JNI type code for double.
				double __v = _members.InstanceFields.GetDoubleValue ("rotation.D", this);
				return __v;
			}
			set {
			_members.InstanceFields.SetValue ("rotation.D", this, value);
			}
		}

		[global::Android.Runtime.Register ("transformationValues")]
		public global::System.Collections.Generic.IList<float>? TransformationValues {
			get {
				// [F denotes a Java float array; each get reads the field again and converts the
				// returned array reference.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (_members.InstanceFields.GetObjectValue ("transformationValues.[F", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to a Java float array built from value is created here and
				// deleted in the finally block once the field holds its own reference. Without the
				// delete, each set would leave a local reference in the current JNI frame.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("transformationValues.[F", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class this wrapper binds; new hides the base class member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected TransformationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TransformationState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already attached, so creating a second
			// one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Passing the runtime type lets a managed subclass get its own Java class instantiated
			// rather than this one.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java ()V
			// constructor on that object.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static global::System.Delegate GetHasTransformationHandler ()
		{
			// Created on first request and reused on every later one.
			if (cb_hasTransformation == null)
				cb_hasTransformation = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasTransformation));
			return cb_hasTransformation;
		}

		static bool n_HasTransformation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this.
			global::Com.Obratra.Fieldview.Model.TransformationState __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TransformationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTransformation;
		}

		public virtual unsafe bool HasTransformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='TransformationState']/method[@name='hasTransformation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasTransformation", "()Z", "GetHasTransformationHandler")]
			get {
				const string __id = "hasTransformation.()Z";
				// Virtual dispatch on the Java side, so a Java or managed override of
				// hasTransformation is the one that runs.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate GetGetTransformationHandler ()
		{
			if (cb_getTransformation == null)
				cb_getTransformation = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTransformation));
			return cb_getTransformation;
		}

		static IntPtr n_GetTransformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.TransformationState __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TransformationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Java object behind the managed Matrix, for the
			// Java caller to receive.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Transformation);
		}

		public virtual unsafe global::Android.Graphics.Matrix? Transformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='TransformationState']/method[@name='getTransformation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTransformation", "()Landroid/graphics/Matrix;", "GetGetTransformationHandler")]
			get {
				const string __id = "getTransformation.()Landroid/graphics/Matrix;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference; TransferLocalRef makes the wrapper responsible
					// for releasing it.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
		}

		static global::System.Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.TransformationState __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TransformationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed member, so a managed subclass override answers the Java caller.
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='TransformationState']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Result comes from the Java describeContents of the object's actual class.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static global::System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Obratra.Fieldview.Model.TransformationState __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TransformationState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel reference also stays owned by the Java caller, hence DoNotTransfer.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int from Java is cast directly to the flags enum; bits without a named value
			// are kept as they are.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest!, flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='TransformationState']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two slots in the order of the Java signature: the Parcel, then the int flags.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the dest wrapper reachable until the Java call returns, so its handle is
				// not released while Java is still using it.
				GC.KeepAlive (dest);
			}
		}
	}
}
