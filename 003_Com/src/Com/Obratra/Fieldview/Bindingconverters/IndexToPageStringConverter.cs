/*
 * Wraps a Java class with two static conversions. One turns a string into an int index, and the
 * other turns an Integer into a string; each also takes the previous value as its first argument.
 * Both pass their arguments through a stack-allocated JNI argument array, and the conversion
 * itself happens entirely in Java. Every reference the methods create is released, and every
 * wrapper they pass is kept alive until the call returns. The public constructor creates a fresh
 * Java instance even though both methods are static.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Bindingconverters;

// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.bindingconverters']/class[@name='IndexToPageStringConverter']"
[global::Android.Runtime.Register("com/obratra/fieldview/bindingconverters/IndexToPageStringConverter", DoNotGenerateAcw=true)]
public class IndexToPageStringConverter : global::Java.Lang.Object
{

	/// <summary>
	/// JNI class handle of the Java converter class, resolved through _members.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "The customized code below doesn't follow this pattern of the generated code")]
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe IndexToPageStringConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already present means Java created this object and activated the managed peer,
		// so no second Java instance is made.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Builds the Java object through its no-argument constructor and attaches the local
		// reference to this wrapper before construction finishes.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.bindingconverters']/class[@name='IndexToPageStringConverter']/method[@name='toIndex' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.String']]"
	[Android.Runtime.Register ("toIndex", "(Ljava/lang/Integer;Ljava/lang/String;)I", "")]
	public static unsafe int ToIndex (global::Java.Lang.Integer? oldValue, string? value)
	{
		// A managed null string becomes a null Java reference; a non-null one becomes a new local
		// reference that must be freed afterwards.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// oldValue is a Java Integer object, not a primitive, so null reaches Java as null
			// instead of failing here.
			__args [0] = new JniArgumentValue ((oldValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
			__args [1] = new JniArgumentValue (native_value);
			// The int result comes back from Java as is.
			var __rm = _members.StaticMethods.InvokeInt32Method ("toIndex.(Ljava/lang/Integer;Ljava/lang/String;)I", __args);
			return __rm;
		} finally {
			// Freed in finally so the string reference is released even if the Java call throws;
			// otherwise local references would pile up on the calling thread.
			JNIEnv.DeleteLocalRef (native_value);
			global::System.GC.KeepAlive (oldValue);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.bindingconverters']/class[@name='IndexToPageStringConverter']/method[@name='toPageString' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer']]"
	[Android.Runtime.Register ("toPageString", "(Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;", "")]
	public static unsafe string? ToPageString (global::Java.Lang.Integer? oldValue, global::Java.Lang.Integer? value)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((oldValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// Both parameters are Integer objects, so either may be null when passed to Java.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toPageString.(Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;", __args);
			// The returned string reference is owned here and converted; a null result from Java
			// comes back as null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (oldValue);
			// Both Integer wrappers stay reachable until Java has finished reading their handles.
			global::System.GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Lookup table for the converter's Java methods, used by both static calls and the
	/// constructor.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/bindingconverters/IndexToPageStringConverter", typeof (IndexToPageStringConverter));

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when wrapping an existing Java converter object; transfer says whether the reference is
	/// taken over.
	/// </summary>
	protected IndexToPageStringConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
