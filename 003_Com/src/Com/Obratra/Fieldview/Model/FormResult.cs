/*
 * Exposes to .NET a serializable Java class, com/obratra/fieldview/model/FormResult, that pairs a
 * form id fixed at construction with an action id string and an ActionType enum value. Each
 * managed property or method makes one JNI call through the shared _members table. String
 * arguments become new Java strings whose local references are deleted after the call. The n_
 * callbacks run the other way: when Java calls one of the getters or setters, they find the
 * managed peer and invoke its virtual member, so a managed override is honoured on both sides. The
 * nested ActionType mirrors the Java enum with its own table, exposing its constants, valueOf and
 * values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormResult", DoNotGenerateAcw=true)]
	public class FormResult : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Caches the Java class and method IDs for FormResult. The nested ActionType declares its
		/// own table with the same name, which hides this one inside that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormResult", typeof (FormResult));

		/// <summary>
		/// Raw JNI handle of the Java FormResult class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to base-class helpers so member lookups target FormResult's Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, identifies the Java class where this binding stops; the runtime
		/// consults it when a managed subclass invokes a method, to choose non-virtual dispatch.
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
		/// Wraps a Java instance that already exists; transfer decides whether this peer takes over
		/// the reference.
		/// </summary>
		protected FormResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Callback delegates are created on first request and cached in static fields. Each
		/// Get...Handler method is referenced by name from a Register attribute rather than called
		/// directly, which is why the unused-member warning is suppressed around them.
		/// </summary>
		static Delegate? cb_getActionId;
#pragma warning disable 0169
		static Delegate GetGetActionIdHandler ()
		{
			if (cb_getActionId == null)
				cb_getActionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionId);
			return cb_getActionId;
		}

		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static IntPtr n_GetActionId (IntPtr jnienv, IntPtr native__this)
		{
			// Java's getActionId lands here. The Java this is looked up without taking ownership,
			// and the managed ActionId is returned to Java as a newly created Java string.
			global::Com.Obratra.Fieldview.Model.FormResult? __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActionId);
		}
#pragma warning restore 0169

		static Delegate? cb_setActionId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetActionId_Ljava_lang_String_Handler ()
		{
			if (cb_setActionId_Ljava_lang_String_ == null)
				cb_setActionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionId_Ljava_lang_String_);
			return cb_setActionId_Ljava_lang_String_;
		}

		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetActionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionId)
		{
			// Java's setActionId lands here. The incoming Java string is copied into a managed
			// string without taking over Java's reference, then assigned through the virtual
			// ActionId setter.
			global::Com.Obratra.Fieldview.Model.FormResult? __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? actionId = JNIEnv.GetString (native_actionId, JniHandleOwnership.DoNotTransfer);
			__this.ActionId = actionId;
		}
#pragma warning restore 0169

		static Delegate? cb_getFormId;
#pragma warning disable 0169
		static Delegate GetGetFormIdHandler ()
		{
			if (cb_getFormId == null)
				cb_getFormId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormId);
			return cb_getFormId;
		}

		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static IntPtr n_GetFormId (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as n_GetActionId, applied to the read-only form id.
			global::Com.Obratra.Fieldview.Model.FormResult? __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormId);
		}
#pragma warning restore 0169

		static Delegate? cb_getActionType;
#pragma warning disable 0169
		static Delegate GetGetActionTypeHandler ()
		{
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionType);
			return cb_getActionType;
		}

		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static IntPtr n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			// The enum value returned by the virtual GetActionType goes back to Java as a new
			// local reference to its Java object.
			global::Com.Obratra.Fieldview.Model.FormResult? __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetActionType ());
		}
#pragma warning restore 0169

		static Delegate? cb_setActionType_Lcom_obratra_fieldview_model_FormResult_ActionType_;
#pragma warning disable 0169
		static Delegate GetSetActionType_Lcom_obratra_fieldview_model_FormResult_ActionType_Handler ()
		{
			if (cb_setActionType_Lcom_obratra_fieldview_model_FormResult_ActionType_ == null)
				cb_setActionType_Lcom_obratra_fieldview_model_FormResult_ActionType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActionType_Lcom_obratra_fieldview_model_FormResult_ActionType_);
			return cb_setActionType_Lcom_obratra_fieldview_model_FormResult_ActionType_;
		}

		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetActionType_Lcom_obratra_fieldview_model_FormResult_ActionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionType)
		{
			// Both peers are looked up without taking ownership, and the enum value is passed on
			// to the virtual SetActionType.
			global::Com.Obratra.Fieldview.Model.FormResult? __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.FormResult.ActionType? actionType = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult.ActionType> (native_actionType, JniHandleOwnership.DoNotTransfer);
			__this.SetActionType (actionType!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult']/constructor[@name='FormResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FormResult (string? formId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;)V";
			// formId becomes a Java string local reference that must last through construction. It
			// is deleted in the finally block even if construction throws.
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formId);
				// The two-step create lets a managed subclass get an instance of its own Java
				// class, with formId passed as the constructor argument. SetHandle between the
				// steps makes this peer the owner of the new reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult']/method[@name='setActionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? ActionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult']/method[@name='getActionId' and count(parameter)=0]"
			[Register ("getActionId", "()Ljava/lang/String;", "GetGetActionIdHandler")]
			get {
				const string __id = "getActionId.()Ljava/lang/String;";
				// Reads the Java string and converts it to a managed string; TransferLocalRef lets
				// the conversion delete the Java reference once the text is copied.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setActionId", "(Ljava/lang/String;)V", "GetSetActionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActionId.(Ljava/lang/String;)V";
				// The new Java string lives only for this call and is deleted in finally, whether
				// or not setActionId throws.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult']/method[@name='getFormId' and count(parameter)=0]"
		public virtual unsafe string? FormId {
			// This class offers no setter for the form id; it is passed in only through the
			// constructor.
			[Register ("getFormId", "()Ljava/lang/String;", "GetGetFormIdHandler")]
			get {
				const string __id = "getFormId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult']/method[@name='getActionType' and count(parameter)=0]"
		[Register ("getActionType", "()Lcom/obratra/fieldview/model/FormResult$ActionType;", "GetGetActionTypeHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormResult.ActionType? GetActionType ()
		{
			const string __id = "getActionType.()Lcom/obratra/fieldview/model/FormResult$ActionType;";
			// Returns the Java enum constant wrapped as an ActionType peer, or null when the Java
			// side holds none.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult.ActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult']/method[@name='setActionType' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.FormResult.ActionType']]"
		[Register ("setActionType", "(Lcom/obratra/fieldview/model/FormResult$ActionType;)V", "GetSetActionType_Lcom_obratra_fieldview_model_FormResult_ActionType_Handler")]
		public virtual unsafe void SetActionType (global::Com.Obratra.Fieldview.Model.FormResult.ActionType? actionType)
		{
			const string __id = "setActionType.(Lcom/obratra/fieldview/model/FormResult$ActionType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null actionType is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((actionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps actionType reachable until the call returns, so its handle stays valid
				// throughout the JNI call.
				GC.KeepAlive (actionType);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult.ActionType']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormResult$ActionType", DoNotGenerateAcw=true)]
		public sealed class ActionType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult.ActionType']/field[@name='NEW_FORM']"
			[Register ("NEW_FORM")]
			public static global::Com.Obratra.Fieldview.Model.FormResult.ActionType NewForm {
				// Each read fetches the Java static field anew and wraps the returned local
				// reference, taking ownership of it. NewTask, ViewForm and ViewTask below follow
				// the same steps with their own field names.
				get {
					const string __id = "NEW_FORM.Lcom/obratra/fieldview/model/FormResult$ActionType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult.ActionType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult.ActionType']/field[@name='NEW_TASK']"
			[Register ("NEW_TASK")]
			public static global::Com.Obratra.Fieldview.Model.FormResult.ActionType NewTask {
				get {
					const string __id = "NEW_TASK.Lcom/obratra/fieldview/model/FormResult$ActionType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult.ActionType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult.ActionType']/field[@name='VIEW_FORM']"
			[Register ("VIEW_FORM")]
			public static global::Com.Obratra.Fieldview.Model.FormResult.ActionType ViewForm {
				get {
					const string __id = "VIEW_FORM.Lcom/obratra/fieldview/model/FormResult$ActionType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult.ActionType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult.ActionType']/field[@name='VIEW_TASK']"
			[Register ("VIEW_TASK")]
			public static global::Com.Obratra.Fieldview.Model.FormResult.ActionType ViewTask {
				get {
					const string __id = "VIEW_TASK.Lcom/obratra/fieldview/model/FormResult$ActionType;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult.ActionType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Handle of the Java enum class; declared new so it hides the one inherited from
			/// Java.Lang.Enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands ActionType's own table to base-class helpers, so lookups target the enum's
			/// Java class rather than FormResult.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// With ThresholdType, marks the enum class as the end of the binding for dispatch
			/// decisions.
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
			/// Internal, so code outside this assembly gets instances only by wrapping existing
			/// Java enum constants, never by constructing them.
			/// </summary>
			internal ActionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult.ActionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/FormResult$ActionType;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Model.FormResult.ActionType? ValueOf (string? name)
			{
				// Looks up a constant by its exact Java name: ValueOf("NEW_TASK") matches, while
				// "NewTask" does not. A Java enum's valueOf rejects a name that matches no
				// constant with an exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/FormResult$ActionType;";
				// The name becomes a Java string local reference, freed in finally after the
				// static call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormResult.ActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormResult.ActionType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/obratra/fieldview/model/FormResult$ActionType;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Model.FormResult.ActionType[]? Values ()
			{
				// A Java enum's values returns a new array of all its constants in declaration
				// order. GetArray copies that array into a managed ActionType array and takes over
				// the Java reference.
				const string __id = "values.()[Lcom/obratra/fieldview/model/FormResult$ActionType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Obratra.Fieldview.Model.FormResult.ActionType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.FormResult.ActionType));
			}

			/// <summary>
			/// Although it is declared after the members that use it, it is initialised before any
			/// of them can read it, because they reference it only when called.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormResult$ActionType", typeof (ActionType));
		}

	}
}
