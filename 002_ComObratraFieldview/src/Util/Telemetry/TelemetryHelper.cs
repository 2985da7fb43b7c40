/*
 * Exposes the Java class TelemetryHelper to C# through JNI. Its static methods pass event names,
 * string maps, Android objects and exceptions to the matching Java static methods. Every call
 * follows the same steps: turn managed arguments into JNI handles, place them in a stack-allocated
 * argument array, and invoke the Java method through the shared _members table using a
 * "name.signature" key. A finally block then releases temporary local references and keeps managed
 * wrappers alive until the call has returned. Apart from the cached JNI class and method lookups,
 * nothing here holds state.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Obratra.Fieldview.Util.Telemetry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/telemetry/TelemetryHelper", DoNotGenerateAcw=true)]
	public class TelemetryHelper : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference and the method IDs that are looked up by the
		/// "name.signature" strings below. Every property and call in this class reads through this
		/// one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryHelper", typeof (TelemetryHelper));

		/// <summary>
		/// Returns the raw jclass handle of the Java class, which is the same handle ThresholdClass
		/// returns.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table, so the Java.Lang.Object base resolves members against
		/// TelemetryHelper and not against a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType tell the runtime which Java class and which managed type
		/// this wrapper was declared for.
		/// </summary>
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
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected TelemetryHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/constructor[@name='TelemetryHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TelemetryHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object exists first and the runtime is
			// attaching this managed peer to it. Going on would create a second Java instance, so
			// the constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// This is the JNI signature of the no-argument Java constructor. StartCreateInstance
			// and FinishCreateInstance both receive it, so they resolve the same constructor.
			const string __id = "()V";
			var __jobject = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes over the new local reference and keeps its own reference to the
			// object. This has to happen before FinishCreateInstance, which works on this wrapper.
			SetHandle (__jobject.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='TrackEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("TrackEvent", "(Ljava/lang/String;)V", "")]
		
		public static unsafe void TrackEvent (string? eventName)
		{
			// Creates a new Java string local reference. It is released in the finally block
			// because the JNI local reference table has limited room.
			var native_eventName = JNIEnv.NewString (eventName);
			try {
				// Has one slot per Java parameter, in signature order. The memory is on the stack,
				// so nothing has to be freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				// The signature part of the key has to match the Register attribute exactly, or
				// the method lookup fails when the call is made.
				_members.StaticMethods.InvokeVoidMethod ("TrackEvent.(Ljava/lang/String;)V", __args);
			} finally {
				// Runs even when the Java method throws, so a failed call still releases the
				// string reference.
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='TrackEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("TrackEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		
		public static unsafe void TrackEvent (string? eventName, global::System.Collections.Generic.IDictionary<string?, string?>? eventDimensions)
		{
			var native_eventName = JNIEnv.NewString (eventName);
			// Gets a local JNI reference to a java.util.Map for the dictionary. Like the string
			// reference, it has to be deleted once the call is done.
			var native_eventDimensions = global::Android.Runtime.JavaDictionary<string?, string?>.ToLocalJniHandle (eventDimensions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_eventDimensions);
				_members.StaticMethods.InvokeVoidMethod ("TrackEvent.(Ljava/lang/String;Ljava/util/Map;)V", __args);
			} finally {
				// Both local references are freed in every case. KeepAlive keeps eventDimensions
				// reachable until the Java call has finished.
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_eventDimensions);
				GC.KeepAlive (eventDimensions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='forceCrash' and count(parameter)=0]"
		[global::Android.Runtime.Register ("forceCrash", "()V", "")]
		
		public static unsafe void ForceCrash ()
		{
			// The method has no parameters, so null is passed in place of an argument array.
			_members.StaticMethods.InvokeVoidMethod ("forceCrash.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='androidx.lifecycle.LifecycleOwner'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Ljava/lang/String;)V", "")]
		
		public static unsafe void Initialize (global::Android.App.Application? app, global::AndroidX.Lifecycle.ILifecycleOwner? lcOwner, string? appCenterKey)
		{
			// Only the string needs a new local reference here. app and lcOwner already have
			// handles owned by their own wrappers.
			var native_appCenterKey = JNIEnv.NewString (appCenterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is sent as a zero handle, which Java receives as null. lcOwner
				// has to be a Java.Lang.Object subclass, or this cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue ((lcOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lcOwner).Handle);
				__args [2] = new JniArgumentValue (native_appCenterKey);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appCenterKey);
				// Without these calls, app and lcOwner could be collected once their handles were
				// read. Finalization could then release the Java objects while the call is still
				// using them.
				GC.KeepAlive (app);
				GC.KeepAlive (lcOwner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='observeActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("observeActivity", "(Landroid/app/Activity;)V", "")]
		
		public static unsafe void ObserveActivity (global::Android.App.Activity? activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle mapping as in Initialize. The activity wrapper is kept
				// alive until the call returns.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("observeActivity.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='observeFragment' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.Fragment']]"
		[global::Android.Runtime.Register ("observeFragment", "(Landroidx/fragment/app/Fragment;)V", "")]
		
		public static unsafe void ObserveFragment (global::AndroidX.Fragment.App.Fragment? fragment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				_members.StaticMethods.InvokeVoidMethod ("observeFragment.(Landroidx/fragment/app/Fragment;)V", __args);
			} finally {
				GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='reportException' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("reportException", "(Ljava/lang/Class;Ljava/lang/Throwable;)V", "")]
		
		public static unsafe void ReportException (global::Java.Lang.Class? actor, global::Java.Lang.Throwable? exception)
		{
			// actor is a java.lang.Class handle, not a System.Type. Callers have to pass a Java
			// class object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((actor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actor).Handle);
				__args [1] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				_members.StaticMethods.InvokeVoidMethod ("reportException.(Ljava/lang/Class;Ljava/lang/Throwable;)V", __args);
			} finally {
				GC.KeepAlive (actor);
				GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='reportException' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("reportException", "(Ljava/lang/Class;Ljava/lang/Throwable;Ljava/lang/String;)V", "")]
		
		public static unsafe void ReportException (global::Java.Lang.Class? actor, global::Java.Lang.Throwable? exception, string? data)
		{
			// This overload adds the data string. Only that string needs its own local reference,
			// and it is freed in the finally block.
			var native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((actor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actor).Handle);
				__args [1] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				__args [2] = new JniArgumentValue (native_data);
				_members.StaticMethods.InvokeVoidMethod ("reportException.(Ljava/lang/Class;Ljava/lang/Throwable;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (actor);
				GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setUserId", "(Landroid/content/Context;)V", "")]
		
		public static unsafe void SetUserId (global::Android.Content.Context? context)
		{
			// Only the Context handle crosses to Java, and no id value is passed from C#.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setUserId.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}
