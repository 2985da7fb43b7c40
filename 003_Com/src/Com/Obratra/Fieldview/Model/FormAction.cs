/*
 * Lets managed code create a Java FormAction object and read or change its form, template, old and
 * new answers, action, scroll offset, page index and two flags through JNI. Every property get or
 * set forwards to the matching Java getter or setter, found by name and signature through the
 * shared static _members table, and no instance fields are declared here, so all values live in
 * the Java object. The static n_ methods handle the other direction: when Java calls one of these
 * methods on an object whose managed class overrides it, the runtime gets a delegate from the
 * Get…Handler method named in the Register attribute, and that delegate runs the managed property.
 * Each handler delegate is built on first request and cached in its own static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']"
	[Register ("com/obratra/fieldview/model/FormAction", DoNotGenerateAcw=true)]
	public class FormAction : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// One per-class table holding the Java class reference and the lookup cache for every
		/// constructor and method signature used below; all accessors and constructors in this
		/// class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormAction", typeof (FormAction));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table, for code in this
		/// assembly that needs the class reference itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so lookups made
		/// through the base type resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// The binding compares the runtime type of an instance against this threshold: for an
		/// instance of a managed subclass, Java methods are called non-virtually on this class, so
		/// a managed override that calls the base property does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; an instance whose GetType() differs from this
		/// type is treated as a subclass by the invoke helpers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new one; transfer says
		/// whether this wrapper takes ownership of the reference and releases it, or leaves it to
		/// the caller.
		/// </summary>
		protected FormAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/constructor[@name='FormAction' and count(parameter)=7 and parameter[1][@type='com.obratra.fieldview.model.Form'] and parameter[2][@type='com.obratra.fieldview.model.FormTemplate'] and parameter[3][@type='com.obratra.fieldview.model.FormAnswer'] and parameter[4][@type='com.obratra.fieldview.model.FormAnswer'] and parameter[5][@type='com.obratra.fieldview.model.PredefinedAnswerAction'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register (".ctor", "(Lcom/obratra/fieldview/model/Form;Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/PredefinedAnswerAction;II)V", "")]
		public unsafe FormAction (global::Com.Obratra.Fieldview.Model.Form? form, global::Com.Obratra.Fieldview.Model.FormTemplate? formTemplate, global::Com.Obratra.Fieldview.Model.FormAnswer? oldAnswer, global::Com.Obratra.Fieldview.Model.FormAnswer? formAnswer, global::Com.Obratra.Fieldview.Model.PredefinedAnswerAction? action, int currentScroll, int currentPageIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java object is already bound to this peer,
			// so the method returns early rather than creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block must run even if the Java constructor throws, so the argument
			// wrappers stay reachable until the call is over.
			try {
				// Seven JNI argument slots in the order of the Java signature: five object
				// handles, then the two ints that match the trailing "II".
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null managed argument is passed as a zero handle, which Java sees as null; the
				// same rule applies to the next four object arguments.
				__args [0] = new JniArgumentValue ((form == null) ? IntPtr.Zero : ((global::Java.Lang.Object) form).Handle);
				__args [1] = new JniArgumentValue ((formTemplate == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) formTemplate).Handle);
				__args [2] = new JniArgumentValue ((oldAnswer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) oldAnswer).Handle);
				__args [3] = new JniArgumentValue ((formAnswer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) formAnswer).Handle);
				__args [4] = new JniArgumentValue ((action == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				// Slot 5 carries currentScroll and slot 6 currentPageIndex as plain ints; for
				// example, a scroll of 120 on page 2 gives __args[5] = 120 and __args[6] = 2.
				__args [5] = new JniArgumentValue (currentScroll);
				__args [6] = new JniArgumentValue (currentPageIndex);
				// Creates the Java object for this runtime type; for a managed subclass the object
				// may only be allocated here, with its constructor run in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/model/Form;Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/PredefinedAnswerAction;II)V", GetType (), __args);
				// The handle is attached to this peer before construction is finished, so a Java
				// constructor that calls back into overridden methods can find the managed object;
				// TransferLocalRef makes this peer own the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments used to start it;
				// the two calls must use one and the same signature string.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/model/Form;Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/PredefinedAnswerAction;II)V", this, __args);
			} finally {
				// Keeps each managed argument alive until after the JNI call, because only its raw
				// handle was copied into the argument array and collecting the wrapper early could
				// invalidate that handle.
				global::System.GC.KeepAlive (form);
				global::System.GC.KeepAlive (formTemplate);
				global::System.GC.KeepAlive (oldAnswer);
				global::System.GC.KeepAlive (formAnswer);
				global::System.GC.KeepAlive (action);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/constructor[@name='FormAction' and count(parameter)=8 and parameter[1][@type='com.obratra.fieldview.model.Form'] and parameter[2][@type='com.obratra.fieldview.model.FormTemplate'] and parameter[3][@type='com.obratra.fieldview.model.FormAnswer'] and parameter[4][@type='com.obratra.fieldview.model.FormAnswer'] and parameter[5][@type='com.obratra.fieldview.model.PredefinedAnswerAction'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='boolean']]"
		[Register (".ctor", "(Lcom/obratra/fieldview/model/Form;Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/PredefinedAnswerAction;IIZ)V", "")]
		public unsafe FormAction (global::Com.Obratra.Fieldview.Model.Form? form, global::Com.Obratra.Fieldview.Model.FormTemplate? formTemplate, global::Com.Obratra.Fieldview.Model.FormAnswer? oldAnswer, global::Com.Obratra.Fieldview.Model.FormAnswer? formAnswer, global::Com.Obratra.Fieldview.Model.PredefinedAnswerAction? action, int currentScroll, int currentPageIndex, bool isTableGroupAnswer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as in the seven-argument constructor: a peer that already has
			// a handle gets no new Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Eight slots: the seven of the shorter constructor plus the boolean that matches
				// the trailing "Z" in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((form == null) ? IntPtr.Zero : ((global::Java.Lang.Object) form).Handle);
				__args [1] = new JniArgumentValue ((formTemplate == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) formTemplate).Handle);
				__args [2] = new JniArgumentValue ((oldAnswer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) oldAnswer).Handle);
				__args [3] = new JniArgumentValue ((formAnswer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) formAnswer).Handle);
				__args [4] = new JniArgumentValue ((action == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [5] = new JniArgumentValue (currentScroll);
				__args [6] = new JniArgumentValue (currentPageIndex);
				// The flag is passed as a JNI boolean; this overload is the only constructor that
				// sets the table-group flag, while the seven-argument one leaves it to the Java
				// constructor.
				__args [7] = new JniArgumentValue (isTableGroupAnswer);
				// Start, SetHandle and Finish follow the same order and ownership rules as in the
				// seven-argument constructor, using the eight-argument signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/model/Form;Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/PredefinedAnswerAction;IIZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/model/Form;Lcom/obratra/fieldview/model/FormTemplate;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/PredefinedAnswerAction;IIZ)V", this, __args);
			} finally {
				// The objects are kept alive until the call returns; the int and bool arguments
				// are values and need no such guard.
				global::System.GC.KeepAlive (form);
				global::System.GC.KeepAlive (formTemplate);
				global::System.GC.KeepAlive (oldAnswer);
				global::System.GC.KeepAlive (formAnswer);
				global::System.GC.KeepAlive (action);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAction; it stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_getAction;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Action getter; the runtime calls this when it
		/// registers native methods for a managed subclass, and it builds the wrapper delegate only
		/// once.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Runs when Java calls getAction on an object backed by a managed subclass; it finds the
		/// managed peer for the incoming handle and reads the property through it.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI call frame and must
			// not be released by this wrapper.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference that Java receives as the result; a null Action gives
			// a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setAction, created on first request.
		/// </summary>
		static Delegate? cb_setAction_Lcom_obratra_fieldview_model_PredefinedAnswerAction_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper delegate for n_SetAction on first call and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetSetAction_Lcom_obratra_fieldview_model_PredefinedAnswerAction_Handler ()
		{
			if (cb_setAction_Lcom_obratra_fieldview_model_PredefinedAnswerAction_ == null)
				cb_setAction_Lcom_obratra_fieldview_model_PredefinedAnswerAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAction_Lcom_obratra_fieldview_model_PredefinedAnswerAction_);
			return cb_setAction_Lcom_obratra_fieldview_model_PredefinedAnswerAction_;
		}

		/// <summary>
		/// Java-to-managed entry for setAction: both handles are turned back into managed peers
		/// before the property is assigned.
		/// </summary>
		static void n_SetAction_Lcom_obratra_fieldview_model_PredefinedAnswerAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_action yields null from GetObject, so a Java null is assigned to the
			// property as null despite the null-forgiving operator.
			var action = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerAction> (native_action, JniHandleOwnership.DoNotTransfer)!;
			__this.Action = action;
		}
#pragma warning restore 0169

		/// <summary>
		/// The PredefinedAnswerAction stored on the Java object, read and written through getAction
		/// and setAction; null is allowed both ways.
		/// </summary>
		public virtual unsafe global::Com.Obratra.Fieldview.Model.PredefinedAnswerAction? Action {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='getAction' and count(parameter)=0]"
			[Register ("getAction", "()Lcom/obratra/fieldview/model/PredefinedAnswerAction;", "GetGetActionHandler")]
			get {
				// The id joins method name and JNI signature, and _members caches the method
				// lookup under this key.
				const string __id = "getAction.()Lcom/obratra/fieldview/model/PredefinedAnswerAction;";
				// Invokes the Java getter; for a managed subclass the call is non-virtual, so it
				// reaches the Java implementation and not the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and wraps it in a managed peer;
				// a zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.PredefinedAnswerAction']]"
			[Register ("setAction", "(Lcom/obratra/fieldview/model/PredefinedAnswerAction;)V", "GetSetAction_Lcom_obratra_fieldview_model_PredefinedAnswerAction_Handler")]
			set {
				// Signature of the Java setter: one PredefinedAnswerAction argument and a void
				// result.
				const string __id = "setAction.(Lcom/obratra/fieldview/model/PredefinedAnswerAction;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, so assigning null clears the action on the Java
					// side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned wrapper alive until the Java call has returned, since
					// only its handle was placed in the argument slot.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCurrentPageIndex; this property has no
		/// setter to bind.
		/// </summary>
		static Delegate? cb_getCurrentPageIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentPageIndexHandler ()
		{
			if (cb_getCurrentPageIndex == null)
				cb_getCurrentPageIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentPageIndex);
			return cb_getCurrentPageIndex;
		}

		/// <summary>
		/// Returns the managed property value straight to Java; an int needs no handle conversion.
		/// </summary>
		static int n_GetCurrentPageIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentPageIndex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='getCurrentPageIndex' and count(parameter)=0]"
		public virtual unsafe int CurrentPageIndex {
			// Only the Java getter is bound, so the page index is set through the constructors
			// alone and is read-only from managed code.
			[Register ("getCurrentPageIndex", "()I", "GetGetCurrentPageIndexHandler")]
			get {
				const string __id = "getCurrentPageIndex.()I";
				// Returns the Java int as is, with no range check; any value the Java object holds
				// comes through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCurrentScroll.
		/// </summary>
		static Delegate? cb_getCurrentScroll;
#pragma warning disable 0169
		static Delegate GetGetCurrentScrollHandler ()
		{
			if (cb_getCurrentScroll == null)
				cb_getCurrentScroll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentScroll);
			return cb_getCurrentScroll;
		}

		/// <summary>
		/// Java-to-managed entry for getCurrentScroll; it reads the managed peer's property and
		/// hands the int back.
		/// </summary>
		static int n_GetCurrentScroll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentScroll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setCurrentScroll.
		/// </summary>
		static Delegate? cb_setCurrentScroll_I;
#pragma warning disable 0169
		static Delegate GetSetCurrentScroll_IHandler ()
		{
			if (cb_setCurrentScroll_I == null)
				cb_setCurrentScroll_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCurrentScroll_I);
			return cb_setCurrentScroll_I;
		}

		/// <summary>
		/// Java-to-managed entry for setCurrentScroll; the int arrives by value and is assigned to
		/// the managed property.
		/// </summary>
		static void n_SetCurrentScroll_I (IntPtr jnienv, IntPtr native__this, int currentScroll)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CurrentScroll = currentScroll;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='getCurrentScroll' and count(parameter)=0]"
		public virtual unsafe int CurrentScroll {
			// Readable and writable, unlike CurrentPageIndex, so the scroll offset can be updated
			// after construction.
			[Register ("getCurrentScroll", "()I", "GetGetCurrentScrollHandler")]
			get {
				const string __id = "getCurrentScroll.()I";
				// Non-virtual for managed subclasses, as with the other getters, so an override
				// that reads the base value gets Java's own field.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='setCurrentScroll' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCurrentScroll", "(I)V", "GetSetCurrentScroll_IHandler")]
			set {
				// Signature "(I)V": one int argument, no result.
				const string __id = "setCurrentScroll.(I)V";
				// A single argument slot is enough, and because an int is passed by value no
				// KeepAlive guard is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getForm.
		/// </summary>
		static Delegate? cb_getForm;
#pragma warning disable 0169
		static Delegate GetGetFormHandler ()
		{
			if (cb_getForm == null)
				cb_getForm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetForm);
			return cb_getForm;
		}

		/// <summary>
		/// Java-to-managed entry for getForm; it returns a fresh local reference to the form, or
		/// zero for null.
		/// </summary>
		static IntPtr n_GetForm (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Form);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setForm.
		/// </summary>
		static Delegate? cb_setForm_Lcom_obratra_fieldview_model_Form_;
#pragma warning disable 0169
		static Delegate GetSetForm_Lcom_obratra_fieldview_model_Form_Handler ()
		{
			if (cb_setForm_Lcom_obratra_fieldview_model_Form_ == null)
				cb_setForm_Lcom_obratra_fieldview_model_Form_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetForm_Lcom_obratra_fieldview_model_Form_);
			return cb_setForm_Lcom_obratra_fieldview_model_Form_;
		}

		/// <summary>
		/// Java-to-managed entry for setForm; a zero native_form becomes a null managed value.
		/// </summary>
		static void n_SetForm_Lcom_obratra_fieldview_model_Form_ (IntPtr jnienv, IntPtr native__this, IntPtr native_form)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var form = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (native_form, JniHandleOwnership.DoNotTransfer)!;
			__this.Form = form;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Form held by the Java object, passed through getForm and setForm.
		/// </summary>
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Form? Form {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='getForm' and count(parameter)=0]"
			[Register ("getForm", "()Lcom/obratra/fieldview/model/Form;", "GetGetFormHandler")]
			get {
				const string __id = "getForm.()Lcom/obratra/fieldview/model/Form;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; null maps to null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='setForm' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.Form']]"
			[Register ("setForm", "(Lcom/obratra/fieldview/model/Form;)V", "GetSetForm_Lcom_obratra_fieldview_model_Form_Handler")]
			set {
				const string __id = "setForm.(Lcom/obratra/fieldview/model/Form;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a zero handle, so the Java field becomes null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getFormAnswer.
		/// </summary>
		static Delegate? cb_getFormAnswer;
#pragma warning disable 0169
		static Delegate GetGetFormAnswerHandler ()
		{
			if (cb_getFormAnswer == null)
				cb_getFormAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormAnswer);
			return cb_getFormAnswer;
		}

		/// <summary>
		/// Java-to-managed entry for getFormAnswer; the answer is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetFormAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FormAnswer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setFormAnswer.
		/// </summary>
		static Delegate? cb_setFormAnswer_Lcom_obratra_fieldview_model_FormAnswer_;
#pragma warning disable 0169
		static Delegate GetSetFormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler ()
		{
			if (cb_setFormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ == null)
				cb_setFormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormAnswer_Lcom_obratra_fieldview_model_FormAnswer_);
			return cb_setFormAnswer_Lcom_obratra_fieldview_model_FormAnswer_;
		}

		/// <summary>
		/// Java-to-managed entry for setFormAnswer; both handles are only borrowed, hence
		/// DoNotTransfer.
		/// </summary>
		static void n_SetFormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (native_formAnswer, JniHandleOwnership.DoNotTransfer)!;
			__this.FormAnswer = formAnswer;
		}
#pragma warning restore 0169

		/// <summary>
		/// The current answer, the fourth constructor argument, kept separate from OldAnswer;
		/// unlike OldAnswer it can be replaced after construction.
		/// </summary>
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer? FormAnswer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='getFormAnswer' and count(parameter)=0]"
			[Register ("getFormAnswer", "()Lcom/obratra/fieldview/model/FormAnswer;", "GetGetFormAnswerHandler")]
			get {
				const string __id = "getFormAnswer.()Lcom/obratra/fieldview/model/FormAnswer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='setFormAnswer' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.FormAnswer']]"
			[Register ("setFormAnswer", "(Lcom/obratra/fieldview/model/FormAnswer;)V", "GetSetFormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler")]
			set {
				const string __id = "setFormAnswer.(Lcom/obratra/fieldview/model/FormAnswer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getFormTemplate.
		/// </summary>
		static Delegate? cb_getFormTemplate;
#pragma warning disable 0169
		static Delegate GetGetFormTemplateHandler ()
		{
			if (cb_getFormTemplate == null)
				cb_getFormTemplate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormTemplate);
			return cb_getFormTemplate;
		}

		/// <summary>
		/// Java-to-managed entry for getFormTemplate; null becomes a zero handle.
		/// </summary>
		static IntPtr n_GetFormTemplate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FormTemplate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setFormTemplate.
		/// </summary>
		static Delegate? cb_setFormTemplate_Lcom_obratra_fieldview_model_FormTemplate_;
#pragma warning disable 0169
		static Delegate GetSetFormTemplate_Lcom_obratra_fieldview_model_FormTemplate_Handler ()
		{
			if (cb_setFormTemplate_Lcom_obratra_fieldview_model_FormTemplate_ == null)
				cb_setFormTemplate_Lcom_obratra_fieldview_model_FormTemplate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormTemplate_Lcom_obratra_fieldview_model_FormTemplate_);
			return cb_setFormTemplate_Lcom_obratra_fieldview_model_FormTemplate_;
		}

		/// <summary>
		/// Java-to-managed entry for setFormTemplate; it converts the borrowed handle and assigns
		/// the property.
		/// </summary>
		static void n_SetFormTemplate_Lcom_obratra_fieldview_model_FormTemplate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formTemplate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formTemplate = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (native_formTemplate, JniHandleOwnership.DoNotTransfer)!;
			__this.FormTemplate = formTemplate;
		}
#pragma warning restore 0169

		/// <summary>
		/// The FormTemplate held by the Java object, read and written through getFormTemplate and
		/// setFormTemplate.
		/// </summary>
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormTemplate? FormTemplate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='getFormTemplate' and count(parameter)=0]"
			[Register ("getFormTemplate", "()Lcom/obratra/fieldview/model/FormTemplate;", "GetGetFormTemplateHandler")]
			get {
				const string __id = "getFormTemplate.()Lcom/obratra/fieldview/model/FormTemplate;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is owned and later released by the wrapper; a zero handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='setFormTemplate' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.FormTemplate']]"
			[Register ("setFormTemplate", "(Lcom/obratra/fieldview/model/FormTemplate;)V", "GetSetFormTemplate_Lcom_obratra_fieldview_model_FormTemplate_Handler")]
			set {
				const string __id = "setFormTemplate.(Lcom/obratra/fieldview/model/FormTemplate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getOldAnswer; there is no matching setter.
		/// </summary>
		static Delegate? cb_getOldAnswer;
#pragma warning disable 0169
		static Delegate GetGetOldAnswerHandler ()
		{
			if (cb_getOldAnswer == null)
				cb_getOldAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOldAnswer);
			return cb_getOldAnswer;
		}

		/// <summary>
		/// Java-to-managed entry for getOldAnswer; the value goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetOldAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OldAnswer);
		}
#pragma warning restore 0169

		/// <summary>
		/// The earlier answer, the third constructor argument; only a getter is bound, so it cannot
		/// be changed from managed code after construction.
		/// </summary>
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer? OldAnswer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='getOldAnswer' and count(parameter)=0]"
			[Register ("getOldAnswer", "()Lcom/obratra/fieldview/model/FormAnswer;", "GetGetOldAnswerHandler")]
			get {
				// Same FormAnswer type as FormAnswer but a different Java getter, so the two
				// values never share a signature key in the lookup cache.
				const string __id = "getOldAnswer.()Lcom/obratra/fieldview/model/FormAnswer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isTableGroupAnswer.
		/// </summary>
		static Delegate? cb_isTableGroupAnswer;
#pragma warning disable 0169
		static Delegate GetIsTableGroupAnswerHandler ()
		{
			if (cb_isTableGroupAnswer == null)
				cb_isTableGroupAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTableGroupAnswer);
			return cb_isTableGroupAnswer;
		}

		/// <summary>
		/// Java-to-managed entry for isTableGroupAnswer; the bool goes back as a JNI boolean.
		/// </summary>
		static bool n_IsTableGroupAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TableGroupAnswer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setTableGroupAnswer.
		/// </summary>
		static Delegate? cb_setTableGroupAnswer_Z;
#pragma warning disable 0169
		static Delegate GetSetTableGroupAnswer_ZHandler ()
		{
			if (cb_setTableGroupAnswer_Z == null)
				cb_setTableGroupAnswer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTableGroupAnswer_Z);
			return cb_setTableGroupAnswer_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setTableGroupAnswer; the flag arrives by value.
		/// </summary>
		static void n_SetTableGroupAnswer_Z (IntPtr jnienv, IntPtr native__this, bool isTableGroupAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TableGroupAnswer = isTableGroupAnswer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='isTableGroupAnswer' and count(parameter)=0]"
		public virtual unsafe bool TableGroupAnswer {
			// The Java getter is named with "is" and returns "Z", the JNI code for boolean.
			[Register ("isTableGroupAnswer", "()Z", "GetIsTableGroupAnswerHandler")]
			get {
				const string __id = "isTableGroupAnswer.()Z";
				// The value is read straight from Java on each access; nothing is cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='setTableGroupAnswer' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTableGroupAnswer", "(Z)V", "GetSetTableGroupAnswer_ZHandler")]
			set {
				const string __id = "setTableGroupAnswer.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool is passed by value, so unlike the object setters this one needs no
				// try/finally.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isTaskAdded.
		/// </summary>
		static Delegate? cb_isTaskAdded;
#pragma warning disable 0169
		static Delegate GetIsTaskAddedHandler ()
		{
			if (cb_isTaskAdded == null)
				cb_isTaskAdded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTaskAdded);
			return cb_isTaskAdded;
		}

		/// <summary>
		/// Java-to-managed entry for isTaskAdded; it reads the managed peer's property.
		/// </summary>
		static bool n_IsTaskAdded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TaskAdded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setTaskAdded.
		/// </summary>
		static Delegate? cb_setTaskAdded_Z;
#pragma warning disable 0169
		static Delegate GetSetTaskAdded_ZHandler ()
		{
			if (cb_setTaskAdded_Z == null)
				cb_setTaskAdded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTaskAdded_Z);
			return cb_setTaskAdded_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setTaskAdded; the flag arrives by value and is assigned to the
		/// property.
		/// </summary>
		static void n_SetTaskAdded_Z (IntPtr jnienv, IntPtr native__this, bool taskAdded)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskAdded = taskAdded;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='isTaskAdded' and count(parameter)=0]"
		public virtual unsafe bool TaskAdded {
			// No constructor takes this flag, so its first value is whatever the Java object
			// starts with, and it can only be changed through the setter.
			[Register ("isTaskAdded", "()Z", "GetIsTaskAddedHandler")]
			get {
				const string __id = "isTaskAdded.()Z";
				// Returns the Java boolean as a managed bool on each access.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAction']/method[@name='setTaskAdded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTaskAdded", "(Z)V", "GetSetTaskAdded_ZHandler")]
			set {
				const string __id = "setTaskAdded.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One boolean slot matching the "(Z)V" signature; the call has no result.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
