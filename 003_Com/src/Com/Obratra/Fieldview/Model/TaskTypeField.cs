/*
 * Exposes a Java task-type field model object to managed code: the FieldName, FieldNameId,
 * Required and TaskTypeId properties forward to the matching Java getters and setters through JNI,
 * and one constructor creates the Java object. It uses the same shared _members method table,
 * lazily cached callback delegates and string reference handling as TaskType, and adds the static
 * GetNameFromId call and a set of int constants bound to Java static fields.
 */
using System;
using System.Text;

using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// Binds to com/obratra/fieldview/model/TaskTypeField. No Java wrapper is produced, so the
	/// Java class must ship with the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/TaskTypeField", DoNotGenerateAcw=true)]
	public class TaskTypeField : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from _members; it hides the base member so this class
		/// reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table for method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base runtime which Java class and managed type this
		/// binding stands for, for comparison with an instance's actual type.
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
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected TaskTypeField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches Java method IDs per name.signature key for every call in this class; its class
		/// name matches the one in the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/TaskTypeField", typeof (TaskTypeField));

		[Register (".ctor", "()V", "")]
		public unsafe TaskTypeField () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java side already created the object and this wrapper was
			// made to match it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass allocate an object of its own Java class rather
			// than of TaskTypeField.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the local reference before the Java constructor runs, so callbacks made
			// during construction find this wrapper.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Lazily created delegate for Java's getFieldName, reused after the first request.
		/// </summary>
		static Delegate cb_getFieldName;
#pragma warning disable 0169
		static Delegate GetGetFieldNameHandler ()
		{
			if (cb_getFieldName == null)
				cb_getFieldName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFieldName);
			return cb_getFieldName;
		}

		/// <summary>
		/// Looks up the wrapper for native__this without taking its reference, reads FieldName
		/// (running any override) and returns a new Java string local reference.
		/// </summary>
		static IntPtr n_GetFieldName (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Model.TaskTypeField __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskTypeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FieldName);
		}
#pragma warning restore 0169

		static Delegate cb_setFieldName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFieldName_Ljava_lang_String_Handler ()
		{
			if (cb_setFieldName_Ljava_lang_String_ == null)
				cb_setFieldName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFieldName_Ljava_lang_String_);
			return cb_setFieldName_Ljava_lang_String_;
		}

		static void n_SetFieldName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			Com.Obratra.Fieldview.Model.TaskTypeField __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskTypeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller's string reference without releasing it, since JNI still owns it.
			string? fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			__this.FieldName = fieldName!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored in the Java object; each get and set is a separate JNI call.
		/// </summary>
		public virtual unsafe string? FieldName {
			[Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
			get {
				// TransferLocalRef lets GetString release the returned reference after copying its
				// text.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFieldName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFieldName", "(Ljava/lang/String;)V", "GetSetFieldName_Ljava_lang_String_Handler")]
			set {
				// The new Java string reference is deleted in the finally block, including when
				// setFieldName throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFieldName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FieldNameId callbacks: the int crosses JNI by value, so no references are created or
		/// released.
		/// </summary>
		static Delegate cb_getFieldNameId;
#pragma warning disable 0169
		static Delegate GetGetFieldNameIdHandler ()
		{
			if (cb_getFieldNameId == null)
				cb_getFieldNameId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFieldNameId);
			return cb_getFieldNameId;
		}

		static int n_GetFieldNameId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Model.TaskTypeField __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskTypeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FieldNameId;
		}
#pragma warning restore 0169

		static Delegate cb_setFieldNameId_I;
#pragma warning disable 0169
		static Delegate GetSetFieldNameId_IHandler ()
		{
			if (cb_setFieldNameId_I == null)
				cb_setFieldNameId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFieldNameId_I);
			return cb_setFieldNameId_I;
		}

		static void n_SetFieldNameId_I (IntPtr jnienv, IntPtr native__this, int fieldNameId)
		{
			Com.Obratra.Fieldview.Model.TaskTypeField __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskTypeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FieldNameId = fieldNameId;
		}
#pragma warning restore 0169

		public virtual unsafe int FieldNameId {
			[Register ("getFieldNameId", "()I", "GetGetFieldNameIdHandler")]
			get  {
				// The name.signature key must match a method on the Java class, because _members
				// resolves it by that exact text.
				const string __id = "getFieldNameId.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setFieldNameId", "(I)V", "GetSetFieldNameId_IHandler")]
			set  {
				const string __id = "setFieldNameId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getRequired;
#pragma warning disable 0169
		static Delegate GetGetRequiredHandler ()
		{
			if (cb_getRequired == null)
				cb_getRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequired);
			return cb_getRequired;
		}

		static int n_GetRequired (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Model.TaskTypeField __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskTypeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Required;
		}
#pragma warning restore 0169

		static Delegate cb_setRequired_I;
#pragma warning disable 0169
		static Delegate GetSetRequired_IHandler ()
		{
			if (cb_setRequired_I == null)
				cb_setRequired_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRequired_I);
			return cb_setRequired_I;
		}

		static void n_SetRequired_I (IntPtr jnienv, IntPtr native__this, int required)
		{
			Com.Obratra.Fieldview.Model.TaskTypeField __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskTypeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Required = required;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java's getRequired and setRequired; the value is an int, passed through without
		/// any conversion.
		/// </summary>
		public virtual unsafe int Required {
			[Register ("getRequired", "()I", "GetGetRequiredHandler")]
			get  {
				const string __id = "getRequired.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRequired", "(I)V", "GetSetRequired_IHandler")]
			set  {
				const string __id = "setRequired.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// TaskTypeId callbacks for this class, separate from TaskType's because each class keeps
		/// its own delegate cache and member table.
		/// </summary>
		static Delegate cb_getTaskTypeId;
#pragma warning disable 0169
		static Delegate GetGetTaskTypeIdHandler ()
		{
			if (cb_getTaskTypeId == null)
				cb_getTaskTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTaskTypeId);
			return cb_getTaskTypeId;
		}

		static int n_GetTaskTypeId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Model.TaskTypeField __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskTypeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TaskTypeId;
		}
