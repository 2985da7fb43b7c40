/*
 * Exposes a Java class to managed code as a peer object with three nullable string properties:
 * QuestionTitle, TaskDescription and TaskId. Their values live only in the Java object. Each
 * getter and setter calls the matching Java method through the static _members table, which finds
 * methods by "name.signature" keys. Calls also run from Java to managed code. When a managed
 * subclass overrides a property, its Register attribute names a handler factory, which gives Java
 * a cached delegate. The matching n_ method then finds the managed peer and calls the virtual
 * property. An instance needs a live Java handle before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// Represents the Java class com.obratra.fieldview.model.OpenFormAction.
	/// </summary>
	[global::Android.Runtime.Register("com/obratra/fieldview/model/OpenFormAction", DoNotGenerateAcw = true)]
	public class OpenFormAction : global::Java.Lang.Object {
		/// <summary>
		/// Gets the JNI class reference for com/obratra/fieldview/model/OpenFormAction.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Gets the JniPeerMembers associated with this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Gets the ThresholdClass associated with this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Gets the ThresholdType associated with this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Initializes a new instance of the <see cref="global::Com.Obratra.Fieldview.Model.OpenFormAction"/> class. 
		/// <para>This overload is used internally by the runtime.</para>
		/// </summary>
		protected OpenFormAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through the no-argument constructor and binds this managed
		/// instance to it. Passing IntPtr.Zero to the base leaves the handle unset, so the body can
		/// decide whether a Java object still has to be made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OpenFormAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already attached, for example when Java
			// constructed a managed subclass. Creating a second Java instance here would leave one
			// of the two without a peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() rather than the declared type lets the runtime create the Java
			// class that matches a managed subclass. SetHandle takes over the returned local
			// reference, and FinishCreateInstance then completes construction with the same "()V"
			// signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static cache for the delegate Java receives when it calls getQuestionTitle on a managed
		/// subclass. Keeping it in a static field keeps it reachable for as long as Java may call
		/// it.
		/// </summary>
		static Delegate? cb_getQuestionTitle;
#pragma warning disable 0169
		static Delegate GetGetQuestionTitleHandler ()
		{
			// Built only on the first request. JNINativeWrapper.CreateDelegate wraps
			// n_GetQuestionTitle so that a managed exception is passed to the runtime rather than
			// unwinding through native frames.
			if (cb_getQuestionTitle is null)
				cb_getQuestionTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQuestionTitle);
			return cb_getQuestionTitle;
		}

		/// <summary>
		/// Entry point for calls from Java. GetObject with DoNotTransfer finds the managed peer for
		/// native__this without taking ownership of the caller's reference. The property call is
		/// virtual, so a subclass override supplies the value.
		/// </summary>
		static IntPtr n_GetQuestionTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.OpenFormAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.OpenFormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string reference, which is returned to the
			// Java caller.
			return JNIEnv.NewString (__this.QuestionTitle);
		}
#pragma warning restore 0169

		static Delegate? cb_setQuestionTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQuestionTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setQuestionTitle_Ljava_lang_String_ is null)
				cb_setQuestionTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetQuestionTitle_Ljava_lang_String_);
			return cb_setQuestionTitle_Ljava_lang_String_;
		}

		static void n_SetQuestionTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_questionTitle)
		{
			global::Com.Obratra.Fieldview.Model.OpenFormAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.OpenFormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the argument reference belongs to the JNI call. A Java
			// null arrives as a null managed string and is stored unchanged.
			string? questionTitle = JNIEnv.GetString (native_questionTitle, JniHandleOwnership.DoNotTransfer);
			__this.QuestionTitle = questionTitle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it. The base implementation keeps no copy of
		/// the value, so every read and write crosses JNI to the Java object.
		/// </summary>
		public virtual unsafe string? QuestionTitle {
			[global::Android.Runtime.Register ("getQuestionTitle", "()Ljava/lang/String;", "GetGetQuestionTitleHandler")]
			get {
				const string __id = "getQuestionTitle.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// InvokeVirtualObjectMethod returns a local reference. TransferLocalRef lets
					// GetString copy the characters and then release that reference; a Java null
					// comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setQuestionTitle", "(Ljava/lang/String;)V", "GetSetQuestionTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setQuestionTitle.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally block can
				// release it whether or not the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, each call would leave a local reference alive until the
					// current JNI frame ends, and JNI's local reference table has a limited size.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTaskDescription;
#pragma warning disable 0169
		static Delegate GetGetTaskDescriptionHandler ()
		{
			if (cb_getTaskDescription is null)
				cb_getTaskDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskDescription);
			return cb_getTaskDescription;
		}

		static IntPtr n_GetTaskDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.OpenFormAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.OpenFormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TaskDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskDescription_Ljava_lang_String_ is null)
				cb_setTaskDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskDescription_Ljava_lang_String_);
			return cb_setTaskDescription_Ljava_lang_String_;
		}

		static void n_SetTaskDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskDescription)
		{
			global::Com.Obratra.Fieldview.Model.OpenFormAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.OpenFormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? taskDescription = JNIEnv.GetString (native_taskDescription, JniHandleOwnership.DoNotTransfer);
			__this.TaskDescription = taskDescription;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like QuestionTitle: each get or set is a virtual call to getTaskDescription or
		/// setTaskDescription, and nothing is stored on the managed side.
		/// </summary>
		public virtual unsafe string? TaskDescription {
			[global::Android.Runtime.Register ("getTaskDescription", "()Ljava/lang/String;", "GetGetTaskDescriptionHandler")]
			get {
				const string __id = "getTaskDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setTaskDescription", "(Ljava/lang/String;)V", "GetSetTaskDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskDescription.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTaskId;
#pragma warning disable 0169
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId is null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}

		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.OpenFormAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.OpenFormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TaskId);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskId_Ljava_lang_String_ is null)
				cb_setTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
			return cb_setTaskId_Ljava_lang_String_;
		}

		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskId)
		{
			global::Com.Obratra.Fieldview.Model.OpenFormAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.OpenFormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? taskId = JNIEnv.GetString (native_taskId, JniHandleOwnership.DoNotTransfer);
			__this.TaskId = taskId;
		}
#pragma warning restore 0169

		/// <summary>
		/// TaskId is carried as a Java string, not a number, so any text value, or null, passes
		/// through unchanged in both directions.
		/// </summary>
		public virtual unsafe string? TaskId {
			[global::Android.Runtime.Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				const string __id = "getTaskId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Initialised before any member reads it. typeof(OpenFormAction) links the Java class name
		/// to this managed type, so every method lookup above resolves against that Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/OpenFormAction", typeof (OpenFormAction));
	}
}
