/*
 * Exposes a Java class and its two nested Java enums to C# through JNI, so managed code can read
 * right constants, create instances and reach enum constants and fields. The constants are C#
 * consts: numeric right ids, a handful of text right names, and three access-level values 0, 1 and
 * 2. Each of the three types owns one static JniPeerMembers object, built from its JNI class name
 * and managed type, and every field read, field write and method call on that type goes through it
 * by a "name.signature" string. Enum constants are read from Java static fields on every access
 * and wrapped as managed objects. Any Java string created for an argument or a field write is
 * released in a finally block once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// Register ties this managed type to the Java class name; DoNotGenerateAcw = true means no
	/// Java wrapper class is produced for it, so the named Java class must already exist at run
	/// time.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/UserRight", DoNotGenerateAcw = true)]
	public class UserRight : global::Java.Lang.Object {
		/// <summary>
		/// Register on a constant records the Java field it mirrors, but the value is a C# const,
		/// so it is copied into callers when they compile and is never read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_COMMENT")]
		public const int AddComment = (int) 122;

		[global::Android.Runtime.Register ("ADD_GEOMETRY")]
		public const int AddGeometry = (int) 36;

		[global::Android.Runtime.Register ("ADD_NON_USER")]
		public const int AddNonUser = (int) 155;

		[global::Android.Runtime.Register ("ADD_ORIGINAL_TASK")]
		public const int AddOriginalTask = (int) 172;

		[global::Android.Runtime.Register ("ADD_PERSON")]
		public const int AddPerson = (int) 147;

		[global::Android.Runtime.Register ("ADD_PROJECT_LIBRARY_TASK")]
		public const int AddProjectLibraryTask = (int) 15;

		[global::Android.Runtime.Register ("CHANGE_PROJECT_ON_DEVICE")]
		public const int ChangeProjectOnDevice = (int) 96;

		/// <summary>
		/// CreateForm is one of five rights held as text rather than an int id, along with
		/// EditAllForms, EditBusinessUnitForms, ViewAllForms and ViewBusinessUnitForms, so callers
		/// must match these by string, not by number.
		/// </summary>
		[global::Android.Runtime.Register ("CREATE_FORM")]
		public const string CreateForm = (string) "Create Form";

		[global::Android.Runtime.Register ("EDIT_ALL_COMMENTS")]
		public const int EditAllComments = (int) 126;

		[global::Android.Runtime.Register ("EDIT_ALL_FORMS")]
		public const string EditAllForms = (string) "Edit All Forms";

		[global::Android.Runtime.Register ("EDIT_BUSINESS_UNIT_FORMS")]
		public const string EditBusinessUnitForms = (string) "Edit Forms Created By/Issued To My Business Unit";

		[global::Android.Runtime.Register ("EDIT_GEOMETRY")]
		public const int EditGeometry = (int) 40;

		[global::Android.Runtime.Register ("EDIT_MY_COMMENTS")]
		public const int EditMyComments = (int) 124;

		[global::Android.Runtime.Register ("EDIT_ORIGINAL_TASK")]
		public const int EditOriginalTask = (int) 178;

		[global::Android.Runtime.Register ("EDIT_TASKS_ISSUED_BY_MY_ORGANISATION")]
		public const int EditTasksIssuedByMyOrganisation = (int) 179;

		[global::Android.Runtime.Register ("EDIT_TASKS_ISSUED_TO_MY_ORGANISATION")]
		public const int EditTasksIssuedToMyOrganisation = (int) 180;

		[global::Android.Runtime.Register ("FORWARD_TASKS")]
		public const int ForwardTasks = (int) 181;

		[global::Android.Runtime.Register ("UPLOAD_DOCUMENTS")]
		public const int UploadDocuments = (int) 386;

		[global::Android.Runtime.Register ("USER_RIGHT_EDIT")]
		public const int UserRightEdit = (int) 2;

		/// <summary>
		/// UserRightNone, UserRightView and UserRightEdit (0, 1, 2) are access levels, a separate
		/// set from the right ids above, none of which uses 0, 1 or 2.
		/// </summary>
		[global::Android.Runtime.Register ("USER_RIGHT_NONE")]
		public const int UserRightNone = (int) 0;

		[global::Android.Runtime.Register ("USER_RIGHT_VIEW")]
		public const int UserRightView = (int) 1;

		[global::Android.Runtime.Register ("VIEW_ALL_FORMS")]
		public const string ViewAllForms = (string) "View All Forms";

		[global::Android.Runtime.Register ("VIEW_ALL_ORGANISATIONS_FORMS")]
		public const int ViewAllOrganisationsForms = (int) 129;

		[global::Android.Runtime.Register ("VIEW_BUSINESS_UNIT_FORMS")]
		public const string ViewBusinessUnitForms = (string) "View Forms Created By/Issued To My Business Unit";

		[global::Android.Runtime.Register ("VIEW_COMMENTS")]
		public const int ViewComments = (int) 125;

		[global::Android.Runtime.Register ("VIEW_DOCUMENTS")]
		public const int ViewDocuments = (int) 388;

		[global::Android.Runtime.Register ("VIEW_FORMS")]
		public const int ViewForms = (int) 131;

		[global::Android.Runtime.Register ("VIEW_FORM_TEMPLATES")]
		public const int ViewFormTemplates = (int) 57;

		[global::Android.Runtime.Register ("VIEW_ORIGINAL_TASKS")]
		public const int ViewOriginalTasks = (int) 183;

		[global::Android.Runtime.Register ("VIEW_PROCESS_TASKS")]
		public const int ViewProcessTasks = (int) 184;

		[global::Android.Runtime.Register ("VIEW_PROJECTS")]
		public const int ViewProjects = (int) 99;

		[global::Android.Runtime.Register ("VIEW_TASKS_ISSUED_BY_MY_ORGANISATION")]
		public const int ViewTasksIssuedByMyOrganisation = (int) 186;

		[global::Android.Runtime.Register ("VIEW_TASKS_ISSUED_TO_MY_ORGANISATION")]
		public const int ViewTasksIssuedToMyOrganisation = (int) 187;

		[global::Android.Runtime.Register ("VIEW_TOP_LEVEL_PACKAGES")]
		public const int ViewTopLevelPackages = (int) 188;

		/// <summary>
		/// Returns the JNI handle of the Java class as resolved by _members; new hides the
		/// inherited member of the same name so this type's class is returned.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's lookup table, so inherited calls resolve
		/// fields and methods against this Java class; hidden from debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the class boundary it uses to tell a
		/// call on this exact type from one on a managed subclass; both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected UserRight (nint javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Register records the Java constructor name and its "()V" signature, a constructor with
		/// no arguments.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UserRight ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle; if one is already attached when control reaches
			// here, a Java object already backs this wrapper and creating another would pair it
			// with a second Java instance, so the method returns.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Starts a Java instance for the runtime type of this, so a managed subclass is
			// created as itself rather than as UserRight; the three steps must stay in this order,
			// because the wrapper has to own the new local reference before construction is
			// finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper the owner of the local reference returned by
			// StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Built once per type and shared by every member above; if the JNI name did not match the
		/// Java class exactly, lookups would fail at run time instead of at build time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/UserRight", typeof (UserRight));

		/// <summary>
		/// Wraps a nested Java enum; its instances come only from Java, through Edit, View, ValueOf
		/// and Values.
		/// </summary>
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/UserRight$FormRight", DoNotGenerateAcw = true)]
		public sealed class FormRight : global::Java.Lang.Enum {
			[global::Android.Runtime.Register ("allFormsRightSuffix")]
			public string AllFormsRightSuffix {
				get {
					// GetObjectValue yields a local reference to the Java string; GetString with
					// TransferLocalRef turns it into a C# string and takes over that reference.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("allFormsRightSuffix.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// NewString creates a local reference for the new value; the finally deletes
					// it even when SetValue throws, so repeated writes do not pile up local
					// references.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("allFormsRightSuffix.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("EDIT")]
			public static global::Com.Obratra.Fieldview.Model.UserRight.FormRight Edit {
				get {
					// Reads the Java static field on every get and wraps it; the trailing ! only
					// silences the nullable warning and adds no runtime check.
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.UserRight.FormRight> (_members.StaticFields.GetObjectValue ("EDIT.Lcom/obratra/fieldview/model/UserRight$FormRight;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("orgFormsRightSuffix")]
			public string OrgFormsRightSuffix {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("orgFormsRightSuffix.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("orgFormsRightSuffix.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("rightValue")]
			public int RightValue {
				get {
					// The "I" in the signature marks a Java int, read as a primitive with no
					// reference to release.
					int __v = _members.InstanceFields.GetInt32Value ("rightValue.I", this);
					return __v;
				}
				set {
					// Writes straight into the Java field, so the change is seen by Java code
					// holding the same enum constant.
					_members.InstanceFields.SetValue ("rightValue.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("VIEW")]
			public static global::Com.Obratra.Fieldview.Model.UserRight.FormRight View {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.UserRight.FormRight> (_members.StaticFields.GetObjectValue ("VIEW.Lcom/obratra/fieldview/model/UserRight$FormRight;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Same class handle lookup as on the outer class, resolved through FormRight's own
			/// _members.
			/// </summary>
			internal new static nint class_ref {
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
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only code in this assembly can wrap an existing Java reference; there
			/// is no public way to make a new FormRight.
			/// </summary>
			internal FormRight (nint javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/UserRight$FormRight;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Model.UserRight.FormRight ValueOf (string? name)
			{
				// The name becomes a Java string whose local reference is released in the finally
				// below, after the Java call has returned.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// A one-slot stack buffer holds the single argument; it lives only for this
					// call, so the pointer must never be kept.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The lookup by name happens in the Java valueOf method; its result comes back
					// as a local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/UserRight$FormRight;", __args);
					// GetObject with TransferLocalRef wraps the returned reference and takes
					// ownership of it.
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.UserRight.FormRight> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/obratra/fieldview/model/UserRight$FormRight;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Model.UserRight.FormRight[]? Values ()
			{
				const string __id = "values.()[Lcom/obratra/fieldview/model/UserRight$FormRight;";
				try {
					// No arguments are passed, so null stands in for the argument buffer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the returned Java array into a new managed array of
					// FormRight, taking over the local reference; the nullable return type allows
					// a null result.
					return (global::Com.Obratra.Fieldview.Model.UserRight.FormRight[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.UserRight.FormRight));
				} finally {
				}
			}
			/// <summary>
			/// FormRight's own lookup table; all of its field, static field and method access goes
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/UserRight$FormRight", typeof (FormRight));
		}

		/// <summary>
		/// Same shape as FormRight, but each constant carries four int fields instead of two
		/// strings and an int.
		/// </summary>
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/UserRight$TaskRight", DoNotGenerateAcw = true)]
		public sealed class TaskRight : global::Java.Lang.Enum {
			[global::Android.Runtime.Register ("EDIT")]
			public static global::Com.Obratra.Fieldview.Model.UserRight.TaskRight Edit {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.UserRight.TaskRight> (_members.StaticFields.GetObjectValue ("EDIT.Lcom/obratra/fieldview/model/UserRight$TaskRight;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Each int field here is read and written by its "name.I" signature; a typo in the
			/// name string fails only at run time.
			/// </summary>
			[global::Android.Runtime.Register ("issuedByMyOrgRight")]
			public int IssuedByMyOrgRight {
				get {
					int __v = _members.InstanceFields.GetInt32Value ("issuedByMyOrgRight.I", this);
					return __v;
				}
				set {
					_members.InstanceFields.SetValue ("issuedByMyOrgRight.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("issuedToMyOrgRight")]
			public int IssuedToMyOrgRight {
				get {
					int __v = _members.InstanceFields.GetInt32Value ("issuedToMyOrgRight.I", this);
					return __v;
				}
				set {
					_members.InstanceFields.SetValue ("issuedToMyOrgRight.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("originalTaskRight")]
			public int OriginalTaskRight {
				get {
					int __v = _members.InstanceFields.GetInt32Value ("originalTaskRight.I", this);
					return __v;
				}
				set {
					_members.InstanceFields.SetValue ("originalTaskRight.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("rightValue")]
			public int RightValue {
				get {
					int __v = _members.InstanceFields.GetInt32Value ("rightValue.I", this);
					return __v;
				}
				set {
					_members.InstanceFields.SetValue ("rightValue.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("VIEW")]
			public static global::Com.Obratra.Fieldview.Model.UserRight.TaskRight View {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.UserRight.TaskRight> (_members.StaticFields.GetObjectValue ("VIEW.Lcom/obratra/fieldview/model/UserRight$TaskRight;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Class handle for the nested TaskRight Java class, resolved through TaskRight's own
			/// _members.
			/// </summary>
			internal new static nint class_ref {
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
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal for the same reason as FormRight's constructor: instances come only from
			/// Java.
			/// </summary>
			internal TaskRight (nint javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/UserRight$TaskRight;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Model.UserRight.TaskRight ValueOf (string? name)
			{
				// The name becomes a Java string that is freed in the finally whether or not the
				// Java call succeeds.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the Java valueOf with the one-argument buffer, and the result is
					// wrapped with ownership of its local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/UserRight$TaskRight;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.UserRight.TaskRight> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/obratra/fieldview/model/UserRight$TaskRight;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Model.UserRight.TaskRight[]? Values ()
			{
				const string __id = "values.()[Lcom/obratra/fieldview/model/UserRight$TaskRight;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java array of constants into a new managed TaskRight array,
					// taking over the returned reference.
					return (global::Com.Obratra.Fieldview.Model.UserRight.TaskRight[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.UserRight.TaskRight));
				} finally {
				}
			}
			/// <summary>
			/// TaskRight's lookup table, built once from its JNI name; every member of TaskRight
			/// depends on it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/UserRight$TaskRight", typeof (TaskRight));
		}
	}
}
