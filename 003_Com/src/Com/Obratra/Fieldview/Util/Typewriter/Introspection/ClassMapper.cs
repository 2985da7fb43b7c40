/*
 * Wraps a Java class whose only call is the static lookup Get. Get passes a java.lang.Class to the
 * Java side over JNI and wraps the MappedClass that comes back. All JNI access goes through the
 * shared _members table, which resolves the Java class and the method ID from name-and-signature
 * strings. The protected constructor lets the runtime wrap a Java instance that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Introspection {
// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.introspection']/class[@name='ClassMapper']"
[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/introspection/ClassMapper", DoNotGenerateAcw=true)]
public class ClassMapper : global::Java.Lang.Object {
	/// <summary>
	/// Caches the Java class reference and the method IDs for this type, looked up by JNI name and
	/// signature. Every property and call in the class reads from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/introspection/ClassMapper", typeof (ClassMapper));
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

	protected ClassMapper (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.introspection']/class[@name='ClassMapper']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
	[Register ("get", "(Ljava/lang/Class;)Lcom/obratra/fieldview/util/typewriter/introspection/MappedClass;", "")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public static unsafe global::Com.Obratra.Fieldview.Util.Typewriter.Introspection.MappedClass? Get (global::Java.Lang.Class? klass)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null klass goes to Java as a null reference (IntPtr.Zero) and is not rejected on
			// the managed side.
			__args [0] = new JniArgumentValue ((klass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) klass).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/Class;)Lcom/obratra/fieldview/util/typewriter/introspection/MappedClass;", __args);
			// TransferLocalRef makes the wrapper take over the local reference returned by the
			// call, so that reference is not leaked. A null result from Java yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Introspection.MappedClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed Class wrapper reachable until the Java call has finished. Only its
			// raw handle was passed, so the handle cannot be released while Java is still using
			// it.
			GC.KeepAlive (klass);
		}
	}

}
}
