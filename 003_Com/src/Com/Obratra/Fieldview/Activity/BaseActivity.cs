/*
 * Exposes a Java activity base class to C#: each member forwards through JNI to the Java method or
 * field of the same name, and Java can call back into managed overrides through the static n_
 * entry points. When a managed subclass overrides a virtual or abstract member, the runtime uses
 * the handler named in that member's Register attribute to get a cached delegate. That delegate
 * finds the managed peer of the calling Java object and runs the override. Every JNI lookup goes
 * through the one static _members table, which must exist before any member runs.
 */
using Android.Runtime;
using AndroidX.Fragment.App;
using Com.Obratra.Fieldview.Util.Telemetry;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Obratra.Fieldview.Activity;

// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']"
[global::Android.Runtime.Register("com/obratra/fieldview/activity/BaseActivity", DoNotGenerateAcw=true)]
public abstract class BaseActivity : FragmentActivity, ITelemetryObservableLifecycle
{
	// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/field[@name='isBackgrounded']"
	[Register ("isBackgrounded")]
	protected bool IsBackgrounded {
		// Each read goes to the Java field isBackgrounded, whose JNI type Z is a boolean. Nothing
		// is cached on the managed side, so the value is whatever Java last wrote.
		get {
			const string __id = "isBackgrounded.Z";
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
		}
		set {
			// Writes straight into the Java field, so Java code reading isBackgrounded sees the
			// change at once.
			const string __id = "isBackgrounded.Z";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

    /// <summary>
    /// JNI class handle of the Java class, resolved through _members; it hides the base class's
    /// class_ref so lookups against this type use this Java class.
    /// </summary>
    internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "The customized code below doesn't follow this pattern of the generated code")]
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe BaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means Java already created the object and activated this managed peer,
		// so no second Java instance may be made.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Creates the Java instance for the runtime type, which may be a managed subclass, through
		// the no-argument Java constructor. SetHandle takes ownership of the returned local
		// reference, and FinishCreateInstance completes construction so both halves are linked
		// before any member is used.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

    /// <summary>
    /// Subclasses must supply this; Java reads it through isLoginRequired, which arrives via
    /// n_IsLoginRequired.
    /// </summary>
    protected abstract bool IsLoginRequired { [Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")] get; }

	/// <summary>
	/// Cached callback delegate; stays null until the runtime first asks for the handler.
	/// </summary>
	static Delegate? cb_isLoginRequired;
	#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute of IsLoginRequired; builds the wrapping delegate on first
	/// request and returns the same one afterwards. Warning 0169 is silenced because these members
	/// are referred to only by name from attributes.
	/// </summary>
	static Delegate GetIsLoginRequiredHandler ()
	{
		if (cb_isLoginRequired == null)
			cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoginRequired);
		return cb_isLoginRequired;
	}

	/// <summary>
	/// Java calls this with its environment and object pointers. GetObject finds the existing
	/// managed peer without taking over the reference (DoNotTransfer), and the property read
	/// dispatches to the subclass override.
	/// </summary>
	static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsLoginRequired;
	}
	#pragma warning restore 0169

