/*
 * Binds the Java class com/obratra/fieldview/model/TaskUsage to .NET, so C# code can create the
 * Java object and read or write its nine values: five strings and four longs. Each property has
 * two paths. Its getter and setter call the matching Java method through JNI via the shared static
 * _members table. Its static n_* callback goes the other way: Java calls it when a managed
 * subclass overrides the property. The Get*Handler methods named in each Register attribute build
 * those callbacks lazily as delegates. Strings are converted with JNIEnv.NewString and GetString,
 * longs pass unchanged, and every property acts on the Java object whose handle the constructor
 * sets.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='TaskUsage']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/TaskUsage", DoNotGenerateAcw=true)]
	public class TaskUsage : global::Java.Lang.Object {
		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, read from _members. It is internal
		/// so other code in the assembly can get at the Java class without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and IntelliSense because it is plumbing. Returning the static
		/// _members ties every instance, subclasses included, to this class's table of JNI method
		/// IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// maps. Java.Lang.Object uses this pair to tell the bound type apart from managed
		/// subclasses of it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Lint", "JI9200:DoNotUseJniPrimitiveBoundaryTypesRule", Justification="Required to preserve API compatibility.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Lint", "JI9201:DoNotUseManagedTypeCheckRule", Justification="Required to preserve API compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Lint", "JI9202:DoNotUseJavaClassMappingAPIRule", Justification="Required to preserve API compatibility.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists rather than create a
		/// new object. The transfer value tells the base class whether the wrapper takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		protected TaskUsage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate, null until the runtime first asks for it through
		/// GetGetDescriptionHandler; after that the same delegate is returned on each request.
		/// </summary>
		static Delegate? cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on the Description getter. The runtime
		/// calls it when it registers native methods for a managed subclass that overrides
		/// Description, so Java's getDescription can reach the override.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription is null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Runs when Java calls getDescription on an object backed by a managed subclass.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java 'this' with DoNotTransfer, because that
			// reference belongs to the JNI call frame. The property it then reads resolves
			// virtually, so an override's value is what Java receives.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string local reference to the Java caller, built from the managed
			// value.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate? cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ is null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setDescription: Java passes the new value as a string reference, and it
		/// is assigned through the virtual property so a subclass override sees it.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the Java string into a .NET string without deleting the
			// caller's reference, which Java still owns.
			var description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}
#pragma warning restore 0169

		/// <summary>
		/// From C#, reading calls Java getDescription by its "name.signature" id. The id string is
		/// the key _members uses to look up and cache the JNI method ID.
		/// </summary>
		public virtual unsafe string? Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the returned Java string and also frees its local
				// reference, so repeated reads do not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference for the argument; the finally block frees
				// it even when the Java call throws. Without that, setters called in a long loop
				// would fill the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot is allocated on the stack, matching the single String
					// parameter in the signature "(Ljava/lang/String;)V".
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// LastUsedDate follows the same string pattern as Description. The value is kept as text:
		/// nothing here parses or checks it as a date, so its format is whatever the Java side
		/// stores.
		/// </summary>
		static Delegate? cb_getLastUsedDate;
#pragma warning disable 0169
		static Delegate GetGetLastUsedDateHandler ()
		{
			if (cb_getLastUsedDate is null)
				cb_getLastUsedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastUsedDate);
			return cb_getLastUsedDate;
		}

		static IntPtr n_GetLastUsedDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LastUsedDate);
		}
#pragma warning restore 0169

		static Delegate? cb_setLastUsedDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastUsedDate_Ljava_lang_String_Handler ()
		{
			if (cb_setLastUsedDate_Ljava_lang_String_ is null)
				cb_setLastUsedDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastUsedDate_Ljava_lang_String_);
			return cb_setLastUsedDate_Ljava_lang_String_;
		}

		static void n_SetLastUsedDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastUsedDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var lastUsedDate = JNIEnv.GetString (native_lastUsedDate, JniHandleOwnership.DoNotTransfer);
			__this.LastUsedDate = lastUsedDate;
		}
#pragma warning restore 0169

		public virtual unsafe string? LastUsedDate {
			[global::Android.Runtime.Register ("getLastUsedDate", "()Ljava/lang/String;", "GetGetLastUsedDateHandler")]
			get {
				const string __id = "getLastUsedDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion and local reference release as the Description getter.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLastUsedDate", "(Ljava/lang/String;)V", "GetSetLastUsedDate_Ljava_lang_String_Handler")]
			set {
				// As with every string setter, the temporary Java string is deleted in finally
				// after setLastUsedDate returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLastUsedDate.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// PackageDescription uses the same string bridging: a lazily cached delegate, a native
		/// callback and a JNI getter and setter.
		/// </summary>
		static Delegate? cb_getPackageDescription;
#pragma warning disable 0169
		static Delegate GetGetPackageDescriptionHandler ()
		{
			if (cb_getPackageDescription is null)
				cb_getPackageDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageDescription);
			return cb_getPackageDescription;
		}

		static IntPtr n_GetPackageDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PackageDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setPackageDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPackageDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setPackageDescription_Ljava_lang_String_ is null)
				cb_setPackageDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPackageDescription_Ljava_lang_String_);
			return cb_setPackageDescription_Ljava_lang_String_;
		}

		static void n_SetPackageDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageDescription)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageDescription = JNIEnv.GetString (native_packageDescription, JniHandleOwnership.DoNotTransfer);
			__this.PackageDescription = packageDescription;
		}
#pragma warning restore 0169

		public virtual unsafe string? PackageDescription {
			[global::Android.Runtime.Register ("getPackageDescription", "()Ljava/lang/String;", "GetGetPackageDescriptionHandler")]
			get {
				const string __id = "getPackageDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPackageDescription", "(Ljava/lang/String;)V", "GetSetPackageDescription_Ljava_lang_String_Handler")]
			set {
				// Creates the Java argument string; the finally below frees it regardless of
				// outcome.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPackageDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// PackageId is the first long property. Its callback delegates use long in place of
		/// IntPtr, because a Java long (signature J) crosses JNI as a primitive with no reference
		/// to manage.
		/// </summary>
		static Delegate? cb_getPackageId;
#pragma warning disable 0169
		static Delegate GetGetPackageIdHandler ()
		{
			if (cb_getPackageId is null)
				cb_getPackageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPackageId);
			return cb_getPackageId;
		}

		static long n_GetPackageId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The long goes back to Java as is; no string or reference conversion is needed.
			return __this.PackageId;
		}
#pragma warning restore 0169

		static Delegate? cb_setPackageId_J;
#pragma warning disable 0169
		static Delegate GetSetPackageId_JHandler ()
		{
			if (cb_setPackageId_J is null)
				cb_setPackageId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPackageId_J);
			return cb_setPackageId_J;
		}

		static void n_SetPackageId_J (IntPtr jnienv, IntPtr native__this, long packageId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PackageId = packageId;
		}
#pragma warning restore 0169

		public virtual unsafe long PackageId {
			[global::Android.Runtime.Register ("getPackageId", "()J", "GetGetPackageIdHandler")]
			get {
				const string __id = "getPackageId.()J";
				// InvokeVirtualInt64Method returns the Java long directly, so there is no handle
				// to release, unlike the string getters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPackageId", "(J)V", "GetSetPackageId_JHandler")]
			set {
				// No try/finally here, because a primitive argument creates no JNI reference that
				// would need deleting.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPackageId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// ProjectId repeats the PackageId long pattern against getProjectId and setProjectId.
		/// </summary>
		static Delegate? cb_getProjectId;
#pragma warning disable 0169
		static Delegate GetGetProjectIdHandler ()
		{
			if (cb_getProjectId is null)
				cb_getProjectId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProjectId);
			return cb_getProjectId;
		}

		static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProjectId;
		}
#pragma warning restore 0169

		static Delegate? cb_setProjectId_J;
#pragma warning disable 0169
		static Delegate GetSetProjectId_JHandler ()
		{
			if (cb_setProjectId_J is null)
				cb_setProjectId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProjectId_J);
			return cb_setProjectId_J;
		}

		static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProjectId = projectId;
		}
#pragma warning restore 0169

		public virtual unsafe long ProjectId {
			[global::Android.Runtime.Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
			get {
				const string __id = "getProjectId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
			set {
				// The value is packed into one stack slot matching the "(J)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProjectId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// TaskTypeDescription is another string property with the same conversion and cleanup
		/// rules as Description.
		/// </summary>
		static Delegate? cb_getTaskTypeDescription;
#pragma warning disable 0169
		static Delegate GetGetTaskTypeDescriptionHandler ()
		{
			if (cb_getTaskTypeDescription is null)
				cb_getTaskTypeDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskTypeDescription);
			return cb_getTaskTypeDescription;
		}

		static IntPtr n_GetTaskTypeDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TaskTypeDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskTypeDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskTypeDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskTypeDescription_Ljava_lang_String_ is null)
				cb_setTaskTypeDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaskTypeDescription_Ljava_lang_String_);
			return cb_setTaskTypeDescription_Ljava_lang_String_;
		}

		static void n_SetTaskTypeDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskTypeDescription)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var taskTypeDescription = JNIEnv.GetString (native_taskTypeDescription, JniHandleOwnership.DoNotTransfer);
			__this.TaskTypeDescription = taskTypeDescription;
		}
#pragma warning restore 0169

		public virtual unsafe string? TaskTypeDescription {
			[global::Android.Runtime.Register ("getTaskTypeDescription", "()Ljava/lang/String;", "GetGetTaskTypeDescriptionHandler")]
			get {
				const string __id = "getTaskTypeDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTaskTypeDescription", "(Ljava/lang/String;)V", "GetSetTaskTypeDescription_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string is released in finally after setTaskTypeDescription.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaskTypeDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// TaskTypeId is a long identifier, bridged like PackageId.
		/// </summary>
		static Delegate? cb_getTaskTypeId;
#pragma warning disable 0169
		static Delegate GetGetTaskTypeIdHandler ()
		{
			if (cb_getTaskTypeId is null)
				cb_getTaskTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTaskTypeId);
			return cb_getTaskTypeId;
		}

		static long n_GetTaskTypeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TaskTypeId;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskTypeId_J;
#pragma warning disable 0169
		static Delegate GetSetTaskTypeId_JHandler ()
		{
			if (cb_setTaskTypeId_J is null)
				cb_setTaskTypeId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTaskTypeId_J);
			return cb_setTaskTypeId_J;
		}

		static void n_SetTaskTypeId_J (IntPtr jnienv, IntPtr native__this, long taskTypeId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTypeId = taskTypeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter map to getTaskTypeId "()J" and setTaskTypeId "(J)V".
		/// </summary>
		public virtual unsafe long TaskTypeId {
			[global::Android.Runtime.Register ("getTaskTypeId", "()J", "GetGetTaskTypeIdHandler")]
			get {
				const string __id = "getTaskTypeId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTaskTypeId", "(J)V", "GetSetTaskTypeId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaskTypeId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// TaskUsageId is a string, unlike the other identifiers, which are long. It therefore goes
		/// through string conversion and needs its local reference cleaned up.
		/// </summary>
		static Delegate? cb_getTaskUsageId;
#pragma warning disable 0169
		static Delegate GetGetTaskUsageIdHandler ()
		{
			if (cb_getTaskUsageId is null)
				cb_getTaskUsageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskUsageId);
			return cb_getTaskUsageId;
		}

		static IntPtr n_GetTaskUsageId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null TaskUsageId on the managed side is handed to NewString like any other value.
			return JNIEnv.NewString (__this.TaskUsageId);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskUsageId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskUsageId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskUsageId_Ljava_lang_String_ is null)
				cb_setTaskUsageId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaskUsageId_Ljava_lang_String_);
			return cb_setTaskUsageId_Ljava_lang_String_;
		}

		static void n_SetTaskUsageId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskUsageId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var taskUsageId = JNIEnv.GetString (native_taskUsageId, JniHandleOwnership.DoNotTransfer);
			__this.TaskUsageId = taskUsageId;
		}
#pragma warning restore 0169

		public virtual unsafe string? TaskUsageId {
			[global::Android.Runtime.Register ("getTaskUsageId", "()Ljava/lang/String;", "GetGetTaskUsageIdHandler")]
			get {
				const string __id = "getTaskUsageId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTaskUsageId", "(Ljava/lang/String;)V", "GetSetTaskUsageId_Ljava_lang_String_Handler")]
			set {
				// The argument string is created here and deleted in finally, like the other
				// string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTaskUsageId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// UserId is the last long property, bridged the same way as PackageId.
		/// </summary>
		static Delegate? cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId is null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUserId);
			return cb_getUserId;
		}

		static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UserId;
		}
#pragma warning restore 0169

		static Delegate? cb_setUserId_J;
#pragma warning disable 0169
		static Delegate GetSetUserId_JHandler ()
		{
			if (cb_setUserId_J is null)
				cb_setUserId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetUserId_J);
			return cb_setUserId_J;
		}

		static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long userId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.TaskUsage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserId = userId;
		}
#pragma warning restore 0169

		public virtual unsafe long UserId {
			[global::Android.Runtime.Register ("getUserId", "()J", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
			set {
				// No reference cleanup is needed for the primitive argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Creates a new Java TaskUsage through its no-argument constructor "()V". The base call
		/// passes IntPtr.Zero, so no Java object exists yet when this body starts.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Lint", "JI9203:ProvideConstructorArgumentsForTargetJniConstructorRule", Justification="Not using JCW.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TaskUsage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object was created first and this
			// managed peer is being attached to it, so a second Java object must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing GetType() rather than typeof(TaskUsage) lets a managed subclass get an
			// instance of its own Java class instead of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor. That way,
			// any Java-to-managed callback made during construction can already find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Shared table keyed by the Java class name and this managed type. Every property accessor
		/// and the constructor use it to resolve and cache JNI method IDs from their
		/// "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/TaskUsage", typeof (TaskUsage));
	}
}
#pragma warning restore 0169
