/*
 * Exposes three Java classes to C# through JNI bindings: an invoker for the abstract
 * project-folder utility, an abstract migration base with its own invoker, and a concrete
 * action-bar reflector. Outgoing calls all follow one path. Arguments are packed into a
 * stack-allocated JniArgumentValue buffer, the Java method is looked up by its "name.signature"
 * string through a per-class JniPeerMembers, and a returned local reference is turned into a
 * managed string, array or wrapper. Ownership of that local reference is transferred, so it is
 * released after conversion. Incoming calls take the reverse path. Java reaches a static n_ method
 * through a cached delegate named in a Register attribute, and that method finds the managed peer
 * and calls its override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Graphics;
using Android.Runtime;
using Android.InputMethodServices;
using Android.Views;
using AndroidX.Core.View;
using Java.Interop;
using Java.IO;

namespace Com.Obratra.Fieldview.Util.File {
	/// <summary>
	/// Stands in for Java objects whose declared type is the abstract BaseProjectFolderUtil and
	/// that have no managed subclass, so every member forwards straight to the Java implementation.
	/// DoNotGenerateAcw stops a Java-side wrapper class from being produced for this invoker.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/obratra/fieldview/util/file/BaseProjectFolderUtil", DoNotGenerateAcw=true)]
	internal class BaseProjectFolderUtilInvoker : global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil {
		
		/// <summary>
		/// Keyed by the Java class name, so method lookups below resolve against that class, while
		/// the managed type is recorded as this invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/util/file/BaseProjectFolderUtil", typeof (BaseProjectFolderUtilInvoker));
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The runtime compares an instance's type with this value when it chooses how to
			// dispatch a call, so it must match the type registered in _members.
			get {
				return _members.ManagedPeerType;
			}
		}
		
		/// <summary>
		/// Used when an existing Java reference is surfaced to managed code; the transfer value
		/// says whether this wrapper takes over, copies or leaves the incoming reference.
		/// </summary>
		public BaseProjectFolderUtilInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		public unsafe override string BaseProjectFolderPath
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getBaseProjectFolderPath' and count(parameter)=0]"
			[global::Android.Runtime.Register("getBaseProjectFolderPath", "()Ljava/lang/String;", "GetGetBaseProjectFolderPathHandler")]
			get {
				// A Java abstract method is called through the object's vtable. TransferLocalRef
				// lets GetString read the returned string and then delete the local reference, so
				// repeated reads do not fill the local-reference table.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getBaseProjectFolderPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		public unsafe override string NextDeletableProjectFolderPath
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getNextDeletableProjectFolderPath' and count(parameter)=0]"
			[global::Android.Runtime.Register("getNextDeletableProjectFolderPath", "()Ljava/lang/String;", "GetGetNextDeletableProjectFolderPathHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNextDeletableProjectFolderPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		public unsafe override int NextUnusedProjectDeleteFolderIndex
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getNextUnusedProjectDeleteFolderIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register("getNextUnusedProjectDeleteFolderIndex", "()I", "GetGetNextUnusedProjectDeleteFolderIndexHandler")]
			get {
				// A primitive int comes back by value, so there is no reference to release.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getNextUnusedProjectDeleteFolderIndex.()I", this, null);
				return __ret;
			}
		}
		
		public unsafe override int NextUnusedProjectFolderIndex
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getNextUnusedProjectFolderIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register("getNextUnusedProjectFolderIndex", "()I", "GetGetNextUnusedProjectFolderIndexHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getNextUnusedProjectFolderIndex.()I", this, null);
				return __ret;
			}
		}
		
		public unsafe override string NextUnusedProjectFolderPath
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getNextUnusedProjectFolderPath' and count(parameter)=0]"
			[global::Android.Runtime.Register("getNextUnusedProjectFolderPath", "()Ljava/lang/String;", "GetGetNextUnusedProjectFolderPathHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNextUnusedProjectFolderPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='deleteEmptyProjectFolders' and count(parameter)=0]"
		[global::Android.Runtime.Register("deleteEmptyProjectFolders", "()V", "GetDeleteEmptyProjectFoldersHandler")]
		public unsafe override void DeleteEmptyProjectFolders()
		{
			// There are no parameters, so null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteEmptyProjectFolders.()V", this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='deleteProject' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.model.ProjectFile'] and parameter[2][@type='com.obratra.fieldview.util.OnDeleteFileListener']]"
		[global::Android.Runtime.Register("deleteProject", "(Lcom/obratra/fieldview/model/ProjectFile;Lcom/obratra/fieldview/util/OnDeleteFileListener;)V", "GetDeleteProject_Lcom_obratra_fieldview_model_ProjectFile_Lcom_obratra_fieldview_util_OnDeleteFileListener_Handler")]
		public unsafe override void DeleteProject(global::Com.Obratra.Fieldview.Model.ProjectFile p0, global::Com.Obratra.Fieldview.Util.IOnDeleteFileListener p1)
		{
			try {
				// The two-slot buffer lives on the stack only for this call, and its order must
				// match the parameter order in the JNI signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes IntPtr.Zero, so Java receives null. The cast to
				// Java.Lang.Object reaches Handle whether the parameter is typed as a class or, as
				// with p1, as an interface.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteProject.(Lcom/obratra/fieldview/model/ProjectFile;Lcom/obratra/fieldview/util/OnDeleteFileListener;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call has returned, so their handles
				// are not released by a collection while Java is still using the raw pointers
				// placed in the buffer.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getDatabaseFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register("getDatabaseFile", "(Ljava/io/File;)Ljava/io/File;", "GetGetDatabaseFile_Ljava_io_File_Handler")]
		public unsafe override global::Java.IO.File GetDatabaseFile(global::Java.IO.File p0)
		{
			// The same pattern as DeleteProject, with one argument and a returned java.io.File
			// instead of void.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDatabaseFile.(Ljava/io/File;)Ljava/io/File;", this, __args);
				// GetObject takes ownership of the returned local reference and yields either the
				// wrapper already tied to that Java object or a new one; a null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getDatabasePath' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register("getDatabasePath", "(Ljava/io/File;)Ljava/lang/String;", "GetGetDatabasePath_Ljava_io_File_Handler")]
		public unsafe override string GetDatabasePath(global::Java.IO.File p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDatabasePath.(Ljava/io/File;)Ljava/lang/String;", this, __args);
				// The Java String result is copied into a managed string, and the local reference
				// is freed through TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getDeviceName' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register("getDeviceName", "(Ljava/io/File;)Ljava/lang/String;", "GetGetDeviceName_Ljava_io_File_Handler")]
		public unsafe override string GetDeviceName(global::Java.IO.File p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDeviceName.(Ljava/io/File;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getIndexedProjectFolderPath' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("getIndexedProjectFolderPath", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetIndexedProjectFolderPath_Ljava_lang_String_IHandler")]
		public unsafe override string GetIndexedProjectFolderPath(string p0, int p1)
		{
			// A managed string has no Java handle, so a new Java string is created as a local
			// reference before the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int is passed by value after the string, matching the
				// "(Ljava/lang/String;I)" order in the signature.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getIndexedProjectFolderPath.(Ljava/lang/String;I)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary Java string is deleted in finally, so it is freed even when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getLastSyncStatus' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register("getLastSyncStatus", "(Ljava/io/File;)Lcom/obratra/fieldview/model/SyncStatus;", "GetGetLastSyncStatus_Ljava_io_File_Handler")]
		public unsafe override global::Com.Obratra.Fieldview.Model.SyncStatus GetLastSyncStatus(global::Java.IO.File p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLastSyncStatus.(Ljava/io/File;)Lcom/obratra/fieldview/model/SyncStatus;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getNextUnusedFolderIndex' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("getNextUnusedFolderIndex", "(Ljava/lang/String;I)I", "GetGetNextUnusedFolderIndex_Ljava_lang_String_IHandler")]
		public unsafe override int GetNextUnusedFolderIndex(string p0, int p1)
		{
			// The same string-and-int argument packing as GetIndexedProjectFolderPath, but the
			// Java method returns an int.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The int result needs no conversion or release; only the temporary string is
				// cleaned up in finally.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getNextUnusedFolderIndex.(Ljava/lang/String;I)I", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getProjectDatabaseFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register("getProjectDatabaseFile", "(Ljava/io/File;)Ljava/io/File;", "GetGetProjectDatabaseFile_Ljava_io_File_Handler")]
		public unsafe override global::Java.IO.File GetProjectDatabaseFile(global::Java.IO.File p0)
		{
			// Marshals the same way as GetDatabaseFile: one File in, one File wrapper out.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getProjectDatabaseFile.(Ljava/io/File;)Ljava/io/File;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getProjectFolders' and count(parameter)=0]"
		[global::Android.Runtime.Register("getProjectFolders", "()[Ljava/io/File;", "GetGetProjectFoldersHandler")]
		public unsafe override global::Java.IO.File[] GetProjectFolders()
		{
			// GetArray copies the returned Java File[] into a new managed array, wraps each
			// element as Java.IO.File and releases the array's local reference; the cast is needed
			// because GetArray returns a general Array.
			return (global::Java.IO.File[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getProjectFolders.()[Ljava/io/File;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.IO.File));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getProjectSyncSettingsFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register("getProjectSyncSettingsFile", "(Ljava/io/File;)Ljava/io/File;", "GetGetProjectSyncSettingsFile_Ljava_io_File_Handler")]
		public unsafe override global::Java.IO.File GetProjectSyncSettingsFile(global::Java.IO.File p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getProjectSyncSettingsFile.(Ljava/io/File;)Ljava/io/File;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='getSyncSettingsFilePath' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register("getSyncSettingsFilePath", "(Ljava/io/File;)Ljava/lang/String;", "GetGetSyncSettingsFilePath_Ljava_io_File_Handler")]
		public unsafe override string GetSyncSettingsFilePath(global::Java.IO.File p0)
		{
			// Marshals the same way as GetDatabasePath, turning a Java String result into a
			// managed string.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSyncSettingsFilePath.(Ljava/io/File;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='newProject' and count(parameter)=0]"
		[global::Android.Runtime.Register("newProject", "()Z", "GetNewProjectHandler")]
		public unsafe override bool NewProject()
		{
			// A Java boolean comes back as a managed bool with nothing to release.
			bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("newProject.()Z", this, null);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='rename' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register("rename", "(Ljava/io/File;Ljava/lang/String;)Z", "GetRename_Ljava_io_File_Ljava_lang_String_Handler")]
		public unsafe override bool Rename(global::Java.IO.File p0, string p1)
		{
			// Only the string needs a new Java reference; the File argument already has a handle
			// through its wrapper.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("rename.(Ljava/io/File;Ljava/lang/String;)Z", this, __args);
				return __ret;
			} finally {
				// Two kinds of cleanup run here: the temporary string created above is deleted,
				// and p0 is kept alive only until this point.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseProjectFolderUtil']/method[@name='switchProject' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.ProjectFile']]"
		[global::Android.Runtime.Register("switchProject", "(Lcom/obratra/fieldview/model/ProjectFile;)Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;", "GetSwitchProject_Lcom_obratra_fieldview_model_ProjectFile_Handler")]
		public unsafe override global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode SwitchProject(global::Com.Obratra.Fieldview.Model.ProjectFile p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the other wrapper arguments, Handle is read directly, without a cast to
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("switchProject.(Lcom/obratra/fieldview/model/ProjectFile;)Lcom/obratra/fieldview/util/file/BaseProjectFolderUtil$SwitchCode;", this, __args);
				// The Java result is wrapped as the nested SwitchCode type, and ownership of the
				// local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.File.BaseProjectFolderUtil.SwitchCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		
	}
	
	/// <summary>
	/// A managed base class that C# subclasses can derive from, so Java code that calls
	/// getSimpleMigrationRequired or doSimpleMigration reaches the managed overrides.
	/// BaseSimpleMigrationUtilInvoker covers Java instances that have no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/file/BaseSimpleMigrationUtil", DoNotGenerateAcw=true)]
	public abstract class BaseSimpleMigrationUtil : global::Java.Lang.Object {
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/file/BaseSimpleMigrationUtil", typeof (BaseSimpleMigrationUtil));
		
		/// <summary>
		/// The JNI handle of the Java class, taken from the cached peer type; it is not a
		/// per-instance reference.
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
			// Gives the runtime the Java class against which this type's own method IDs are
			// resolved.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without creating a new one; subclasses and the
		/// invoker chain to it.
		/// </summary>
		protected BaseSimpleMigrationUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base is first given IntPtr.Zero, so the Java object is created here rather than by
		/// the base constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BaseSimpleMigrationUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java reference has already been attached to this instance,
			// so creating a second Java object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than a fixed type lets a managed subclass get the Java class
			// registered for that subclass. Creation is split in two so the handle can be set
			// before the Java constructor runs.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this wrapper, so the wrapper owns it from here
			// on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the object that is already allocated and now
			// bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate Java uses to call into managed code; it is created once and then
		/// reused.
		/// </summary>
		static Delegate? cb_getSimpleMigrationRequired;
		/// <summary>
		/// Found by name through the connector string in the Register attribute on
		/// SimpleMigrationRequired, so the name must stay in step with that string.
		/// </summary>
		static Delegate GetGetSimpleMigrationRequiredHandler ()
		{
			// The ??= creates the wrapper delegate only on the first request. JNINativeWrapper
			// wraps n_GetSimpleMigrationRequired so a managed exception thrown during the callback
			// is handled at the JNI boundary and does not unwind through native frames.
			cb_getSimpleMigrationRequired ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSimpleMigrationRequired);
			return cb_getSimpleMigrationRequired;
		}

		/// <summary>
		/// The native entry point. jnienv and native__this are the raw JNI environment and the Java
		/// object on which the method was invoked.
		/// </summary>
		static bool n_GetSimpleMigrationRequired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller and must not
			// be freed by the wrapper; the lookup returns the managed peer already tied to that
			// Java object.
			var __this = global::Java.Lang.Object.GetObject<BaseSimpleMigrationUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SimpleMigrationRequired;
		}
		
		/// <summary>
		/// Subclasses supply the value. The Register attribute on the getter binds the Java method
		/// getSimpleMigrationRequired to the connector above.
		/// </summary>
		public abstract bool SimpleMigrationRequired {
			[Register ("getSimpleMigrationRequired", "()Z", "GetGetSimpleMigrationRequiredHandler")]
			get;
		}

		static Delegate? cb_doSimpleMigration;
		/// <summary>
		/// Reached through the connector name "GetDoSimpleMigrationHandler" on DoSimpleMigration,
		/// and cached in cb_doSimpleMigration in the same way.
		/// </summary>
		static Delegate GetDoSimpleMigrationHandler ()
		{
			cb_doSimpleMigration ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DoSimpleMigration);
			return cb_doSimpleMigration;
		}

		/// <summary>
		/// Finds the managed peer as n_GetSimpleMigrationRequired does and returns the result of
		/// its DoSimpleMigration override to Java.
		/// </summary>
		static bool n_DoSimpleMigration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseSimpleMigrationUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DoSimpleMigration ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseSimpleMigrationUtil']/method[@name='doSimpleMigration' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doSimpleMigration", "()Z", "GetDoSimpleMigrationHandler")]
		public abstract bool DoSimpleMigration ();
		
	}

	/// <summary>
	/// Lets Java instances of BaseSimpleMigrationUtil be used from C# when no managed subclass owns
	/// them, by forwarding both abstract members to Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/obratra/fieldview/util/file/BaseSimpleMigrationUtil", DoNotGenerateAcw=true)]
	internal class BaseSimpleMigrationUtilInvoker : global::Com.Obratra.Fieldview.Util.File.BaseSimpleMigrationUtil {
		
		static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/util/file/BaseSimpleMigrationUtil", typeof (BaseSimpleMigrationUtilInvoker));
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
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
		/// Chains to the protected wrapping constructor, so no new Java object is created for this
		/// invoker.
		/// </summary>
		public BaseSimpleMigrationUtilInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		public override unsafe bool SimpleMigrationRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseSimpleMigrationUtil']/method[@name='getSimpleMigrationRequired' and count(parameter)=0]"
			[global::Android.Runtime.Register("getSimpleMigrationRequired", "()Z", "GetGetSimpleMigrationRequiredHandler")]
			get {
				// A virtual Java call; the boolean result is returned unchanged.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("getSimpleMigrationRequired.()Z", this, null);
				return __ret;
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.file']/class[@name='BaseSimpleMigrationUtil']/method[@name='doSimpleMigration' and count(parameter)=0]"
		[global::Android.Runtime.Register("doSimpleMigration", "()Z", "GetDoSimpleMigrationHandler")]
		public override unsafe bool DoSimpleMigration()
		{
			// Forwards to the Java implementation without arguments and returns its boolean
			// result.
			bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("doSimpleMigration.()Z", this, null);
			return __ret;
		}
		
	}
	
}

namespace Com.Obratra.Fieldview.Util.Actionbar {
	
	/// <summary>
	/// A concrete binding over a Java class that extends BaseReflector. C# can construct it, call
	/// it, or subclass it and override HomeButton and ShowcaseActionItem.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/actionbar/ActionBarReflector", DoNotGenerateAcw=true)]
	public class ActionBarReflector : global::Com.Obratra.Fieldview.Util.Actionbar.BaseReflector {
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/actionbar/ActionBarReflector", typeof (ActionBarReflector));
		
		/// <summary>
		/// new hides the base class's class_ref, so this type reports the handle of its own Java
		/// class rather than the parent's.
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
		/// Wraps an existing Java reflector without creating one.
		/// </summary>
		protected ActionBarReflector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The matching Java constructor takes an android.app.Activity, as shown by the JNI
		/// signature on the Register attribute.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe ActionBarReflector (global::Android.App.Activity? activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java reference is already attached, in the same way as the
			// default constructor of BaseSimpleMigrationUtil.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The activity argument goes to both StartCreateInstance and FinishCreateInstance,
				// so the Java constructor receives it when it runs in the second step.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Keeps the activity wrapper alive until the Java constructor has finished using
				// its handle.
				global::System.GC.KeepAlive (activity);
			}
		}

		static Delegate? cb_getHomeButton;
#pragma warning disable CS0169
		static Delegate GetGetHomeButtonHandler ()
		{
			cb_getHomeButton ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHomeButton);
			return cb_getHomeButton;
		}

		/// <summary>
		/// Java calls this when it invokes getHomeButton on an object that has a managed peer.
		/// </summary>
		static IntPtr n_GetHomeButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Actionbar.ActionBarReflector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the view, or IntPtr.Zero for
			// null, so the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.HomeButton);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Overrides the BaseReflector member so both the managed call path and the Java callback
		/// path go through this class's binding.
		/// </summary>
		public override unsafe global::Android.Views.View? HomeButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/class[@name='ActionBarReflector']/method[@name='getHomeButton' and count(parameter)=0]"
			[Register ("getHomeButton", "()Landroid/view/View;", "GetGetHomeButtonHandler")]
			get {
				// A virtual invocation, so the Java implementation of getHomeButton answers; the
				// resulting View wrapper owns the returned local reference, and a null result
				// gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHomeButton.()Landroid/view/View;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_showcaseActionItem_I;
#pragma warning disable CS0169
		/// <summary>
		/// Cached in the same way as the home-button handler and reached through the
		/// "GetShowcaseActionItem_IHandler" connector name.
		/// </summary>
		static Delegate GetShowcaseActionItem_IHandler ()
		{
			cb_showcaseActionItem_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ShowcaseActionItem_I);
			return cb_showcaseActionItem_I;
		}

		/// <summary>
		/// The Java int arrives as a plain int, so it is passed through with no conversion.
		/// </summary>
		static void n_ShowcaseActionItem_I (IntPtr jnienv, IntPtr native__this, int itemId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Actionbar.ActionBarReflector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed override, if there is one, of ShowcaseActionItem.
			__this.ShowcaseActionItem (itemId);
		}
#pragma warning restore CS0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/class[@name='ActionBarReflector']/method[@name='showcaseActionItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("showcaseActionItem", "(I)V", "GetShowcaseActionItem_IHandler")]
		public override unsafe void ShowcaseActionItem(int itemId)
		{
			// The single int argument needs no handle or cleanup, so there is no try/finally
			// around this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (itemId);
			// Calls the Java showcaseActionItem with the item id; nothing is returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showcaseActionItem.(I)V", this, __args);
		}
		
	}
	
}
