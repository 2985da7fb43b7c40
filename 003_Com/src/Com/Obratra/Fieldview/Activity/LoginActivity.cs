/*
 * Exposes a Java login activity class to managed code. Each Java method gets a managed virtual
 * member that calls into Java through the shared _members table. Each also gets a static callback
 * path so Java can reach managed overrides. A handler getter builds and caches a delegate around
 * an n_ function, which turns the raw JNI handles back into the managed instance and strings and
 * then calls the virtual member, so an override in a managed subclass answers calls made from
 * Java. Every call looks up its method in _members by a name-plus-JNI-signature string, which must
 * match the Java method exactly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']"
	[global::Android.Runtime.RegisterAttribute("com/obratra/fieldview/activity/LoginActivity", DoNotGenerateAcw=true)]
	public class LoginActivity : global::Com.Obratra.Fieldview.Activity.BaseActivity, global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester {
		/// <summary>
		/// Raw JNI class handle for this Java class; new hides the parent's class_ref, so code in
		/// this type resolves to LoginActivity rather than the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base object the method table for this class, so member lookups and invocations
		/// resolve against LoginActivity and not the parent.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that marks this binding's level in the hierarchy, taken from the same
		/// _members table as class_ref.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type that _members was built for.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches this wrapper to an existing Java object; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected LoginActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/constructor[@name='LoginActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LoginActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a Java peer is already attached, for instance when the runtime activates this
			// wrapper for an existing Java object, stop here so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in two steps: this one allocates the Java object for GetType(), so a
			// managed subclass gets its own registered Java class instead of LoginActivity.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference so the object
			// outlives this JNI frame; this must come before FinishCreateInstance, which needs a
			// usable Handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object attached above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getBaseWebUrl; it stays null until GetGetBaseWebUrlHandler
		/// first runs and is reused afterwards.
		/// </summary>
		static Delegate? cb_getBaseWebUrl;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on BaseWebUrl; the runtime asks for it when a managed
		/// subclass overrides that property, so Java calls to getBaseWebUrl land in
		/// n_GetBaseWebUrl. The null check builds the wrapped delegate only once.
		/// </summary>
		static Delegate GetGetBaseWebUrlHandler ()
		{
			if (cb_getBaseWebUrl is null)
				cb_getBaseWebUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseWebUrl);
			return cb_getBaseWebUrl;
		}

		static IntPtr n_GetBaseWebUrl (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the calling JNI frame, so the
			// lookup must neither take nor free it.
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property's value becomes a new Java string local reference that is
			// handed back to Java as the result.
			return JNIEnv.NewString (__this.BaseWebUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the URL by calling Java getBaseWebUrl on this object; it is virtual so a managed
		/// subclass can supply its own value, which Java then sees through n_GetBaseWebUrl.
		/// </summary>
		public virtual unsafe string? BaseWebUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='getBaseWebUrl' and count(parameter)=0]"
			[Register ("getBaseWebUrl", "()Ljava/lang/String;", "GetGetBaseWebUrlHandler")]
			get {
				// TransferLocalRef lets GetString free the returned local reference once its
				// characters are copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBaseWebUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isLoginRequired;
#pragma warning disable 0169
		static Delegate GetIsLoginRequiredHandler ()
		{
			if (cb_isLoginRequired is null)
				cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
			return cb_isLoginRequired;
		}

		/// <summary>
		/// A Java boolean maps straight to bool, so unlike the string callbacks this one needs no
		/// conversion or reference handling.
		/// </summary>
		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoginRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the parent's protected property; the getter asks Java isLoginRequired on this
		/// object each time, with nothing cached on the managed side.
		/// </summary>
		protected override unsafe bool IsLoginRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='isLoginRequired' and count(parameter)=0]"
			[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
				// __id joins the Java method name and its JNI signature, for example
				// isLoginRequired.()Z for a method that takes no arguments and returns a boolean;
				// null means there are no arguments.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getRequestCode;
#pragma warning disable 0169
		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode is null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequestCode);
			return cb_getRequestCode;
		}

		/// <summary>
		/// Java getRequestCode arrives here when a managed subclass overrides RequestCode; the int
		/// is returned unchanged.
		/// </summary>
		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestCode;
		}
#pragma warning restore 0169

		public virtual unsafe int RequestCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='getRequestCode' and count(parameter)=0]"
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				const string __id = "getRequestCode.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
		static Delegate GetGetTelemetryNameHandler ()
		{
			if (cb_getTelemetryName is null)
				cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
			return cb_getTelemetryName;
		}

		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the parent's TelemetryName with the value of Java getTelemetryName; the string
		/// result gets the same local-reference handling as BaseWebUrl.
		/// </summary>
		public override unsafe string? TelemetryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='getTelemetryName' and count(parameter)=0]"
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTelemetryName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_VerifyMigrationComplete;
#pragma warning disable 0169
		static Delegate GetVerifyMigrationCompleteHandler ()
		{
			if (cb_VerifyMigrationComplete is null)
				cb_VerifyMigrationComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_VerifyMigrationComplete);
			return cb_VerifyMigrationComplete;
		}

		static bool n_VerifyMigrationComplete (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java name here keeps its capital V in the Register attribute and in __id alike;
			// the two must stay identical for the lookup to succeed.
			return __this.VerifyMigrationComplete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='VerifyMigrationComplete' and count(parameter)=0]"
		[Register ("VerifyMigrationComplete", "()Z", "GetVerifyMigrationCompleteHandler")]
		public virtual unsafe bool VerifyMigrationComplete ()
		{
			const string __id = "VerifyMigrationComplete.()Z";
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_checkIfSyncRequired;
#pragma warning disable 0169
		static Delegate GetCheckIfSyncRequiredHandler ()
		{
			if (cb_checkIfSyncRequired is null)
				cb_checkIfSyncRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckIfSyncRequired);
			return cb_checkIfSyncRequired;
		}

		static bool n_CheckIfSyncRequired (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckIfSyncRequired ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='checkIfSyncRequired' and count(parameter)=0]"
		[Register ("checkIfSyncRequired", "()Z", "GetCheckIfSyncRequiredHandler")]
		public virtual unsafe bool CheckIfSyncRequired ()
		{
			const string __id = "checkIfSyncRequired.()Z";
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate? cb_onMessageAcknowledged_J;
#pragma warning disable 0169
		static Delegate GetOnMessageAcknowledged_JHandler ()
		{
			if (cb_onMessageAcknowledged_J is null)
				cb_onMessageAcknowledged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnMessageAcknowledged_J);
			return cb_onMessageAcknowledged_J;
		}

		/// <summary>
		/// messageId arrives as a Java long, which is already a C# long, so it is passed on without
		/// conversion.
		/// </summary>
		static void n_OnMessageAcknowledged_J (IntPtr jnienv, IntPtr native__this, long messageId)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMessageAcknowledged (messageId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='onMessageAcknowledged' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onMessageAcknowledged", "(J)V", "GetOnMessageAcknowledged_JHandler")]
		public virtual unsafe void OnMessageAcknowledged (long messageId)
		{
			const string __id = "onMessageAcknowledged.(J)V";
			// Arguments go in a stack-allocated array with one slot per Java parameter, in
			// signature order; here that is the single long slot for J.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (messageId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_openWebUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenWebUrl_Ljava_lang_String_Handler ()
		{
			if (cb_openWebUrl_Ljava_lang_String_ is null)
				cb_openWebUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenWebUrl_Ljava_lang_String_);
			return cb_openWebUrl_Ljava_lang_String_;
		}

		static void n_OpenWebUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string; DoNotTransfer leaves the
			// reference with the caller's frame, which frees it.
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenWebUrl (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='openWebUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openWebUrl", "(Ljava/lang/String;)V", "GetOpenWebUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenWebUrl (string? url)
		{
			const string __id = "openWebUrl.(Ljava/lang/String;)V";
			// Creates a Java local reference for the URL that is needed only while this call runs.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java method throws,
				// so repeated calls do not pile up references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate? cb_openWebUserSettings;
#pragma warning disable 0169
		static Delegate GetOpenWebUserSettingsHandler ()
		{
			if (cb_openWebUserSettings is null)
				cb_openWebUserSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenWebUserSettings);
			return cb_openWebUserSettings;
		}

		/// <summary>
		/// Parameterless void callbacks like this one only map the this-reference and forward the
		/// call; toggleNewsFeed, toggleSyncProgress and updatePasswordFragment follow the same
		/// pattern.
		/// </summary>
		static void n_OpenWebUserSettings (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenWebUserSettings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='openWebUserSettings' and count(parameter)=0]"
		[Register ("openWebUserSettings", "()V", "GetOpenWebUserSettingsHandler")]
		public virtual unsafe void OpenWebUserSettings ()
		{
			const string __id = "openWebUserSettings.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_toggleNewsFeed;
#pragma warning disable 0169
		static Delegate GetToggleNewsFeedHandler ()
		{
			if (cb_toggleNewsFeed is null)
				cb_toggleNewsFeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ToggleNewsFeed);
			return cb_toggleNewsFeed;
		}

		static void n_ToggleNewsFeed (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ToggleNewsFeed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='toggleNewsFeed' and count(parameter)=0]"
		[Register ("toggleNewsFeed", "()V", "GetToggleNewsFeedHandler")]
		public virtual unsafe void ToggleNewsFeed ()
		{
			const string __id = "toggleNewsFeed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_toggleSyncProgress;
#pragma warning disable 0169
		static Delegate GetToggleSyncProgressHandler ()
		{
			if (cb_toggleSyncProgress is null)
				cb_toggleSyncProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ToggleSyncProgress);
			return cb_toggleSyncProgress;
		}

		static void n_ToggleSyncProgress (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ToggleSyncProgress ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='toggleSyncProgress' and count(parameter)=0]"
		[Register ("toggleSyncProgress", "()V", "GetToggleSyncProgressHandler")]
		public virtual unsafe void ToggleSyncProgress ()
		{
			const string __id = "toggleSyncProgress.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_updatePasswordFragment;
#pragma warning disable 0169
		static Delegate GetUpdatePasswordFragmentHandler ()
		{
			if (cb_updatePasswordFragment is null)
				cb_updatePasswordFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdatePasswordFragment);
			return cb_updatePasswordFragment;
		}

		static void n_UpdatePasswordFragment (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdatePasswordFragment ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='updatePasswordFragment' and count(parameter)=0]"
		[Register ("updatePasswordFragment", "()V", "GetUpdatePasswordFragmentHandler")]
		public virtual unsafe void UpdatePasswordFragment ()
		{
			const string __id = "updatePasswordFragment.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_updateSyncTextStep_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateSyncTextStep_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateSyncTextStep_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_updateSyncTextStep_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateSyncTextStep_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateSyncTextStep_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_UpdateSyncTextStep_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progressTitle, IntPtr native_progressDetail)
		{
			Com.Obratra.Fieldview.Activity.LoginActivity? __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.LoginActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are copied with DoNotTransfer and passed on in the order the Java
			// signature declares: title, then detail.
			string? progressTitle = JNIEnv.GetString (native_progressTitle, JniHandleOwnership.DoNotTransfer)!;
			string? progressDetail = JNIEnv.GetString (native_progressDetail, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSyncTextStep (progressTitle, progressDetail);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LoginActivity']/method[@name='updateSyncTextStep' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateSyncTextStep", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateSyncTextStep_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateSyncTextStep (string? progressTitle, string? progressDetail)
		{
			const string __id = "updateSyncTextStep.(Ljava/lang/String;Ljava/lang/String;)V";
			// One local reference for each string argument; the finally below releases both of
			// them together.
			IntPtr native_progressTitle = JNIEnv.NewString (progressTitle);
			IntPtr native_progressDetail = JNIEnv.NewString (progressDetail);
			try {
				// Two slots filled by position, title then detail, because the Java side reads its
				// arguments in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_progressTitle);
				__args [1] = new JniArgumentValue (native_progressDetail);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_progressTitle);
				JNIEnv.DeleteLocalRef (native_progressDetail);
			}
		}

		/// <summary>
		/// Method table shared by every member above, bound to the Java class name and this managed
		/// type; as a static field initializer it is set before any member of the type can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/LoginActivity", typeof (LoginActivity));

		/// <summary>
		/// Satisfies the permission-requester interface by passing the permission names and request
		/// code straight to the inherited RequestPermissions, so callers holding only the interface
		/// reach the activity's own method.
		/// </summary>
		void global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester.RequestPermissions (string[] p0, int p1)
		{
			base.RequestPermissions (p0, p1);
		}

	}
}
