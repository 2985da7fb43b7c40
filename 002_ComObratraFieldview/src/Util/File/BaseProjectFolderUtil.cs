/*
 * Exposes to .NET a Java abstract class that manages project folders on device storage. It
 * provides name patterns and relative file paths as constants, and abstract operations to list,
 * create, index, switch, rename and delete project folders and to reach each project's database
 * and sync files. Java reaches a managed subclass through the static handler pairs: each
 * Get…Handler lazily builds and caches a delegate over an n_ method. That method finds the managed
 * peer for the Java this pointer, converts JNI arguments, calls the abstract member and converts
 * the result back. The _members table ties the type to its Java class and is shared by class_ref,
 * the threshold properties and the constructor. The nested SwitchCode type wraps the Java enum
 * that SwitchProject returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using JavaObject = Java.Lang.Object;

namespace Com.Obratra.Fieldview.Util.File {
	/// <summary>
	/// The attribute binds this type to its Java class name. DoNotGenerateAcw stops the build from
	/// emitting a Java wrapper for this type, because the named Java class already exists and must
	/// be loadable at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/obratra/fieldview/util/file/BaseProjectFolderUtil", DoNotGenerateAcw=true)]
	public abstract class BaseProjectFolderUtil : global::Java.Lang.Object {

		/// <summary>
		/// Every constant here is a C# const, so its value is copied into any C# code that uses it
		/// at compile time. The Register name links it to the Java field of the same meaning, but
		/// the two values are kept separately. This path begins with a slash, so appending it to a
		/// folder path that has no trailing slash gives a path nested under that folder.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECT_DATABASE_RELATIVE_PATH")]
		public const string ProjectDatabaseRelativePath = "/Database/Obretia.sdf";

		/// <summary>
		/// Folder base name that ProjectFolderPattern is anchored on. Any change here must be
		/// matched in that pattern, or folders built from this name will stop matching it.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECT_FOLDER_BASE")]
		public const string ProjectFolderBase = "BRANELOR";

		/// <summary>
		/// Base name for folders of deleted projects, the anchor of ProjectFolderDeletePattern.
		/// Because it is the live base name with a suffix, only the regex shape keeps the two kinds
		/// of folder apart.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECT_FOLDER_DELETE_BASE")]
		public const string ProjectFolderDeleteBase = "BRANELOR_DELETED";

		/// <summary>
		/// C# turns the doubled backslashes into single ones, so the regex sees \d+. The ^ and $
		/// anchors require a whole-name match. The trailing group is repeated with *, so it matches
		/// the bare deleted base name, that name plus _4, or several suffixes such as _4_2. A
		/// suffix like _x fails, because \d+ needs at least one digit.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECT_FOLDER_DELETE_PATTERN")]
		public const string ProjectFolderDeletePattern = "^BRANELOR_DELETED(_(\\d+))*$";

		/// <summary>
		/// This pattern does not match deleted-project folders. After the base name, the only
		/// allowed text is groups of an underscore followed by digits. For the deleted base name,
		/// the text after the first underscore starts with a letter, \d+ fails, and $ is never
		/// reached, so there is no match. A bare base name or base_2 matches.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECT_FOLDER_PATTERN")]
		public const string ProjectFolderPattern = "^BRANELOR(_(\\d+))*$";

		/// <summary>
		/// Relative path of the sync settings file inside a project folder, in the same Database
		/// subfolder as the database file.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECT_SYNC_SETTINGS_FILE_RELATIVE_PATH")]
		public const string ProjectSyncSettingsFileRelativePath = "/Database/SyncSettings.xml";

		/// <summary>
		/// Relative path of the sync status text file. It sits in the same subfolder as the two
		/// paths above, so moving that subfolder means changing all three constants.
		/// </summary>
		[global::Android.Runtime.Register ("PROJECT_SYNC_STATUS_FILE_RELATIVE_PATH")]
		public const string ProjectSyncStatusFileRelativePath = "/Database/SyncStatus.txt";

		/// <summary>
		/// Cached callback delegates, one per Java-overridable member. Each stays null until the
		/// Java runtime first asks its matching Get…Handler, which creates it once and returns the
		/// cached delegate on later calls.
		/// </summary>
		static Delegate cb_getBaseProjectFolderPath;
		static Delegate cb_getNextDeletableProjectFolderPath;
		static Delegate cb_getNextUnusedProjectDeleteFolderIndex;
		static Delegate cb_getNextUnusedProjectFolderIndex;
		static Delegate cb_getNextUnusedProjectFolderPath;
		static Delegate cb_deleteEmptyProjectFolders;
		static Delegate cb_deleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_;
		static Delegate cb_getDatabaseFile_Ljava_io_File_;
		static Delegate cb_getDatabasePath_Ljava_io_File_;
		static Delegate cb_getDeviceName_Ljava_io_File_;
		static Delegate cb_getIndexedProjectFolderPath_Ljava_lang_String_I;
		static Delegate cb_getLastSyncStatus_Ljava_io_File_;
		static Delegate cb_getNextUnusedFolderIndex_Ljava_lang_String_I;
		static Delegate cb_getProjectDatabaseFile_Ljava_io_File_;
		static Delegate cb_getProjectFolders;
		static Delegate cb_getProjectSyncSettingsFile_Ljava_io_File_;
		static Delegate cb_getSyncSettingsFilePath_Ljava_io_File_;
		static Delegate cb_newProject;
		static Delegate cb_rename_Ljava_io_File_Ljava_lang_String_;
		static Delegate cb_switchProject_Lcom_obratra_fieldview_model_ProjectFile_;
		/// <summary>
		/// Peer table for the Java class. It resolves and caches method IDs by name and signature,
		/// and it is what the constructor uses to create the Java instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/file/BaseProjectFolderUtil", typeof (BaseProjectFolderUtil));

		/// <summary>
		/// JNI handle of the Java class, taken from the peer table. The new modifier hides the base
		/// class's member of the same name, so code in this type sees this class rather than the
		/// base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes member lookups made through the base class resolve
		/// against this Java class instead of the base Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle used together with ThresholdType when the runtime decides how to invoke
		/// Java members on this object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime compares this against the object's actual type, so managed subclasses can be
		/// told apart from this binding type when calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses it when a Java reference must appear as
		/// a managed peer, and transfer says whether this wrapper takes ownership of the passed JNI
		/// reference.
		/// </summary>
		protected BaseProjectFolderUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseProjectFolderUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side started the construction and the runtime
			// is attaching this peer. Returning early avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The Java instance is created for GetType(), the concrete subclass, so Java-side
			// overrides route back to that subclass's members.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is stored before FinishCreateInstance runs the Java constructor, so
			// callbacks made during that constructor can find this managed peer. TransferLocalRef
			// lets the wrapper take ownership of the new local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each abstract member carries a Register attribute naming the Java method, its JNI
		/// signature and a handler. A managed subclass implements the member, and Java calls reach
		/// it through that handler and its n_ method.
		/// </summary>
		public abstract string BaseProjectFolderPath {
			[global::Android.Runtime.Register ("getBaseProjectFolderPath", "()Ljava/lang/String;", "GetGetBaseProjectFolderPathHandler")]
			get;
		}

		public abstract string NextDeletableProjectFolderPath {
			[global::Android.Runtime.Register ("getNextDeletableProjectFolderPath", "()Ljava/lang/String;", "GetGetNextDeletableProjectFolderPathHandler")]
			get;
		}

		public abstract int NextUnusedProjectDeleteFolderIndex {
			[global::Android.Runtime.Register ("getNextUnusedProjectDeleteFolderIndex", "()I", "GetGetNextUnusedProjectDeleteFolderIndexHandler")]
			get;
		}

		public abstract int NextUnusedProjectFolderIndex {
			[global::Android.Runtime.Register ("getNextUnusedProjectFolderIndex", "()I", "GetGetNextUnusedProjectFolderIndexHandler")]
			get;
		}

		public abstract string NextUnusedProjectFolderPath {
			[global::Android.Runtime.Register ("getNextUnusedProjectFolderPath", "()Ljava/lang/String;", "GetGetNextUnusedProjectFolderPathHandler")]
			get;
		}

		[global::Android.Runtime.Register ("deleteEmptyProjectFolders", "()V", "GetDeleteEmptyProjectFoldersHandler")]
		public abstract void DeleteEmptyProjectFolders ();

		/// <summary>
		/// The handler for this method turns both Java references into managed wrappers before the
		/// call and returns nothing to Java.
		/// </summary>
		[global::Android.Runtime.Register ("deleteProject", "(Lcom/obratra/fieldview/model/ProjectFile;Lcom/obratra/fieldview/util/OnDeleteFileListener;)V", "GetDeleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_Handler")]
		public abstract void DeleteProject (global::Com.Obratra.Fieldview.Model.ProjectFile p0, global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener p1);

		[global::Android.Runtime.Register ("getDatabaseFile", "(Ljava/io/File;)Ljava/io/File;", "GetGetDatabaseFile_Ljava_io_File_Handler")]
		public abstract global::Java.IO.File GetDatabaseFile (global::Java.IO.File p0);

		[global::Android.Runtime.Register ("getDatabasePath", "(Ljava/io/File;)Ljava/lang/String;", "GetGetDatabasePath_Ljava_io_File_Handler")]
		public abstract string GetDatabasePath (global::Java.IO.File p0);

		[global::Android.Runtime.Register ("getDeviceName", "(Ljava/io/File;)Ljava/lang/String;", "GetGetDeviceName_Ljava_io_File_Handler")]
		public abstract string GetDeviceName (global::Java.IO.File p0);

		/// <summary>
		/// Takes a Java string and an int; the handler converts only the string, since JNI passes
		/// ints as plain values.
		/// </summary>
		[global::Android.Runtime.Register ("getIndexedProjectFolderPath", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetIndexedProjectFolderPath_Ljava_lang_String_IHandler")]
		public abstract string GetIndexedProjectFolderPath (string p0, int p1);

		[global::Android.Runtime.Register ("getLastSyncStatus", "(Ljava/io/File;)Lcom/obratra/fieldview/model/SyncStatus;", "GetGetLastSyncStatus_Ljava_io_File_Handler")]
		public abstract global::Com.Obratra.Fieldview.Model.SyncStatus GetLastSyncStatus (global::Java.IO.File p0);

		[global::Android.Runtime.Register ("getNextUnusedFolderIndex", "(Ljava/lang/String;I)I", "GetGetNextUnusedFolderIndex_Ljava_lang_String_IHandler")]
		public abstract int GetNextUnusedFolderIndex (string p0, int p1);

		[global::Android.Runtime.Register ("getProjectDatabaseFile", "(Ljava/io/File;)Ljava/io/File;", "GetGetProjectDatabaseFile_Ljava_io_File_Handler")]
		public abstract global::Java.IO.File GetProjectDatabaseFile (global::Java.IO.File p0);

		/// <summary>
		/// The handler copies the returned managed array into a new Java File array for the caller.
		/// </summary>
		[global::Android.Runtime.Register ("getProjectFolders", "()[Ljava/io/File;", "GetGetProjectFoldersHandler")]
		public abstract global::Java.IO.File[] GetProjectFolders ();

		[global::Android.Runtime.Register ("getProjectSyncSettingsFile", "(Ljava/io/File;)Ljava/io/File;", "GetGetProjectSyncSettingsFile_Ljava_io_File_Handler")]
		public abstract global::Java.IO.File GetProjectSyncSettingsFile (global::Java.IO.File p0);

		[global::Android.Runtime.Register ("getSyncSettingsFilePath", "(Ljava/io/File;)Ljava/lang/String;", "GetGetSyncSettingsFilePath_Ljava_io_File_Handler")]
		public abstract string GetSyncSettingsFilePath (global::Java.IO.File p0);

		/// <summary>
		/// Returns a boolean that JNI passes back to Java as is.
		/// </summary>
		[global::Android.Runtime.Register ("newProject", "()Z", "GetNewProjectHandler")]
		public abstract bool NewProject ();

		[global::Android.Runtime.Register ("rename", "(Ljava/io/File;Ljava/lang/String;)Z", "GetRename_Ljava_io_File_Ljava_lang_String_Handler")]
		public abstract bool Rename (global::Java.IO.File p0, string p1);

		/// <summary>
		/// The result is a SwitchCode wrapper, whose Java object reference is handed back to the
		/// Java caller.
		/// </summary>
		[global::Android.Runtime.Register ("switchProject", "(Lcom/obratra/fieldview/model/ProjectFile;)Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;", "GetSwitchProject_Lcom_obratra_fieldview_model_ProjectFile_Handler")]
		public abstract global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode SwitchProject (global::Com.Obratra.Fieldview.Model.ProjectFile p0);

		/// <summary>
		/// Every Get…Handler follows this pattern. It builds the delegate once through
		/// JNINativeWrapper.CreateDelegate, with a cast to the marshal type that matches the JNI
		/// signature (_PP_L: env and this in, object handle out), stores it in its cb_ field and
		/// returns the cached value afterwards.
		/// </summary>
		static Delegate GetGetBaseProjectFolderPathHandler ()
		{
			if (cb_getBaseProjectFolderPath == null)
				cb_getBaseProjectFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseProjectFolderPath);
			return cb_getBaseProjectFolderPath;
		}

		/// <summary>
		/// Every n_ method starts by looking up the managed peer for native__this. DoNotTransfer is
		/// used because the JNI reference belongs to the Java caller's frame and must not be
		/// released here. The string result is made into a new Java string handle for the return.
		/// </summary>
		static IntPtr n_GetBaseProjectFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BaseProjectFolderPath);
		}

		static Delegate GetGetNextDeletableProjectFolderPathHandler ()
		{
			if (cb_getNextDeletableProjectFolderPath == null)
				cb_getNextDeletableProjectFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNextDeletableProjectFolderPath);
			return cb_getNextDeletableProjectFolderPath;
		}

		static IntPtr n_GetNextDeletableProjectFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NextDeletableProjectFolderPath);
		}

		static Delegate GetGetNextUnusedProjectDeleteFolderIndexHandler ()
		{
			if (cb_getNextUnusedProjectDeleteFolderIndex == null)
				cb_getNextUnusedProjectDeleteFolderIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNextUnusedProjectDeleteFolderIndex);
			return cb_getNextUnusedProjectDeleteFolderIndex;
		}

		/// <summary>
		/// Ints need no conversion either way, so the property value is returned to Java directly.
		/// </summary>
		static int n_GetNextUnusedProjectDeleteFolderIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextUnusedProjectDeleteFolderIndex;
		}

		static Delegate GetGetNextUnusedProjectFolderIndexHandler ()
		{
			if (cb_getNextUnusedProjectFolderIndex == null)
				cb_getNextUnusedProjectFolderIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNextUnusedProjectFolderIndex);
			return cb_getNextUnusedProjectFolderIndex;
		}

		static int n_GetNextUnusedProjectFolderIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextUnusedProjectFolderIndex;
		}

		static Delegate GetGetNextUnusedProjectFolderPathHandler ()
		{
			if (cb_getNextUnusedProjectFolderPath == null)
				cb_getNextUnusedProjectFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNextUnusedProjectFolderPath);
			return cb_getNextUnusedProjectFolderPath;
		}

		static IntPtr n_GetNextUnusedProjectFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NextUnusedProjectFolderPath);
		}

		static Delegate GetDeleteEmptyProjectFoldersHandler ()
		{
			if (cb_deleteEmptyProjectFolders == null)
				cb_deleteEmptyProjectFolders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteEmptyProjectFolders);
			return cb_deleteEmptyProjectFolders;
		}

		/// <summary>
		/// For a void method the handler only resolves the peer and forwards the call; any
		/// exception thrown is left to the wrapper that CreateDelegate built.
		/// </summary>
		static void n_DeleteEmptyProjectFolders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteEmptyProjectFolders ();
		}

		static Delegate GetDeleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_Handler ()
		{
			if (cb_deleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_ == null)
				cb_deleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_);
			return cb_deleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_;
		}

		/// <summary>
		/// Both object arguments are wrapped with DoNotTransfer, since the caller still owns the
		/// references. The listener is resolved as its managed interface type, so a Java
		/// implementation is presented through that interface.
		/// </summary>
		static void n_DeleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteProject (p0, p1);
		}

		static Delegate GetGetDatabaseFile_Ljava_io_File_Handler ()
		{
			if (cb_getDatabaseFile_Ljava_io_File_ == null)
				cb_getDatabaseFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDatabaseFile_Ljava_io_File_);
			return cb_getDatabaseFile_Ljava_io_File_;
		}

		/// <summary>
		/// Java object results are returned through JNIEnv.ToLocalJniHandle, which gives the Java
		/// caller a fresh local reference independent of the managed wrapper.
		/// </summary>
		static IntPtr n_GetDatabaseFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDatabaseFile (p0));
			return __ret;
		}

		static Delegate GetGetDatabasePath_Ljava_io_File_Handler ()
		{
			if (cb_getDatabasePath_Ljava_io_File_ == null)
				cb_getDatabasePath_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDatabasePath_Ljava_io_File_);
			return cb_getDatabasePath_Ljava_io_File_;
		}

		static IntPtr n_GetDatabasePath_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDatabasePath (p0));
			return __ret;
		}

		static Delegate GetGetDeviceName_Ljava_io_File_Handler ()
		{
			if (cb_getDeviceName_Ljava_io_File_ == null)
				cb_getDeviceName_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDeviceName_Ljava_io_File_);
			return cb_getDeviceName_Ljava_io_File_;
		}

		static IntPtr n_GetDeviceName_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDeviceName (p0));
			return __ret;
		}

		static Delegate GetGetIndexedProjectFolderPath_Ljava_lang_String_IHandler ()
		{
			if (cb_getIndexedProjectFolderPath_Ljava_lang_String_I == null)
				cb_getIndexedProjectFolderPath_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetIndexedProjectFolderPath_Ljava_lang_String_I);
			return cb_getIndexedProjectFolderPath_Ljava_lang_String_I;
		}

		/// <summary>
		/// String arguments are read with JNIEnv.GetString, which copies the Java string into a
		/// managed string. The int p1 arrives by value and passes straight through.
		/// </summary>
		static IntPtr n_GetIndexedProjectFolderPath_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetIndexedProjectFolderPath (p0, p1));
			return __ret;
		}

		static Delegate GetGetLastSyncStatus_Ljava_io_File_Handler ()
		{
			if (cb_getLastSyncStatus_Ljava_io_File_ == null)
				cb_getLastSyncStatus_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLastSyncStatus_Ljava_io_File_);
			return cb_getLastSyncStatus_Ljava_io_File_;
		}

		static IntPtr n_GetLastSyncStatus_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLastSyncStatus (p0));
			return __ret;
		}

		static Delegate GetGetNextUnusedFolderIndex_Ljava_lang_String_IHandler ()
		{
			if (cb_getNextUnusedFolderIndex_Ljava_lang_String_I == null)
				cb_getNextUnusedFolderIndex_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_GetNextUnusedFolderIndex_Ljava_lang_String_I);
			return cb_getNextUnusedFolderIndex_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same conversion as the indexed-path handler, but the int result goes back without
		/// wrapping.
		/// </summary>
		static int n_GetNextUnusedFolderIndex_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetNextUnusedFolderIndex (p0, p1);
			return __ret;
		}

		static Delegate GetGetProjectDatabaseFile_Ljava_io_File_Handler ()
		{
			if (cb_getProjectDatabaseFile_Ljava_io_File_ == null)
				cb_getProjectDatabaseFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetProjectDatabaseFile_Ljava_io_File_);
			return cb_getProjectDatabaseFile_Ljava_io_File_;
		}

		static IntPtr n_GetProjectDatabaseFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetProjectDatabaseFile (p0));
			return __ret;
		}

		static Delegate GetGetProjectFoldersHandler ()
		{
			if (cb_getProjectFolders == null)
				cb_getProjectFolders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProjectFolders);
			return cb_getProjectFolders;
		}

		/// <summary>
		/// JNIEnv.NewArray builds a Java array from the managed File array so Java receives a real
		/// Java array reference.
		/// </summary>
		static IntPtr n_GetProjectFolders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetProjectFolders ());
		}

		static Delegate GetGetProjectSyncSettingsFile_Ljava_io_File_Handler ()
		{
			if (cb_getProjectSyncSettingsFile_Ljava_io_File_ == null)
				cb_getProjectSyncSettingsFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetProjectSyncSettingsFile_Ljava_io_File_);
			return cb_getProjectSyncSettingsFile_Ljava_io_File_;
		}

		static IntPtr n_GetProjectSyncSettingsFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetProjectSyncSettingsFile (p0));
			return __ret;
		}

		static Delegate GetGetSyncSettingsFilePath_Ljava_io_File_Handler ()
		{
			if (cb_getSyncSettingsFilePath_Ljava_io_File_ == null)
				cb_getSyncSettingsFilePath_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSyncSettingsFilePath_Ljava_io_File_);
			return cb_getSyncSettingsFilePath_Ljava_io_File_;
		}

		static IntPtr n_GetSyncSettingsFilePath_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetSyncSettingsFilePath (p0));
			return __ret;
		}

		static Delegate GetNewProjectHandler ()
		{
			if (cb_newProject == null)
				cb_newProject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NewProject);
			return cb_newProject;
		}

		static bool n_NewProject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NewProject ();
		}

		static Delegate GetRename_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_rename_Ljava_io_File_Ljava_lang_String_ == null)
				cb_rename_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Rename_Ljava_io_File_Ljava_lang_String_);
			return cb_rename_Ljava_io_File_Ljava_lang_String_;
		}

		/// <summary>
		/// The File argument is wrapped as a peer object and the name is copied as a managed
		/// string; the boolean result returns unchanged.
		/// </summary>
		static bool n_Rename_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Rename (p0, p1);
			return __ret;
		}

		static Delegate GetSwitchProject_Lcom_obratra_fieldview_model_ProjectFile_Handler ()
		{
			if (cb_switchProject_Lcom_obratra_fieldview_model_ProjectFile_ == null)
				cb_switchProject_Lcom_obratra_fieldview_model_ProjectFile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SwitchProject_Lcom_obratra_fieldview_model_ProjectFile_);
			return cb_switchProject_Lcom_obratra_fieldview_model_ProjectFile_;
		}

		/// <summary>
		/// The enum constant returned by the subclass is turned into a local handle, so the Java
		/// caller receives the Java enum object behind the wrapper.
		/// </summary>
		static IntPtr n_SwitchProject_Lcom_obratra_fieldview_model_ProjectFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseProjectFolderUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SwitchProject (p0));
			return __ret;
		}

		/// <summary>
		/// Binds the nested Java enum. The binding declares no public constructor, so instances
		/// only come from the Java side: the static field properties, ValueOf, Values or a
		/// SwitchProject result.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode", DoNotGenerateAcw=true)]
		public sealed class SwitchCode : global::Java.Lang.Enum {
			/// <summary>
			/// Separate peer table for the enum class, used for its static fields and methods and
			/// for getValue.
			/// </summary>
			private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode", typeof (SwitchCode));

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

			/// <summary>
			/// The runtime uses this constructor to wrap an enum constant that already exists in
			/// Java; transfer decides who releases the reference.
			/// </summary>
			internal SwitchCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Every read crosses into Java and calls getValue on this constant; nothing is cached
			/// on the managed side.
			/// </summary>
			public unsafe int Value {
				[global::Android.Runtime.Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					try {
						// The call is resolved through the enum class's peer table by name and
						// signature and dispatched on this instance's Java object.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode ValueOf (string name)
			{
				// The JNI name-and-signature key used to look up and cache the static method ID.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;";
				// Creates a Java string local reference for the argument. The finally block
				// releases it after the call, even when the call throws.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The single argument goes in a one-slot stack array, which is enough for this
					// one-parameter static call. For an unknown name, Java's standard enum valueOf
					// throws, and that error surfaces here.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef gives ownership of the returned reference to the wrapper,
					// so it is not leaked or released twice.
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode[] Values ()
			{
				const string __id = "values.()[Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The Java array is converted into a managed SwitchCode array, with each
					// element wrapped as an enum peer. The returned local reference is handed to
					// the conversion.
					return (global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode));
				} finally {
				}
			}

			/// <summary>
			/// Each of the three constant properties reads its Java static field by name and type
			/// on every access. The result is wrapped with TransferLocalRef, so the reference is
			/// owned by the returned object.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("error")]
			public static global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode Error {
				get {
					const string __id = "error.Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same field read as Error, for the constant registered as renameError.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("renameError")]
			public static global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode RenameError {
				get {
					const string __id = "renameError.Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same field read as Error, for the constant registered as success.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("success")]
			public static global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode Success {
				get {
					const string __id = "success.Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