#pragma warning restore 0169

		static Delegate cb_setTaskTypeId_I;
#pragma warning disable 0169
		static Delegate GetSetTaskTypeId_IHandler ()
		{
			if (cb_setTaskTypeId_I == null)
				cb_setTaskTypeId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTaskTypeId_I);
			return cb_setTaskTypeId_I;
		}

		static void n_SetTaskTypeId_I (IntPtr jnienv, IntPtr native__this, int taskTypeId)
		{
			Com.Obratra.Fieldview.Model.TaskTypeField __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskTypeField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTypeId = taskTypeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same int calls as the other properties, sent to this class's own getTaskTypeId and
		/// setTaskTypeId.
		/// </summary>
		public virtual unsafe int TaskTypeId {
			[Register ("getTaskTypeId", "()I", "GetGetTaskTypeIdHandler")]
			get  {
				const string __id = "getTaskTypeId.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTaskTypeId", "(I)V", "GetSetTaskTypeId_IHandler")]
			set  {
				const string __id = "setTaskTypeId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the Java static method getNameFromId through StaticMethods, so no TaskTypeField
		/// instance is needed.
		/// </summary>
		[Register ("getNameFromId", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public static unsafe string GetNameFromId (global::Android.Content.Context context, int id)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as IntPtr.Zero; otherwise the wrapper's handle is used,
				// which stays valid only while the wrapper is alive.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (id);
				// The static call returns a local reference to the Java string result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNameFromId.(Landroid/content/Context;I)Ljava/lang/String;", __args);
				// Copies the result into a managed string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until the Java call has returned, so garbage collection
				// cannot release its handle mid-call.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Each constant below is bound by its Register name to a Java static field of this class.
		/// C# copies const values into calling code at compile time, so callers must be rebuilt if
		/// a value changes.
		/// </summary>
		[Register ("ACTUAL_FINISH")]
		public const int ActualFinish = (int) 34;

		[Register ("ACTUAL_START")]
		public const int ActualStart = (int) 33;

		[Register ("CAUSE")]
		public const int Cause = (int) 18;

		[Register ("CAUSED_BY_ORGANISATION")]
		public const int CausedByOrganisation = (int) 19;

		[Register ("COST")]
		public const int Cost = (int) 32;

		/// <summary>
		/// This int constant is separate from TaskType's Description property, though the names
		/// match.
		/// </summary>
		[Register ("DESCRIPTION")]
		public const int Description = (int) 8;

		[Register ("GPS")]
		public const int Gps = (int) 36;

		[Register ("ISSUED_TO_ORGANISATION")]
		public const int IssuedToOrganisation = (int) 28;

		[Register ("ISSUED_TO_USER")]
		public const int IssuedToUser = (int) 37;

		[Register ("PACKAGE")]
		public const int Package = (int) 17;

		[Register ("PERCENTAGE_COMPLETE")]
		public const int PercentageComplete = (int) 14;

		[Register ("PHOTO")]
		public const int Photo = (int) 30;

		[Register ("PRIORITY")]
		public const int Priority = (int) 10;

		[Register ("REMAINING_DURATION")]
		public const int RemainingDuration = (int) 35;

		[Register ("RESOLUTION")]
		public const int Resolution = (int) 20;

		[Register ("SCORE")]
		public const int Score = (int) 15;

		[Register ("TARGET_FINISH")]
		public const int TargetFinish = (int) 9;

		/// <summary>
		/// All values in this list are distinct, so an id picks out exactly one constant; a new
		/// constant takes its value from the Java field it is bound to.
		/// </summary>
		[Register ("TARGET_START")]
		public const int TargetStart = (int) 16;
	}
}
