/*
 * Exposes a Java telemetry class and its two nested classes to C# by forwarding each member across
 * JNI. Every member resolves its Java target through a static JniPeerMembers object tied to a Java
 * class name, using a string that joins the method or field name with its JNI signature. Static
 * helpers for events, exceptions, initialization and observation turn managed arguments into JNI
 * values, call the Java static method, then release any local references they made and keep
 * borrowed wrappers alive until the call returns. StopWatch is an instance type built from a
 * trackable; its virtual members both call into Java and, through lazily cached callback
 * delegates, let Java calls reach managed overrides. Apart from those caches, no managed state is
 * kept here.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Obratra.Fieldview.Util.Telemetry {
	
	/// <summary>
	/// <para>Helper class to assist with reporting events and tracking app performance, analytics, and diagnostics</para>
	/// </summary>
	/// <java-name>
	/// com/obratra/fieldview/util/telemetry/TelemetryHelper
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/telemetry/TelemetryHelper", DoNotGenerateAcw=true)]
	public class TelemetryHelper : global::Java.Lang.Object {
		/// <summary>
		/// Lookup cache for the Java class named here. Method and field ids are resolved by
		/// name-plus-signature strings when a member is first used, so a wrong signature string
		/// fails only when that member is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryHelper", typeof (TelemetryHelper));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference itself rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's lookup cache, so calls made by the base
		/// class resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type these bindings were
		/// declared for. A managed subclass has a different runtime type than ThresholdType, and
		/// that difference is what the virtual-call helpers use to tell the two cases apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TelemetryHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/constructor[@name='TelemetryHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TelemetryHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and the runtime
			// is attaching this managed peer, so the constructor returns instead of creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java instance for GetType() rather than for this class, which
				// matters when a managed subclass is being constructed. SetHandle then takes
				// ownership of the returned local reference.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation begun above. It must come after SetHandle, so
				// that the new Java object is already tied to this managed instance when
				// construction finishes.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='getMemoryTelemetryDimensions' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IDictionary<string, string>? MemoryTelemetryDimensions {
			[Register ("getMemoryTelemetryDimensions", "()Ljava/util/HashMap;", "")]
			get {
				// Java declares this getter as returning a HashMap. The result is wrapped as a
				// JavaDictionary over that Java map, and TransferLocalRef makes the wrapper own
				// the local reference the call returned.
				const string __id = "getMemoryTelemetryDimensions.()Ljava/util/HashMap;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='TrackEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("TrackEvent", "(Ljava/lang/String;)V", "")]
		public static unsafe void TrackEvent (string? eventName)
		{
			// NewString yields a JNI local reference, or zero for a null string, which Java then
			// receives as null. The finally releases it even when the Java method throws, because
			// local references are a limited per-frame resource.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				// The argument block lives on the stack for this call only. JNI reads it during
				// InvokeVoidMethod and nothing holds it afterward.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				// The name and signature pair picks the one-argument overload. Java overloads
				// share a name, so the signature is what separates this one from the two-argument
				// form below.
				_members.StaticMethods.InvokeVoidMethod ("TrackEvent.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='TrackEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("TrackEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void TrackEvent (string? eventName, global::System.Collections.Generic.IDictionary<string, string>? eventDimensions)
		{
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			// Converts the managed dictionary into a local java.util.Map reference, or zero for
			// null, so Java receives a Map. Like the string, this reference is deleted in the
			// finally.
			IntPtr native_eventDimensions = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (eventDimensions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_eventDimensions);
				_members.StaticMethods.InvokeVoidMethod ("TrackEvent.(Ljava/lang/String;Ljava/util/Map;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_eventDimensions);
				// Keeps the managed dictionary reachable until the Java call is over. If it wraps
				// a Java map, finalization then cannot release that map's handle while Java is
				// still reading it.
				GC.KeepAlive (eventDimensions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='forceCrash' and count(parameter)=0]"
		[Register ("forceCrash", "()V", "")]
		public static unsafe void ForceCrash ()
		{
			// No arguments are passed and nothing is done on the managed side beyond the call. A
			// Java exception raised by the method surfaces here as a managed exception.
			_members.StaticMethods.InvokeVoidMethod ("forceCrash.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='androidx.lifecycle.LifecycleOwner'] and parameter[3][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Ljava/lang/String;)V", "")]
		public static unsafe void Initialize (global::Android.App.Application? app, global::AndroidX.Lifecycle.ILifecycleOwner? lcOwner, string? appCenterKey)
		{
			// Only the key string needs a new local reference. app and lcOwner carry handles owned
			// by their wrappers, so in the finally they are kept alive rather than deleted.
			IntPtr native_appCenterKey = JNIEnv.NewString (appCenterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (app == null ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				// ILifecycleOwner is an interface, so the cast to Java.Lang.Object is what exposes
				// a handle. An implementation not derived from Java.Lang.Object makes this cast
				// throw InvalidCastException before Java is called; the finally still deletes the
				// key string.
				__args [1] = new JniArgumentValue (lcOwner == null ? IntPtr.Zero : ((global::Java.Lang.Object) lcOwner).Handle);
				__args [2] = new JniArgumentValue (native_appCenterKey);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appCenterKey);
				GC.KeepAlive (app);
				GC.KeepAlive (lcOwner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='observeActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("observeActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ObserveActivity (global::Android.App.Activity? activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity becomes a zero handle, which Java sees as null. No local
				// reference is created here, so the finally only keeps the wrapper alive.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("observeActivity.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='observeFragment' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.Fragment']]"
		[Register ("observeFragment", "(Landroidx/fragment/app/Fragment;)V", "")]
		public static unsafe void ObserveFragment (global::AndroidX.Fragment.App.Fragment? fragment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the fragment wrapper's own handle, so Java receives the very object this
				// managed wrapper stands for.
				__args [0] = new JniArgumentValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				_members.StaticMethods.InvokeVoidMethod ("observeFragment.(Landroidx/fragment/app/Fragment;)V", __args);
			} finally {
				GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='reportException' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;? extends java.lang.Object&gt;'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("reportException", "(Ljava/lang/Class;Ljava/lang/Throwable;)V", "")]
		public static unsafe void ReportException (global::Java.Lang.Class? actor, global::Java.Lang.Throwable? exception)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (actor == null ? IntPtr.Zero : ((global::Java.Lang.Object) actor).Handle);
				// The exception's Handle is read without a cast because the parameter type already
				// exposes it. The actor goes through the same cast the other object parameters
				// use.
				__args [1] = new JniArgumentValue (exception == null ? IntPtr.Zero : exception.Handle);
				// Selects the overload whose actor is a Class. The version below whose actor is a
				// String has the same name and argument count and differs only in signature.
				_members.StaticMethods.InvokeVoidMethod ("reportException.(Ljava/lang/Class;Ljava/lang/Throwable;)V", __args);
			} finally {
				GC.KeepAlive (actor);
				GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='reportException' and count(parameter)=3 and parameter[1][@type='java.lang.Class&lt;? extends java.lang.Object&gt;'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='java.lang.String']]"
		[Register ("reportException", "(Ljava/lang/Class;Ljava/lang/Throwable;Ljava/lang/String;)V", "")]
		public static unsafe void ReportException (global::Java.Lang.Class? actor, global::Java.Lang.Throwable? exception, string? data)
		{
			// The data string is the only new local reference in this method. Null data gives a
			// zero handle, so Java receives null for that argument.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (actor == null ? IntPtr.Zero : ((global::Java.Lang.Object) actor).Handle);
				__args [1] = new JniArgumentValue (exception == null ? IntPtr.Zero : exception.Handle);
				__args [2] = new JniArgumentValue (native_data);
				// Three-argument form. The other two overloads lack the trailing data string.
				_members.StaticMethods.InvokeVoidMethod ("reportException.(Ljava/lang/Class;Ljava/lang/Throwable;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (actor);
				GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='reportException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("reportException", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void ReportException (string? actor, global::Java.Lang.Throwable? exception)
		{
			// Here the actor is a name string rather than a Class, so it is marshalled with
			// NewString and must be deleted afterward, unlike the Class-typed actor above.
			IntPtr native_actor = JNIEnv.NewString (actor);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_actor);
				__args [1] = new JniArgumentValue (exception == null ? IntPtr.Zero : exception.Handle);
				_members.StaticMethods.InvokeVoidMethod ("reportException.(Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_actor);
				GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setUserId", "(Landroid/content/Context;)V", "")]
		public static unsafe void SetUserId (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the Context is passed; no identifier value is supplied from the managed
				// side.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setUserId.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Wrapper class for sending telemetry</para>
		/// </summary>
		/// <java-name>
		/// com/obratra/fieldview/util/telemetry/TelemetryHelper$PoisonPill
		/// </java-name>
		[global::Android.Runtime.Register ("com/obratra/fieldview/util/telemetry/TelemetryHelper$PoisonPill", DoNotGenerateAcw=true)]
		public class PoisonPill : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup cache for the nested Java class. The $ in the name is the JNI form
			/// of a nested class, so these members are found on that class and not on
			/// TelemetryHelper.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryHelper$PoisonPill", typeof (PoisonPill));

			[global::Android.Runtime.Register ("STRICT_EXTRA_KEY")]
			public static string? StrictExtraKey {
				get {
					const string __id = "STRICT_EXTRA_KEY.Ljava/lang/String;";
					// GetObjectValue returns a local reference. GetString with TransferLocalRef
					// converts it and releases that reference, and gives null when the Java field
					// holds null.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "STRICT_EXTRA_KEY.Ljava/lang/String;";
					// Writes a new Java string into the static field. The field keeps its own
					// reference to the string object, so the local reference can be deleted
					// straight after SetValue.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same role as the outer class_ref, but for the nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Threshold pair for the nested class, used the same way as in the outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			protected PoisonPill (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.PoisonPill']/constructor[@name='TelemetryHelper.PoisonPill' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PoisonPill () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor: a handle that is already set means
				// the Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.PoisonPill']/method[@name='execute' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;?&gt;'] and parameter[2][@type='java.lang.String']]"
			[Register ("execute", "(Ljava/lang/Class;Ljava/lang/String;)V", "")]
			public static unsafe void Execute (global::Java.Lang.Class? actor, string? data)
			{
				// data becomes a local string reference and actor is passed by its existing
				// handle. Only the string is deleted afterward.
				IntPtr native_data = JNIEnv.NewString (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (actor == null ? IntPtr.Zero : ((global::Java.Lang.Object) actor).Handle);
					__args [1] = new JniArgumentValue (native_data);
					_members.StaticMethods.InvokeVoidMethod ("execute.(Ljava/lang/Class;Ljava/lang/String;)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_data);
					GC.KeepAlive (actor);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.PoisonPill']/method[@name='initFromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("initFromIntent", "(Landroid/content/Intent;)V", "")]
			public static unsafe void InitFromIntent (global::Android.Content.Intent? intent)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Intent's handle unchanged; a null intent reaches Java as null.
					__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
					_members.StaticMethods.InvokeVoidMethod ("initFromIntent.(Landroid/content/Intent;)V", __args);
				} finally {
					GC.KeepAlive (intent);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.PoisonPill']/method[@name='setStrict' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStrict", "(Z)V", "")]
			public static unsafe void SetStrict (bool strict)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool maps to a JNI boolean, a primitive with no reference to free, which is
				// why this method has no try/finally.
				__args [0] = new JniArgumentValue (strict);
				_members.StaticMethods.InvokeVoidMethod ("setStrict.(Z)V", __args);
			}

		}

		/// <summary>
		/// <para>Wrapper around System.currentTimeMillis() to assist with tracking elapsed time.</para>
		/// </summary>
		/// <java-name>
		/// com/obratra/fieldview/util/telemetry/TelemetryHelper$StopWatch
		/// </java-name>
		[global::Android.Runtime.Register ("com/obratra/fieldview/util/telemetry/TelemetryHelper$StopWatch", DoNotGenerateAcw=true)]
		public class StopWatch : global::Java.Lang.Object {
			/// <summary>
			/// Lookup cache for the StopWatch Java class. Unlike the other two classes, StopWatch
			/// has instance methods invoked through it as well as callbacks registered against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryHelper$StopWatch", typeof (StopWatch));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			protected StopWatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/constructor[@name='TelemetryHelper.StopWatch' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.util.telemetry.TelemetryTrackable']]"
			[Register (".ctor", "(Lcom/obratra/fieldview/util/telemetry/TelemetryTrackable;)V", "")]
			public unsafe StopWatch (global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryTrackable? trackable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the other constructors, for a Java object that already
				// exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The trackable is an interface, so this cast needs an implementation derived
					// from Java.Lang.Object. Its handle goes into both creation steps below.
					__args [0] = new JniArgumentValue (trackable == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackable).Handle);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/util/telemetry/TelemetryTrackable;)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// The same argument block is passed again because the Java constructor chosen
					// by this signature takes the trackable.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/util/telemetry/TelemetryTrackable;)V", this, __args);
				} finally {
					// Keeps the trackable wrapper alive across both creation steps, since only its
					// borrowed handle was passed.
					GC.KeepAlive (trackable);
				}
			}

			/// <summary>
			/// Cached callback delegate. The Register attribute on ElapsedTime names
			/// GetGetElapsedTimeHandler, which the runtime uses when a managed subclass overrides
			/// ElapsedTime, so that Java calls to getElapsedTime reach the override.
			/// </summary>
			static Delegate? cb_getElapsedTime;
#pragma warning disable 0169
			static Delegate GetGetElapsedTimeHandler ()
			{
				// The check-then-assign is unlocked. Racing callers can each build an equivalent
				// wrapper, and the last assignment is the one kept.
				if (cb_getElapsedTime == null)
					cb_getElapsedTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElapsedTime);
				return cb_getElapsedTime;
			}

			/// <summary>
			/// Native entry point for Java's call. It finds the managed peer of the Java this with
			/// DoNotTransfer, since that reference belongs to the calling JNI frame, then reads the
			/// virtual property so that an override answers.
			/// </summary>
			static long n_GetElapsedTime (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ElapsedTime;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/method[@name='getElapsedTime' and count(parameter)=0]"
			public virtual unsafe long ElapsedTime {
				[Register ("getElapsedTime", "()J", "GetGetElapsedTimeHandler")]
				get {
					const string __id = "getElapsedTime.()J";
					try {
						// Returns the JNI long directly, with no reference to release. The
						// virtual-invoke helper calls Java virtually for this exact type but
						// non-virtually for a managed subclass, which keeps an override that calls
						// base from looping back into itself.
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getTelemetryDimensions;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on TelemetryDimensions. It is built on first
			/// request like the others.
			/// </summary>
			static Delegate GetGetTelemetryDimensionsHandler ()
			{
				if (cb_getTelemetryDimensions == null)
					cb_getTelemetryDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryDimensions);
				return cb_getTelemetryDimensions;
			}

			/// <summary>
			/// Returns a new local java.util.Map reference as the native method's result. It is not
			/// deleted here, because Java takes it as the return value.
			/// </summary>
			static IntPtr n_GetTelemetryDimensions (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.TelemetryDimensions);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/method[@name='getTelemetryDimensions' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? TelemetryDimensions {
				[Register ("getTelemetryDimensions", "()Ljava/util/Map;", "GetGetTelemetryDimensionsHandler")]
				get {
					const string __id = "getTelemetryDimensions.()Ljava/util/Map;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the returned Map and takes ownership of its local reference; a
						// null Java map gives null.
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by the Register attribute on TelemetryName.
			/// </summary>
			static Delegate GetGetTelemetryNameHandler ()
			{
				if (cb_getTelemetryName == null)
					cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
				return cb_getTelemetryName;
			}

			static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString makes a local reference that is handed back as the native result, so
				// it is not deleted here.
				return JNIEnv.NewString (__this.TelemetryName);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/method[@name='getTelemetryName' and count(parameter)=0]"
			public virtual unsafe string? TelemetryName {
				[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
				get {
					const string __id = "getTelemetryName.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// GetString converts the returned Java string and releases its local
						// reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static Delegate? cb_trackElapsedTime;
#pragma warning disable 0169
			/// <summary>
			/// Handler for the no-argument trackElapsedTime.
			/// </summary>
			static Delegate GetTrackElapsedTimeHandler ()
			{
				if (cb_trackElapsedTime == null)
					cb_trackElapsedTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackElapsedTime);
				return cb_trackElapsedTime;
			}

			static void n_TrackElapsedTime (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual no-argument overload, so a managed override runs when Java
				// invokes trackElapsedTime().
				__this.TrackElapsedTime ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/method[@name='trackElapsedTime' and count(parameter)=0]"
			[Register ("trackElapsedTime", "()V", "GetTrackElapsedTimeHandler")]
			public virtual unsafe void TrackElapsedTime ()
			{
				const string __id = "trackElapsedTime.()V";
				try {
					// No arguments are passed, so the argument pointer is null.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Each trackElapsedTime overload has its own cached delegate, named after its JNI
			/// signature, because each overload is registered separately.
			/// </summary>
			static Delegate? cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_;
#pragma warning disable 0169
			static Delegate GetTrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Handler ()
			{
				if (cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_ == null)
					cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_);
				return cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_;
			}

			static void n_TrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The event wrapper is looked up with DoNotTransfer and is null when Java passed
				// null.
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? e = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (native_e, JniHandleOwnership.DoNotTransfer);
				__this.TrackElapsedTime (e);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/method[@name='trackElapsedTime' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.util.telemetry.TelemetryEvents']]"
			[Register ("trackElapsedTime", "(Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;)V", "GetTrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Handler")]
			public virtual unsafe void TrackElapsedTime (global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? e)
			{
				const string __id = "trackElapsedTime.(Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The event is passed by its handle after a cast to Java.Lang.Object; null
					// becomes zero.
					__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the event wrapper alive while Java uses its borrowed handle.
					GC.KeepAlive (e);
				}
			}

			static Delegate? cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Lcom_obratra_fieldview_util_telemetry_TelemetryTrackable_;
#pragma warning disable 0169
			static Delegate GetTrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Lcom_obratra_fieldview_util_telemetry_TelemetryTrackable_Handler ()
			{
				if (cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Lcom_obratra_fieldview_util_telemetry_TelemetryTrackable_ == null)
					cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Lcom_obratra_fieldview_util_telemetry_TelemetryTrackable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Lcom_obratra_fieldview_util_telemetry_TelemetryTrackable_);
				return cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Lcom_obratra_fieldview_util_telemetry_TelemetryTrackable_;
			}

			static void n_TrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Lcom_obratra_fieldview_util_telemetry_TelemetryTrackable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_target)
			{
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? e = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (native_e, JniHandleOwnership.DoNotTransfer);
				// target is resolved as the interface type here. The other two-argument callbacks
				// below resolve it as a plain object or as a string, matching their signatures.
				global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryTrackable? target = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryTrackable> (native_target, JniHandleOwnership.DoNotTransfer);
				__this.TrackElapsedTime (e, target);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/method[@name='trackElapsedTime' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.util.telemetry.TelemetryEvents'] and parameter[2][@type='com.obratra.fieldview.util.telemetry.TelemetryTrackable']]"
			[Register ("trackElapsedTime", "(Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;Lcom/obratra/fieldview/util/telemetry/TelemetryTrackable;)V", "GetTrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Lcom_obratra_fieldview_util_telemetry_TelemetryTrackable_Handler")]
			public virtual unsafe void TrackElapsedTime (global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? e, global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryTrackable? target)
			{
				const string __id = "trackElapsedTime.(Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;Lcom/obratra/fieldview/util/telemetry/TelemetryTrackable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Both references are borrowed from their wrappers, so nothing is deleted and
					// the finally only keeps them alive.
					__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
					__args [1] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (e);
					GC.KeepAlive (target);
				}
			}

			static Delegate? cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetTrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_Object_Handler ()
			{
				if (cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_Object_ == null)
					cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_Object_);
				return cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_Object_;
			}

			static void n_TrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_target)
			{
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? e = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (native_e, JniHandleOwnership.DoNotTransfer);
				// Any Java object is accepted here; GetObject finds or creates a managed wrapper
				// of the general object type.
				global::Java.Lang.Object? target = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_target, JniHandleOwnership.DoNotTransfer);
				__this.TrackElapsedTime (e, target);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/method[@name='trackElapsedTime' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.util.telemetry.TelemetryEvents'] and parameter[2][@type='java.lang.Object']]"
			[Register ("trackElapsedTime", "(Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;Ljava/lang/Object;)V", "GetTrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_Object_Handler")]
			public virtual unsafe void TrackElapsedTime (global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? e, global::Java.Lang.Object? target)
			{
				// The three two-argument overloads take ITelemetryTrackable, Java.Lang.Object and
				// string targets. A literal null target is therefore ambiguous in C#, and a caller
				// must cast it, for example (string?)null, to pick which Java method runs.
				const string __id = "trackElapsedTime.(Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
					__args [1] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (e);
					GC.KeepAlive (target);
				}
			}

			static Delegate? cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetTrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_String_Handler ()
			{
				if (cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_String_ == null)
					cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_String_);
				return cb_trackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_String_;
			}

			static void n_TrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_target)
			{
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryHelper.StopWatch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? e = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (native_e, JniHandleOwnership.DoNotTransfer);
				// The string target arrives as a borrowed JNI reference, so DoNotTransfer converts
				// it without deleting the caller's reference.
				string? target = JNIEnv.GetString (native_target, JniHandleOwnership.DoNotTransfer);
				__this.TrackElapsedTime (e, target);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryHelper.StopWatch']/method[@name='trackElapsedTime' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.util.telemetry.TelemetryEvents'] and parameter[2][@type='java.lang.String']]"
			[Register ("trackElapsedTime", "(Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;Ljava/lang/String;)V", "GetTrackElapsedTime_Lcom_obratra_fieldview_util_telemetry_TelemetryEvents_Ljava_lang_String_Handler")]
			public virtual unsafe void TrackElapsedTime (global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents? e, string? target)
			{
				const string __id = "trackElapsedTime.(Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;Ljava/lang/String;)V";
				// Unlike the other target forms, a string target needs a fresh local reference,
				// which the finally deletes after the call.
				IntPtr native_target = JNIEnv.NewString (target);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
					__args [1] = new JniArgumentValue (native_target);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_target);
					// Only the event wrapper needs keeping alive, since the target string was
					// converted into its own local reference.
					GC.KeepAlive (e);
				}
			}

		}
	}
}
