/*
 * Exposes the Java class com/obratra/fieldview/util/BarcodeManager to .NET. Managed code can
 * construct it around a LocationActivity, call its handleResult instance method, and call its two
 * static initiateScan overloads. Each call packs its arguments as JNI handles into a
 * stack-allocated array and dispatches through the shared _members table by JNI name and
 * signature. It then keeps the managed arguments alive until Java returns. When a managed subclass
 * overrides HandleResult, Java calls come back through a cached connector delegate, which rebuilds
 * managed wrappers from the raw handles before invoking the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

	namespace Com.Obratra.Fieldview.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BarcodeManager']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BarcodeManager", DoNotGenerateAcw=true)]
	public class BarcodeManager : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle of the Java class, read from _members. The static new hides the
		/// base-class member of the same name, so code in this assembly gets this class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType let the runtime tell whether a call on this object
			// targets exactly this Java class or must dispatch virtually to a subclass override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// ownership of the incoming reference or only borrows it.
		/// </summary>
		protected BarcodeManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class lookup of the Java class and its method IDs by name and signature. Every
		/// property and call in this type goes through it, so the class-name string must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/util/BarcodeManager", typeof (BarcodeManager));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BarcodeManager']/constructor[@name='BarcodeManager' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.activity.LocationActivity']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/obratra/fieldview/activity/LocationActivity;)V", "")]
		public unsafe BarcodeManager (global::Com.Obratra.Fieldview.Activity.LocationActivity locationActivity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already bound to a Java instance, so the Java
			// constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is passed to Java as a null reference (IntPtr.Zero) instead of
				// failing here.
				__args [0] = new JniArgumentValue ((locationActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locationActivity).Handle);
				// StartCreateInstance produces the Java object, with GetType() letting a managed
				// subclass map to its own Java type. SetHandle then adopts the returned local
				// reference. FinishCreateInstance runs the constructor last, so the managed
				// wrapper is already bound if constructor code calls back into .NET.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/activity/LocationActivity;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/activity/LocationActivity;)V", this, __args);
			} finally {
				// Keeps the managed activity wrapper, and so the Java reference behind the handle
				// taken from it, alive until the Java constructor has returned.
				global::System.GC.KeepAlive (locationActivity);
			}
		}

#pragma warning restore 0169

		/// <summary>
		/// Connector delegate, built on first request and then reused. Java's handleResult is bound
		/// to it when a managed subclass overrides HandleResult.
		/// </summary>
		static Delegate? cb_handleResult_Lcom_obratra_fieldview_model_BarcodeResult_;
#pragma warning disable 0169
		static Delegate GetHandleResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler ()
		{
			if (cb_handleResult_Lcom_obratra_fieldview_model_BarcodeResult_ == null)
				cb_handleResult_Lcom_obratra_fieldview_model_BarcodeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleResult_Lcom_obratra_fieldview_model_BarcodeResult_);
			return cb_handleResult_Lcom_obratra_fieldview_model_BarcodeResult_;
		}

		static void n_HandleResult_Lcom_obratra_fieldview_model_BarcodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeResult)
		{
			// Looks up the managed wrappers for the Java this and argument without taking
			// ownership (DoNotTransfer), since those references belong to the Java caller.
			global::Com.Obratra.Fieldview.Util.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obratra.Fieldview.Model.BarcodeResult? barcodeResult = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult> (native_barcodeResult, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed subclass override receives the result.
			__this.HandleResult (barcodeResult);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BarcodeManager']/method[@name='handleResult' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.BarcodeResult']]"
		[global::Android.Runtime.Register ("handleResult", "(Lcom/obratra/fieldview/model/BarcodeResult;)V", "GetHandleResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler")]
		public virtual unsafe void HandleResult (global::Com.Obratra.Fieldview.Model.BarcodeResult? barcodeResult)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((barcodeResult == null) ? IntPtr.Zero : barcodeResult.Handle);
				// Dispatches by name and signature. For a managed subclass instance the call goes
				// virtually, so a Java-side override can run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("handleResult.(Lcom/obratra/fieldview/model/BarcodeResult;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (barcodeResult);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BarcodeManager']/method[@name='initiateScan' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.BarcodeResult.IBarcodeResultHandler']]"
		[global::Android.Runtime.Register ("initiateScan", "(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;)V", "")]
		public static unsafe void InitiateScan (global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler resultHandler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resultHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultHandler).Handle);
				// initiateScan is static, so there is no this and the call goes through
				// StaticMethods. A null handler reaches Java as null.
				_members.StaticMethods.InvokeVoidMethod ("initiateScan.(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;)V", __args);
			} finally {
				global::System.GC.KeepAlive (resultHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BarcodeManager']/method[@name='initiateScan' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.model.BarcodeResult.IBarcodeResultHandler'] and parameter[2][@type='androidx.lifecycle.LifecycleOwner']]"
		[global::Android.Runtime.Register ("initiateScan", "(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;Landroidx/lifecycle/LifecycleOwner;)V", "")]
		public static unsafe void InitiateScan (global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler resultHandler, global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((resultHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultHandler).Handle);
				// Second argument slot for the LifecycleOwner. Both arguments are kept alive in
				// the finally block until Java returns.
				__args [1] = new JniArgumentValue ((lifecycleOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleOwner).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initiateScan.(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;Landroidx/lifecycle/LifecycleOwner;)V", __args);
			} finally {
				global::System.GC.KeepAlive (resultHandler);
				global::System.GC.KeepAlive (lifecycleOwner);
			}
		}
	}

#pragma warning restore 1591
}
