/*
 * Lets .NET code use the Java class com.obratra.fieldview.util.file.BaseFileStructure, either by
 * wrapping an existing Java instance or by subclassing it and supplying the file and folder
 * locations it declares. Each location is an abstract read-only property tied to a Java getter by
 * its Register attribute. When Java calls one of those getters on a managed subclass, the call
 * reaches a static n_ callback, which finds the managed peer, reads the property and turns the
 * value into a JNI reference. The runtime obtains each callback from a Get…Handler method, which
 * builds its delegate on first use and keeps it in a static cb_ field, while the shared _members
 * table supplies the Java class handle and the constructor lookups.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Util.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']"
	[Register ("com/obratra/fieldview/util/file/BaseFileStructure", DoNotGenerateAcw=true)]
	public abstract class BaseFileStructure : Java.Lang.Object {
		/// <summary>
		/// One table for the whole class, keyed by the JNI class name and the managed type; it
		/// resolves and caches the Java class and constructor IDs, and the properties below all
		/// read from it, so the name string must match the Java class exactly or the lookups cannot
		/// succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/file/BaseFileStructure", typeof (BaseFileStructure));

		/// <summary>
		/// Raw JNI handle of the Java class taken from _members; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object code this class's table, so its lookups run against this
		/// Java class and not against a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType this marks the Java class and managed type at which this
		/// binding sits, so calls can tell a plain instance of this type apart from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is typeof(BaseFileStructure), as passed to XAPeerMembers above, so
			// any subclass instance has a GetType() that differs from it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one Java hands to managed code;
		/// transfer says whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected BaseFileStructure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/constructor[@name='BaseFileStructure' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseFileStructure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so Handle is normally still zero. It
			// is already set when the Java side built the object first and is now creating its
			// managed peer, and returning here keeps a second Java object from being made for that
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// An empty argument array, which matches the no-argument ()V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Passing GetType() lets the Java class registered for the concrete subclass be
				// allocated; because BaseFileStructure is abstract in C#, GetType() is always a
				// subclass here.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// The handle is bound before the Java constructor runs on the next line, so a
				// getter the Java constructor calls can already reach this managed peer;
				// TransferLocalRef hands the local reference from StartCreateInstance over to this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that was just allocated.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getBaseDir' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Review", "CA1416:Validate platform compatibility", Justification = "There is a suppression in the file properties for the project for this specific violation. Ignoring the suppression properties for this Generated code.")]
		public abstract Java.IO.File? BaseDir {
			// A subclass override is exposed to Java as getBaseDir; the third Register argument
			// names the handler method that supplies the native callback for it.
			[Register ("getBaseDir", "()Ljava/io/File;", "GetGetBaseDirHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFile' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Review", "CA1416:Validate platform compatibility", Justification = "There is a suppression in the file properties for the project for this specific violation. Ignoring the suppression properties for this Generated code.")]
		public abstract Java.IO.File? DatabaseFile {
			// Reaches Java as a java.io.File reference through n_GetDatabaseFile, and a null value
			// arrives as Java null.
			[Register ("getDatabaseFile", "()Ljava/io/File;", "GetGetDatabaseFileHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFilePath' and count(parameter)=0]"
		public abstract string? DatabaseFilePath {
			// String properties cross to Java through JNIEnv.NewString in their callbacks, so each
			// call gives Java a newly made java.lang.String.
			[Register ("getDatabaseFilePath", "()Ljava/lang/String;", "GetGetDatabaseFilePathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFolderPath' and count(parameter)=0]"
		public abstract string? DatabaseFolderPath {
			[Register ("getDatabaseFolderPath", "()Ljava/lang/String;", "GetGetDatabaseFolderPathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getFormTemplateBlobDatabaseFilePath' and count(parameter)=0]"
		public abstract string? FormTemplateBlobDatabaseFilePath {
			// Like every property here, it is read afresh on each Java call and nothing caches the
			// value, so an implementation may return a different path each time.
			[Register ("getFormTemplateBlobDatabaseFilePath", "()Ljava/lang/String;", "GetGetFormTemplateBlobDatabaseFilePathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getKillSwitchCachePath' and count(parameter)=0]"
		public abstract string? KillSwitchCachePath {
			[Register ("getKillSwitchCachePath", "()Ljava/lang/String;", "GetGetKillSwitchCachePathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getLogsFolderPath' and count(parameter)=0]"
		public abstract string? LogsFolderPath {
			[Register ("getLogsFolderPath", "()Ljava/lang/String;", "GetGetLogsFolderPathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getBranelorFolder' and count(parameter)=0]"
		public abstract string? BranelorFolder {
			// Registered the same way as the other string getters; a managed override is only
			// called from Java after the handler named here has bound it.
			[Register ("getBranelorFolder", "()Ljava/lang/String;", "GetGetBranelorFolderHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncFolderPath' and count(parameter)=0]"
		public abstract string? SyncFolderPath {
			[Register ("getSyncFolderPath", "()Ljava/lang/String;", "GetGetSyncFolderPathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncSettingsFileName' and count(parameter)=0]"
		public abstract string? SyncSettingsFileName {
			// Implementations supply every value; nothing in this class checks that a returned
			// name or path exists or is well formed.
			[Register ("getSyncSettingsFileName", "()Ljava/lang/String;", "GetGetSyncSettingsFileNameHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncSettingsParentFolderPath' and count(parameter)=0]"
		public abstract string? SyncSettingsParentFolderPath {
			[Register ("getSyncSettingsParentFolderPath", "()Ljava/lang/String;", "GetGetSyncSettingsParentFolderPathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncStatusFile' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Review", "CA1416:Validate platform compatibility", Justification = "There is a suppression in the file properties for the project for this specific violation. Ignoring the suppression properties for this Generated code.")]
		public abstract Java.IO.File? SyncStatusFile {
			// One of three File-typed properties, with BaseDir and DatabaseFile; their callbacks
			// use ToLocalJniHandle, while the string properties use NewString.
			[Register ("getSyncStatusFile", "()Ljava/io/File;", "GetGetSyncStatusFileHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncStatusFilePath' and count(parameter)=0]"
		public abstract string? SyncStatusFilePath {
			[Register ("getSyncStatusFilePath", "()Ljava/lang/String;", "GetGetSyncStatusFilePathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncUploadFolderPath' and count(parameter)=0]"
		public abstract string? SyncUploadFolderPath {
			[Register ("getSyncUploadFolderPath", "()Ljava/lang/String;", "GetGetSyncUploadFolderPathHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getBaseDir' and count(parameter)=0]"
		static Delegate? cb_getBaseDir;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this through the name in BaseDir's Register attribute when it binds
		/// the native getBaseDir of a managed subclass; the delegate is built once and kept in
		/// cb_getBaseDir for later requests.
		/// </summary>
		static Delegate GetGetBaseDirHandler ()
		{
			if (cb_getBaseDir == null)
				cb_getBaseDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseDir);
			return cb_getBaseDir;
		}
#pragma warning restore 0169

		/// <summary>
		/// The entry point Java reaches for getBaseDir; jnienv and native__this come straight from
		/// the JNI call.
		/// </summary>
		static IntPtr n_GetBaseDir (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI call; GetObject
			// returns the managed peer that the handle is bound to, and the ! marks the result as
			// non-null.
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the File's Java object, or
			// IntPtr.Zero, which Java sees as null, when BaseDir is null.
			return JNIEnv.ToLocalJniHandle (__this.BaseDir);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFile' and count(parameter)=0]"
		static Delegate? cb_getDatabaseFile;
#pragma warning disable 0169
		static Delegate GetGetDatabaseFileHandler ()
		{
			if (cb_getDatabaseFile == null)
				cb_getDatabaseFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseFile);
			return cb_getDatabaseFile;
		}
#pragma warning restore 0169

		static IntPtr n_GetDatabaseFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The same path as BaseDir: the managed java.io.File wrapper is turned back into a JNI
			// reference for the caller.
			return JNIEnv.ToLocalJniHandle (__this.DatabaseFile);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFilePath' and count(parameter)=0]"
		static Delegate? cb_getDatabaseFilePath;
#pragma warning disable 0169
		static Delegate GetGetDatabaseFilePathHandler ()
		{
			if (cb_getDatabaseFilePath == null)
				cb_getDatabaseFilePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseFilePath);
			return cb_getDatabaseFilePath;
		}
#pragma warning restore 0169

		static IntPtr n_GetDatabaseFilePath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string; a null path gives
			// IntPtr.Zero, so Java receives null.
			return JNIEnv.NewString (__this.DatabaseFilePath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFolderPath' and count(parameter)=0]"
		static Delegate? cb_getDatabaseFolderPath;
#pragma warning disable 0169
		static Delegate GetGetDatabaseFolderPathHandler ()
		{
			if (cb_getDatabaseFolderPath == null)
				cb_getDatabaseFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseFolderPath);
			return cb_getDatabaseFolderPath;
		}
#pragma warning restore 0169

		static IntPtr n_GetDatabaseFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The path string is copied for each call, so Java never shares the managed string
			// object.
			return JNIEnv.NewString (__this.DatabaseFolderPath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getFormTemplateBlobDatabaseFilePath' and count(parameter)=0]"
		static Delegate? cb_getFormTemplateBlobDatabaseFilePath;
#pragma warning disable 0169
		static Delegate GetGetFormTemplateBlobDatabaseFilePathHandler ()
		{
			if (cb_getFormTemplateBlobDatabaseFilePath == null)
				cb_getFormTemplateBlobDatabaseFilePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormTemplateBlobDatabaseFilePath);
			return cb_getFormTemplateBlobDatabaseFilePath;
		}
#pragma warning restore 0169

		static IntPtr n_GetFormTemplateBlobDatabaseFilePath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converted in the same way as the other string properties; the value is read from the
			// subclass at call time.
			return JNIEnv.NewString (__this.FormTemplateBlobDatabaseFilePath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getKillSwitchCachePath' and count(parameter)=0]"
		static Delegate? cb_getKillSwitchCachePath;
#pragma warning disable 0169
		static Delegate GetGetKillSwitchCachePathHandler ()
		{
			if (cb_getKillSwitchCachePath == null)
				cb_getKillSwitchCachePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKillSwitchCachePath);
			return cb_getKillSwitchCachePath;
		}
#pragma warning restore 0169

		static IntPtr n_GetKillSwitchCachePath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override runs on whichever thread Java called getKillSwitchCachePath from,
			// because this callback adds no thread switch.
			return JNIEnv.NewString (__this.KillSwitchCachePath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getLogsFolderPath' and count(parameter)=0]"
		static Delegate? cb_getLogsFolderPath;
#pragma warning disable 0169
		static Delegate GetGetLogsFolderPathHandler ()
		{
			if (cb_getLogsFolderPath == null)
				cb_getLogsFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogsFolderPath);
			return cb_getLogsFolderPath;
		}
#pragma warning restore 0169

		static IntPtr n_GetLogsFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed exception thrown by LogsFolderPath goes through the wrapper built in
			// GetGetLogsFolderPathHandler.
			return JNIEnv.NewString (__this.LogsFolderPath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getBranelorFolder' and count(parameter)=0]"
		static Delegate? cb_getBranelorFolder;
#pragma warning disable 0169
		/// <summary>
		/// The same build-once pattern as the other handlers; the delegate signature, two pointers
		/// in and a reference out, matches n_GetBranelorFolder.
		/// </summary>
		static Delegate GetGetBranelorFolderHandler ()
		{
			if (cb_getBranelorFolder == null)
				cb_getBranelorFolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBranelorFolder);
			return cb_getBranelorFolder;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards getBranelorFolder to the managed property of the same name.
		/// </summary>
		static IntPtr n_GetBranelorFolder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BranelorFolder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncFolderPath' and count(parameter)=0]"
		static Delegate? cb_getSyncFolderPath;
#pragma warning disable 0169
		static Delegate GetGetSyncFolderPathHandler ()
		{
			if (cb_getSyncFolderPath == null)
				cb_getSyncFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncFolderPath);
			return cb_getSyncFolderPath;
		}
#pragma warning restore 0169

		static IntPtr n_GetSyncFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads SyncFolderPath on the peer found above and copies the result into a Java
			// string.
			return JNIEnv.NewString (__this.SyncFolderPath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncSettingsFileName' and count(parameter)=0]"
		static Delegate? cb_getSyncSettingsFileName;
#pragma warning disable 0169
		static Delegate GetGetSyncSettingsFileNameHandler ()
		{
			if (cb_getSyncSettingsFileName == null)
				cb_getSyncSettingsFileName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncSettingsFileName);
			return cb_getSyncSettingsFileName;
		}
#pragma warning restore 0169

		static IntPtr n_GetSyncSettingsFileName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns just what the property gives, and nothing joins it to another path here.
			return JNIEnv.NewString (__this.SyncSettingsFileName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncSettingsParentFolderPath' and count(parameter)=0]"
		static Delegate? cb_getSyncSettingsParentFolderPath;
#pragma warning disable 0169
		static Delegate GetGetSyncSettingsParentFolderPathHandler ()
		{
			if (cb_getSyncSettingsParentFolderPath == null)
				cb_getSyncSettingsParentFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncSettingsParentFolderPath);
			return cb_getSyncSettingsParentFolderPath;
		}
#pragma warning restore 0169

		static IntPtr n_GetSyncSettingsParentFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the same DoNotTransfer lookup and NewString conversion as the other string
			// getters.
			return JNIEnv.NewString (__this.SyncSettingsParentFolderPath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncStatusFile' and count(parameter)=0]"
		static Delegate? cb_getSyncStatusFile;
#pragma warning disable 0169
		static Delegate GetGetSyncStatusFileHandler ()
		{
			if (cb_getSyncStatusFile == null)
				cb_getSyncStatusFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncStatusFile);
			return cb_getSyncStatusFile;
		}
#pragma warning restore 0169

		static IntPtr n_GetSyncStatusFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A File-typed property, so it goes through ToLocalJniHandle and not NewString.
			return JNIEnv.ToLocalJniHandle (__this.SyncStatusFile);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncStatusFilePath' and count(parameter)=0]"
		static Delegate? cb_getSyncStatusFilePath;
#pragma warning disable 0169
		static Delegate GetGetSyncStatusFilePathHandler ()
		{
			if (cb_getSyncStatusFilePath == null)
				cb_getSyncStatusFilePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncStatusFilePath);
			return cb_getSyncStatusFilePath;
		}
#pragma warning restore 0169

		static IntPtr n_GetSyncStatusFilePath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The getters are called and converted independently, so nothing here keeps this path
			// and SyncStatusFile in step.
			return JNIEnv.NewString (__this.SyncStatusFilePath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncUploadFolderPath' and count(parameter)=0]"
		static Delegate? cb_getSyncUploadFolderPath;
#pragma warning disable 0169
		static Delegate GetGetSyncUploadFolderPathHandler ()
		{
			if (cb_getSyncUploadFolderPath == null)
				cb_getSyncUploadFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncUploadFolderPath);
			return cb_getSyncUploadFolderPath;
		}
#pragma warning restore 0169

		static IntPtr n_GetSyncUploadFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BaseFileStructure>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The last bridged getter. A new abstract property needs the same three parts: a
			// Register attribute on the getter, a cb_ field with its Get…Handler, and an n_
			// callback.
			return JNIEnv.NewString (__this.SyncUploadFolderPath);
		}
#pragma warning restore 0169

	}
}
