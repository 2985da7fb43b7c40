/*
 * Wraps a Java object that maps a column-name string to a java.lang.reflect.Method through
 * GetSetter. Managed callers use GetSetter, which converts the name to a Java string and invokes
 * the Java method. When a managed subclass overrides GetSetter, Java reaches that override the
 * other way: through the handler and the n_ callback, which unwrap the JNI arguments and return
 * the override's result as a JNI reference. Instances come from ClassMapper.Get or from the
 * runtime through the protected constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Introspection {
// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.introspection']/class[@name='MappedClass']"
[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/introspection/MappedClass", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
public class MappedClass : global::Java.Lang.Object {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/introspection/MappedClass", typeof (MappedClass));
	// Cached delegate for the Java-to-managed callback. It is built once, on first request, and
	// reused, so it stays referenced for as long as native code may call it.
	static Delegate? cb_getSetter_Ljava_lang_String_;
	internal new static nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get => _members;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get => _members.ManagedPeerType;
	}

	protected MappedClass (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static Delegate GetGetSetter_Ljava_lang_String_Handler ()
	{
		if (cb_getSetter_Ljava_lang_String_ == null)
			cb_getSetter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSetter_Ljava_lang_String_);
		return cb_getSetter_Ljava_lang_String_;
	}

	static IntPtr n_GetSetter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName)
	{
		// DoNotTransfer is used because these references come from the Java caller, which still
		// owns them, so the wrapper must not delete them.
		global::Com.Obratra.Fieldview.Util.Typewriter.Introspection.MappedClass __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Introspection.MappedClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual GetSetter, so a managed override runs. Its result goes back as a new
		// local reference, or as zero when the result is null.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSetter (columnName));
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.introspection']/class[@name='MappedClass']/method[@name='getSetter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getSetter", "(Ljava/lang/String;)Ljava/lang/reflect/Method;", "GetGetSetter_Ljava_lang_String_Handler")]
	public virtual unsafe global::Java.Lang.Reflect.Method? GetSetter (string? columnName)
	{
		// Creates a local Java string, or a zero handle for a null name. The finally block deletes
		// it whatever the call does.
		IntPtr native_columnName = JNIEnv.NewString (columnName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_columnName);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSetter.(Ljava/lang/String;)Ljava/lang/reflect/Method;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_columnName);
		}
	}

}
}
