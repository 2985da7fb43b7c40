using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Obratra.Fieldview {

	/// <java-name>
	/// com/obratra/fieldview/P2D2
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/P2D2", DoNotGenerateAcw=true)]
	public class P2D2 : global::Java.Lang.Object {

		/// <summary>
		/// class_ref exposes the JNI handle of the Java class held by _members. It stays valid for
		/// the life of the process, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every member call goes through this lookup table, which caches Java method and field
			// IDs by their name and signature strings.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark this type as the point where Java dispatch and
			// managed dispatch meet. A managed subclass that overrides a member is reached through
			// them.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps a handle that already exists. The runtime uses it when a Java
		/// P2D2 object reaches managed code and has no managed peer yet.
		/// </summary>
		protected P2D2 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The key strings in _members must match the Java class path and JNI signatures exactly. A
		/// mismatch is found only at run time, when the member lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/P2D2", typeof (P2D2));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='P2D2']/constructor[@name='P2D2' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe P2D2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java subclass may already have bound a handle before this body runs, so creation
			// is skipped to avoid building a second Java instance for the same managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Creation runs in two steps. StartCreateInstance allocates the Java object for the
			// runtime type of this instance, so a managed subclass gets its own Java peer class
			// rather than P2D2.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The local reference from the start step is handed over here. TransferLocalRef lets
			// the runtime keep its own reference and release the local one, so it must not be
			// deleted again after this call.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is set, so any Java-to-managed
			// callbacks made during construction can find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Method to get the AssetFormAction </para>
		/// </summary>
		/// <returns>
		/// The P2D2.AssetFormAction class
		/// </returns>
		/// <java-name>
		/// getAssetFormAction
		/// </java-name>
		public static unsafe global::Com.Obratra.Fieldview.Model.AssetFormAction AssetFormAction {
			[Register ("getAssetFormAction", "()Lcom/obratra/fieldview/model/AssetFormAction;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getAssetFormAction.()Lcom/obratra/fieldview/model/AssetFormAction;", null);
				// GetObject takes ownership of the returned local reference and either reuses an
				// existing managed peer or wraps the handle. A null Java result gives a null
				// managed value.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AssetFormAction> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAssetFormAction", "(Lcom/obratra/fieldview/model/AssetFormAction;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which reaches Java as null. Whether
					// null clears the stored action is decided on the Java side.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setAssetFormAction.(Lcom/obratra/fieldview/model/AssetFormAction;)V", __args);
				} finally {
					// GC.KeepAlive keeps the managed wrapper, and so its Java handle, alive until
					// the Java call returns. Without it, the collector could finalize the wrapper
					// while only the raw handle is still in use.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Method to get the AssetTaskAction </para>
		/// </summary>
		/// <returns>
		/// The P2D2.AssetTaskAction class
		/// </returns>
		/// <java-name>
		/// getAssetTaskAction
		/// </java-name>
		public static unsafe global::Com.Obratra.Fieldview.Model.AssetTaskAction AssetTaskAction {
			[Register ("getAssetTaskAction", "()Lcom/obratra/fieldview/model/AssetTaskAction;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getAssetTaskAction.()Lcom/obratra/fieldview/model/AssetTaskAction;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.AssetTaskAction> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAssetTaskAction", "(Lcom/obratra/fieldview/model/AssetTaskAction;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setAssetTaskAction.(Lcom/obratra/fieldview/model/AssetTaskAction;)V", __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Method to get the application context </para>
		/// </summary>
		/// <returns>
		/// The P2D2.Context class
		/// </returns>
		/// <java-name>
		/// getContext
		/// </java-name>
		public static unsafe global::Android.Content.Context Context {
			// This is read-only from managed code. The Context it returns is held on the Java
			// side, and each read wraps a fresh local reference.
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getContext.()Landroid/content/Context;", null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Method to get the MySite Element ID. </para>
		/// </summary>
		/// <returns>
		/// The long
		/// </returns>
		/// <java-name>
		/// getCurrentElementID
		/// </java-name>
		public static unsafe long CurrentElementID {
			// JNI type J is a 64-bit long, so this maps directly to a C# long with no narrowing.
			[Register ("getCurrentElementID", "()J", "")]
			get {
				long __ret = _members.StaticMethods.InvokeInt64Method ("getCurrentElementID.()J", null);
				return __ret;
			}
			[Register ("setCurrentElementID", "(J)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Value-type arguments are passed by value and create no references, so this
				// setter needs no try/finally cleanup.
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setCurrentElementID.(J)V", __args);
			}
		}

		/// <summary>
		/// <para>Method to get the CurrentElementImage </para>
		/// </summary>
		/// <returns>
		/// The P2D2.CurrentElementImageID class
		/// </returns>
		/// <java-name>
		/// getCurrentElementImageID
		/// </java-name>
		public static unsafe int CurrentElementImageID {
			[Register ("getCurrentElementImageID", "()I", "")]
			get {
				int __ret = _members.StaticMethods.InvokeInt32Method ("getCurrentElementImageID.()I", null);
				return __ret;
			}
			[Register ("setCurrentElementImageID", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setCurrentElementImageID.(I)V", __args);
			}
		}

		/// <summary>
		/// <para>Method to get the current user </para>
		/// </summary>
		/// <returns>
		/// The User
		/// </returns>
		/// <java-name>
		/// getCurrentUser
		/// </java-name>
		public static unsafe global::Com.Obratra.Fieldview.Model.User CurrentUser {
			// This is read-only from managed code. The user can be changed only through
			// SetCurrentUser, SetCurrentUserId or ClearUserSession, which all act on Java-side
			// state.
			[Register ("getCurrentUser", "()Lcom/obratra/fieldview/model/User;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCurrentUser.()Lcom/obratra/fieldview/model/User;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Method to get the Filter </para>
		/// </summary>
		/// <returns>
		/// The P2D2.Filter class
		/// </returns>
		/// <java-name>
		/// getFilter
		/// </java-name>
		public static unsafe global::Com.Obratra.Fieldview.Model.Filter Filter {
			[Register ("getFilter", "()Lcom/obratra/fieldview/model/Filter;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getFilter.()Lcom/obratra/fieldview/model/Filter;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilter", "(Lcom/obratra/fieldview/model/Filter;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setFilter.(Lcom/obratra/fieldview/model/Filter;)V", __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Method to get the FormAction </para>
		/// </summary>
		/// <returns>
		/// The P2D2.FormAction class
		/// </returns>
		/// <java-name>
		/// getFormAction
		/// </java-name>
		public static unsafe global::Com.Obratra.Fieldview.Model.FormAction FormAction {
			[Register ("getFormAction", "()Lcom/obratra/fieldview/model/FormAction;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getFormAction.()Lcom/obratra/fieldview/model/FormAction;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormAction", "(Lcom/obratra/fieldview/model/FormAction;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setFormAction.(Lcom/obratra/fieldview/model/FormAction;)V", __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Method to get the FormStack </para>
		/// </summary>
		/// <returns>
		/// The P2D2.FormStack class
		/// </returns>
		/// <java-name>
		/// getFormStack
		/// </java-name>
		public static unsafe global::Com.Obratra.Fieldview.Model.FormStack FormStack {
			// FormStack is read-only here. ClearFormAction and ClearFormStack are the managed
			// entry points that change it.
			[Register ("getFormStack", "()Lcom/obratra/fieldview/model/FormStack;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getFormStack.()Lcom/obratra/fieldview/model/FormStack;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStack> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Often times this is more useful overall.
		/// Return true if either the action or asset type is set.</para>
		/// </summary>
		/// <returns>
		/// The has action.
		/// </returns>
		/// <java-name>
		/// hasAction
		/// </java-name>
		public static unsafe bool HasAction {
			// This can be true while a more specific check such as HasAssetFormAction is false,
			// because either one action or the asset type is enough.
			[Register ("hasAction", "()Z", "")]
			get {
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("hasAction.()Z", null);
				return __ret;
			}
		}

		/// <summary>
		/// <para>Method to check if there is an AssetFormAction setup </para>
		/// </summary>
		/// <returns>
		/// The boolean result
		/// </returns>
		/// <java-name>
		/// hasAssetFormAction
		/// </java-name>
		public static unsafe bool HasAssetFormAction {
			[Register ("hasAssetFormAction", "()Z", "")]
			get {
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("hasAssetFormAction.()Z", null);
				return __ret;
			}
		}

		/// <summary>
		/// <para>Method to check if there is a user logged in </para>
		/// </summary>
		/// <returns>
		/// The boolean result
		/// </returns>
		/// <java-name>
		/// isUserLoggedIn
		/// </java-name>
		public static unsafe bool IsUserLoggedIn {
			[Register ("isUserLoggedIn", "()Z", "")]
			get {
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isUserLoggedIn.()Z", null);
				return __ret;
			}
		}

		/// <summary>
		/// <para>LibraryRow description of the package used to create the last LibraryElement. </para>
		/// </summary>
		/// <java-name>
		/// getLastLibraryPackageDescription
		/// </java-name>
		public static unsafe string LastLibraryPackageDescription {
			[Register ("getLastLibraryPackageDescription", "()Ljava/lang/String;", "")]
			get {
				// TransferLocalRef frees the returned local reference once it has been copied into
				// a managed string. A null Java string comes back as null.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getLastLibraryPackageDescription.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastLibraryPackageDescription", "(Ljava/lang/String;)V", "")]
			set {
				// JNIEnv.NewString makes a new Java string as a local reference. It is deleted in
				// the finally block so repeated calls do not exhaust the JNI local reference
				// table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod ("setLastLibraryPackageDescription.(Ljava/lang/String;)V", __args);
				} finally {
					// This runs even when the Java call throws, so the local string reference is
					// never leaked.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Method to return if there is a new filter. </para>
		/// </summary>
		/// <returns>
		/// The boolean result
		/// </returns>
		/// <java-name>
		/// isNewFilterApplied
		/// </java-name>
		public static unsafe bool NewFilterApplied {
			[Register ("isNewFilterApplied", "()Z", "")]
			get {
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isNewFilterApplied.()Z", null);
				return __ret;
			}
			[Register ("setNewFilterApplied", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setNewFilterApplied.(Z)V", __args);
			}
		}

		/// <summary>
		/// <para>Method to get the ProcessTask action </para>
		/// </summary>
		/// <returns>
		/// The P2D2.ProcessTask class
		/// </returns>
		/// <java-name>
		/// getProcessTaskAction
		/// </java-name>
		public static unsafe global::Com.Obratra.Fieldview.Model.ProcessTaskAction ProcessTaskAction {
			[Register ("getProcessTaskAction", "()Lcom/obratra/fieldview/model/ProcessTaskAction;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getProcessTaskAction.()Lcom/obratra/fieldview/model/ProcessTaskAction;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTaskAction> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProcessTaskAction", "(Lcom/obratra/fieldview/model/ProcessTaskAction;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setProcessTaskAction.(Lcom/obratra/fieldview/model/ProcessTaskAction;)V", __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Method to get the Project </para>
		/// </summary>
		/// <returns>
		/// The P2D2.Project class
		/// </returns>
		/// <java-name>
		/// getProject
		/// </java-name>
		public static unsafe global::Com.Obratra.Fieldview.Model.Project Project {
			[Register ("getProject", "()Lcom/obratra/fieldview/model/Project;", "")]
			get {
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getProject.()Lcom/obratra/fieldview/model/Project;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProject", "(Lcom/obratra/fieldview/model/Project;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setProject.(Lcom/obratra/fieldview/model/Project;)V", __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// <para>Method that gets the ShowClipboardOnReturn state. </para>
		/// </summary>
		/// <returns>
		/// true if should return to the Clipboard
		/// </returns>
		/// <java-name>
		/// getShowClipboardOnReturn
		/// </java-name>
		public static unsafe bool ShowClipboardOnReturn {
			[Register ("getShowClipboardOnReturn", "()Z", "")]
			get {
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("getShowClipboardOnReturn.()Z", null);
				return __ret;
			}
			[Register ("setShowClipboardOnReturn", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setShowClipboardOnReturn.(Z)V", __args);
			}
		}

		/// <summary>
		/// <para>Method to clear the AssetFormAction </para>
		/// </summary>
		/// <java-name>
		/// clearAssetFormAction
		/// </java-name>
		[Register ("clearAssetFormAction", "()V", "")]
		public static unsafe void ClearAssetFormAction ()
		{
			_members.StaticMethods.InvokeVoidMethod ("clearAssetFormAction.()V", null);
		}

		/// <summary>
		/// <para>Method to clear the AssetTaskAction </para>
		/// </summary>
		/// <java-name>
		/// clearAssetTaskAction
		/// </java-name>
		[Register ("clearAssetTaskAction", "()V", "")]
		public static unsafe void ClearAssetTaskAction ()
		{
			_members.StaticMethods.InvokeVoidMethod ("clearAssetTaskAction.()V", null);
		}

		/// <summary>
		/// <para>Method to clear the user id. </para>
		/// </summary>
		/// <java-name>
		/// clearCurrentUserId
		/// </java-name>
		[Register ("clearCurrentUserId", "(Landroid/content/Context;)V", "")]
		public static unsafe void ClearCurrentUserId (global::Android.Content.Context context)
		{
			// The context is needed because the Java side clears the stored user id through it. A
			// null context reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("clearCurrentUserId.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Method to clear action from a FormAction and move that action to the stack.</para>
		/// </summary>
		/// <java-name>
		/// clearFormAction
		/// </java-name>
		[Register ("clearFormAction", "()V", "")]
		public static unsafe void ClearFormAction ()
		{
			// Clearing the action is not a plain reset. The summary above says the cleared action
			// moves onto the FormStack, so FormStack changes as a side effect.
			_members.StaticMethods.InvokeVoidMethod ("clearFormAction.()V", null);
		}

		/// <summary>
		/// <para>Method to clear the FormStack </para>
		/// </summary>
		/// <java-name>
		/// clearFormStack
		/// </java-name>
		[Register ("clearFormStack", "()V", "")]
		public static unsafe void ClearFormStack ()
		{
			_members.StaticMethods.InvokeVoidMethod ("clearFormStack.()V", null);
		}

		/// <summary>
		/// <para>Method to clear FormTemplate Search map </para>
		/// </summary>
		/// <java-name>
		/// clearFormTemplateSearchMap
		/// </java-name>
		[Register ("clearFormTemplateSearchMap", "()V", "")]
		public static unsafe void ClearFormTemplateSearchMap ()
		{
			_members.StaticMethods.InvokeVoidMethod ("clearFormTemplateSearchMap.()V", null);
		}

		/// <summary>
		/// <para>Method to clear the ProcessTaskAction </para>
		/// </summary>
		/// <java-name>
		/// clearProcessTaskAction
		/// </java-name>
		[Register ("clearProcessTaskAction", "()V", "")]
		public static unsafe void ClearProcessTaskAction ()
		{
			_members.StaticMethods.InvokeVoidMethod ("clearProcessTaskAction.()V", null);
		}

		/// <summary>
		/// <para>Method to clear the onject when the user logs out </para>
		/// </summary>
		/// <java-name>
		/// clearUserSession
		/// </java-name>
		[Register ("clearUserSession", "()V", "")]
		public static unsafe void ClearUserSession ()
		{
			// Use this on logout. It takes no context, unlike ClearCurrentUserId, so the two calls
			// are not interchangeable.
			_members.StaticMethods.InvokeVoidMethod ("clearUserSession.()V", null);
		}

		/// <summary>
		/// <para>Method to get the FormTemplateSearch </para>
		/// </summary>
		/// <returns>
		/// String containing the search string
		/// </returns>
		/// <java-name>
		/// getFormTemplateSearch
		/// </java-name>
		[Register ("getFormTemplateSearch", "(J)Ljava/lang/String;", "")]
		public static unsafe string GetFormTemplateSearch (long formTypeId)
		{
			// Search text is kept per form type id. Each id maps to its own string, so searches
			// for different form types do not overwrite each other.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (formTypeId);
			// A form type with no stored search gives whatever Java returns, and a Java null
			// becomes a null string here.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getFormTemplateSearch.(J)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Method to get the Synchronization state </para>
		/// </summary>
		/// <java-name>
		/// getSyncState
		/// </java-name>
		[Register ("getSyncState", "()Lcom/obratra/fieldview/P2D2$SyncState;", "")]
		public static unsafe global::Com.Obratra.Fieldview.P2D2.SyncState GetSyncState ()
		{
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getSyncState.()Lcom/obratra/fieldview/P2D2$SyncState;", null);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2.SyncState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Parses the sync settings found in the given folder</para>
		/// </summary>
		/// <returns>
		/// SyncSettings object
		/// </returns>
		/// <java-name>
		/// parseSyncSettings
		/// </java-name>
		[Register ("parseSyncSettings", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/SyncSettings;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.SyncSettings ParseSyncSettings (string branelorFolderPath)
		{
			// The folder path is sent as a new local Java string and released in the finally
			// block, even if parsing throws on the Java side.
			IntPtr native_branelorFolderPath = JNIEnv.NewString (branelorFolderPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_branelorFolderPath);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("parseSyncSettings.(Ljava/lang/String;)Lcom/obratra/fieldview/model/SyncSettings;", __args);
				// The SyncSettings result is wrapped from a local reference. A null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_branelorFolderPath);
			}
		}

		/// <summary>
		/// <para>Method to set the FormTemplateSearch </para>
		/// </summary>
		/// <java-name>
		/// putFormTemplateSearch
		/// </java-name>
		[Register ("putFormTemplateSearch", "(JLjava/lang/String;)V", "")]
		public static unsafe void PutFormTemplateSearch (long formTypeId, string search)
		{
			// A null search string becomes a Java null, not an empty string, so Java sees a
			// different value for each.
			IntPtr native_search = JNIEnv.NewString (search);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (formTypeId);
				__args [1] = new JniArgumentValue (native_search);
				_members.StaticMethods.InvokeVoidMethod ("putFormTemplateSearch.(JLjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_search);
			}
		}

		/// <summary>
		/// <para>Method to restore the saved state when starting the app </para>
		/// </summary>
		/// <java-name>
		/// restoreState
		/// </java-name>
		[Register ("restoreState", "(Landroid/content/Context;)V", "")]
		public static unsafe void RestoreState (global::Android.Content.Context context)
		{
			// The summary ties this to app start. Call it with a Context before reading user,
			// project or filter state that it loads.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("restoreState.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Method to set the current user </para>
		/// </summary>
		/// <java-name>
		/// setCurrentUser
		/// </java-name>
		[Register ("setCurrentUser", "(Landroid/content/Context;Lcom/obratra/fieldview/model/User;)V", "")]
		public static unsafe void SetCurrentUser (global::Android.Content.Context context, global::Com.Obratra.Fieldview.Model.User user)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both references are kept alive in the finally block until the Java call has
				// returned.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setCurrentUser.(Landroid/content/Context;Lcom/obratra/fieldview/model/User;)V", __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (user);
			}
		}

		/// <summary>
		/// <para>Method to set the current user id. </para>
		/// </summary>
		/// <java-name>
		/// setCurrentUserId
		/// </java-name>
		[Register ("setCurrentUserId", "(Landroid/content/Context;J)V", "")]
		public static unsafe void SetCurrentUserId (global::Android.Content.Context context, long userId)
		{
			// Only the context needs GC.KeepAlive. The user id is a plain 64-bit value copied into
			// the argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (userId);
				_members.StaticMethods.InvokeVoidMethod ("setCurrentUserId.(Landroid/content/Context;J)V", __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Method to indicate whether the TaskListView should filter tasks to show only those issued to the user.
		/// </para>
		/// </summary>
		/// <java-name>
		/// setIssuedToMe
		/// </java-name>
		[Register ("setIssuedToMe", "(Z)V", "")]
		public static unsafe void SetIssuedToMe (bool shouldShowIssuedToMe)
		{
			// This setter pairs with ShouldShowIssuedtoMe. Note the lower-case "to" in the Java
			// name of the getter, which the registration string must match.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (shouldShowIssuedToMe);
			_members.StaticMethods.InvokeVoidMethod ("setIssuedToMe.(Z)V", __args);
		}

		/// <summary>
		/// <para>Method to indicate if the counts should be shown when browsing </para>
		/// </summary>
		/// <java-name>
		/// setShowCounts
		/// </java-name>
		[Register ("setShowCounts", "(Z)V", "")]
		public static unsafe void SetShowCounts (bool showCounts)
		{
			// This pairs with ShouldShowCounts. They are separate methods, not a single property,
			// because the Java names do not follow the get/set pattern.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (showCounts);
			_members.StaticMethods.InvokeVoidMethod ("setShowCounts.(Z)V", __args);
		}

		/// <summary>
		/// <para>Method to set the Synchronization state </para>
		/// </summary>
		/// <java-name>
		/// setSyncState
		/// </java-name>
		[Register ("setSyncState", "(Lcom/obratra/fieldview/P2D2$SyncState;)V", "")]
		public static unsafe void SetSyncState (global::Com.Obratra.Fieldview.P2D2.SyncState syncState)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// SyncState values are Java enum objects, so they are passed by handle like any
				// other object and kept alive across the call.
				__args [0] = new JniArgumentValue ((syncState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) syncState).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setSyncState.(Lcom/obratra/fieldview/P2D2$SyncState;)V", __args);
			} finally {
				GC.KeepAlive (syncState);
			}
		}

		/// <summary>
		/// <para>Method to setup external libraries used by the app such as AppCenter. Call from the App class. Needed so 
		/// that we can keep track of activities throughout the lifetime of the app.</para>
		/// </summary>
		/// <java-name>
		/// setup
		/// </java-name>
		[Register ("setup", "(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Ljava/lang/String;)V", "")]
		public static unsafe void Setup (global::Android.App.Application app, global::AndroidX.Lifecycle.ILifecycleOwner lcOwner, string appCenterKey)
		{
			// The key is turned into a local Java string first so that it can be released in the
			// finally block, after the app and lifecycle owner handles have been used.
			IntPtr native_appCenterKey = JNIEnv.NewString (appCenterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				// The lifecycle owner is passed through its Java peer handle. The summary says
				// activities are tracked from it for the lifetime of the app.
				__args [1] = new JniArgumentValue ((lcOwner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lcOwner).Handle);
				__args [2] = new JniArgumentValue (native_appCenterKey);
				_members.StaticMethods.InvokeVoidMethod ("setup.(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Ljava/lang/String;)V", __args);
			} finally {
				// The local string is deleted before the two KeepAlive calls. Both objects are
				// still alive at this point because they are referenced in the statements that
				// follow.
				JNIEnv.DeleteLocalRef (native_appCenterKey);
				GC.KeepAlive (app);
				GC.KeepAlive (lcOwner);
			}
		}

		/// <summary>
		/// <para>Method to indicate if the counts should be shown when browsing </para>
		/// </summary>
		/// <returns>
		/// The boolean result
		/// </returns>
		/// <java-name>
		/// shouldShowCounts
		/// </java-name>
		[Register ("shouldShowCounts", "()Z", "")]
		public static unsafe bool ShouldShowCounts ()
		{
			// This reads the flag that SetShowCounts stores on the Java side.
			bool __ret = _members.StaticMethods.InvokeBooleanMethod ("shouldShowCounts.()Z", null);
			return __ret;
		}

		/// <summary>
		/// <para>Returns true if should filter most lists to items issued to Me.</para>
		/// </summary>
		/// <returns>
		/// The show issuedto me.
		/// </returns>
		/// <java-name>
		/// shouldShowIssuedtoMe
		/// </java-name>
		[Register ("shouldShowIssuedtoMe", "()Z", "")]
		public static unsafe bool ShouldShowIssuedtoMe ()
		{
			bool __ret = _members.StaticMethods.InvokeBooleanMethod ("shouldShowIssuedtoMe.()Z", null);
			return __ret;
		}

		/// <java-name>
		/// com/obratra/fieldview/P2D2$SyncState
		/// </java-name>
		[global::Android.Runtime.Register ("com/obratra/fieldview/P2D2$SyncState", DoNotGenerateAcw=true)]
		public sealed class SyncState : global::Java.Lang.Enum {

			/// <summary>
			/// This is the Java class handle of the nested enum, which is separate from the P2D2
			/// class handle.
			/// </summary>
			internal static IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal SyncState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The nested name uses '$' in its JNI path, as Java does for inner classes. Writing
			/// '.' would fail the lookup at run time.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/P2D2$SyncState", typeof (SyncState));

			/// <java-name>
			/// CANCELING
			/// </java-name>
			[Register ("CANCELING")]
			public static global::Com.Obratra.Fieldview.P2D2.SyncState Canceling {
				get {
					// Each read fetches the static field again and wraps it. Identity is kept
					// through the shared Java enum constant, so compare values with Equals rather
					// than relying on managed reference identity.
					JniObjectReference __result = _members.StaticFields.GetObjectValue ("CANCELING.Lcom/obratra/fieldview/P2D2$SyncState;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2.SyncState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// STOPPED
			/// </java-name>
			[Register ("STOPPED")]
			public static global::Com.Obratra.Fieldview.P2D2.SyncState Stopped {
				get {
					JniObjectReference __result = _members.StaticFields.GetObjectValue ("STOPPED.Lcom/obratra/fieldview/P2D2$SyncState;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2.SyncState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// SYNCING
			/// </java-name>
			[Register ("SYNCING")]
			public static global::Com.Obratra.Fieldview.P2D2.SyncState Syncing {
				get {
					JniObjectReference __result = _members.StaticFields.GetObjectValue ("SYNCING.Lcom/obratra/fieldview/P2D2$SyncState;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2.SyncState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// valueOf
			/// </java-name>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/P2D2$SyncState;", "")]
			public static unsafe global::Com.Obratra.Fieldview.P2D2.SyncState ValueOf (string name)
			{
				// Java valueOf throws when the name matches no constant, and the exception comes
				// back through the JNI call. Matching is exact and case-sensitive against the Java
				// constant names, such as SYNCING.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/P2D2$SyncState;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.P2D2.SyncState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[Register ("values", "()[Lcom/obratra/fieldview/P2D2$SyncState;", "")]
			public static unsafe global::Com.Obratra.Fieldview.P2D2.SyncState[] Values ()
			{
				// The Java array is copied into a new managed array on each call, so changing the
				// result does not affect Java.
				return (global::Com.Obratra.Fieldview.P2D2.SyncState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/obratra/fieldview/P2D2$SyncState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.P2D2.SyncState));
			}
		}
	}
}
