/*
 * Wraps the Java class com/obratra/fieldview/model/ProjectFile over JNI. Managed code can create
 * an instance and read its project id, project name, descriptor, file, selection and two
 * onboarding flags. Each managed property or method looks up its Java method by name and JNI
 * signature through the shared static _members table, then invokes it on the Java object behind
 * Handle. The class keeps no instance fields, so all state lives on the Java side. Each Java
 * method is also paired with a static handler getter and an n_ callback, which let Java calls on a
 * managed subclass reach that subclass's overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/ProjectFile", DoNotGenerateAcw=true)]
	public class ProjectFile : global::Java.Lang.Object, global::Java.Lang.IComparable {
		/// <summary>
		/// Binds this wrapper to the Java class name. Every lookup of a constructor or method by
		/// JNI signature goes through this one table, which all instances share.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/ProjectFile", typeof (ProjectFile));

		/// <summary>
		/// Returns the JNI class handle that _members resolved, for code in this assembly that
		/// needs the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table, so base-class calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell whether the current instance is
		/// exactly this wrapper type or a managed subclass of it.
		/// </summary>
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
		/// Wraps an existing Java reference instead of creating a new Java object, and transfer
		/// says whether this wrapper takes over that reference. It is used, for example, when
		/// GetObject in the n_ callbacks must wrap a Java object that has no managed peer yet.
		/// </summary>
		protected ProjectFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/constructor[@name='ProjectFile' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.io.File'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/io/File;ZZ)V", "")]
		public unsafe ProjectFile (long projectId, string? projectName, string? deviceName, global::Java.IO.File? file, bool selected, bool isOnboardEligible) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this peer was attached to
			// it, so creating a second Java object here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			  // Both strings become JNI local references. The finally block deletes them once the
			  // constructor call returns, whether creation succeeds or throws.
			  IntPtr native_projectName = global::Android.Runtime.JNIEnv.NewString (projectName);
			  IntPtr native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
			try {
				// The six slots follow the signature
				// (JLjava/lang/String;Ljava/lang/String;Ljava/io/File;ZZ)V: long, String, String,
				// File, boolean, boolean. Swapping two entries would pass a value into the wrong
				// Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (projectId);
				__args [1] = new JniArgumentValue (native_projectName);
				__args [2] = new JniArgumentValue (native_deviceName);
				// A null file is sent as a null JNI reference, IntPtr.Zero, rather than being
				// dereferenced.
				__args [3] = new JniArgumentValue ((global::Java.Lang.Object?) file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [4] = new JniArgumentValue (selected);
				__args [5] = new JniArgumentValue (isOnboardEligible);
				// StartCreateInstance allocates the Java object for GetType(), which may be a
				// subclass. SetHandle then takes ownership of the returned local reference, and
				// FinishCreateInstance runs the Java constructor with the same six arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/io/File;ZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/io/File;ZZ)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_projectName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
				// Keeps file reachable until the JNI call has returned, so its Java object cannot
				// be collected while its handle sits in __args.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getDescriptor. It is created on the first
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_getDescriptor;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the getter's Register attribute, so the runtime calls it
		/// when a managed subclass that overrides Descriptor is registered with Java.
		/// </summary>
		static Delegate GetGetDescriptorHandler ()
		{
			if (cb_getDescriptor == null)
				cb_getDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptor);
			return cb_getDescriptor;
		}

		/// <summary>
		/// Runs when Java calls getDescriptor on an object with a managed peer. It finds the peer
		/// without taking over the JNI reference and reads the virtual Descriptor, so an override
		/// is honoured. The result goes back as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Descriptor);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='getDescriptor' and count(parameter)=0]"
		public virtual unsafe string? Descriptor {
			[Register ("getDescriptor", "()Ljava/lang/String;", "GetGetDescriptorHandler")]
			get {
				const string __id = "getDescriptor.()Ljava/lang/String;";
				// Calls getDescriptor with no arguments. GetString releases the returned local
				// reference through TransferLocalRef. The ! operator only silences the nullable
				// warning and does not replace a null result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getFile;
#pragma warning disable 0169
		static Delegate GetGetFileHandler ()
		{
			if (cb_getFile == null)
				cb_getFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFile);
			return cb_getFile;
		}

		/// <summary>
		/// Bridge for Java getFile. It returns the File from the virtual property as a fresh local
		/// reference, which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.File);
		}
#pragma warning restore 0169

		static Delegate? cb_setFile_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetSetFile_Ljava_io_File_Handler ()
		{
			// Handler for Java setFile calls, named in the setter's Register attribute.
			if (cb_setFile_Ljava_io_File_ == null)
				cb_setFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFile_Ljava_io_File_);
			return cb_setFile_Ljava_io_File_;
		}

		/// <summary>
		/// Bridge for Java setFile. It wraps the incoming reference without owning it, because that
		/// reference belongs to the Java caller, and assigns it through the virtual setter. A null
		/// reference becomes a null File.
		/// </summary>
		static void n_SetFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File? file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			__this.File = file;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='getFile' and count(parameter)=0]"
		public virtual unsafe global::Java.IO.File? File {
			[Register ("getFile", "()Ljava/io/File;", "GetGetFileHandler")]
			get {
				const string __id = "getFile.()Ljava/io/File;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and gives back a managed
				// wrapper for it, or null for a Java null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFile", "(Ljava/io/File;)V", "GetSetFile_Ljava_io_File_Handler")]
			set {
				const string __id = "setFile.(Ljava/io/File;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a null JNI reference. GC.KeepAlive in the finally keeps
					// value alive until setFile has returned.
					__args [0] = new JniArgumentValue ((object?) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_isDeletable;
#pragma warning disable 0169
		static Delegate GetIsDeletableHandler ()
		{
			if (cb_isDeletable == null)
				cb_isDeletable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeletable);
			return cb_isDeletable;
		}

		/// <summary>
		/// Bridge for Java isDeletable. The callbacks for isOnboardEligible, isOnboardable,
		/// getProjectId and isSelected follow the same pattern: each returns the managed peer's
		/// virtual property directly as a JNI primitive.
		/// </summary>
		static bool n_IsDeletable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDeletable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='isDeletable' and count(parameter)=0]"
		public virtual unsafe bool IsDeletable {
			[Register ("isDeletable", "()Z", "GetIsDeletableHandler")]
			get {
				const string __id = "isDeletable.()Z";
				// The class exposes no setter for this flag, so managed code can only read what
				// the Java method returns.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isOnboardEligible;
#pragma warning disable 0169
		static Delegate GetIsOnboardEligibleHandler ()
		{
			if (cb_isOnboardEligible == null)
				cb_isOnboardEligible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOnboardEligible);
			return cb_isOnboardEligible;
		}

		static bool n_IsOnboardEligible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOnboardEligible;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='isOnboardEligible' and count(parameter)=0]"
		public virtual unsafe bool IsOnboardEligible {
			[Register ("isOnboardEligible", "()Z", "GetIsOnboardEligibleHandler")]
			get {
				const string __id = "isOnboardEligible.()Z";
				// The constructor takes an isOnboardEligible argument, but this getter returns
				// whatever the Java method reports now, and there is no setter for it.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isOnboardable;
#pragma warning disable 0169
		static Delegate GetIsOnboardableHandler ()
		{
			if (cb_isOnboardable == null)
				cb_isOnboardable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOnboardable);
			return cb_isOnboardable;
		}

		static bool n_IsOnboardable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOnboardable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='isOnboardable' and count(parameter)=0]"
		public virtual unsafe bool IsOnboardable {
			[Register ("isOnboardable", "()Z", "GetIsOnboardableHandler")]
			get {
				const string __id = "isOnboardable.()Z";
				// isOnboardable is a separate Java method from isOnboardEligible and has no
				// constructor argument of its own. Its value is whatever the Java method returns.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getProjectId;
#pragma warning disable 0169
		static Delegate GetGetProjectIdHandler ()
		{
			if (cb_getProjectId == null)
				cb_getProjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectId);
			return cb_getProjectId;
		}

		static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProjectId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='getProjectId' and count(parameter)=0]"
		public virtual unsafe long ProjectId {
			[Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
			get {
				const string __id = "getProjectId.()J";
				// A Java long maps to a C# long, so the full 64-bit id passes through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getProjectName;
#pragma warning disable 0169
		static Delegate GetGetProjectNameHandler ()
		{
			if (cb_getProjectName == null)
				cb_getProjectName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProjectName);
			return cb_getProjectName;
		}

		static IntPtr n_GetProjectName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.ProjectName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='getProjectName' and count(parameter)=0]"
		public virtual unsafe string? ProjectName {
			[Register ("getProjectName", "()Ljava/lang/String;", "GetGetProjectNameHandler")]
			get {
				const string __id = "getProjectName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Uses the same string handling as Descriptor: GetString frees the local
				// reference, and a Java null yields null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isSelected;
#pragma warning disable 0169
		static Delegate GetIsSelectedHandler ()
		{
			if (cb_isSelected == null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelected);
			return cb_isSelected;
		}

		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Selected;
		}
#pragma warning restore 0169

		/// <summary>
		/// isSelected and setSelected both map to the one Selected property, each with its own
		/// cached delegate.
		/// </summary>
		static Delegate? cb_setSelected_Z;
#pragma warning disable 0169
		static Delegate GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_Z == null)
				cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelected_Z);
			return cb_setSelected_Z;
		}

		/// <summary>
		/// Bridge for Java setSelected. A boolean needs no reference handling, so the value goes
		/// straight to the virtual setter.
		/// </summary>
		static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool selected)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Selected = selected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='isSelected' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='setSelected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool Selected {
			// The getter maps to Java isSelected and the setter below to setSelected, so the Java
			// names differ from the C# property name.
			[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
			get {
				const string __id = "isSelected.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				const string __id = "setSelected.(Z)V";
				// Unlike the File setter, this needs no try/finally: a bool creates no JNI
				// reference and leaves no object to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_compareTo_Lcom_obratra_fieldview_model_ProjectFile_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_obratra_fieldview_model_ProjectFile_Handler ()
		{
			if (cb_compareTo_Lcom_obratra_fieldview_model_ProjectFile_ == null)
				cb_compareTo_Lcom_obratra_fieldview_model_ProjectFile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_obratra_fieldview_model_ProjectFile_);
			return cb_compareTo_Lcom_obratra_fieldview_model_ProjectFile_;
		}

		/// <summary>
		/// Bridge for compareTo(ProjectFile). Both this and o are wrapped without taking over their
		/// references, and a Java null o arrives as null and is passed on as is.
		/// </summary>
		static int n_CompareTo_Lcom_obratra_fieldview_model_ProjectFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obratra.Fieldview.Model.ProjectFile? o = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (native_o, JniHandleOwnership.DoNotTransfer);
			int __result = __this.CompareTo (o);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.ProjectFile']]"
		[Register ("compareTo", "(Lcom/obratra/fieldview/model/ProjectFile;)I", "GetCompareTo_Lcom_obratra_fieldview_model_ProjectFile_Handler")]
		public virtual unsafe int CompareTo (global::Com.Obratra.Fieldview.Model.ProjectFile? o)
		{
			const string __id = "compareTo.(Lcom/obratra/fieldview/model/ProjectFile;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null o becomes a null JNI reference, and the Java compareTo decides what to
				// return for it.
				__args [0] = new JniArgumentValue ((object?) o == null ? IntPtr.Zero : o.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (o);
			}
		}

		static Delegate? cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge for compareTo(Object), the form Java calls through the non-generic Comparable
		/// interface.
		/// </summary>
		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obratra.Fieldview.Model.ProjectFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __result = __this.CompareTo (p0);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectFile']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object? p0)
		{
			// Implements Java.Lang.IComparable. From C#, an argument typed as ProjectFile picks
			// the more specific overload above, so this one runs only for arguments typed as
			// Java.Lang.Object. It calls the Java compareTo(Object) method, not the managed
			// overload.
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
