/*
 * Wraps the Java class TelemetryLifecycleObserver as a C# IDefaultLifecycleObserver, so it can
 * receive the six AndroidX lifecycle callbacks. Each callback has two paths. A call from C# goes
 * to the virtual OnX method, which invokes the Java implementation. A call from Java into a
 * managed subclass reaches the static n_OnX method through a delegate that GetOnXHandler creates
 * once and caches. n_OnX then finds the managed wrappers and calls the virtual OnX, so any
 * override runs. The only constructor wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Obratra.Fieldview.Util.Telemetry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/telemetry/TelemetryLifecycleObserver", DoNotGenerateAcw=true)]
	public class TelemetryLifecycleObserver : global::Java.Lang.Object, global::AndroidX.Lifecycle.IDefaultLifecycleObserver {
		/// <summary>
		/// The virtual calls in all six callbacks look up their Java method IDs in this table using
		/// "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryLifecycleObserver", typeof (TelemetryLifecycleObserver));

		/// <summary>
		/// Returns the jclass handle of the Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table, so the base class invokes members against
		/// TelemetryLifecycleObserver.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// InvokeVirtualVoidMethod compares the runtime type with ThresholdType. For an instance of
		/// exactly this type it makes a normal virtual Java call. For a managed subclass it calls
		/// this Java class's implementation non-virtually, so that base.OnStart inside an override
		/// reaches Java instead of looping back into the override.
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
		/// This is the only constructor. A managed subclass has to chain to it. transfer decides
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected TelemetryLifecycleObserver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the onCreate marshaling delegate. Because the field is static, the delegate stays
		/// reachable, so the function pointer handed to Java stays valid.
		/// </summary>
		static Delegate? cb_onCreate_Landroidx_lifecycle_LifecycleOwner_;
		/// <summary>
		/// The third argument of OnCreate's Register attribute names this method, and the runtime
		/// calls it when it binds a managed subclass's native methods. The delegate is created on
		/// the first lookup and reused after that. CreateDelegate wraps n_OnCreate in the runtime's
		/// exception handling for native callbacks.
		/// </summary>
		static Delegate GetOnCreate_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onCreate_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onCreate_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onCreate_Landroidx_lifecycle_LifecycleOwner_;
		}

		/// <summary>
		/// Entry point when Java calls onCreate on an object whose managed type overrides it.
		/// native__this is the observer and native_owner is the LifecycleOwner.
		/// </summary>
		static void n_OnCreate_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			// DoNotTransfer is used because both references belong to the Java caller, and these
			// wrappers must not delete them. The ! asserts that the observer's own wrapper is
			// found.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryLifecycleObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// owner is null when Java passes null.
			var owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a subclass override of OnCreate runs here.
			__this.OnCreate (owner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnCreate_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnCreate (global::AndroidX.Lifecycle.ILifecycleOwner? owner)
		{
			// Calls the Java onCreate of this object. This path is reached from C# code, including
			// from base.OnCreate inside an override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// owner has to be a Java.Lang.Object subclass, or this cast throws
				// InvalidCastException. A null owner is sent as a zero handle.
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				// As described at ThresholdType, the runtime type decides whether this is a
				// virtual or a non-virtual Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				// Keeps owner's wrapper reachable until Java returns, so its handle cannot be
				// released during the call.
				GC.KeepAlive (owner);
			}
		}

		/// <summary>
		/// Each callback needs its own cached delegate because each one is bound to a different
		/// Java method signature.
		/// </summary>
		static Delegate? cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_;
		static Delegate GetOnDestroy_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_;
		}

		/// <summary>
		/// Java-to-managed path for onDestroy, following the same borrowed-reference rules as
		/// n_OnCreate.
		/// </summary>
		static void n_OnDestroy_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryLifecycleObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			// A subclass override of OnDestroy runs here.
			__this.OnDestroy (owner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[global::Android.Runtime.Register ("onDestroy", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnDestroy_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnDestroy (global::AndroidX.Lifecycle.ILifecycleOwner? owner)
		{
			// Forwards to the Java onDestroy. Any exception thrown on the Java side comes back out
			// of this call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

		/// <summary>
		/// Cached onPause delegate, created on the first lookup and reused afterwards.
		/// </summary>
		static Delegate? cb_onPause_Landroidx_lifecycle_LifecycleOwner_;
		static Delegate GetOnPause_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onPause_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onPause_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPause_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onPause_Landroidx_lifecycle_LifecycleOwner_;
		}

		/// <summary>
		/// Java-to-managed path for onPause. Neither reference is owned by the wrappers it creates.
		/// </summary>
		static void n_OnPause_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryLifecycleObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			__this.OnPause (owner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[global::Android.Runtime.Register ("onPause", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnPause_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnPause (global::AndroidX.Lifecycle.ILifecycleOwner? owner)
		{
			// Forwards to the Java onPause of this object, sending a zero handle when owner is
			// null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPause.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

		/// <summary>
		/// AndroidX Lifecycle calls onStart before onResume and onPause before onStop. These
		/// wrappers add no ordering of their own and forward each call as it arrives.
		/// </summary>
		static Delegate? cb_onResume_Landroidx_lifecycle_LifecycleOwner_;
		static Delegate GetOnResume_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onResume_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onResume_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResume_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onResume_Landroidx_lifecycle_LifecycleOwner_;
		}

		/// <summary>
		/// Java-to-managed path for onResume. It resolves both wrappers and then dispatches
		/// virtually.
		/// </summary>
		static void n_OnResume_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryLifecycleObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (owner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[global::Android.Runtime.Register ("onResume", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnResume_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnResume (global::AndroidX.Lifecycle.ILifecycleOwner? owner)
		{
			// Forwards to the Java onResume of this object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onResume.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

		/// <summary>
		/// Cached onStart delegate. It is looked up through the name in OnStart's Register
		/// attribute, so renaming this method breaks that binding.
		/// </summary>
		static Delegate? cb_onStart_Landroidx_lifecycle_LifecycleOwner_;
		static Delegate GetOnStart_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onStart_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onStart_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStart_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onStart_Landroidx_lifecycle_LifecycleOwner_;
		}

		/// <summary>
		/// Java-to-managed path for onStart, which runs any OnStart override.
		/// </summary>
		static void n_OnStart_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryLifecycleObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (owner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[global::Android.Runtime.Register ("onStart", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnStart_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnStart (global::AndroidX.Lifecycle.ILifecycleOwner? owner)
		{
			// Forwards to the Java onStart of this object. owner is kept alive until the call
			// returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onStart.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

		/// <summary>
		/// Cached onStop delegate, following the same once-created pattern as the others.
		/// </summary>
		static Delegate? cb_onStop_Landroidx_lifecycle_LifecycleOwner_;
		static Delegate GetOnStop_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onStop_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onStop_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStop_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onStop_Landroidx_lifecycle_LifecycleOwner_;
		}

		/// <summary>
		/// Java-to-managed path for onStop. The ! assumes the observer's wrapper is found.
		/// </summary>
		static void n_OnStop_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Telemetry.TelemetryLifecycleObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			__this.OnStop (owner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[global::Android.Runtime.Register ("onStop", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnStop_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnStop (global::AndroidX.Lifecycle.ILifecycleOwner? owner)
		{
			// Forwards to the Java onStop of this object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				// When called from a subclass's base.OnStop, this is a non-virtual call, so the
				// Java implementation runs once and does not loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onStop.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

	}
}
