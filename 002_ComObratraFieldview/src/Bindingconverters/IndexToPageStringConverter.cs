/*
 * Gives managed code access to a Java class with two static conversions. ToIndex maps an Integer
 * and a String to an int, and ToPageString maps two Integers to a String. Each call packs its
 * arguments into a stack-allocated JNI argument array and calls the static Java method through
 * _members. It then converts the result and releases or keeps alive the references it used. The
 * public constructor creates a Java instance, but neither conversion needs one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Bindingconverters {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.bindingconverters']/class[@name='IndexToPageStringConverter']"
	[Register ("com/obratra/fieldview/bindingconverters/IndexToPageStringConverter", DoNotGenerateAcw=true)]
	public class IndexToPageStringConverter : global::Java.Lang.Object {
		/// <summary>
		/// This is the shared lookup table used for the class handle, the constructor and both
		/// static calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/bindingconverters/IndexToPageStringConverter", typeof (IndexToPageStringConverter));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java converter object that already exists. The transfer argument decides whether
		/// this wrapper owns the given reference.
		/// </summary>
		protected IndexToPageStringConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.bindingconverters']/class[@name='IndexToPageStringConverter']/constructor[@name='IndexToPageStringConverter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IndexToPageStringConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper is bound to an existing Java object,
			// so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// SetHandle takes over the new local reference before FinishCreateInstance completes
			// construction.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.bindingconverters']/class[@name='IndexToPageStringConverter']/method[@name='toIndex' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.String']]"
		[Register ("toIndex", "(Ljava/lang/Integer;Ljava/lang/String;)I", "")]
		public static unsafe int ToIndex (global::Java.Lang.Integer? oldValue, string value)
		{
			// The string is copied into a Java local reference before the try block. The finally
			// block deletes it after the call, so repeated calls do not pile up local references.
			IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "toIndex.(Ljava/lang/Integer;Ljava/lang/String;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null oldValue is sent as Java null. Otherwise the handle of the boxed Java
				// Integer is passed.
				__args [0] = new JniArgumentValue (oldValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
				__args [1] = new JniArgumentValue (native_value);
				// A primitive int comes back directly, so no conversion or reference cleanup is
				// needed.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps the Integer wrapper alive until after the call, because only its raw
				// handle was passed.
				GC.KeepAlive (oldValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.bindingconverters']/class[@name='IndexToPageStringConverter']/method[@name='toPageString' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("toPageString", "(Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;", "")]
		public static unsafe string ToPageString (global::Java.Lang.Integer? oldValue, global::Java.Lang.Integer? value)
		{
			const string __id = "toPageString.(Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (oldValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) oldValue).Handle);
				// Both arguments follow the same rule: null becomes IntPtr.Zero, and anything else
				// passes its handle.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java string is converted to a managed string, and its local
				// reference is released through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both Integer wrappers stay reachable until the static call has returned.
				GC.KeepAlive (oldValue);
				GC.KeepAlive (value);
			}
		}

	}
}
