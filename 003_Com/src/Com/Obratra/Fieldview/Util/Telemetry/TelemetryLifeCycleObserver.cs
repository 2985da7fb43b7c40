/*
 * Lets .NET code use the Java class
 * com.obratra.fieldview.util.telemetry.TelemetryLifecycleObserver, an AndroidX
 * DefaultLifecycleObserver, calling its six lifecycle callbacks and overriding them in managed
 * subclasses. A call made from .NET goes through a public virtual On… method, which packs the
 * owner's JNI handle and invokes the Java method by its name and signature. A call Java makes on a
 * managed subclass arrives at a static n_ callback, which finds the managed peers of the observer
 * and the owner and then calls the virtual method. Each Get…Handler builds its callback delegate
 * once and keeps it in a cb_ field.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Util.Telemetry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']"
	[Register ("com/obratra/fieldview/util/telemetry/TelemetryLifecycleObserver", DoNotGenerateAcw=true)]
	public class TelemetryLifecycleObserver : Java.Lang.Object, IDefaultLifecycleObserver {
		/// <summary>
		/// Keyed by the Java class name; its InstanceMethods resolve each onX method from the
		/// name.signature strings passed below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/telemetry/TelemetryLifecycleObserver", typeof (TelemetryLifecycleObserver));

		/// <summary>
		/// The raw JNI class handle, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base Java.Lang.Object code at this class's method table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// typeof(TelemetryLifecycleObserver); a managed subclass differs from it, and that
			// difference decides how the On… methods call into Java.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor declared: it wraps an existing Java object, and transfer decides
		/// whether the wrapper takes over the reference.
		/// </summary>
		protected TelemetryLifecycleObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		static Delegate? cb_onCreate_Landroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime through the name in OnCreate's Register attribute when a managed
		/// subclass's onCreate is bound; the delegate is cached for later requests.
		/// </summary>
		static Delegate GetOnCreate_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onCreate_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onCreate_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onCreate_Landroidx_lifecycle_LifecycleOwner_;
		}
#pragma warning restore 0169

		static void n_OnCreate_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			// DoNotTransfer on both lookups, because the receiver and owner references belong to
			// the JNI call and neither wrapper takes them over.
			var __this = GetObject<TelemetryLifecycleObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = GetObject<AndroidX.Lifecycle.ILifecycleOwner>(native_owner, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed override runs; if that override calls base.OnCreate,
			// the call goes back into Java's onCreate.
			__this.OnCreate (owner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("onCreate", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnCreate_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnCreate (AndroidX.Lifecycle.ILifecycleOwner owner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null owner is sent as a zero handle, which Java receives as null; a non-null
				// owner must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((Java.Lang.Object) owner).Handle);
				// Calls virtually when this is exactly TelemetryLifecycleObserver and
				// non-virtually to this class's onCreate when it is a managed subclass, so
				// base.OnCreate called from an override does not re-enter that override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				// Keeps the owner wrapper reachable until Java returns, so its handle, already
				// copied into __args, is not released by finalization during the call.
				GC.KeepAlive (owner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		static Delegate? cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
		static Delegate GetOnDestroy_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onDestroy_Landroidx_lifecycle_LifecycleOwner_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The onDestroy entry point for a managed subclass, using the same mapping as the onCreate
		/// callback.
		/// </summary>
		static void n_OnDestroy_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = GetObject<TelemetryLifecycleObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = GetObject<AndroidX.Lifecycle.ILifecycleOwner>(native_owner, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy (owner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("onDestroy", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnDestroy_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnDestroy (AndroidX.Lifecycle.ILifecycleOwner owner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((Java.Lang.Object) owner).Handle);
				// The key pairs the Java method name with its JNI signature, which takes a
				// LifecycleOwner and returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		static Delegate? cb_onPause_Landroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
		static Delegate GetOnPause_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onPause_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onPause_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPause_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onPause_Landroidx_lifecycle_LifecycleOwner_;
		}
#pragma warning restore 0169

		static void n_OnPause_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = GetObject<TelemetryLifecycleObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = GetObject<AndroidX.Lifecycle.ILifecycleOwner>(native_owner, JniHandleOwnership.DoNotTransfer)!;
			// Hands the owner wrapper to the virtual OnPause, so an override sees the same
			// ILifecycleOwner peer that a managed caller would pass.
			__this.OnPause (owner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("onPause", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnPause_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnPause (AndroidX.Lifecycle.ILifecycleOwner owner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((Java.Lang.Object) owner).Handle);
				// The same argument packing and dispatch rule as OnCreate, aimed at onPause.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPause.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		static Delegate? cb_onResume_Landroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
		static Delegate GetOnResume_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onResume_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onResume_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResume_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onResume_Landroidx_lifecycle_LifecycleOwner_;
		}
#pragma warning restore 0169

		static void n_OnResume_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = GetObject<TelemetryLifecycleObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = GetObject<AndroidX.Lifecycle.ILifecycleOwner>(native_owner, JniHandleOwnership.DoNotTransfer)!;
			// The Lifecycle library, not this class, decides when onResume fires; this callback
			// only forwards it.
			__this.OnResume (owner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("onResume", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnResume_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnResume (AndroidX.Lifecycle.ILifecycleOwner owner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((Java.Lang.Object) owner).Handle);
				// A base.OnResume call from an override reaches the Java onResume through the
				// non-virtual path.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onResume.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		static Delegate? cb_onStart_Landroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
		static Delegate GetOnStart_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onStart_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onStart_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStart_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onStart_Landroidx_lifecycle_LifecycleOwner_;
		}
#pragma warning restore 0169

		static void n_OnStart_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = GetObject<TelemetryLifecycleObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = GetObject<AndroidX.Lifecycle.ILifecycleOwner>(native_owner, JniHandleOwnership.DoNotTransfer)!;
			// Forwards onStart to the managed virtual after both peers are found.
			__this.OnStart (owner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("onStart", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnStart_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnStart (AndroidX.Lifecycle.ILifecycleOwner owner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((Java.Lang.Object) owner).Handle);
				// Uses the same owner handling as the other On… methods, so an owner that is not a
				// Java.Lang.Object throws before Java is called.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onStart.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				GC.KeepAlive (owner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		static Delegate? cb_onStop_Landroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
		static Delegate GetOnStop_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_onStop_Landroidx_lifecycle_LifecycleOwner_ == null)
				cb_onStop_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStop_Landroidx_lifecycle_LifecycleOwner_);
			return cb_onStop_Landroidx_lifecycle_LifecycleOwner_;
		}
#pragma warning restore 0169

		static void n_OnStop_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
		{
			var __this = GetObject<TelemetryLifecycleObserver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var owner = GetObject<AndroidX.Lifecycle.ILifecycleOwner>(native_owner, JniHandleOwnership.DoNotTransfer)!;
			// The last of the six Java entry points; every one follows this look-up-then-call
			// pattern.
			__this.OnStop (owner);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.telemetry']/class[@name='TelemetryLifecycleObserver']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("onStop", "(Landroidx/lifecycle/LifecycleOwner;)V", "GetOnStop_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public virtual unsafe void OnStop (AndroidX.Lifecycle.ILifecycleOwner owner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((Java.Lang.Object) owner).Handle);
				// Each public method differs only in its name.signature string, so a new callback
				// needs a matching string, a Register attribute, and an n_ and Get…Handler pair.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onStop.(Landroidx/lifecycle/LifecycleOwner;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so the owner stays alive for the whole call
				// in every case.
				GC.KeepAlive (owner);
			}
		}

	}
}
