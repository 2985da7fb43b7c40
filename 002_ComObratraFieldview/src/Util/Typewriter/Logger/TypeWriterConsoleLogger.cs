/*
 * Binds the Java console logger class for managed code. Constructing it creates the backing Java
 * object and attaches its handle; Log and SetTag copy their string argument into a JNI local
 * reference and call the Java method of the same name. For managed subclasses, the static handler
 * getters supply delegates the runtime registers as native methods, so Java calls to log or setTag
 * arrive in n_Log or n_SetTag, which look up the managed peer and call the virtual C# method. All
 * of these share one static peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Logger {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/logger/TypeWriterConsoleLogger", DoNotGenerateAcw=true)]
	public class TypeWriterConsoleLogger : global::Com.Obratra.Fieldview.Util.Typewriter.Logger.BaseTypeWriterLogger {

		/// <summary>
		/// Raw JNI class handle of the Java class, read from the shared peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists.
		/// </summary>
		protected TypeWriterConsoleLogger (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='TypeWriterConsoleLogger']/constructor[@name='TypeWriterConsoleLogger' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TypeWriterConsoleLogger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and its handle was attached
			// before this constructor body ran, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// The two creation calls together create and construct the Java object for the runtime
			// type, which may be a managed subclass; SetHandle takes ownership of the local
			// reference in between so the peer is attached before construction completes.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached after the first request so the marshalling wrapper is built only once.
		/// </summary>
		static Delegate cb_log_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in Log's Register attribute; the runtime calls it when registering native methods
		/// for a managed subclass.
		/// </summary>
		static Delegate GetLog_Ljava_lang_String_Handler ()
		{
			if (cb_log_Ljava_lang_String_ == null)
				cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Log_Ljava_lang_String_);
			return cb_log_Ljava_lang_String_;
		}

		static void n_Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			// The Java this pointer and message are borrowed from the caller, so DoNotTransfer
			// keeps this method from owning or freeing them; the message is copied into a managed
			// string.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Logger.TypeWriterConsoleLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? message = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual Log lets a managed override handle calls that start on the Java
			// side.
			__this.Log (message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='TypeWriterConsoleLogger']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler")]
		public override unsafe void Log (string? message)
		{
			// Local reference for the argument, released in finally even if the Java call throws,
			// so repeated logging does not pile up local references.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("log.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate cb_setTag_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy-cache pattern as the log handler, reached by name from SetTag's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetTag_Ljava_lang_String_Handler ()
		{
			if (cb_setTag_Ljava_lang_String_ == null)
				cb_setTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTag_Ljava_lang_String_);
			return cb_setTag_Ljava_lang_String_;
		}

		static void n_SetTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			// Borrowed references again: neither the object handle nor the tag string is owned or
			// freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Logger.TypeWriterConsoleLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.SetTag (tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/class[@name='TypeWriterConsoleLogger']/method[@name='setTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTag", "(Ljava/lang/String;)V", "GetSetTag_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTag (string? tag)
		{
			// The tag goes through the same local-reference copy and release as Log's message.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTag.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// One table per class, keyed by the Java class name, used by every constructor and method
		/// call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/logger/TypeWriterConsoleLogger", typeof (TypeWriterConsoleLogger));
	}
}
