/*
 * Managed peer for the Java TypeWriterFileLogger class, a BaseTypeWriterLogger that is built from
 * a file path. The public constructor creates the Java object through JNI unless a handle already
 * exists. Log forwards to the Java method. The static n_Log callback lets Java reach a managed
 * override of Log.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Logger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='TypeWriterFileLogger']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/logger/TypeWriterFileLogger", DoNotGenerateAcw=true)]
	public class TypeWriterFileLogger : global::Com.Obratra.Fieldview.Util.Typewriter.Logger.BaseTypeWriterLogger {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/logger/TypeWriterFileLogger", typeof (TypeWriterFileLogger));
		/// <summary>
		/// The new modifier hides the base class member of the same name, so code that goes through
		/// this type gets the TypeWriterFileLogger Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the Java object already exists and only a managed wrapper is needed, for
		/// example when a reference comes back from Java.
		/// </summary>
		protected TypeWriterFileLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='TypeWriterFileLogger']/constructor[@name='TypeWriterFileLogger' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TypeWriterFileLogger (string? filePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the object is already tied to a Java instance, so creating
			// another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				// Passing this.GetType() lets a managed subclass create the Java instance of its
				// own registered class instead of plain TypeWriterFileLogger.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is bound before the Java constructor runs in the next step, so any
				// callbacks during construction already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the path string on both success and failure. The Java constructor has
				// finished using it by this point.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		static Delegate? cb_log_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Log; it lazily creates and caches the delegate that
		/// Java's log dispatches to.
		/// </summary>
		static Delegate GetLog_Ljava_lang_String_Handler ()
		{
			if (cb_log_Ljava_lang_String_ == null)
				cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Log_Ljava_lang_String_);
			return cb_log_Ljava_lang_String_;
		}

		static void n_Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Com.Obratra.Fieldview.Util.Typewriter.Logger.TypeWriterFileLogger __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Logger.TypeWriterFileLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the caller's local
			// reference.
			string? message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Log (message!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='TypeWriterFileLogger']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler")]
		public unsafe override void Log (string? message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Uses the virtual call helper because Log is overridable here, unlike the
				// abstract call in BaseTypeWriterLoggerInvoker.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("log.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}
