/*
 * Wraps a Java object typed as the logger base class so managed code can call it when no more
 * specific managed peer type applies. The runtime builds it from an existing JNI handle, and Log
 * forwards a string to the Java log(String) method through the static peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Logger {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/logger/BaseTypeWriterLogger", DoNotGenerateAcw=true)]
	internal class BaseTypeWriterLoggerInvoker : BaseTypeWriterLogger {
		/// <summary>
		/// Takes an existing Java reference; transfer decides whether this wrapper takes over that
		/// JNI reference or leaves it with the caller.
		/// </summary>
		public BaseTypeWriterLoggerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='BaseTypeWriterLogger']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler")]
		public override unsafe void Log (string? p0)
		{
			// The managed string is copied into a new JNI local reference that must stay alive for
			// the call; the finally block frees it even if the Java method throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeAbstractVoidMethod dispatches on the Java object's runtime class, so
				// whichever concrete Java subclass backs this handle runs its own log.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("log.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Built once per type, binding the JNI class name to this invoker for all method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/logger/BaseTypeWriterLogger", typeof (BaseTypeWriterLoggerInvoker));
	}
}
