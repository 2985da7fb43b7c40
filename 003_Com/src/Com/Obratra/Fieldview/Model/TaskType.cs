/*
 * Exposes a Java task-type model object to managed code. Each property getter and setter forwards
 * to the matching Java getX or setX method through JNI, and the two constructors create the Java
 * object and attach it as this wrapper's handle. Every call goes through one shared _members
 * table, which looks up Java method IDs by the name-and-signature strings written next to each
 * call. The static n_ methods carry calls the other way: when a managed subclass overrides a
 * property, the runtime finds the handler method named in the Register attribute and registers its
 * cached delegate as the Java native method, so Java calls land in the override. Strings cross the
 * boundary as JNI local references, which the string setters and the four-argument constructor
 * delete in a finally block; ints pass by value and need no cleanup.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// Binds this class to the Java class com/obratra/fieldview/model/TaskType. With
	/// DoNotGenerateAcw set, no Java wrapper is produced for it, so the Java class itself must ship
	/// with the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/TaskType", DoNotGenerateAcw=true)]
	public class TaskType : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class held by _members; it hides the base member of
		/// the same name so this class reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object reach this class's member table when it resolves method
		/// IDs for this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base runtime which Java class and managed type
		/// this binding stands for, so it can compare them with an instance's actual type when
		/// choosing how to dispatch calls to Java.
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
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected TaskType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member of the class, it caches Java method IDs keyed by the
		/// name.signature strings, so each lookup happens once per signature rather than on every
		/// call.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/TaskType", typeof (TaskType));

		[Register (".ctor", "()V", "")]
		public unsafe TaskType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side is already constructing this object and this
			// managed peer was made to match it, so the Java object must not be created a second
			// time.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance is given GetType() so that, for a managed subclass, the Java
			// object allocated belongs to the subclass's Java class rather than to TaskType.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs, so that if the Java
			// constructor calls back into overridden members, the callback finds this wrapper;
			// TransferLocalRef hands the local reference over to the wrapper.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Same steps as the default constructor, but the four values go to the Java constructor
		/// whose signature (ILjava/lang/String;II)V fixes their order: int, String, int, int.
		/// </summary>
		[Register (".ctor", "(ILjava/lang/String;II)V", "")]
		public unsafe TaskType (int taskTypeId, string description, int workFlowTemplateId, int taskTypeLinkId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a new Java string local reference, and the finally block
			// deletes it even when construction throws, so references do not pile up.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				// The argument array lives on the stack for this call only; its order must match
				// the signature string passed to both create calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (taskTypeId);
				__args [1] = new JniArgumentValue (native_description);
				__args [2] = new JniArgumentValue (workFlowTemplateId);
				__args [3] = new JniArgumentValue (taskTypeLinkId);
				var __id = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;II)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}
		/// <summary>
		/// Cached delegate for Java's getDescription native callback, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Entry point when Java calls getDescription on a managed subclass: it finds the wrapper
		/// for native__this, reads Description (running the override) and returns the value as a
		/// new Java string local reference for Java to own.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference still belongs to the JNI caller, so the
			// wrapper must not delete it.
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is also owned by the caller, so it is read here
			// without being released.
			string? description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go to the Java getter and setter, so the value lives in the Java
		/// object, not in any managed field.
		/// </summary>
		public virtual unsafe string? Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// GetString with TransferLocalRef copies the returned Java string and then deletes
				// its local reference, so the getter leaves no reference behind.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				// Each set creates one Java string reference, passes it to setDescription and
				// deletes it in the finally block whether or not the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache, handler and callback for FirstWorkFlowTemplateColour follow the
		/// Description pattern: lazy creation, peer lookup without taking ownership, and string
		/// conversion in each direction.
		/// </summary>
		static Delegate cb_getFirstWorkFlowTemplateColour;
#pragma warning disable 0169
		static Delegate GetGetFirstWorkFlowTemplateColourHandler ()
		{
			if (cb_getFirstWorkFlowTemplateColour == null)
				cb_getFirstWorkFlowTemplateColour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstWorkFlowTemplateColour);
			return cb_getFirstWorkFlowTemplateColour;
		}

		static IntPtr n_GetFirstWorkFlowTemplateColour (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FirstWorkFlowTemplateColour);
		}
#pragma warning restore 0169

		static Delegate cb_setFirstWorkFlowTemplateColour_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFirstWorkFlowTemplateColour_Ljava_lang_String_Handler ()
		{
			if (cb_setFirstWorkFlowTemplateColour_Ljava_lang_String_ == null)
				cb_setFirstWorkFlowTemplateColour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFirstWorkFlowTemplateColour_Ljava_lang_String_);
			return cb_setFirstWorkFlowTemplateColour_Ljava_lang_String_;
		}

		static void n_SetFirstWorkFlowTemplateColour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_firstWorkFlowTemplateColour)
		{
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? firstWorkFlowTemplateColour = JNIEnv.GetString (native_firstWorkFlowTemplateColour, JniHandleOwnership.DoNotTransfer);
			__this.FirstWorkFlowTemplateColour = firstWorkFlowTemplateColour!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string marshalling as Description: the getter takes over and releases the returned
		/// reference, and the setter deletes the reference it created.
		/// </summary>
		public virtual unsafe string? FirstWorkFlowTemplateColour {
			[Register ("getFirstWorkFlowTemplateColour", "()Ljava/lang/String;", "GetGetFirstWorkFlowTemplateColourHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstWorkFlowTemplateColour.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFirstWorkFlowTemplateColour", "(Ljava/lang/String;)V", "GetSetFirstWorkFlowTemplateColour_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFirstWorkFlowTemplateColour.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int variant of the callback pattern: the value crosses JNI as a plain int, so no string
		/// is created or released.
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
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTypeId = taskTypeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor is a direct JNI call on the Java object; the int result is returned
		/// unchanged.
		/// </summary>
		public virtual unsafe int TaskTypeId {
			[Register ("getTaskTypeId", "()I", "GetGetTaskTypeIdHandler")]
			get  {
				// The key joins the Java method name and its JNI signature, and _members uses it
				// to find and cache the method ID; with only an int involved, the finally block
				// has nothing to release.
				const string __id = "getTaskTypeId.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The int goes into a one-slot stack argument array and is passed by value to
			// setTaskTypeId.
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
		/// Callback pair for TaskTypeLinkId, built the same way as the one for TaskTypeId.
		/// </summary>
		static Delegate cb_getTaskTypeLinkId;
#pragma warning disable 0169
		static Delegate GetGetTaskTypeLinkIdHandler ()
		{
			if (cb_getTaskTypeLinkId == null)
				cb_getTaskTypeLinkId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTaskTypeLinkId);
			return cb_getTaskTypeLinkId;
		}

		static int n_GetTaskTypeLinkId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TaskTypeLinkId;
		}
#pragma warning restore 0169

		static Delegate cb_setTaskTypeLinkId_I;
#pragma warning disable 0169
		static Delegate GetSetTaskTypeLinkId_IHandler ()
		{
			if (cb_setTaskTypeLinkId_I == null)
				cb_setTaskTypeLinkId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTaskTypeLinkId_I);
			return cb_setTaskTypeLinkId_I;
		}

		static void n_SetTaskTypeLinkId_I (IntPtr jnienv, IntPtr native__this, int taskTypeLinkId)
		{
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskTypeLinkId = taskTypeLinkId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound like TaskTypeId: direct int calls to getTaskTypeLinkId and setTaskTypeLinkId on
		/// the Java object.
		/// </summary>
		public virtual unsafe int TaskTypeLinkId {
			[Register ("getTaskTypeLinkId", "()I", "GetGetTaskTypeLinkIdHandler")]
			get  {
				const string __id = "getTaskTypeLinkId.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTaskTypeLinkId", "(I)V", "GetSetTaskTypeLinkId_IHandler")]
			set  {
				const string __id = "setTaskTypeLinkId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback pair for WorkFlowTemplateId, again passing the int straight through in both
		/// directions.
		/// </summary>
		static Delegate cb_getWorkFlowTemplateId;
#pragma warning disable 0169
		static Delegate GetGetWorkFlowTemplateIdHandler ()
		{
			if (cb_getWorkFlowTemplateId == null)
				cb_getWorkFlowTemplateId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWorkFlowTemplateId);
			return cb_getWorkFlowTemplateId;
		}

		static int n_GetWorkFlowTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WorkFlowTemplateId;
		}
#pragma warning restore 0169

		static Delegate cb_setWorkFlowTemplateId_I;
#pragma warning disable 0169
		static Delegate GetSetWorkFlowTemplateId_IHandler ()
		{
			if (cb_setWorkFlowTemplateId_I == null)
				cb_setWorkFlowTemplateId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWorkFlowTemplateId_I);
			return cb_setWorkFlowTemplateId_I;
		}

		static void n_SetWorkFlowTemplateId_I (IntPtr jnienv, IntPtr native__this, int workFlowTemplateId)
		{
			Com.Obratra.Fieldview.Model.TaskType __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.TaskType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WorkFlowTemplateId = workFlowTemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound like the other int properties, to getWorkFlowTemplateId and setWorkFlowTemplateId.
		/// </summary>
		public virtual unsafe int WorkFlowTemplateId {
			[Register ("getWorkFlowTemplateId", "()I", "GetGetWorkFlowTemplateIdHandler")]
			get  {
				const string __id = "getWorkFlowTemplateId.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setWorkFlowTemplateId", "(I)V", "GetSetWorkFlowTemplateId_IHandler")]
			set  {
				const string __id = "setWorkFlowTemplateId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Bound by its Register name to the Java static field FORM. As a C# const, its value is
		/// copied into any calling assembly when that assembly compiles, so callers must be rebuilt
		/// if the value changes.
		/// </summary>
		[Register ("FORM")]
		public const int Form = (int) 750;
	}
}
