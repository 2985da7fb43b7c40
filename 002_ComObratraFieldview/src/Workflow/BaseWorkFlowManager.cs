/*
 * Wraps a Java workflow-manager base class as an abstract C# peer, so managed code can call its
 * Java methods and Java can call back into managed overrides. Each Java method has four parts: a
 * cached static delegate, a handler getter that builds that delegate on first use, a static
 * callback that turns JNI handles into managed objects and calls the virtual C# method, and
 * usually a virtual C# method that forwards to Java through the shared _members table. A call from
 * Java therefore runs from Java to the callback to the C# override, while a base call runs from C#
 * through _members to Java. Three methods have no forwarding body, so a managed subclass must
 * supply them. Two protected properties read and write Java fields holding a weak context
 * reference and a fragment manager.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Workflow {
	/// <java-name>
	/// com/obratra/fieldview/workflow/BaseWorkFlowManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/workflow/BaseWorkFlowManager", DoNotGenerateAcw=true)]
	public abstract class BaseWorkFlowManager : global::Java.Lang.Object {


		/// <java-name>
		/// createWorkflow
		/// </java-name>
		[global::Android.Runtime.Register ("createWorkflow", "(Lcom/obratra/fieldview/model/Workflow;)Lcom/obratra/fieldview/model/OperationResult;", "GetCreateWorkflow_Lcom_obratra_fieldview_model_Workflow_Handler")]
		protected virtual unsafe global::Com.Obratra.Fieldview.Model.OperationResult CreateWorkflow (global::Com.Obratra.Fieldview.Model.Workflow workflow)
		{
			// The finally block must run even if the Java call throws, so the argument stays
			// reachable until the call has completely finished.
			try {
				// One JNI argument slot is reserved on the stack. This is enough because the Java
				// call is synchronous and returns before this frame unwinds.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null workflow is sent as a zero handle, which Java receives as null. Any other
				// workflow is sent as the raw handle of its existing Java peer, not as a copy.
				__args [0] = new global::Java.Interop.JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
				// The lookup key is the Java name and JNI descriptor joined by a dot. In
				// "(LWorkflow;)LOperationResult;" the part inside the parentheses is one object
				// parameter and the part after them is an object return. InvokeVirtual compares
				// this instance's runtime type with ThresholdType: it makes a normal virtual call
				// when they match, and otherwise calls this class's Java body directly, so a
				// subclass override that calls base does not loop back into itself.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createWorkflow.(Lcom/obratra/fieldview/model/Workflow;)Lcom/obratra/fieldview/model/OperationResult;", this, __args);
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// ownership and releases it. No explicit DeleteLocalRef is needed here, unlike the
				// string arguments further down.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.OperationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without KeepAlive, the GC could collect the managed workflow peer once its
				// handle has been read, which could release that handle while Java is still using
				// it.
				global::System.GC.KeepAlive (workflow);
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for createWorkflow once it is built. A static field keeps
		/// it referenced for the life of the process, so the GC cannot collect a delegate that Java
		/// may still call.
		/// </summary>
		static Delegate cb_createWorkflow_Lcom_obratra_fieldview_model_Workflow_;
#pragma warning disable 0169
		/// <summary>
		/// The handler is found by the name given in the Register attribute rather than by any
		/// direct call, which is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetCreateWorkflow_Lcom_obratra_fieldview_model_Workflow_Handler ()
		{
			// The delegate is built only on the first request, and later requests return the same
			// cached instance.
			if (cb_createWorkflow_Lcom_obratra_fieldview_model_Workflow_ == null)
				cb_createWorkflow_Lcom_obratra_fieldview_model_Workflow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateWorkflow_Lcom_obratra_fieldview_model_Workflow_);
			return cb_createWorkflow_Lcom_obratra_fieldview_model_Workflow_;
		}

		/// <summary>
		/// Java enters managed code here whenever it dispatches createWorkflow. The cast type
		/// _JniMarshal_PPL_L lines up with this signature: PP for the env and this pointers, L for
		/// the workflow handle, and L after the underscore for the returned handle.
		/// </summary>
		static IntPtr n_CreateWorkflow_Lcom_obratra_fieldview_model_Workflow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflow)
		{
			// DoNotTransfer is used because the JNI caller owns these references. The wrapper must
			// look them up or wrap them without deleting them.
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.Workflow workflow = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (native_workflow, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference. This call is virtual,
			// so a C# subclass override runs here instead of the base method that forwards to
			// Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateWorkflow (workflow));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached marshalling delegate for isSignatureRequired. Its type _JniMarshal_PPL_Z ends in
		/// Z, matching the bool that the callback returns.
		/// </summary>
		static Delegate cb_isSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the Java runtime binds to isSignatureRequired, creating it on first
		/// use.
		/// </summary>
		static Delegate GetIsSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler ()
		{
			if (cb_isSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
				cb_isSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
			return cb_isSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
		}

		/// <summary>
		/// Unlike the object-returning callbacks, this one returns the bool unchanged, with no
		/// handle conversion.
		/// </summary>
		static bool n_IsSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowTemplateDetail)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (native_workflowTemplateDetail, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass's rule for whether a signature is needed decides
			// the Java-visible answer.
			bool __ret = __this.IsSignatureRequired (workflowTemplateDetail);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isSignatureRequired
		/// </java-name>
		[global::Android.Runtime.Register ("isSignatureRequired", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Z", "GetIsSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected virtual unsafe bool IsSignatureRequired (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail)
		{
			// The finally block keeps the template detail reachable until the Java call has
			// returned.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// As with the other object arguments, null becomes a zero handle and is seen as
				// null in Java.
				__args [0] = new global::Java.Interop.JniArgumentValue ((workflowTemplateDetail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowTemplateDetail).Handle);
				// A boolean result comes back directly as a bool, so there is no local reference
				// to release.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSignatureRequired.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Z", this, __args);
				return __rm;
			} finally {
				// Prevents the template detail's peer from being collected before the Java call
				// completes.
				global::System.GC.KeepAlive (workflowTemplateDetail);
			}
		}

		/// <summary>
		/// Cached delegate for isValidSelection. IsValidSelection is abstract, so every call
		/// through this delegate reaches a subclass implementation.
		/// </summary>
		static Delegate cb_isValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isValidSelection delegate on first request and then keeps returning the
		/// cached one.
		/// </summary>
		static Delegate GetIsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler ()
		{
			if (cb_isValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
				cb_isValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
			return cb_isValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
		}

		/// <summary>
		/// The parameter is named p0 because the Java descriptor carries no parameter name. The
		/// handle is the template detail being checked.
		/// </summary>
		static bool n_IsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail p0 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Because IsValidSelection has no base body, the value Java receives always comes from
			// the managed subclass.
			bool __ret = __this.IsValidSelection (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onSignatureRequired. Its type ends in V because the callback returns
		/// nothing to Java.
		/// </summary>
		static Delegate cb_onSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onSignatureRequired delegate only when it is first needed.
		/// </summary>
		static Delegate GetOnSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler ()
		{
			if (cb_onSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
				cb_onSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
			return cb_onSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
		}

		/// <summary>
		/// A void callback: it wraps the handles, invokes the virtual method, and has nothing to
		/// convert back.
		/// </summary>
		static void n_OnSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowTemplateDetail)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (native_workflowTemplateDetail, JniHandleOwnership.DoNotTransfer);
			// A subclass override of OnSignatureRequired runs here when Java raises this event.
			__this.OnSignatureRequired (workflowTemplateDetail);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onSignatureRequired
		/// </java-name>
		[global::Android.Runtime.Register ("onSignatureRequired", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", "GetOnSignatureRequired_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected virtual unsafe void OnSignatureRequired (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail)
		{
			// The finally block releases nothing itself. It only ensures the argument survives the
			// call.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((workflowTemplateDetail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowTemplateDetail).Handle);
				// InvokeVirtualVoidMethod is used because the descriptor ends in V, so no result
				// has to be wrapped or released.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSignatureRequired.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", this, __args);
			} finally {
				// Keeps the template detail reachable until Java has returned from the call.
				global::System.GC.KeepAlive (workflowTemplateDetail);
			}
		}

		/// <summary>
		/// Cached delegate for onValidWorkFlowTemplateDetailSelected, built once and then reused.
		/// </summary>
		static Delegate cb_onValidWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of OnValidWorkFlowTemplateDetailSelected.
		/// </summary>
		static Delegate GetOnValidWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler ()
		{
			if (cb_onValidWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
				cb_onValidWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnValidWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
			return cb_onValidWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
		}

		/// <summary>
		/// Converts both handles without taking ownership, then dispatches to the possibly
		/// overridden managed method.
		/// </summary>
		static void n_OnValidWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowTemplateDetail)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (native_workflowTemplateDetail, JniHandleOwnership.DoNotTransfer);
			__this.OnValidWorkFlowTemplateDetailSelected (workflowTemplateDetail);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onValidWorkFlowTemplateDetailSelected
		/// </java-name>
		[global::Android.Runtime.Register ("onValidWorkFlowTemplateDetailSelected", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", "GetOnValidWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected virtual unsafe void OnValidWorkFlowTemplateDetailSelected (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail)
		{
			// This has the same forwarding shape as the other single-object void methods: one
			// argument, a void invoke, and KeepAlive in finally.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((workflowTemplateDetail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowTemplateDetail).Handle);
				// The descriptor string must match the Java method exactly. If the name or the
				// signature text differs, the lookup fails when the method is called.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onValidWorkFlowTemplateDetailSelected.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (workflowTemplateDetail);
			}
		}

		/// <summary>
		/// Cached delegate for onWorkFlowTemplateDetailSelected.
		/// </summary>
		static Delegate cb_onWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that Java calls for onWorkFlowTemplateDetailSelected.
		/// </summary>
		static Delegate GetOnWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler ()
		{
			if (cb_onWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
				cb_onWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
			return cb_onWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
		}

		/// <summary>
		/// Java dispatches onWorkFlowTemplateDetailSelected through here into managed code.
		/// </summary>
		static void n_OnWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowTemplateDetail)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (native_workflowTemplateDetail, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override if a subclass provides one; otherwise it runs the
			// forwarding body below.
			__this.OnWorkFlowTemplateDetailSelected (workflowTemplateDetail);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onWorkFlowTemplateDetailSelected
		/// </java-name>
		[global::Android.Runtime.Register ("onWorkFlowTemplateDetailSelected", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", "GetOnWorkFlowTemplateDetailSelected_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		public virtual unsafe void OnWorkFlowTemplateDetailSelected (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail)
		{
			// This method is public, unlike its siblings, so code outside subclasses can also
			// trigger it. It still forwards to Java the same way.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((workflowTemplateDetail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowTemplateDetail).Handle);
				// Forwards the selected template detail to the Java implementation of
				// onWorkFlowTemplateDetailSelected.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onWorkFlowTemplateDetailSelected.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (workflowTemplateDetail);
			}
		}

		/// <summary>
		/// Cached delegate for onWorkflowChangeSuccessOrFail, the only callback here that takes an
		/// object and a boolean.
		/// </summary>
		static Delegate cb_onWorkflowChangeSuccessOrFail_Lcom_obratra_fieldview_model_Workflow_Z;
#pragma warning disable 0169
		/// <summary>
		/// The handler name is the delegate name plus "Handler" with no extra underscore, exactly
		/// as written in the Register attribute, which is how it is looked up.
		/// </summary>
		static Delegate GetOnWorkflowChangeSuccessOrFail_Lcom_obratra_fieldview_model_Workflow_ZHandler ()
		{
			if (cb_onWorkflowChangeSuccessOrFail_Lcom_obratra_fieldview_model_Workflow_Z == null)
				cb_onWorkflowChangeSuccessOrFail_Lcom_obratra_fieldview_model_Workflow_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnWorkflowChangeSuccessOrFail_Lcom_obratra_fieldview_model_Workflow_Z);
			return cb_onWorkflowChangeSuccessOrFail_Lcom_obratra_fieldview_model_Workflow_Z;
		}

		/// <summary>
		/// The success flag arrives as a plain bool and needs no wrapping. Only the workflow handle
		/// has to be turned into a managed object.
		/// </summary>
		static void n_OnWorkflowChangeSuccessOrFail_Lcom_obratra_fieldview_model_Workflow_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_workflow, bool success)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.Workflow workflow = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (native_workflow, JniHandleOwnership.DoNotTransfer);
			// Both the workflow and the outcome flag are passed to the managed handler unchanged.
			__this.OnWorkflowChangeSuccessOrFail (workflow, success);
		}
#pragma warning restore 0169

		/// <java-name>
		/// onWorkflowChangeSuccessOrFail
		/// </java-name>
		[global::Android.Runtime.Register ("onWorkflowChangeSuccessOrFail", "(Lcom/obratra/fieldview/model/Workflow;Z)V", "GetOnWorkflowChangeSuccessOrFail_Lcom_obratra_fieldview_model_Workflow_ZHandler")]
		protected virtual unsafe void OnWorkflowChangeSuccessOrFail (global::Com.Obratra.Fieldview.Model.Workflow workflow, bool success)
		{
			// Only the workflow needs KeepAlive. The boolean is a value that is copied into the
			// argument slot.
			try {
				// Two slots are reserved, in the order the descriptor "(LWorkflow;Z)V" lists its
				// parameters: object first, then boolean.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((workflow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
				// The success flag fills the second slot. Swapping the two slots would not match
				// the descriptor the call is resolved by.
				__args [1] = new global::Java.Interop.JniArgumentValue (success);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onWorkflowChangeSuccessOrFail.(Lcom/obratra/fieldview/model/Workflow;Z)V", this, __args);
			} finally {
				// Keeps the workflow peer alive until Java returns.
				global::System.GC.KeepAlive (workflow);
			}
		}

		/// <summary>
		/// Cached delegate for populateNewWorkflow, whose managed side is abstract.
		/// </summary>
		static Delegate cb_populateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the populateNewWorkflow delegate on first use.
		/// </summary>
		static Delegate GetPopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler ()
		{
			if (cb_populateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
				cb_populateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
			return cb_populateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
		}

		/// <summary>
		/// Java asks managed code for a new Workflow built from a template detail, passed as p0.
		/// </summary>
		static IntPtr n_PopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail p0 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The subclass's abstract PopulateNewWorkflow produces the Workflow, which goes back
			// to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.PopulateNewWorkflow (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for populateSignatureMedia, which takes an Android Bitmap.
		/// </summary>
		static Delegate cb_populateSignatureMedia_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for populateSignatureMedia.
		/// </summary>
		static Delegate GetPopulateSignatureMedia_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_populateSignatureMedia_Landroid_graphics_Bitmap_ == null)
				cb_populateSignatureMedia_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PopulateSignatureMedia_Landroid_graphics_Bitmap_);
			return cb_populateSignatureMedia_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The Bitmap handle is wrapped as an Android.Graphics.Bitmap peer without taking ownership
		/// of the reference.
		/// </summary>
		static IntPtr n_PopulateSignatureMedia_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signatureBitmap)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap signatureBitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_signatureBitmap, JniHandleOwnership.DoNotTransfer);
			// The Media object returned by the override is handed back to Java as a local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.PopulateSignatureMedia (signatureBitmap));
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// populateSignatureMedia
		/// </java-name>
		[global::Android.Runtime.Register ("populateSignatureMedia", "(Landroid/graphics/Bitmap;)Lcom/obratra/fieldview/model/Media;", "GetPopulateSignatureMedia_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe global::Com.Obratra.Fieldview.Model.Media PopulateSignatureMedia (global::Android.Graphics.Bitmap signatureBitmap)
		{
			// The finally block keeps the signature bitmap alive across the Java call.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null bitmap is sent as a zero handle. Otherwise the existing Java bitmap is
				// passed by reference, not copied.
				__args [0] = new global::Java.Interop.JniArgumentValue ((signatureBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signatureBitmap).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("populateSignatureMedia.(Landroid/graphics/Bitmap;)Lcom/obratra/fieldview/model/Media;", this, __args);
				// Wraps the returned Media reference and takes over the local reference in the
				// same step.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Media> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (signatureBitmap);
			}
		}

		/// <summary>
		/// Cached delegate for populateWorkflow, which mixes primitive and string parameters.
		/// </summary>
		static Delegate cb_populateWorkflow_JLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetPopulateWorkflow_JLjava_lang_String_IHandler ()
		{
			if (cb_populateWorkflow_JLjava_lang_String_I == null)
				cb_populateWorkflow_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLI_L) n_PopulateWorkflow_JLjava_lang_String_I);
			return cb_populateWorkflow_JLjava_lang_String_I;
		}

		/// <summary>
		/// The long and int arrive as plain values. Only parentId arrives as a Java string handle.
		/// </summary>
		static IntPtr n_PopulateWorkflow_JLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long workflowTemplateDetailId, IntPtr native_parentId, int parentTypeId)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string. DoNotTransfer leaves the
			// caller's reference alone.
			string parentId = JNIEnv.GetString (native_parentId, JniHandleOwnership.DoNotTransfer);
			// The three values are passed on in the same order as the Java signature: long,
			// string, int.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.PopulateWorkflow (workflowTemplateDetailId, parentId, parentTypeId));
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// populateWorkflow
		/// </java-name>
		[global::Android.Runtime.Register ("populateWorkflow", "(JLjava/lang/String;I)Lcom/obratra/fieldview/model/Workflow;", "GetPopulateWorkflow_JLjava_lang_String_IHandler")]
		protected virtual unsafe global::Com.Obratra.Fieldview.Model.Workflow PopulateWorkflow (long workflowTemplateDetailId, string parentId, int parentTypeId)
		{
			// The Java string is created before the try block so that the finally block can always
			// delete the local reference this method itself created.
			IntPtr native_parentId = JNIEnv.NewString (parentId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The slots follow the descriptor "(JLjava/lang/String;I)": slot 0 is the long,
				// slot 1 the string handle, slot 2 the int.
				__args [0] = new global::Java.Interop.JniArgumentValue (workflowTemplateDetailId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_parentId);
				__args [2] = new global::Java.Interop.JniArgumentValue (parentTypeId);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("populateWorkflow.(JLjava/lang/String;I)Lcom/obratra/fieldview/model/Workflow;", this, __args);
				// The returned Workflow's local reference is taken over by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the string right after the call keeps local references from building
				// up when this method is called many times on one thread.
				JNIEnv.DeleteLocalRef (native_parentId);
			}
		}

		/// <summary>
		/// Cached delegate for populateWorkflowSignature, which takes three strings.
		/// </summary>
		static Delegate cb_populateWorkflowSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-string populateWorkflowSignature delegate on first use.
		/// </summary>
		static Delegate GetPopulateWorkflowSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_populateWorkflowSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_populateWorkflowSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PopulateWorkflowSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_populateWorkflowSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three Java string handles arrive: workflow id, person id and person name, in that order.
		/// </summary>
		static IntPtr n_PopulateWorkflowSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowId, IntPtr native_personId, IntPtr native_personName)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string workflowId = JNIEnv.GetString (native_workflowId, JniHandleOwnership.DoNotTransfer);
			string personId = JNIEnv.GetString (native_personId, JniHandleOwnership.DoNotTransfer);
			string personName = JNIEnv.GetString (native_personName, JniHandleOwnership.DoNotTransfer);
			// The converted strings are passed in the same order they arrived, and the resulting
			// WorkflowSignature goes back as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.PopulateWorkflowSignature (workflowId, personId, personName));
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// populateWorkflowSignature
		/// </java-name>
		[global::Android.Runtime.Register ("populateWorkflowSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/obratra/fieldview/model/WorkflowSignature;", "GetPopulateWorkflowSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Obratra.Fieldview.Model.WorkflowSignature PopulateWorkflowSignature (string workflowId, string personId, string personName)
		{
			// Each managed string gets its own Java string local reference. All three are released
			// in the finally block below.
			IntPtr native_workflowId = JNIEnv.NewString (workflowId);
			IntPtr native_personId = JNIEnv.NewString (personId);
			IntPtr native_personName = JNIEnv.NewString (personName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The argument order must stay workflow id, person id, person name to match the
				// three String parameters in the descriptor.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_workflowId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_personId);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_personName);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("populateWorkflowSignature.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/obratra/fieldview/model/WorkflowSignature;", this, __args);
				// Wraps the returned WorkflowSignature and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowSignature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This method created all three string references, so it deletes each one after
				// the call.
				JNIEnv.DeleteLocalRef (native_workflowId);
				JNIEnv.DeleteLocalRef (native_personId);
				JNIEnv.DeleteLocalRef (native_personName);
			}
		}

		/// <summary>
		/// Cached delegate for revertSelection, which has no parameters.
		/// </summary>
		static Delegate cb_revertSelection;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the parameterless revertSelection delegate.
		/// </summary>
		static Delegate GetRevertSelectionHandler ()
		{
			// _JniMarshal_PP_V matches a callback that receives only env and this and returns
			// nothing.
			if (cb_revertSelection == null)
				cb_revertSelection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RevertSelection);
			return cb_revertSelection;
		}

		/// <summary>
		/// Only the target instance needs resolving, since the Java method has no arguments.
		/// </summary>
		static void n_RevertSelection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override of RevertSelection if a subclass provides one.
			__this.RevertSelection ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// revertSelection
		/// </java-name>
		[global::Android.Runtime.Register ("revertSelection", "()V", "GetRevertSelectionHandler")]
		protected virtual unsafe void RevertSelection ()
		{
			// A null argument array is passed because the descriptor "()V" has no parameters, so
			// there is nothing to keep alive or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("revertSelection.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for updateItemWorkflow, whose managed side is abstract and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_updateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_;
#pragma warning disable 0169
		static Delegate GetUpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_Handler ()
		{
			// Creates the updateItemWorkflow delegate the first time Java asks for it.
			if (cb_updateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_ == null)
				cb_updateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_);
			return cb_updateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_;
		}

		/// <summary>
		/// Java passes the workflow to update as p0 and expects a boolean back.
		/// </summary>
		static bool n_UpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.Workflow p0 = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean comes from the subclass's UpdateItemWorkflow and is returned to Java
			// unchanged.
			bool __ret = __this.UpdateItemWorkflow (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isValidSelection
		/// </java-name>
		[global::Android.Runtime.Register ("isValidSelection", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Z", "GetIsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected abstract bool IsValidSelection (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail p0);

		/// <java-name>
		/// populateNewWorkflow
		/// </java-name>
		[global::Android.Runtime.Register ("populateNewWorkflow", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Lcom/obratra/fieldview/model/Workflow;", "GetPopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected abstract global::Com.Obratra.Fieldview.Model.Workflow PopulateNewWorkflow (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail p0);

		/// <java-name>
		/// updateItemWorkflow
		/// </java-name>
		[global::Android.Runtime.Register ("updateItemWorkflow", "(Lcom/obratra/fieldview/model/Workflow;)Z", "GetUpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_Handler")]
		protected abstract bool UpdateItemWorkflow (global::Com.Obratra.Fieldview.Model.Workflow p0);

		/// <java-name>
		/// context
		/// </java-name>
		[global::Android.Runtime.Register ("context")]
		protected global::Java.Lang.Ref.WeakReference Context {
			// Every read fetches the Java field again and wraps whatever reference it currently
			// holds.
			get {
				// GetObjectValue returns a local reference to the field's value. TransferLocalRef
				// lets the wrapper take over that reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (_members.InstanceFields.GetObjectValue ("context.Ljava/lang/ref/WeakReference;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed value is turned into a temporary local reference just long enough to
				// store it in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Storing the reference in the Java field makes the field hold it, so the
					// temporary local reference is no longer needed afterwards.
					_members.InstanceFields.SetValue ("context.Ljava/lang/ref/WeakReference;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleting the local reference after SetValue leaves the field's own reference
					// intact.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// fragmentManager
		/// </java-name>
		[global::Android.Runtime.Register ("fragmentManager")]
		protected global::AndroidX.Fragment.App.FragmentManager FragmentManager {
			get {
				// Reads the Java fragmentManager field and wraps it as an AndroidX FragmentManager
				// peer.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentManager> (_members.InstanceFields.GetObjectValue ("fragmentManager.Landroidx/fragment/app/FragmentManager;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Uses the same pattern as Context: a temporary local reference, stored in the
				// field and then deleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fragmentManager.Landroidx/fragment/app/FragmentManager;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the Java class handle for this type. It comes from the same peer-type record
		/// that _members uses for every call.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The single lookup table this class shares for resolving Java methods and fields by name
		/// and descriptor. It pairs the JNI class name with the managed type, and that managed type
		/// becomes ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/workflow/BaseWorkFlowManager", typeof (BaseWorkFlowManager));

		/// <summary>
		/// Returns the shared _members table, so every base-class lookup for this peer goes through
		/// the same method and field cache.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:UnrecognizedReflectionPattern", Justification = "Trimming doesn't affect types generated by generator.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass supplies the Java class used for the non-virtual base call when the
		/// runtime type is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't affect types generated by generator.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Trimming doesn't affect types generated by generator.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ThresholdType is the managed type that the runtime type is compared against to
			// choose between a virtual and a non-virtual Java call.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer value tells the base class whether
		/// to take over that reference or leave it with the caller.
		/// </summary>
		protected BaseWorkFlowManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