	static Delegate? cb_getTelemetryDimensions;
	#pragma warning disable 0169
	static Delegate GetGetTelemetryDimensionsHandler ()
	{
		if (cb_getTelemetryDimensions == null)
			cb_getTelemetryDimensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTelemetryDimensions);
		return cb_getTelemetryDimensions;
	}

	/// <summary>
	/// Turns the managed dictionary from TelemetryDimensions into a new java.util.Map local
	/// reference that is handed back to the Java caller.
	/// </summary>
	static IntPtr n_GetTelemetryDimensions (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.TelemetryDimensions);
	}
	#pragma warning restore 0169

	/// <summary>
	/// Without an override, this asks Java getTelemetryDimensions for its Map and wraps it as a
	/// managed dictionary, taking ownership of the returned local reference. A managed override
	/// replaces the Java call, and Java callers reach it via n_GetTelemetryDimensions.
	/// </summary>
	public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? TelemetryDimensions {
		[Register ("getTelemetryDimensions", "()Ljava/util/Map;", "GetGetTelemetryDimensionsHandler")]
		get {
			const string __id = "getTelemetryDimensions.()Ljava/util/Map;";
			// The call is virtual when this object is exactly the bound type and non-virtual
			// otherwise, so an override that calls base runs the Java body instead of looping back
			// into managed code.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_OpenOverNightSyncQAScreen;
	#pragma warning disable 0169
	static Delegate GetOpenOverNightSyncQAScreenHandler ()
	{
		if (cb_OpenOverNightSyncQAScreen == null)
			cb_OpenOverNightSyncQAScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenOverNightSyncQAScreen);
		return cb_OpenOverNightSyncQAScreen;
	}

	/// <summary>
	/// Java-side route for OpenOverNightSyncQAScreen: runs the managed override, if any, on the
	/// peer of the calling Java object.
	/// </summary>
	static void n_OpenOverNightSyncQAScreen (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OpenOverNightSyncQAScreen ();
	}
	#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/method[@name='OpenOverNightSyncQAScreen' and count(parameter)=0]"
	[Register ("OpenOverNightSyncQAScreen", "()V", "GetOpenOverNightSyncQAScreenHandler")]
	protected virtual unsafe void OpenOverNightSyncQAScreen ()
	{
		// The member string must match the registered Java name and the ()V signature exactly, or
		// the method lookup fails when called.
		const string __id = "OpenOverNightSyncQAScreen.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/method[@name='closeDialogs' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
	[Register ("closeDialogs", "(Landroidx/fragment/app/FragmentActivity;)V", "")]
	public static unsafe void CloseDialogs (global::AndroidX.Fragment.App.FragmentActivity? activity)
	{
		// Static call, so there is no peer dispatch; a null activity reaches Java as a null
		// reference.
		const string __id = "closeDialogs.(Landroidx/fragment/app/FragmentActivity;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			// Keeps the managed activity wrapper reachable until the Java call returns, so its
			// handle is not collected while Java still uses it.
			global::System.GC.KeepAlive (activity);
		}
	}

	static Delegate? cb_endEditingBeforeSyncing;
	#pragma warning disable 0169
	static Delegate GetEndEditingBeforeSyncingHandler ()
	{
		if (cb_endEditingBeforeSyncing == null)
			cb_endEditingBeforeSyncing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndEditingBeforeSyncing);
		return cb_endEditingBeforeSyncing;
	}

	/// <summary>
	/// Java-to-managed route for endEditingBeforeSyncing, reaching any override in a subclass.
	/// </summary>
	static void n_EndEditingBeforeSyncing (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EndEditingBeforeSyncing ();
	}
	#pragma warning restore 0169

	[Register ("endEditingBeforeSyncing", "()V", "GetEndEditingBeforeSyncingHandler")]
	public virtual unsafe void EndEditingBeforeSyncing ()
	{
		// Runs the Java body, with the same virtual-or-non-virtual choice as TelemetryDimensions,
		// so an override calling base does not recurse.
		const string __id = "endEditingBeforeSyncing.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	static Delegate? cb_refreshAfterClockInconsistency;
	#pragma warning disable 0169
	static Delegate GetRefreshAfterClockInconsistencyHandler ()
	{
		if (cb_refreshAfterClockInconsistency == null)
			cb_refreshAfterClockInconsistency = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshAfterClockInconsistency);
		return cb_refreshAfterClockInconsistency;
	}

	/// <summary>
	/// Java-to-managed route for refreshAfterClockInconsistency, reaching any override in a
	/// subclass.
	/// </summary>
	static void n_RefreshAfterClockInconsistency (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RefreshAfterClockInconsistency ();
	}
	#pragma warning restore 0169

	[Register ("refreshAfterClockInconsistency", "()V", "GetRefreshAfterClockInconsistencyHandler")]
	public virtual unsafe void RefreshAfterClockInconsistency ()
	{
		// Forwards to the Java implementation of refreshAfterClockInconsistency.
		const string __id = "refreshAfterClockInconsistency.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	static Delegate? cb_refreshAfterSyncing;
	#pragma warning disable 0169
	static Delegate GetRefreshAfterSyncingHandler ()
	{
		if (cb_refreshAfterSyncing == null)
			cb_refreshAfterSyncing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshAfterSyncing);
		return cb_refreshAfterSyncing;
	}

	/// <summary>
	/// Java-to-managed route for refreshAfterSyncing, reaching any override in a subclass.
	/// </summary>
	static void n_RefreshAfterSyncing (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RefreshAfterSyncing ();
	}
	#pragma warning restore 0169

	[Register ("refreshAfterSyncing", "()V", "GetRefreshAfterSyncingHandler")]
	public virtual unsafe void RefreshAfterSyncing ()
	{
		// Forwards to the Java implementation of refreshAfterSyncing.
		const string __id = "refreshAfterSyncing.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	static Delegate? cb_getTelemetryName;
	#pragma warning disable 0169
	static Delegate GetGetTelemetryNameHandler ()
	{
		if (cb_getTelemetryName == null)
			cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTelemetryName);
		return cb_getTelemetryName;
	}

	/// <summary>
	/// Converts the managed TelemetryName into a new Java string local reference that is returned
	/// to the caller.
	/// </summary>
	static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.TelemetryName);
	}
	#pragma warning restore 0169

	/// <summary>
	/// The single lookup table for this Java class's methods and fields, keyed to BaseActivity;
	/// every member above resolves its JNI IDs through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/BaseActivity", typeof (BaseActivity));

	/// <summary>
	/// Abstract, so every managed subclass must supply a telemetry name; Java reads it through
	/// getTelemetryName.
	/// </summary>
	public abstract string TelemetryName { [Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")] get; }

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returning this type's table lets the runtime resolve members against the BaseActivity
		// Java class for this peer.
		get { return _members; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The threshold class and type mark where the bound Java class and the managed type meet.
		// The runtime compares them with the actual object to choose between virtual and
		// non-virtual calls.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when wrapping an existing Java object; transfer says whether this wrapper takes over
	/// the passed reference.
	/// </summary>
	protected BaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
