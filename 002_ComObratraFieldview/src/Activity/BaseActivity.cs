/*
 * Lets managed code and Java share one activity class through JNI, with calls going both ways.
 * Calls made from C# go out through _members, which finds Java fields and methods by name and JNI
 * signature and invokes them on this object's handle. Calls made from Java into overridable
 * members come in through static n_ callbacks, which are returned by the Get…Handler methods named
 * in the Register attributes. Each callback finds the managed peer and calls the C# member, so an
 * override in a managed subclass answers the Java call. BaseActivityInvoker gives the abstract
 * class a concrete type for wrapping Java instances, and its abstract members call straight back
 * into Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']"
	[Register ("com/obratra/fieldview/activity/BaseActivity", DoNotGenerateAcw=true)]
	public abstract class BaseActivity : global::AndroidX.Fragment.App.FragmentActivity, global::Com.Obratra.Fieldview.Util.Telemetry.ITelemetryObservableLifecycle, global::AndroidX.Lifecycle.ILifecycleOwner {
		/// <summary>
		/// This is the lookup table for the Java class, keyed by its JNI name. Every field access,
		/// method call and constructor call in BaseActivity goes through it, and the typeof
		/// argument ties it to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/BaseActivity", typeof (BaseActivity));

		/// <summary>
		/// Each cb_ field caches the delegate that its Get…Handler method builds. The JNI callback
		/// wrapper is therefore created on the first request and reused after that.
		/// </summary>
		static Delegate cb_isLoginRequired;
		static Delegate cb_getTelemetryDimensions;
		static Delegate cb_endEditingBeforeSyncing;
		static Delegate cb_refreshAfterSyncing;
		static Delegate cb_getTelemetryName;
		/// <summary>
		/// Java calls to isLoginRequired come here through n_IsLoginRequired, so a managed subclass
		/// supplies the answer.
		/// </summary>
		protected abstract bool IsLoginRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/method[@name='isLoginRequired' and count(parameter)=0]"
			[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/field[@name='isBackgrounded']"
		[Register ("isBackgrounded")]
		protected bool IsBackgrounded {
			get {
				const string __id = "isBackgrounded.Z";
				// Reads the Java field on every access, and no managed copy is kept, so a change
				// made on the Java side is seen at once. The "Z" in the id is the JNI type code
				// for boolean.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "isBackgrounded.Z";
				// Writes straight into the Java field. The id must match the getter's id, or reads
				// and writes would name different fields.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// This is the handle of the Java class itself, and all instances share it.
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
			// The binding runtime compares the object's runtime type with this type to choose
			// between a virtual and a non-virtual Java call.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected BaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/constructor[@name='BaseActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this wrapper is being attached to a Java object that
			// already exists. In that case, returning here stops a second Java instance from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// GetType() is passed instead of typeof(BaseActivity), so a managed subclass gets an
			// instance of its own Java class. SetHandle takes over the new local reference before
			// FinishCreateInstance runs the ()V constructor, so the handle is in place by the time
			// construction completes.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The name of this method appears in the Register attribute on IsLoginRequired, and the
		/// runtime calls it to get the native callback. JNINativeWrapper wraps the delegate so that
		/// managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetIsLoginRequiredHandler ()
		{
			if (cb_isLoginRequired == null)
				cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
			return cb_isLoginRequired;
		}

		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject with DoNotTransfer finds or creates the managed peer for native__this
			// without taking over the caller's reference. The ! treats the result as non-null.
			Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoginRequired;
		}

		static Delegate GetGetTelemetryDimensionsHandler ()
		{
			if (cb_getTelemetryDimensions == null)
				cb_getTelemetryDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryDimensions);
			return cb_getTelemetryDimensions;
		}

		static IntPtr n_GetTelemetryDimensions (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed dictionary into a Java Map local reference, which
			// Java receives as the return value.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.TelemetryDimensions);
		}

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> TelemetryDimensions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/method[@name='getTelemetryDimensions' and count(parameter)=0]"
			[Register ("getTelemetryDimensions", "()Ljava/util/Map;", "GetGetTelemetryDimensionsHandler")]
			get {
				const string __id = "getTelemetryDimensions.()Ljava/util/Map;";
			
				// The call is virtual. When a managed subclass overrides TelemetryDimensions and
				// calls base, the runtime's non-virtual dispatch runs the Java body instead of
				// looping back through n_GetTelemetryDimensions.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Map. TransferLocalRef hands the local reference
				// to that wrapper, so the reference is released along with it.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/method[@name='closeDialogs' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentActivity']]"
		[Register ("closeDialogs", "(Landroidx/fragment/app/FragmentActivity;)V", "")]
		public static unsafe void CloseDialogs (global::AndroidX.Fragment.App.FragmentActivity? activity)
		{
			const string __id = "closeDialogs.(Landroidx/fragment/app/FragmentActivity;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null activity is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed wrapper alive until the Java call returns, so its handle
				// cannot be freed while Java is still using it.
				GC.KeepAlive (activity);
			}
		}

		static Delegate GetEndEditingBeforeSyncingHandler ()
		{
			if (cb_endEditingBeforeSyncing == null)
				cb_endEditingBeforeSyncing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndEditingBeforeSyncing);
			return cb_endEditingBeforeSyncing;
		}

		static void n_EndEditingBeforeSyncing (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This dispatch lets a managed override of EndEditingBeforeSyncing run when Java calls
			// endEditingBeforeSyncing.
			__this.EndEditingBeforeSyncing ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/method[@name='endEditingBeforeSyncing' and count(parameter)=0]"
		[Register ("endEditingBeforeSyncing", "()V", "GetEndEditingBeforeSyncingHandler")]
		public virtual unsafe void EndEditingBeforeSyncing ()
		{
			const string __id = "endEditingBeforeSyncing.()V";
			
			// The call takes no arguments and returns nothing, so no argument array or result
			// conversion is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRefreshAfterSyncingHandler ()
		{
			if (cb_refreshAfterSyncing == null)
				cb_refreshAfterSyncing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshAfterSyncing);
			return cb_refreshAfterSyncing;
		}

		static void n_RefreshAfterSyncing (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends Java's refreshAfterSyncing call on to the managed override, if there is one.
			__this.RefreshAfterSyncing ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/method[@name='refreshAfterSyncing' and count(parameter)=0]"
		[Register ("refreshAfterSyncing", "()V", "GetRefreshAfterSyncingHandler")]
		public virtual unsafe void RefreshAfterSyncing ()
		{
			const string __id = "refreshAfterSyncing.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetGetTelemetryNameHandler ()
		{
			if (cb_getTelemetryName == null)
				cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
			return cb_getTelemetryName;
		}

		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.BaseActivity __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.BaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string local reference, which
			// becomes the callback's return value.
			return JNIEnv.NewString (__this.TelemetryName);
		}

		/// <summary>
		/// Subclasses must implement TelemetryName. Java reads it through n_GetTelemetryName.
		/// </summary>
		public abstract string TelemetryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']/method[@name='getTelemetryName' and count(parameter)=0]"
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='BaseActivity']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/BaseActivity", DoNotGenerateAcw=true)]
	internal class BaseActivityInvoker : BaseActivity {
		/// <summary>
		/// This is a separate table keyed to the invoker type, so ThresholdType reports
		/// BaseActivityInvoker and not BaseActivity.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/BaseActivity", typeof (BaseActivityInvoker));

		/// <summary>
		/// This is the only constructor. The invoker is used only to wrap Java objects that already
		/// exist.
		/// </summary>
		public BaseActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override bool IsLoginRequired {
			[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
			
				// The abstract invoke always dispatches virtually. The Java method is abstract, so
				// the call has to reach the concrete Java override.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override string TelemetryName {
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				const string __id = "getTelemetryName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the returned Java string and frees its local reference. The !
				// treats a null result as non-null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
