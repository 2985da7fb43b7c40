/*
 * Wraps a Java enum of telemetry event kinds so .NET code can fetch its constants and fire them.
 * Each static property reads one enum constant from its Java static field and returns a managed
 * wrapper; ValueOf and Values look constants up by name or list them all. The Track,
 * TrackForTarget, TrackForViewOrActor and TrackForViewOrActorAndTarget overloads are instance
 * calls on a constant. They convert strings and optional string maps into local Java references,
 * invoke the Java method virtually on that constant, then release the references. Every instance
 * wraps an existing Java object, since the only constructor is internal and takes a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Telemetry {

// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']"
[global::Android.Runtime.Register ("com/obratra/fieldview/util/telemetry/TelemetryEvents", DoNotGenerateAcw=true)]
public sealed partial class TelemetryEvents : global::Java.Lang.Enum {


	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Attempt']"
	[Register ("Attempt")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Attempt {
		// Every access reads the Java field again with no managed caching; TransferLocalRef lets
		// GetObject take ownership of the local reference that the field read produced.
		get {
			// The id is the field name, a dot, then the L…; descriptor of this enum class, because
			// each constant field is typed as the enum itself.
			const string __id = "Attempt.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Background']"
	[Register ("Background")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Background {
		get {
			const string __id = "Background.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// When no managed peer exists yet for the handle, the wrapper is created through the
			// internal (IntPtr, JniHandleOwnership) constructor.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Cancel']"
	[Register ("Cancel")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Cancel {
		get {
			const string __id = "Cancel.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Exception']"
	[Register ("Exception")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Exception {
		// Inside this class, an unqualified Exception resolves to this property, not to
		// System.Exception, so code added here must qualify the exception type.
		get {
			const string __id = "Exception.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Failed']"
	[Register ("Failed")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Failed {
		get {
			const string __id = "Failed.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Finish']"
	[Register ("Finish")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Finish {
		get {
			const string __id = "Finish.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Foreground']"
	[Register ("Foreground")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Foreground {
		get {
			const string __id = "Foreground.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Kill']"
	[Register ("Kill")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Kill {
		get {
			const string __id = "Kill.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Launch']"
	[Register ("Launch")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Launch {
		get {
			const string __id = "Launch.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='New']"
	[Register ("New")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents New {
		// New is an ordinary identifier here, not the new keyword, because C# keywords are
		// case-sensitive; TelemetryEvents.New reads the Java constant named New.
		get {
			const string __id = "New.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Rooted']"
	[Register ("Rooted")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Rooted {
		get {
			const string __id = "Rooted.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Start']"
	[Register ("Start")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Start {
		get {
			const string __id = "Start.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Successful']"
	[Register ("Successful")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Successful {
		get {
			const string __id = "Successful.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/field[@name='Switch']"
	[Register ("Switch")]
	public static global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents Switch {
		// Switch is likewise a legal member name, since the keyword is lowercase switch; it maps
		// to the Java constant Switch.
		get {
			const string __id = "Switch.Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	/// <summary>
	/// Same class handle as ThresholdClass; both are read from _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Supplies the base enum wrapper with the shared member table; the attributes hide it from
	/// debugger and editor listings.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType pin the base class to this Java enum class and managed type
	/// for JNI lookups.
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
	/// Internal, so code outside this assembly cannot call it; the runtime uses it to wrap handles
	/// returned by the static properties, ValueOf and Values.
	/// </summary>
	internal TelemetryEvents (IntPtr javaReference, JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Member table keyed by the JNI class name; every property, Track call, ValueOf and Values
	/// goes through it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryEvents", typeof (TelemetryEvents));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='Track' and count(parameter)=0]"
	[Register ("Track", "()V", "")]
	public unsafe void Track ()
	{
		// No arguments, so null is passed instead of an argument array.
		const string __id = "Track.()V";
		try {
			// InvokeAbstractVoidMethod dispatches virtually on this, so the Java class of the
			// specific constant decides which body runs; no call to a base implementation is
			// attempted.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='Track' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[Register ("Track", "(Ljava/util/Map;)V", "")]
	public unsafe void Track (global::System.Collections.Generic.IDictionary<string, string>? properties)
	{
		const string __id = "Track.(Ljava/util/Map;)V";
		// Conversion happens before the try, so the finally block only ever deletes a handle that
		// was actually produced; the map's shape matches what TelemetryDimensions.FromException
		// returns.
		IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_properties);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Releases the temporary map reference whether or not the Java call threw.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
			// Keeps properties reachable until after the call; if it is itself a Java-backed
			// dictionary, its handle stays valid while Java reads it.
			global::System.GC.KeepAlive (properties);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='TrackForTarget' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("TrackForTarget", "(Ljava/lang/String;)V", "")]
	public unsafe void TrackForTarget (string? target)
	{
		// The target string becomes a local Java string used as the single argument.
		const string __id = "TrackForTarget.(Ljava/lang/String;)V";
		IntPtr native_target = global::Android.Runtime.JNIEnv.NewString (target);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_target);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_target);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='TrackForTarget' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[Register ("TrackForTarget", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
	public unsafe void TrackForTarget (string? target, global::System.Collections.Generic.IDictionary<string, string>? properties)
	{
		// target goes in slot 0 and properties in slot 1, in the order of the signature (String,
		// Map).
		const string __id = "TrackForTarget.(Ljava/lang/String;Ljava/util/Map;)V";
		IntPtr native_target = global::Android.Runtime.JNIEnv.NewString (target);
		IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_target);
			__args [1] = new JniArgumentValue (native_properties);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Each local reference created above is released here; properties is then kept alive
			// to this point.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_target);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
			global::System.GC.KeepAlive (properties);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='TrackForViewOrActor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("TrackForViewOrActor", "(Ljava/lang/String;)V", "")]
	public unsafe void TrackForViewOrActor (string? actor)
	{
		// Same shape as TrackForTarget but routed to TrackForViewOrActor; both take a string?, so
		// passing an actor to the wrong method still compiles.
		const string __id = "TrackForViewOrActor.(Ljava/lang/String;)V";
		IntPtr native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_actor);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='TrackForViewOrActor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[Register ("TrackForViewOrActor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
	public unsafe void TrackForViewOrActor (string? actor, global::System.Collections.Generic.IDictionary<string, string>? properties)
	{
		// actor in slot 0 and the map in slot 1, matching (Ljava/lang/String;Ljava/util/Map;)V.
		const string __id = "TrackForViewOrActor.(Ljava/lang/String;Ljava/util/Map;)V";
		IntPtr native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
		IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_actor);
			__args [1] = new JniArgumentValue (native_properties);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
			global::System.GC.KeepAlive (properties);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='TrackForViewOrActorAndTarget' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("TrackForViewOrActorAndTarget", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe void TrackForViewOrActorAndTarget (string? actor, string? target)
	{
		// actor must be slot 0 and target slot 1; both are Strings, so swapping the arguments at a
		// call site is not caught by the compiler.
		const string __id = "TrackForViewOrActorAndTarget.(Ljava/lang/String;Ljava/lang/String;)V";
		IntPtr native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
		IntPtr native_target = global::Android.Runtime.JNIEnv.NewString (target);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_actor);
			__args [1] = new JniArgumentValue (native_target);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_target);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='TrackForViewOrActorAndTarget' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[Register ("TrackForViewOrActorAndTarget", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
	public unsafe void TrackForViewOrActorAndTarget (string? actor, string? target, global::System.Collections.Generic.IDictionary<string, string>? properties)
	{
		// Three local references are made, for actor, target and properties, and the stackalloc of
		// 3 slots matches the three parameters in the signature.
		const string __id = "TrackForViewOrActorAndTarget.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V";
		IntPtr native_actor = global::Android.Runtime.JNIEnv.NewString (actor);
		IntPtr native_target = global::Android.Runtime.JNIEnv.NewString (target);
		IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_actor);
			__args [1] = new JniArgumentValue (native_target);
			__args [2] = new JniArgumentValue (native_properties);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// All three local references are released, then properties is kept reachable until the
			// call has finished.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actor);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_target);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_properties);
			global::System.GC.KeepAlive (properties);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;", "")]
	public static unsafe global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents ValueOf (string? name)
	{
		// Java's enum valueOf needs the exact constant name: "Launch" returns the Launch constant,
		// while a name with no matching constant, such as "launch", makes the Java side throw
		// IllegalArgumentException.
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned constant's local reference goes to GetObject with TransferLocalRef,
			// which owns it from then on.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The temporary name string is released even if valueOf throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryEvents']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;", "")]
	public static unsafe global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents[] Values ()
	{
		// values takes no arguments and returns a Java array holding every constant of the enum.
		const string __id = "values.()[Lcom/obratra/fieldview/util/telemetry/TelemetryEvents;";
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed TelemetryEvents[] and takes over the
			// local array reference. Java's values() builds a new array on each call, in the
			// enum's declaration order, which need not match the alphabetical order of the
			// properties above.
			return (global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents));
		} finally {
		}
	}

}
}
