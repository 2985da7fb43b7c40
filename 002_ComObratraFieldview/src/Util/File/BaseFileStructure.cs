/*
 * Exposes a Java abstract class to .NET as an abstract managed class whose members are all
 * read-only getters that return either a Java `File` or a string. Calls can cross in two
 * directions. When Java calls a getter on an object implemented by a managed subclass, the runtime
 * asks for the handler named in that getter's `Register` attribute. That handler lazily builds a
 * delegate to the matching static `n_` callback, which finds the managed peer, reads the
 * overridden property and returns a fresh JNI reference. When Java hands over an instance that has
 * no managed subclass, `BaseFileStructureInvoker` wraps it, and each property calls the Java
 * method by name and signature through `_members`.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.File {
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/file/BaseFileStructure", DoNotGenerateAcw=true)]
	public abstract partial class BaseFileStructure : global::Java.Lang.Object {


		/// <summary>
		/// Maps to the Java no-argument constructor. The base call passes `IntPtr.Zero`, so no Java
		/// object is attached yet when the body starts.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BaseFileStructure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the peer is already bound to an existing Java object.
			// Returning keeps that binding instead of creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passes `GetType()` rather than the base type, so a managed subclass gets a Java
			// object of its own registered class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// `TransferLocalRef` hands the local reference from the start call to this peer, which
			// keeps it as its handle. The handle must be set before the finish step can find this
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java `()V` constructor on the object allocated above. Keep the order start,
			// set handle, finish.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for `getBaseDir`. It stays null until the runtime first asks
		/// for the handler, and the same delegate is reused after that.
		/// </summary>
		static Delegate? cb_getBaseDir;
		#pragma warning restore 0169

		/// <summary>
		/// Named as the third `Register` argument on `BaseDir`. The runtime calls it by that name
		/// when binding the Java method to managed code, so renaming it breaks the link.
		/// </summary>
		static Delegate? GetGetBaseDirHandler ()
		{
			// The `_JniMarshal_PP_L` cast fixes the native shape: two pointers in (the JNI
			// environment and the Java `this`) and one reference out. `CreateDelegate` wraps the
			// method so that a managed exception goes back to Java instead of unwinding across
			// JNI.
			if (cb_getBaseDir == null)
				cb_getBaseDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseDir);
			return cb_getBaseDir;
		}

		/// <summary>
		/// Entry point for Java calls to `getBaseDir` on a managed subclass. It looks up the
		/// managed peer, reads the overridden property and converts the result into a JNI reference
		/// that Java can use.
		/// </summary>
		static IntPtr n_GetBaseDir (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the `this` reference belongs to the JNI caller.
			// Taking ownership would release a reference the caller still expects to be valid.
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference owned by the Java caller, so the managed `File`
			// wrapper keeps its own handle.
			return JNIEnv.ToLocalJniHandle (__this.BaseDir);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getDatabaseFile`, filled by its handler on first use. It follows
		/// the same pattern as `cb_getBaseDir`.
		/// </summary>
		static Delegate? cb_getDatabaseFile;
		#pragma warning restore 0169

		/// <summary>
		/// Looked up by name through the `Register` attribute on `DatabaseFile`.
		/// </summary>
		static Delegate? GetGetDatabaseFileHandler ()
		{
			if (cb_getDatabaseFile == null)
				cb_getDatabaseFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseFile);
			return cb_getDatabaseFile;
		}

		/// <summary>
		/// Java callback for `getDatabaseFile`. Like the other `File`-typed getters, it returns an
		/// object reference rather than a string.
		/// </summary>
		static IntPtr n_GetDatabaseFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DatabaseFile);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getDatabaseFilePath`. It is created by
		/// `GetGetDatabaseFilePathHandler` the first time the runtime asks for it.
		/// </summary>
		static Delegate? cb_getDatabaseFilePath;
		#pragma warning restore 0169

		/// <summary>
		/// Handler name that the `Register` attribute on `DatabaseFilePath` refers to.
		/// </summary>
		static Delegate? GetGetDatabaseFilePathHandler ()
		{
			if (cb_getDatabaseFilePath == null)
				cb_getDatabaseFilePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseFilePath);
			return cb_getDatabaseFilePath;
		}

		/// <summary>
		/// Java callback for `getDatabaseFilePath`. The string-typed getters differ from the
		/// `File`-typed ones only in the last step, where `JNIEnv.NewString` builds a Java string
		/// from the managed value.
		/// </summary>
		static IntPtr n_GetDatabaseFilePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new Java string is returned as a local reference for the caller to own.
			return JNIEnv.NewString (__this.DatabaseFilePath);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getDatabaseFolderPath`, filled on first request.
		/// </summary>
		static Delegate? cb_getDatabaseFolderPath;
		#pragma warning restore 0169

		static Delegate? GetGetDatabaseFolderPathHandler ()
		{
			if (cb_getDatabaseFolderPath == null)
				cb_getDatabaseFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseFolderPath);
			return cb_getDatabaseFolderPath;
		}

		/// <summary>
		/// Java callback for `getDatabaseFolderPath`. It resolves the peer without taking ownership
		/// of `this` and returns the managed string as a new Java string.
		/// </summary>
		static IntPtr n_GetDatabaseFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DatabaseFolderPath);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getFormTemplateBlobDatabaseFilePath`.
		/// </summary>
		static Delegate? cb_getFormTemplateBlobDatabaseFilePath;
		#pragma warning restore 0169

		static Delegate? GetGetFormTemplateBlobDatabaseFilePathHandler ()
		{
			if (cb_getFormTemplateBlobDatabaseFilePath == null)
				cb_getFormTemplateBlobDatabaseFilePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormTemplateBlobDatabaseFilePath);
			return cb_getFormTemplateBlobDatabaseFilePath;
		}

		/// <summary>
		/// Java callback for `getFormTemplateBlobDatabaseFilePath`. The same string-returning
		/// pattern applies.
		/// </summary>
		static IntPtr n_GetFormTemplateBlobDatabaseFilePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormTemplateBlobDatabaseFilePath);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getKillSwitchCachePath`.
		/// </summary>
		static Delegate? cb_getKillSwitchCachePath;
		#pragma warning restore 0169

		static Delegate? GetGetKillSwitchCachePathHandler ()
		{
			if (cb_getKillSwitchCachePath == null)
				cb_getKillSwitchCachePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKillSwitchCachePath);
			return cb_getKillSwitchCachePath;
		}

		/// <summary>
		/// Java callback for `getKillSwitchCachePath`. It returns the overridden string as a Java
		/// string.
		/// </summary>
		static IntPtr n_GetKillSwitchCachePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KillSwitchCachePath);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getLogsFolderPath`.
		/// </summary>
		static Delegate? cb_getLogsFolderPath;
		#pragma warning restore 0169

		static Delegate? GetGetLogsFolderPathHandler ()
		{
			if (cb_getLogsFolderPath == null)
				cb_getLogsFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogsFolderPath);
			return cb_getLogsFolderPath;
		}

		/// <summary>
		/// Java callback for `getLogsFolderPath`. The same string-returning pattern applies.
		/// </summary>
		static IntPtr n_GetLogsFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LogsFolderPath);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getBranelorFolder`.
		/// </summary>
		static Delegate? cb_getBranelorFolder;
		#pragma warning restore 0169

		static Delegate? GetGetBranelorFolderHandler ()
		{
			if (cb_getBranelorFolder == null)
				cb_getBranelorFolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBranelorFolder);
			return cb_getBranelorFolder;
		}

		/// <summary>
		/// Java callback for `getBranelorFolder`. Its result is converted with `NewString`.
		/// </summary>
		static IntPtr n_GetBranelorFolder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BranelorFolder);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getPostMigrationBaseDir`.
		/// </summary>
		static Delegate? cb_getPostMigrationBaseDir;
		#pragma warning restore 0169

		static Delegate? GetGetPostMigrationBaseDirHandler ()
		{
			if (cb_getPostMigrationBaseDir == null)
				cb_getPostMigrationBaseDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPostMigrationBaseDir);
			return cb_getPostMigrationBaseDir;
		}

		/// <summary>
		/// Java callback for `getPostMigrationBaseDir`. Because the property is `File`-typed, it
		/// returns a local object reference through `ToLocalJniHandle`.
		/// </summary>
		static IntPtr n_GetPostMigrationBaseDir (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PostMigrationBaseDir);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getPreMigrationBaseDir`.
		/// </summary>
		static Delegate? cb_getPreMigrationBaseDir;
		#pragma warning restore 0169

		static Delegate? GetGetPreMigrationBaseDirHandler ()
		{
			if (cb_getPreMigrationBaseDir == null)
				cb_getPreMigrationBaseDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreMigrationBaseDir);
			return cb_getPreMigrationBaseDir;
		}

		/// <summary>
		/// Java callback for `getPreMigrationBaseDir`. The same `File`-returning pattern as
		/// `n_GetPostMigrationBaseDir` applies.
		/// </summary>
		static IntPtr n_GetPreMigrationBaseDir (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PreMigrationBaseDir);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getSyncFolderPath`.
		/// </summary>
		static Delegate? cb_getSyncFolderPath;
		#pragma warning restore 0169

		static Delegate? GetGetSyncFolderPathHandler ()
		{
			if (cb_getSyncFolderPath == null)
				cb_getSyncFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncFolderPath);
			return cb_getSyncFolderPath;
		}

		/// <summary>
		/// Java callback for `getSyncFolderPath`. The same string-returning pattern applies.
		/// </summary>
		static IntPtr n_GetSyncFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SyncFolderPath);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getSyncSettingsFileName`.
		/// </summary>
		static Delegate? cb_getSyncSettingsFileName;
		#pragma warning restore 0169

		static Delegate? GetGetSyncSettingsFileNameHandler ()
		{
			if (cb_getSyncSettingsFileName == null)
				cb_getSyncSettingsFileName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncSettingsFileName);
			return cb_getSyncSettingsFileName;
		}

		/// <summary>
		/// Java callback for `getSyncSettingsFileName`. It returns the overridden string as a Java
		/// string.
		/// </summary>
		static IntPtr n_GetSyncSettingsFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SyncSettingsFileName);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getSyncSettingsParentFolderPath`.
		/// </summary>
		static Delegate? cb_getSyncSettingsParentFolderPath;
		#pragma warning restore 0169

		static Delegate? GetGetSyncSettingsParentFolderPathHandler ()
		{
			if (cb_getSyncSettingsParentFolderPath == null)
				cb_getSyncSettingsParentFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncSettingsParentFolderPath);
			return cb_getSyncSettingsParentFolderPath;
		}

		/// <summary>
		/// Java callback for `getSyncSettingsParentFolderPath`. The same string-returning pattern
		/// applies.
		/// </summary>
		static IntPtr n_GetSyncSettingsParentFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SyncSettingsParentFolderPath);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getSyncStatusFile`.
		/// </summary>
		static Delegate? cb_getSyncStatusFile;
		#pragma warning restore 0169

		static Delegate? GetGetSyncStatusFileHandler ()
		{
			if (cb_getSyncStatusFile == null)
				cb_getSyncStatusFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncStatusFile);
			return cb_getSyncStatusFile;
		}

		/// <summary>
		/// Java callback for `getSyncStatusFile`. This is a `File`-typed getter, so it returns a
		/// local object reference.
		/// </summary>
		static IntPtr n_GetSyncStatusFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SyncStatusFile);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getSyncStatusFilePath`.
		/// </summary>
		static Delegate? cb_getSyncStatusFilePath;
		#pragma warning restore 0169

		static Delegate? GetGetSyncStatusFilePathHandler ()
		{
			if (cb_getSyncStatusFilePath == null)
				cb_getSyncStatusFilePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncStatusFilePath);
			return cb_getSyncStatusFilePath;
		}

		/// <summary>
		/// Java callback for `getSyncStatusFilePath`. The same string-returning pattern applies.
		/// </summary>
		static IntPtr n_GetSyncStatusFilePath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SyncStatusFilePath);
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for `getSyncUploadFolderPath`.
		/// </summary>
		static Delegate? cb_getSyncUploadFolderPath;
		#pragma warning restore 0169

		static Delegate? GetGetSyncUploadFolderPathHandler ()
		{
			if (cb_getSyncUploadFolderPath == null)
				cb_getSyncUploadFolderPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncUploadFolderPath);
			return cb_getSyncUploadFolderPath;
		}

		/// <summary>
		/// Java callback for `getSyncUploadFolderPath`, the last of the fifteen callbacks. It
		/// follows the same string pattern.
		/// </summary>
		static IntPtr n_GetSyncUploadFolderPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.File.BaseFileStructure __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseFileStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SyncUploadFolderPath);
		}

		/// <summary>
		/// Method and type lookup table for the Java class, tied to this managed type. The
		/// constructor uses it for instance creation, and `class_ref` and the threshold properties
		/// read their values from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/file/BaseFileStructure", typeof (BaseFileStructure));

		/// <summary>
		/// Handle of the Java class reference held by `_members`, exposed to other code in the
		/// assembly.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. `transfer` states whether this peer takes ownership of
		/// `javaReference` or leaves it with the caller.
		/// </summary>
		protected BaseFileStructure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each abstract getter carries a `Register` attribute with the Java method name, its JNI
		/// signature and the handler method name. All three must match the Java class and the
		/// static handler above, or the call from Java will not reach the override.
		/// </summary>
		public abstract Java.IO.File? BaseDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getBaseDir' and count(parameter)=0]"
			[Register ("getBaseDir", "()Ljava/io/File;", "GetGetBaseDirHandler")]
			get;
		}

		/// <summary>
		/// Signature `()Ljava/io/File;`, so Java receives an object reference through
		/// `n_GetDatabaseFile`.
		/// </summary>
		public abstract Java.IO.File? DatabaseFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFile' and count(parameter)=0]"
			[Register ("getDatabaseFile", "()Ljava/io/File;", "GetGetDatabaseFileHandler")]
			get;
		}

		/// <summary>
		/// Signature `()Ljava/lang/String;`. The value reaches Java through `n_GetDatabaseFilePath`
		/// as a new Java string.
		/// </summary>
		public abstract string? DatabaseFilePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFilePath' and count(parameter)=0]"
			[Register ("getDatabaseFilePath", "()Ljava/lang/String;", "GetGetDatabaseFilePathHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetDatabaseFolderPathHandler`.
		/// </summary>
		public abstract string? DatabaseFolderPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFolderPath' and count(parameter)=0]"
			[Register ("getDatabaseFolderPath", "()Ljava/lang/String;", "GetGetDatabaseFolderPathHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetFormTemplateBlobDatabaseFilePathHandler`.
		/// </summary>
		public abstract string? FormTemplateBlobDatabaseFilePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getFormTemplateBlobDatabaseFilePath' and count(parameter)=0]"
			[Register ("getFormTemplateBlobDatabaseFilePath", "()Ljava/lang/String;", "GetGetFormTemplateBlobDatabaseFilePathHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetKillSwitchCachePathHandler`.
		/// </summary>
		public abstract string? KillSwitchCachePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getKillSwitchCachePath' and count(parameter)=0]"
			[Register ("getKillSwitchCachePath", "()Ljava/lang/String;", "GetGetKillSwitchCachePathHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetLogsFolderPathHandler`.
		/// </summary>
		public abstract string? LogsFolderPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getLogsFolderPath' and count(parameter)=0]"
			[Register ("getLogsFolderPath", "()Ljava/lang/String;", "GetGetLogsFolderPathHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetBranelorFolderHandler`.
		/// </summary>
		public abstract string? BranelorFolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getBranelorFolder' and count(parameter)=0]"
			[Register ("getBranelorFolder", "()Ljava/lang/String;", "GetGetBranelorFolderHandler")]
			get;
		}

		/// <summary>
		/// `File` getter whose handler is `GetGetPostMigrationBaseDirHandler`.
		/// </summary>
		public abstract Java.IO.File? PostMigrationBaseDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getPostMigrationBaseDir' and count(parameter)=0]"
			[Register ("getPostMigrationBaseDir", "()Ljava/io/File;", "GetGetPostMigrationBaseDirHandler")]
			get;
		}

		/// <summary>
		/// `File` getter whose handler is `GetGetPreMigrationBaseDirHandler`.
		/// </summary>
		public abstract Java.IO.File? PreMigrationBaseDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getPreMigrationBaseDir' and count(parameter)=0]"
			[Register ("getPreMigrationBaseDir", "()Ljava/io/File;", "GetGetPreMigrationBaseDirHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetSyncFolderPathHandler`.
		/// </summary>
		public abstract string? SyncFolderPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncFolderPath' and count(parameter)=0]"
			[Register ("getSyncFolderPath", "()Ljava/lang/String;", "GetGetSyncFolderPathHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetSyncSettingsFileNameHandler`.
		/// </summary>
		public abstract string? SyncSettingsFileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncSettingsFileName' and count(parameter)=0]"
			[Register ("getSyncSettingsFileName", "()Ljava/lang/String;", "GetGetSyncSettingsFileNameHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetSyncSettingsParentFolderPathHandler`.
		/// </summary>
		public abstract string? SyncSettingsParentFolderPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncSettingsParentFolderPath' and count(parameter)=0]"
			[Register ("getSyncSettingsParentFolderPath", "()Ljava/lang/String;", "GetGetSyncSettingsParentFolderPathHandler")]
			get;
		}

		/// <summary>
		/// `File` getter whose handler is `GetGetSyncStatusFileHandler`.
		/// </summary>
		public abstract Java.IO.File? SyncStatusFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncStatusFile' and count(parameter)=0]"
			[Register ("getSyncStatusFile", "()Ljava/io/File;", "GetGetSyncStatusFileHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetSyncStatusFilePathHandler`.
		/// </summary>
		public abstract string? SyncStatusFilePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncStatusFilePath' and count(parameter)=0]"
			[Register ("getSyncStatusFilePath", "()Ljava/lang/String;", "GetGetSyncStatusFilePathHandler")]
			get;
		}

		/// <summary>
		/// String getter whose handler is `GetGetSyncUploadFolderPathHandler`.
		/// </summary>
		public abstract string? SyncUploadFolderPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncUploadFolderPath' and count(parameter)=0]"
			[Register ("getSyncUploadFolderPath", "()Ljava/lang/String;", "GetGetSyncUploadFolderPathHandler")]
			get;
		}
	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/file/BaseFileStructure", DoNotGenerateAcw=true)]
	internal partial class BaseFileStructureInvoker : BaseFileStructure {

		/// <summary>
		/// Uses the same Java class name as the abstract base but is keyed to the invoker type, so
		/// `ManagedPeerType` reports `BaseFileStructureInvoker`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/file/BaseFileStructure", typeof (BaseFileStructureInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the getters below resolve their Java methods through the invoker's own table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type as the managed type of this binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that has no managed subclass. `transfer` decides whether the invoker
		/// owns `handle`.
		/// </summary>
		public BaseFileStructureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getBaseDir' and count(parameter)=0]"
		public override unsafe Java.IO.File? BaseDir {
			[Register ("getBaseDir", "()Ljava/io/File;", "GetGetBaseDirHandler")]
			get {
				// The key is the Java method name followed by its JNI signature. It must match the
				// Java method exactly for the lookup to succeed.
				const string __id = "getBaseDir.()Ljava/io/File;";
				// Calls the Java method on the wrapped object through normal virtual dispatch, so
				// the concrete Java override runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `TransferLocalRef` lets the wrapper take over the returned local reference, so
				// it is not leaked.
				return global::Java.Lang.Object.GetObject<Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFile' and count(parameter)=0]"
		public override unsafe Java.IO.File? DatabaseFile {
			[Register ("getDatabaseFile", "()Ljava/io/File;", "GetGetDatabaseFileHandler")]
			get {
				const string __id = "getDatabaseFile.()Ljava/io/File;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same wrapping as `BaseDir`, applied to the `getDatabaseFile` result.
				return global::Java.Lang.Object.GetObject<Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFilePath' and count(parameter)=0]"
		public override unsafe string? DatabaseFilePath {
			[Register ("getDatabaseFilePath", "()Ljava/lang/String;", "GetGetDatabaseFilePathHandler")]
			get {
				const string __id = "getDatabaseFilePath.()Ljava/lang/String;";
				// Invokes `getDatabaseFilePath` on the Java object. The result is a Java string
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `GetString` copies the Java string into a managed string. `TransferLocalRef`
				// means the local reference is released here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getDatabaseFolderPath' and count(parameter)=0]"
		public override unsafe string? DatabaseFolderPath {
			[Register ("getDatabaseFolderPath", "()Ljava/lang/String;", "GetGetDatabaseFolderPathHandler")]
			get {
				const string __id = "getDatabaseFolderPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same conversion as `DatabaseFilePath`, for `getDatabaseFolderPath`.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getFormTemplateBlobDatabaseFilePath' and count(parameter)=0]"
		public override unsafe string? FormTemplateBlobDatabaseFilePath {
			[Register ("getFormTemplateBlobDatabaseFilePath", "()Ljava/lang/String;", "GetGetFormTemplateBlobDatabaseFilePathHandler")]
			get {
				const string __id = "getFormTemplateBlobDatabaseFilePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getFormTemplateBlobDatabaseFilePath` result and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getKillSwitchCachePath' and count(parameter)=0]"
		public override unsafe string? KillSwitchCachePath {
			[Register ("getKillSwitchCachePath", "()Ljava/lang/String;", "GetGetKillSwitchCachePathHandler")]
			get {
				const string __id = "getKillSwitchCachePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getKillSwitchCachePath` result to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getLogsFolderPath' and count(parameter)=0]"
		public override unsafe string? LogsFolderPath {
			[Register ("getLogsFolderPath", "()Ljava/lang/String;", "GetGetLogsFolderPathHandler")]
			get {
				const string __id = "getLogsFolderPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getLogsFolderPath` result to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getBranelorFolder' and count(parameter)=0]"
		public override unsafe string? BranelorFolder {
			[Register ("getBranelorFolder", "()Ljava/lang/String;", "GetGetBranelorFolderHandler")]
			get {
				const string __id = "getBranelorFolder.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getBranelorFolder` result to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getPostMigrationBaseDir' and count(parameter)=0]"
		public override unsafe Java.IO.File? PostMigrationBaseDir {
			[Register ("getPostMigrationBaseDir", "()Ljava/io/File;", "GetGetPostMigrationBaseDirHandler")]
			get {
				const string __id = "getPostMigrationBaseDir.()Ljava/io/File;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the `getPostMigrationBaseDir` result as a `File` and takes ownership of
				// the reference.
				return global::Java.Lang.Object.GetObject<Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getPreMigrationBaseDir' and count(parameter)=0]"
		public override unsafe Java.IO.File? PreMigrationBaseDir {
			[Register ("getPreMigrationBaseDir", "()Ljava/io/File;", "GetGetPreMigrationBaseDirHandler")]
			get {
				const string __id = "getPreMigrationBaseDir.()Ljava/io/File;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the `getPreMigrationBaseDir` result as a `File`, in the same way as the
				// post-migration getter.
				return global::Java.Lang.Object.GetObject<Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncFolderPath' and count(parameter)=0]"
		public override unsafe string? SyncFolderPath {
			[Register ("getSyncFolderPath", "()Ljava/lang/String;", "GetGetSyncFolderPathHandler")]
			get {
				const string __id = "getSyncFolderPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getSyncFolderPath` result to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncSettingsFileName' and count(parameter)=0]"
		public override unsafe string? SyncSettingsFileName {
			[Register ("getSyncSettingsFileName", "()Ljava/lang/String;", "GetGetSyncSettingsFileNameHandler")]
			get {
				const string __id = "getSyncSettingsFileName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getSyncSettingsFileName` result to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncSettingsParentFolderPath' and count(parameter)=0]"
		public override unsafe string? SyncSettingsParentFolderPath {
			[Register ("getSyncSettingsParentFolderPath", "()Ljava/lang/String;", "GetGetSyncSettingsParentFolderPathHandler")]
			get {
				const string __id = "getSyncSettingsParentFolderPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getSyncSettingsParentFolderPath` result to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncStatusFile' and count(parameter)=0]"
		public override unsafe Java.IO.File? SyncStatusFile {
			[Register ("getSyncStatusFile", "()Ljava/io/File;", "GetGetSyncStatusFileHandler")]
			get {
				const string __id = "getSyncStatusFile.()Ljava/io/File;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the `getSyncStatusFile` result as a `File`.
				return global::Java.Lang.Object.GetObject<Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncStatusFilePath' and count(parameter)=0]"
		public override unsafe string? SyncStatusFilePath {
			[Register ("getSyncStatusFilePath", "()Ljava/lang/String;", "GetGetSyncStatusFilePathHandler")]
			get {
				const string __id = "getSyncStatusFilePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getSyncStatusFilePath` result to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseFileStructure']/method[@name='getSyncUploadFolderPath' and count(parameter)=0]"
		public override unsafe string? SyncUploadFolderPath {
			[Register ("getSyncUploadFolderPath", "()Ljava/lang/String;", "GetGetSyncUploadFolderPathHandler")]
			get {
				const string __id = "getSyncUploadFolderPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the `getSyncUploadFolderPath` result and releases the local reference,
				// as the other string getters do.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
