/*
 * Lets C# subclasses implement a Java abstract class and lets managed code call that class's
 * static Java methods. Each abstract member carries a Register attribute that names a connector
 * method. When a subclass is registered with the runtime, that connector returns a cached delegate
 * to a static n_ method, which Java then calls as a native method. The n_ method wraps the raw JNI
 * references without taking ownership, calls the subclass override and converts the result back
 * into a JNI value. Instance and ConfigureApp go the other way, calling into Java through the
 * shared _members table, and arrays passed to callbacks are copied back after the override
 * returns.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using Com.Obratra.Fieldview.Model;
using Java.Interop;
using Android.Content;
using Android.Net;
using System;

namespace Com.Obratra.Fieldview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/P2D2Sync", DoNotGenerateAcw=true)]
	public abstract class P2D2Sync : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/constructor[@name='P2D2Sync' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe P2D2Sync ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above binds no Java object, so a non-zero Handle here means a Java
			// instance is already attached to this managed peer, and a second one must not be
			// created.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// GetType() is used rather than typeof(P2D2Sync), so a subclass gets an instance of
			// its own Java class instead of the abstract base. The "()V" signature selects the
			// no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// StartCreateInstance returns a local reference. TransferLocalRef lets SetHandle
			// replace it with a lasting reference and release the local one, so the peer outlives
			// the current JNI frame.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is registered. Any override that
			// Java calls from inside its constructor can therefore already find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for getContainer. It is filled on the first request, so later
		/// registrations reuse one delegate instead of allocating a new one each time.
		/// </summary>
		static Delegate? cb_getContainer;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Container names this connector. The runtime looks it up by
		/// that name when it registers the native methods of a managed subclass; nothing in this
		/// class calls it directly.
		/// </summary>
		static Delegate GetGetContainerHandler ()
		{
			if (cb_getContainer == null) {
				// CreateDelegate wraps the static handler so it can be bound as a JNI native
				// method. The Func shape must match the Java method exactly: JNIEnv pointer, Java
				// this, and an object reference as the result.
				cb_getContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainer);
			}

			return cb_getContainer;
		}

		/// <summary>
		/// Runs when Java calls getContainer on a managed subclass instance. Both pointers belong
		/// to the current JNI call.
		/// </summary>
		static IntPtr n_GetContainer (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds the managed peer for Java's this without taking ownership of the
			// reference, which Java still owns.
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's container is turned into a new local reference for Java to receive.
			// No managed object crosses the boundary.
			return JNIEnv.ToLocalJniHandle (__this.Container);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='getContainer' and count(parameter)=0]"
		public abstract global::Com.Obratra.Fieldview.IFVResolvableContainer Container {
			// The attribute sits on the getter because the Java method is getContainer. "()L...;"
			// means no arguments and an object result, which matches the Func<IntPtr, IntPtr,
			// IntPtr> above.
			[Register ("getContainer", "()Lcom/obratra/fieldview/FVResolvableContainer;", "GetGetContainerHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='getInstance' and count(parameter)=0]"
		public unsafe static global::Com.Obratra.Fieldview.P2D2Sync Instance {
			// The connector is empty because this is a static call from managed code into Java,
			// not a callback a subclass can override.
			[Register ("getInstance", "()Lcom/obratra/fieldview/P2D2Sync;", "")]
			get {
				// __id has the form "name.signature". _members uses it as the key to find and
				// cache the static method ID.
				const string __id = "getInstance.()Lcom/obratra/fieldview/P2D2Sync;";
				// No arguments are passed, so the argument pointer is null. The call returns a
				// local reference to whatever object Java returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes GetObject take ownership of that local reference and
				// release it. It returns the managed peer already bound to the Java object if
				// there is one, otherwise a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Caches the delegate for isOvernightSyncRunning; it follows the same lazy pattern as the
		/// other cb_ fields.
		/// </summary>
		static Delegate? cb_isOvernightSyncRunning;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsOvernightSyncRunning. The JNI "Z" in the signature is a boolean, so the
		/// delegate can return bool with no handle conversion.
		/// </summary>
		static Delegate GetIsOvernightSyncRunningHandler ()
		{
			if (cb_isOvernightSyncRunning == null) {
				// The cast fixes the native shape as (JNIEnv pointer, Java this) returning bool. A
				// different Func type would not match the registered signature.
				cb_isOvernightSyncRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOvernightSyncRunning);
			}

			return cb_isOvernightSyncRunning;
		}

		/// <summary>
		/// Java's call to isOvernightSyncRunning lands here and is forwarded to the override.
		/// </summary>
		static bool n_IsOvernightSyncRunning (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up without taking ownership, as in every handler in this class.
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean goes straight back to Java. Unlike object results, it needs no local
			// reference.
			return __this.IsOvernightSyncRunning;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='isOvernightSyncRunning' and count(parameter)=0]"
		public abstract bool IsOvernightSyncRunning {
			[Register ("isOvernightSyncRunning", "()Z", "GetIsOvernightSyncRunningHandler")] get;
		}

		/// <summary>
		/// Caches the delegate for isOvernightSyncRunningForSelectedProject.
		/// </summary>
		static Delegate? cb_isOvernightSyncRunningForSelectedProject;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsOvernightSyncRunningForSelectedProject, with the same bool-returning,
		/// no-argument shape as the previous property.
		/// </summary>
		static Delegate GetIsOvernightSyncRunningForSelectedProjectHandler ()
		{
			if (cb_isOvernightSyncRunningForSelectedProject == null) {
				// The delegate type must stay Func<IntPtr, IntPtr, bool> to match "()Z".
				cb_isOvernightSyncRunningForSelectedProject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOvernightSyncRunningForSelectedProject);
			}

			return cb_isOvernightSyncRunningForSelectedProject;
		}

		/// <summary>
		/// Forwards Java's call to the subclass property.
		/// </summary>
		static bool n_IsOvernightSyncRunningForSelectedProject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is returned as-is to Java.
			return __this.IsOvernightSyncRunningForSelectedProject;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='isOvernightSyncRunningForSelectedProject' and count(parameter)=0]"
		public abstract bool IsOvernightSyncRunningForSelectedProject {
			// This signature has no arguments and a boolean result.
			[Register ("isOvernightSyncRunningForSelectedProject", "()Z", "GetIsOvernightSyncRunningForSelectedProjectHandler")] get;
		}

		/// <summary>
		/// Caches the delegate for isSyncRunning.
		/// </summary>
		static Delegate? cb_isSyncRunning;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsSyncRunning, found by the name given in its Register attribute.
		/// </summary>
		static Delegate GetIsSyncRunningHandler ()
		{
			if (cb_isSyncRunning == null) {
				// Same bool-returning delegate shape as the two overnight checks above.
				cb_isSyncRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSyncRunning);
			}

			return cb_isSyncRunning;
		}

		/// <summary>
		/// Handles Java's isSyncRunning call on a managed subclass.
		/// </summary>
		static bool n_IsSyncRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property is read on the managed peer found for Java's this.
			return __this.IsSyncRunning;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='isSyncRunning' and count(parameter)=0]"
		public abstract bool IsSyncRunning {
			// "()Z": no arguments, boolean result.
			[Register ("isSyncRunning", "()Z", "GetIsSyncRunningHandler")] get;
		}

		/// <summary>
		/// Caches the delegate for getSyncVersion.
		/// </summary>
		static Delegate? cb_getSyncVersion;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SyncVersion, whose result is a Java String reference, so the delegate
		/// returns IntPtr rather than a managed string.
		/// </summary>
		static Delegate GetGetSyncVersionHandler ()
		{
			if (cb_getSyncVersion == null) {
				// The Func returns IntPtr because JNI strings are object references.
				cb_getSyncVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSyncVersion);
			}

			return cb_getSyncVersion;
		}

		/// <summary>
		/// Converts the managed string returned by the override into a Java string for the caller.
		/// </summary>
		static IntPtr n_GetSyncVersion (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not take ownership of Java's this.
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new java.lang.String local reference from the managed value. A
			// null string comes back to Java as null.
			return JNIEnv.NewString (__this.SyncVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='getSyncVersion' and count(parameter)=0]"
		public abstract global::System.String? SyncVersion {
			// "()Ljava/lang/String;" maps to a nullable managed string.
			[Register ("getSyncVersion", "()Ljava/lang/String;", "GetGetSyncVersionHandler")] get;
		}

		/// <summary>
		/// Caches the delegate for addGPSMetadata.
		/// </summary>
		static Delegate? cb_addGPSMetadata_Lcom_obratra_fieldview_model_MediaMetadata_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for AddGPSMetadata. The method is void, so the delegate is an Action with one
		/// object argument after JNIEnv and this.
		/// </summary>
		static Delegate GetAddGPSMetadata_Lcom_obratra_fieldview_model_MediaMetadata_Handler ()
		{
			if (cb_addGPSMetadata_Lcom_obratra_fieldview_model_MediaMetadata_ == null) {
				// Action<IntPtr, IntPtr, IntPtr> means JNIEnv, this and the metadata reference,
				// with nothing returned.
				cb_addGPSMetadata_Lcom_obratra_fieldview_model_MediaMetadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddGPSMetadata_Lcom_obratra_fieldview_model_MediaMetadata_);
			}

			return cb_addGPSMetadata_Lcom_obratra_fieldview_model_MediaMetadata_;
		}

		/// <summary>
		/// Java passes the metadata as a raw reference that stays owned by the JNI call.
		/// </summary>
		static void n_AddGPSMetadata_Lcom_obratra_fieldview_model_MediaMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The metadata reference is wrapped without transfer. A null Java argument reaches the
			// override as null.
			global::Com.Obratra.Fieldview.Model.MediaMetadata? p0 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			// The override gets the wrapper. What it does with the metadata is up to the subclass.
			__this.AddGPSMetadata (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='addGPSMetadata' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.MediaMetadata']]"
		[Register ("addGPSMetadata", "(Lcom/obratra/fieldview/model/MediaMetadata;)V", "GetAddGPSMetadata_Lcom_obratra_fieldview_model_MediaMetadata_Handler")]
		public abstract void AddGPSMetadata (global::Com.Obratra.Fieldview.Model.MediaMetadata? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='configureApp' and count(parameter)=4 and parameter[1][@type='android.app.Application'] and parameter[2][@type='androidx.lifecycle.LifecycleOwner'] and parameter[3][@type='com.obratra.fieldview.P2D2Sync'] and parameter[4][@type='java.lang.String']]"
		[Register ("configureApp", "(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Lcom/obratra/fieldview/P2D2Sync;Ljava/lang/String;)V", "")]
		public unsafe static void ConfigureApp (global::Android.App.Application? app, global::AndroidX.Lifecycle.ILifecycleOwner? lcOwner, global::Com.Obratra.Fieldview.P2D2Sync? newInstance, global::System.String? appCenterKey)
		{
			// The key becomes a Java string before the try block, so the finally block always has
			// a reference to release. A null key becomes IntPtr.Zero.
			IntPtr native_appCenterKey = JNIEnv.NewString (appCenterKey);
			// This lookup key for the static configureApp method must match the Register signature
			// exactly.
			const string __id = "configureApp.(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Lcom/obratra/fieldview/P2D2Sync;Ljava/lang/String;)V";
			try {
				// stackalloc reserves four JNI argument slots for this call only. Their order must
				// follow the signature: Application, LifecycleOwner, P2D2Sync, then String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed object is sent as IntPtr.Zero, which Java sees as null. Otherwise
				// the object's existing handle is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				// lcOwner is an interface, so it is cast to Java.Lang.Object to reach its handle.
				// That cast throws if the implementation is not a Java-backed object.
				__args [1] = new JniArgumentValue ((lcOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lcOwner).Handle);
				// A managed subclass instance passes its Java handle, so Java receives the object
				// whose native methods lead back to the handlers in this class.
				__args [2] = new JniArgumentValue ((newInstance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newInstance).Handle);
				// The key slot holds the local string reference created above.
				__args [3] = new JniArgumentValue (native_appCenterKey);
				// InvokeVoidMethod resolves the static method through __id and calls it with the
				// four slots. The finally block runs whether or not the call throws.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releasing the local string reference even on failure keeps repeated calls from
				// filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_appCenterKey);
				// KeepAlive keeps each wrapper reachable until Java has returned. Otherwise the GC
				// could collect one after its Handle was read and release the Java reference while
				// Java still uses it.
				global::System.GC.KeepAlive (app);
				global::System.GC.KeepAlive (lcOwner);
				global::System.GC.KeepAlive (newInstance);
			}
		}

		/// <summary>
		/// Caches the delegate for forceCrash.
		/// </summary>
		static Delegate? cb_forceCrash;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ForceCrash: a void Java method with no arguments.
		/// </summary>
		static Delegate GetForceCrashHandler ()
		{
			if (cb_forceCrash == null) {
				// Action<IntPtr, IntPtr> holds only JNIEnv and Java's this, because forceCrash
				// takes nothing and returns nothing.
				cb_forceCrash = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceCrash);
			}

			return cb_forceCrash;
		}

		/// <summary>
		/// Java's forceCrash call is forwarded to the managed override.
		/// </summary>
		static void n_ForceCrash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override runs inside the wrapper made by CreateDelegate.
			__this.ForceCrash ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='forceCrash' and count(parameter)=0]"
		[Register ("forceCrash", "()V", "GetForceCrashHandler")]
		public abstract void ForceCrash ();

		/// <summary>
		/// Caches the delegate for initXamarin.
		/// </summary>
		static Delegate? cb_initXamarin_Landroid_app_Activity_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for InitXamarin, which takes an Activity and a Bundle.
		/// </summary>
		static Delegate GetInitXamarin_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
		{
			if (cb_initXamarin_Landroid_app_Activity_Landroid_os_Bundle_ == null) {
				// Action with four IntPtr parameters: JNIEnv, this, the Activity reference and the
				// Bundle reference.
				cb_initXamarin_Landroid_app_Activity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitXamarin_Landroid_app_Activity_Landroid_os_Bundle_);
			}

			return cb_initXamarin_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Both object arguments arrive as references owned by the JNI call.
		/// </summary>
		static void n_InitXamarin_Landroid_app_Activity_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_current, IntPtr native_state)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Activity is wrapped without taking ownership.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_current, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped the same way and may be null, as the nullable parameter
			// allows.
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_state, JniHandleOwnership.DoNotTransfer);
			// The arguments are passed in Java order: Activity first, Bundle second.
			__this.InitXamarin (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='initXamarin' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("initXamarin", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetInitXamarin_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public abstract void InitXamarin (global::Android.App.Activity? p0, global::Android.OS.Bundle? p1);

		/// <summary>
		/// Caches the delegate for isSupportToolsRunning.
		/// </summary>
		static Delegate? cb_isSupportToolsRunning_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsSupportToolsRunning: it takes a Context reference and returns a JNI
		/// boolean.
		/// </summary>
		static Delegate GetIsSupportToolsRunning_Landroid_content_Context_Handler ()
		{
			if (cb_isSupportToolsRunning_Landroid_content_Context_ == null) {
				// Func<IntPtr, IntPtr, IntPtr, bool> stands for JNIEnv, this and Context, with a
				// bool result.
				cb_isSupportToolsRunning_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSupportToolsRunning_Landroid_content_Context_);
			}

			return cb_isSupportToolsRunning_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context and returns the override's answer to Java.
		/// </summary>
		static bool n_IsSupportToolsRunning_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context wrapper does not own the reference Java passed in.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The result is held in a local and returned unchanged.
			bool __ret = __this.IsSupportToolsRunning (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='isSupportToolsRunning' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isSupportToolsRunning", "(Landroid/content/Context;)Z", "GetIsSupportToolsRunning_Landroid_content_Context_Handler")]
		public abstract bool IsSupportToolsRunning (global::Android.Content.Context? p0);

		/// <summary>
		/// Caches the delegate for onRequestPermissionsResult.
		/// </summary>
		static Delegate? cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OnRequestPermissionsResult, whose signature mixes a primitive and two
		/// arrays.
		/// </summary>
		static Delegate GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI == null) {
				// The JNI int in "(I[Ljava/lang/String;[I)V" is passed by value, so its slot is
				// int rather than IntPtr. The two arrays arrive as references.
				cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnRequestPermissionsResult_IarrayLjava_lang_String_arrayI);
			}

			return cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// The arrays arrive as Java array references, not managed arrays.
		/// </summary>
		static void n_OnRequestPermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int requestCode, IntPtr native_permissions, IntPtr native_grantResults)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java String[] into a new managed array. From then on, changes on
			// either side are not seen by the other until copied.
			global::System.String?[]? p1 = (global::System.String?[]?) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (global::System.String));
			// The grant results are copied into a separate managed int[] in the same way.
			int[]? p2 = (int[]?) JNIEnv.GetArray (native_grantResults, JniHandleOwnership.DoNotTransfer, typeof (int));
			// requestCode is passed through untouched. The managed copies, not the Java arrays, go
			// to the override.
			__this.OnRequestPermissionsResult (requestCode, p1, p2);
			// Any edits the override made to the permissions copy are written back into the Java
			// array. This is skipped when Java passed null and GetArray returned null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_permissions);
			// The grant results are copied back too, so in-place changes reach the Java caller.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_grantResults);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='onRequestPermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
		[Register ("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		public abstract void OnRequestPermissionsResult (int p0, global::System.String?[]? p1, int[]? p2);

		/// <summary>
		/// Caches the delegate for openSupportTools.
		/// </summary>
		static Delegate? cb_openSupportTools_Landroidx_fragment_app_FragmentManager_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for OpenSupportTools, which takes one FragmentManager reference.
		/// </summary>
		static Delegate GetOpenSupportTools_Landroidx_fragment_app_FragmentManager_Handler ()
		{
			if (cb_openSupportTools_Landroidx_fragment_app_FragmentManager_ == null) {
				// Action with JNIEnv, this and the manager reference.
				cb_openSupportTools_Landroidx_fragment_app_FragmentManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenSupportTools_Landroidx_fragment_app_FragmentManager_);
			}

			return cb_openSupportTools_Landroidx_fragment_app_FragmentManager_;
		}

		/// <summary>
		/// Forwards the FragmentManager argument to the override.
		/// </summary>
		static void n_OpenSupportTools_Landroidx_fragment_app_FragmentManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The manager is wrapped without taking ownership of Java's reference.
			global::AndroidX.Fragment.App.FragmentManager? p0 = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			__this.OpenSupportTools (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='openSupportTools' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.FragmentManager']]"
		[Register ("openSupportTools", "(Landroidx/fragment/app/FragmentManager;)V", "GetOpenSupportTools_Landroidx_fragment_app_FragmentManager_Handler")]
		public abstract void OpenSupportTools (global::AndroidX.Fragment.App.FragmentManager? p0);

		/// <summary>
		/// Caches the delegate for the four-argument preserveMetadata overload.
		/// </summary>
		static Delegate? cb_preserveMetadata_Landroid_content_Context_Landroid_net_Uri_arrayBLcom_obratra_fieldview_model_MediaMetadata_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Context, Uri, byte[], MediaMetadata overload. It has its own name and
		/// cache, separate from the three-argument overload.
		/// </summary>
		static Delegate GetPreserveMetadata_Landroid_content_Context_Landroid_net_Uri_arrayBLcom_obratra_fieldview_model_MediaMetadata_Handler ()
		{
			if (cb_preserveMetadata_Landroid_content_Context_Landroid_net_Uri_arrayBLcom_obratra_fieldview_model_MediaMetadata_ == null) {
				// Six IntPtr inputs (JNIEnv, this, Context, Uri, byte[], MediaMetadata), and the
				// seventh type argument is the returned byte[] reference.
				cb_preserveMetadata_Landroid_content_Context_Landroid_net_Uri_arrayBLcom_obratra_fieldview_model_MediaMetadata_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PreserveMetadata_Landroid_content_Context_Landroid_net_Uri_arrayBLcom_obratra_fieldview_model_MediaMetadata_);
			}

			return cb_preserveMetadata_Landroid_content_Context_Landroid_net_Uri_arrayBLcom_obratra_fieldview_model_MediaMetadata_;
		}

		/// <summary>
		/// Converts each argument, calls the override, then builds a Java array from the result.
		/// </summary>
		static IntPtr n_PreserveMetadata_Landroid_content_Context_Landroid_net_Uri_arrayBLcom_obratra_fieldview_model_MediaMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_uri_, IntPtr native_data, IntPtr native_metadata)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The Uri is wrapped like any other object reference.
			global::Android.Net.Uri? p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri_, JniHandleOwnership.DoNotTransfer);
			// Only the byte[] is copied into a new managed array. The other arguments are wrappers
			// around their Java objects.
			byte[]? p2 = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Obratra.Fieldview.Model.MediaMetadata? p3 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java byte[] from the override's result and yields its local
			// reference. The result is built before the input is copied back.
			var __ret = JNIEnv.NewArray (__this.PreserveMetadata (p0, p1, p2, p3));
			// Copying p2 back lets edits the override made in place reach Java's input array as
			// well as the returned one.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_data);
			// Returns the new array reference for Java to own.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='preserveMetadata' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.obratra.fieldview.model.MediaMetadata']]"
		[Register ("preserveMetadata", "(Landroid/content/Context;Landroid/net/Uri;[BLcom/obratra/fieldview/model/MediaMetadata;)[B", "GetPreserveMetadata_Landroid_content_Context_Landroid_net_Uri_arrayBLcom_obratra_fieldview_model_MediaMetadata_Handler")]
		public abstract byte[]? PreserveMetadata (global::Android.Content.Context? p0, global::Android.Net.Uri? p1, byte[]? p2, global::Com.Obratra.Fieldview.Model.MediaMetadata? p3);

		/// <summary>
		/// Caches the delegate for the three-argument preserveMetadata overload.
		/// </summary>
		static Delegate? cb_preserveMetadata_Landroid_content_Context_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Context, byte[], byte[] overload. Its signature
		/// "(Landroid/content/Context;[B[B)[B" gives three arguments plus JNIEnv and this.
		/// </summary>
		static Delegate GetPreserveMetadata_Landroid_content_Context_arrayBarrayBHandler ()
		{
			if (cb_preserveMetadata_Landroid_content_Context_arrayBarrayB == null) {
				// Five IntPtr inputs and an IntPtr result, counted from that signature.
				cb_preserveMetadata_Landroid_content_Context_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PreserveMetadata_Landroid_content_Context_arrayBarrayB);
			}

			return cb_preserveMetadata_Landroid_content_Context_arrayBarrayB;
		}

		/// <summary>
		/// Both byte arrays are copied in and, after the call, copied back.
		/// </summary>
		static IntPtr n_PreserveMetadata_Landroid_content_Context_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_imageData, IntPtr native_imageMetadata)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The image data is copied into its own managed array.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_imageData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The metadata bytes are copied into a second array, independent of the first.
			byte[]? p2 = (byte[]?) JNIEnv.GetArray (native_imageMetadata, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's byte[] result becomes a new Java array reference.
			var __ret = JNIEnv.NewArray (__this.PreserveMetadata (p0, p1, p2));
			// The image data is written back only if Java passed a non-null array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_imageData);
			// The metadata bytes are written back under the same null check.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_imageMetadata);
			// The result reference goes back to Java.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='preserveMetadata' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("preserveMetadata", "(Landroid/content/Context;[B[B)[B", "GetPreserveMetadata_Landroid_content_Context_arrayBarrayBHandler")]
		public abstract byte[]? PreserveMetadata (global::Android.Content.Context? p0, byte[]? p1, byte[]? p2);

		/// <summary>
		/// Caches the delegate for the one-argument scanBarcode overload.
		/// </summary>
		static Delegate? cb_scanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ScanBarcode taking only the result handler.
		/// </summary>
		static Delegate GetScanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Handler ()
		{
			if (cb_scanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_ == null) {
				// Action with JNIEnv, this and the handler reference.
				cb_scanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ScanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_);
			}

			return cb_scanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_;
		}

		/// <summary>
		/// Forwards the handler, a nested interface of BarcodeResult ("$" in the JNI name), to the
		/// override.
		/// </summary>
		static void n_ScanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns a managed view of the Java object that implements the handler
			// interface.
			global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler? p0 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.ScanBarcode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='scanBarcode' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.BarcodeResult.IBarcodeResultHandler']]"
		[Register ("scanBarcode", "(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;)V", "GetScanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Handler")]
		public abstract void ScanBarcode (global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler? p0);

		/// <summary>
		/// Caches the delegate for the scanBarcode overload that also takes a LifecycleOwner.
		/// </summary>
		static Delegate? cb_scanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Landroidx_lifecycle_LifecycleOwner_;
#pragma warning disable 0169
		/// <summary>
		/// Both overloads share the Java name scanBarcode. Separate connectors and cb_ fields keep
		/// their native registrations apart by signature.
		/// </summary>
		static Delegate GetScanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Landroidx_lifecycle_LifecycleOwner_Handler ()
		{
			if (cb_scanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Landroidx_lifecycle_LifecycleOwner_ == null) {
				// Four IntPtr slots: JNIEnv, this, handler and owner.
				cb_scanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Landroidx_lifecycle_LifecycleOwner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ScanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Landroidx_lifecycle_LifecycleOwner_);
			}

			return cb_scanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Landroidx_lifecycle_LifecycleOwner_;
		}

		/// <summary>
		/// Wraps the handler and the owner, then calls the two-argument override.
		/// </summary>
		static void n_ScanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Landroidx_lifecycle_LifecycleOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler, IntPtr native_owner)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler? p0 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			// The owner is looked up as the interface type, without taking ownership.
			global::AndroidX.Lifecycle.ILifecycleOwner? p1 = global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ILifecycleOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
			__this.ScanBarcode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='scanBarcode' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.model.BarcodeResult.IBarcodeResultHandler'] and parameter[2][@type='androidx.lifecycle.LifecycleOwner']]"
		[Register ("scanBarcode", "(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;Landroidx/lifecycle/LifecycleOwner;)V", "GetScanBarcode_Lcom_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler_Landroidx_lifecycle_LifecycleOwner_Handler")]
		public abstract void ScanBarcode (global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler? p0, global::AndroidX.Lifecycle.ILifecycleOwner? p1);

		/// <summary>
		/// Caches the delegate for startHelpWebViewActivity.
		/// </summary>
		static Delegate? cb_startHelpWebViewActivity_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for StartHelpWebViewActivity, which takes one Context.
		/// </summary>
		static Delegate GetStartHelpWebViewActivity_Landroid_content_Context_Handler ()
		{
			if (cb_startHelpWebViewActivity_Landroid_content_Context_ == null) {
				// Action with JNIEnv, this and the Context reference.
				cb_startHelpWebViewActivity_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartHelpWebViewActivity_Landroid_content_Context_);
			}

			return cb_startHelpWebViewActivity_Landroid_content_Context_;
		}

		/// <summary>
		/// Forwards the Context argument to the managed override.
		/// </summary>
		static void n_StartHelpWebViewActivity_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.StartHelpWebViewActivity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='startHelpWebViewActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("startHelpWebViewActivity", "(Landroid/content/Context;)V", "GetStartHelpWebViewActivity_Landroid_content_Context_Handler")]
		public abstract void StartHelpWebViewActivity (global::Android.Content.Context? p0);

		/// <summary>
		/// Caches the delegate for unzipSampleDatabase.
		/// </summary>
		static Delegate? cb_unzipSampleDatabase_Landroid_content_Context_Lcom_obratra_fieldview_OnUnZipSampleDatabaseResult_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for UnzipSampleDatabase, which takes a Context and a callback object.
		/// </summary>
		static Delegate GetUnzipSampleDatabase_Landroid_content_Context_Lcom_obratra_fieldview_OnUnZipSampleDatabaseResult_Handler ()
		{
			if (cb_unzipSampleDatabase_Landroid_content_Context_Lcom_obratra_fieldview_OnUnZipSampleDatabaseResult_ == null) {
				// Action with JNIEnv, this, Context and callback references.
				cb_unzipSampleDatabase_Landroid_content_Context_Lcom_obratra_fieldview_OnUnZipSampleDatabaseResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnzipSampleDatabase_Landroid_content_Context_Lcom_obratra_fieldview_OnUnZipSampleDatabaseResult_);
			}

			return cb_unzipSampleDatabase_Landroid_content_Context_Lcom_obratra_fieldview_OnUnZipSampleDatabaseResult_;
		}

		/// <summary>
		/// Both arguments are wrapped and handed to the override in Java order.
		/// </summary>
		static void n_UnzipSampleDatabase_Landroid_content_Context_Lcom_obratra_fieldview_OnUnZipSampleDatabaseResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_callback)
		{
			global::Com.Obratra.Fieldview.P2D2Sync __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2Sync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped as its managed interface so the override can call back into
			// Java through it.
			global::Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResult> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.UnzipSampleDatabase (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2Sync']/method[@name='unzipSampleDatabase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.obratra.fieldview.OnUnZipSampleDatabaseResult']]"
		[Register ("unzipSampleDatabase", "(Landroid/content/Context;Lcom/obratra/fieldview/OnUnZipSampleDatabaseResult;)V", "GetUnzipSampleDatabase_Landroid_content_Context_Lcom_obratra_fieldview_OnUnZipSampleDatabaseResult_Handler")]
		public abstract void UnzipSampleDatabase (global::Android.Content.Context? p0, global::Com.Obratra.Fieldview.IOnUnZipSampleDatabaseResult? p1);

		/// <summary>
		/// Gives the JNI class reference of the Java P2D2Sync class, taken from _members. It is
		/// internal, so other code in this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so its lookups resolve
		/// against the Java P2D2Sync class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle that this binding level corresponds to, reported to the base
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with that Java class, which is P2D2Sync itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used to wrap an existing Java object. The ownership flag decides
		/// whether the reference is adopted and later released or left with the caller.
		/// </summary>
		protected P2D2Sync (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// There is one member table per class, keyed by the JNI class name and the managed type.
		/// Every __id lookup above goes through it, and because it is static, method IDs found once
		/// are reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/P2D2Sync", typeof (P2D2Sync));
	}
	}
