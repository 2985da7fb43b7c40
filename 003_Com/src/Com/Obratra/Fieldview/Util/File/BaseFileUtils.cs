/*
 * Mirrors the abstract Java class com/obratra/fieldview/util/file/BaseFileUtils, which reads files
 * and streams into bytes or text, clears a directory and names the database and sync files.
 * Traffic runs both ways. When Java calls one of these methods on a C# subclass, the Register
 * attribute names a handler, and the handler yields a cached delegate to an n_ method. That method
 * unwraps the arguments, calls the override and converts the result back to JNI. When C# calls a
 * Java object that has no managed subclass, BaseFileUtilsInvoker forwards each abstract member
 * through InstanceMethods. Arguments are marshalled to JNI references, and each temporary
 * reference is released in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.File {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/file/BaseFileUtils", DoNotGenerateAcw=true)]
	public abstract partial class BaseFileUtils : global::Java.Lang.Object {

		/// <summary>
		/// Shared by the whole type, including subclasses. The constructor and the peer properties
		/// all resolve the Java class through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/file/BaseFileUtils", typeof (BaseFileUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
		/// Used when Java already holds the object. The transfer value decides whether this wrapper
		/// owns the reference it is given.
		/// </summary>
		protected BaseFileUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java side for a managed subclass.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BaseFileUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero Handle means the Java object already exists. This happens when the peer is
			// being activated for an instance Java created, so a second Java instance must not be
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance creates the Java object for the actual runtime subclass, not
				// for BaseFileUtils, so Java calls reach the subclass overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle must be set before FinishCreateInstance runs, because that step calls
				// the Java constructor on this very object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every cb_ field below caches one callback delegate. Each one is built on first use by
		/// the matching handler getter.
		/// </summary>
		static Delegate? cb_fileToByteArray_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetFileToByteArray_Ljava_io_File_Handler ()
		{
			if (cb_fileToByteArray_Ljava_io_File_ == null)
				cb_fileToByteArray_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FileToByteArray_Ljava_io_File_);
			return cb_fileToByteArray_Ljava_io_File_;
		}

		static IntPtr n_FileToByteArray_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			// The receiving object and the File argument are both looked up with DoNotTransfer,
			// because Java still owns those references for the length of the call.
			var __this = global::Java.Lang.Object.GetObject<BaseFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte array into a new Java byte[] and returns it as a
			// local reference for the caller.
			return JNIEnv.NewArray (__this.FileToByteArray (file));
		}
#pragma warning restore 0169

		/// <summary>
		/// Java calls reach this through GetFileToByteArray_Ljava_io_File_Handler. C# callers on a
		/// plain Java object reach the invoker override.
		/// </summary>
		[Register ("fileToByteArray", "(Ljava/io/File;)[B", "GetFileToByteArray_Ljava_io_File_Handler")]
		public abstract byte[]? FileToByteArray (global::Java.IO.File? file);

		static Delegate? cb_inputStreamToByteArray_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetInputStreamToByteArray_Ljava_io_InputStream_Handler ()
		{
			if (cb_inputStreamToByteArray_Ljava_io_InputStream_ == null)
				cb_inputStreamToByteArray_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InputStreamToByteArray_Ljava_io_InputStream_);
			return cb_inputStreamToByteArray_Ljava_io_InputStream_;
		}

		static IntPtr n_InputStreamToByteArray_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the Java InputStream as a .NET Stream, so overrides read it
			// with Stream methods.
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new byte array, built the same way as in
			// n_FileToByteArray_Ljava_io_File_.
			return JNIEnv.NewArray (__this.InputStreamToByteArray (inputStream));
		}
#pragma warning restore 0169

		[Register ("inputStreamToByteArray", "(Ljava/io/InputStream;)[B", "GetInputStreamToByteArray_Ljava_io_InputStream_Handler")]
		public abstract byte[]? InputStreamToByteArray (global::System.IO.Stream? inputStream);

		static Delegate? cb_removeAllFilesFromDirectory_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetRemoveAllFilesFromDirectory_Ljava_io_File_Handler ()
		{
			if (cb_removeAllFilesFromDirectory_Ljava_io_File_ == null)
				cb_removeAllFilesFromDirectory_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAllFilesFromDirectory_Ljava_io_File_);
			return cb_removeAllFilesFromDirectory_Ljava_io_File_;
		}

		static void n_RemoveAllFilesFromDirectory_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directory)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var directory = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_directory, JniHandleOwnership.DoNotTransfer);
			// The void result means nothing is converted back to Java after the override returns.
			__this.RemoveAllFilesFromDirectory (directory);
		}
#pragma warning restore 0169

		[Register ("removeAllFilesFromDirectory", "(Ljava/io/File;)V", "GetRemoveAllFilesFromDirectory_Ljava_io_File_Handler")]
		public abstract void RemoveAllFilesFromDirectory (global::Java.IO.File? directory);

		static Delegate? cb_getFileContents_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetFileContents_Landroid_content_Context_IHandler ()
		{
			if (cb_getFileContents_Landroid_content_Context_I == null)
				cb_getFileContents_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetFileContents_Landroid_content_Context_I);
			return cb_getFileContents_Landroid_content_Context_I;
		}

		static IntPtr n_GetFileContents_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int contentResourceId)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string reference. That reference
			// is what Java receives as the method result.
			return JNIEnv.NewString (__this.GetFileContents (context, contentResourceId));
		}
#pragma warning restore 0169

		[Register ("getFileContents", "(Landroid/content/Context;I)Ljava/lang/String;", "GetGetFileContents_Landroid_content_Context_IHandler")]
		public abstract string? GetFileContents (global::Android.Content.Context? context, int contentResourceId);

		static Delegate? cb_getSyncSettingsFile;
#pragma warning disable 0169
		static Delegate GetGetSyncSettingsFileHandler ()
		{
			if (cb_getSyncSettingsFile == null)
				cb_getSyncSettingsFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncSettingsFile);
			return cb_getSyncSettingsFile;
		}

		static IntPtr n_GetSyncSettingsFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The File wrapper returned by the override goes back to Java as a fresh local
			// reference. The three file getters all use this same pattern.
			return JNIEnv.ToLocalJniHandle (__this.SyncSettingsFile);
		}
#pragma warning restore 0169

		public abstract global::Java.IO.File? SyncSettingsFile {
			[Register ("getSyncSettingsFile", "()Ljava/io/File;", "GetGetSyncSettingsFileHandler")] get;
		}

		static Delegate? cb_getDatabaseFile;
#pragma warning disable 0169
		static Delegate GetGetDatabaseFileHandler ()
		{
			if (cb_getDatabaseFile == null)
				cb_getDatabaseFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDatabaseFile);
			return cb_getDatabaseFile;
		}

		static IntPtr n_GetDatabaseFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DatabaseFile);
		}
#pragma warning restore 0169

		public abstract global::Java.IO.File? DatabaseFile {
			[Register ("getDatabaseFile", "()Ljava/io/File;", "GetGetDatabaseFileHandler")] get;
		}

		static Delegate? cb_getTimeStampCopyDestination_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTimeStampCopyDestination_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getTimeStampCopyDestination_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getTimeStampCopyDestination_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetTimeStampCopyDestination_Ljava_lang_String_Ljava_lang_String_);
			return cb_getTimeStampCopyDestination_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetTimeStampCopyDestination_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName, IntPtr native_timestamp)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java strings are copied into managed strings. DoNotTransfer leaves their
			// references with the caller.
			var fileName = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			var timestamp = JNIEnv.GetString (native_timestamp, JniHandleOwnership.DoNotTransfer);
			// The destination File goes back as a new local reference. What name it builds from
			// fileName and timestamp is decided by the override.
			return JNIEnv.ToLocalJniHandle (__this.GetTimeStampCopyDestination (fileName, timestamp));
		}
#pragma warning restore 0169

		[Register ("getTimeStampCopyDestination", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;", "GetGetTimeStampCopyDestination_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::Java.IO.File? GetTimeStampCopyDestination (string? fileName, string? timestamp);

		static Delegate? cb_getSyncStatusFile;
#pragma warning disable 0169
		static Delegate GetGetSyncStatusFileHandler ()
		{
			if (cb_getSyncStatusFile == null)
				cb_getSyncStatusFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncStatusFile);
			return cb_getSyncStatusFile;
		}

		static IntPtr n_GetSyncStatusFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseFileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SyncStatusFile);
		}
#pragma warning restore 0169

		/// <summary>
		/// A getter-only abstract property. Java reaches it as getSyncStatusFile through
		/// GetGetSyncStatusFileHandler.
		/// </summary>
		public abstract global::Java.IO.File? SyncStatusFile {
			[Register ("getSyncStatusFile", "()Ljava/io/File;", "GetGetSyncStatusFileHandler")] get;
		}

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/file/BaseFileUtils", DoNotGenerateAcw=true)]
	internal partial class BaseFileUtilsInvoker : BaseFileUtils {
		/// <summary>
		/// Runs only on an existing Java object, which is the single way this invoker gets created.
		/// </summary>
		public BaseFileUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type. Calls made through it go to the Java
		/// implementation of each method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/file/BaseFileUtils", typeof (BaseFileUtilsInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("fileToByteArray", "(Ljava/io/File;)[B", "")]
		public override unsafe byte[]? FileToByteArray (global::Java.IO.File? file)
		{
			const string __id = "fileToByteArray.(Ljava/io/File;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null File is sent as a null JNI reference. Otherwise the wrapper's own handle
				// is passed without making a new reference.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetArray copies the Java byte[] into a managed array and releases the local
				// reference (TransferLocalRef). A null Java result gives null.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the File wrapper reachable until the call returns. Otherwise it could be
				// collected mid-call and its handle freed while Java still uses it.
				global::System.GC.KeepAlive (file);
			}
		}

		[Register ("inputStreamToByteArray", "(Ljava/io/InputStream;)[B", "")]
		public override unsafe byte[]? InputStreamToByteArray (global::System.IO.Stream? inputStream)
		{
			const string __id = "inputStreamToByteArray.(Ljava/io/InputStream;)[B";
			// The adapter makes a new local JNI reference that exposes the .NET stream to Java as
			// an InputStream. This method owns that reference.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The adapter reference made above is freed whether the Java call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_inputStream);
			}
		}

		[Register ("removeAllFilesFromDirectory", "(Ljava/io/File;)V", "")]
		public override unsafe void RemoveAllFilesFromDirectory (global::Java.IO.File? directory)
		{
			const string __id = "removeAllFilesFromDirectory.(Ljava/io/File;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null rule as in FileToByteArray: a null directory becomes a null reference.
				__args [0] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				// InvokeAbstractVoidMethod is used because the Java method returns nothing.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (directory);
			}
		}

		[Register ("getFileContents", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public override unsafe string? GetFileContents (global::Android.Content.Context? context, int contentResourceId)
		{
			const string __id = "getFileContents.(Landroid/content/Context;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The resource id is passed as a plain JNI int, so it needs no reference handling.
				__args [1] = new JniArgumentValue (contentResourceId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Converts the returned Java string to a managed one and frees its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		public override unsafe global::Java.IO.File? SyncSettingsFile {
			[Register ("getSyncSettingsFile", "()Ljava/io/File;", "GetSyncSettingsFileHandler")]
			get {
				const string __id = "getSyncSettingsFile.()Ljava/io/File;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned File wrapper takes ownership of the local reference from the
					// call.
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe global::Java.IO.File? DatabaseFile {
			[Register ("getDatabaseFile", "()Ljava/io/File;", "GetDatabaseFileHandler")]
			get {
				const string __id = "getDatabaseFile.()Ljava/io/File;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("getTimeStampCopyDestination", "(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;", "")]
		public override unsafe global::Java.IO.File? GetTimeStampCopyDestination (string? fileName, string? timestamp)
		{
			const string __id = "getTimeStampCopyDestination.(Ljava/lang/String;Ljava/lang/String;)Ljava/io/File;";
			// Each string becomes its own local Java string reference. Both must live until the
			// call ends.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_timestamp = JNIEnv.NewString (timestamp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (native_timestamp);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are freed here, even when the call throws.
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_timestamp);
			}
		}

		public override unsafe global::Java.IO.File? SyncStatusFile {
			[Register ("getSyncStatusFile", "()Ljava/io/File;", "GetSyncStatusFileHandler")]
			get {
				const string __id = "getSyncStatusFile.()Ljava/io/File;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
