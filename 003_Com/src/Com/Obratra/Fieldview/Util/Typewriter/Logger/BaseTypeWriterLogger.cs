/*
 * Lets managed code call the abstract log method on a Java BaseTypeWriterLogger instance that has
 * no more specific managed class. One static table of JNI members serves every instance, and Log
 * passes its string straight to the Java object.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Logger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='BaseTypeWriterLogger']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/logger/BaseTypeWriterLogger", DoNotGenerateAcw=true)]
    internal class BaseTypeWriterLoggerInvoker : BaseTypeWriterLogger {
		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this wrapper
		/// takes over the local or global reference it is handed.
		/// </summary>
		public BaseTypeWriterLoggerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/util/typewriter/logger/BaseTypeWriterLogger", typeof (BaseTypeWriterLoggerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='BaseTypeWriterLogger']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler")]
		public override unsafe void Log (string? p0)
		{
			// Creates a JNI local reference for the managed string, which the finally block must
			// release.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The method is looked up by name and JNI signature on the Java object, so the
				// Java class the instance really has supplies the body.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("log.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so repeated Log calls do not pile up local
				// references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
