/*
 * Exposes several Java classes to managed code through JNI. Each class keeps a static
 * JniPeerMembers table tied to its Java class name, and each member packs its arguments into a
 * stackalloc'd JniArgumentValue array, calls the Java method by its "name.signature" key and turns
 * the returned handle back into a managed object, string, list or array. The workflow manager
 * types work in both directions: managed callers reach Java through virtual or abstract invokes,
 * and Java reaches managed overrides through static handler getters named in each Register
 * attribute, which build and cache native delegates. The utility types call static Java methods,
 * except BadgeUtil, which only constructs, and ApiUtils, which can also construct an instance
 * through a no-argument Java constructor. Object arguments are held with GC.KeepAlive until the
 * Java call returns, and the temporary local references made for strings and arrays are released
 * in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Workflow
{
	/// <summary>Base on Java type <c>com.obratra.fieldview.workflow.BaseWorkFlowManager</c>.</summary>
	/// <remarks>
	///  <para>java/lang/Object</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/obratra/fieldview/workflow/BaseWorkFlowManager", DoNotGenerateAcw=true)]
	internal class BaseWorkFlowManagerInvoker : global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager
	{
		/// <summary>
		/// Member lookups resolve against the Java class BaseWorkFlowManager, while ManagedPeerType
		/// is this invoker type. The invoker gives a concrete managed wrapper for Java objects
		/// whose declared type is the abstract BaseWorkFlowManager.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/workflow/BaseWorkFlowManager", typeof (BaseWorkFlowManagerInvoker));

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this wrapper takes over that
		/// reference or only borrows it.
		/// </summary>
		public BaseWorkFlowManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes the InstanceMethods calls below resolve
			// through the BaseWorkFlowManager entries.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The invoker's threshold type is itself, so the runtime treats a wrapped object of
			// exactly this type as the plain Java class.
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("isValidSelection", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Z", "GetIsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected override unsafe bool IsValidSelection (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail? p0)
		{
			// The try/finally exists only so that p0 stays reachable until the Java call has
			// finished, even if that call throws.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as IntPtr.Zero, which Java sees as null. Otherwise the
				// cast to Java.Lang.Object exposes the JNI handle of the wrapped Java object.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstract always dispatches virtually, because an abstract Java method has
				// no body that could be called non-virtually. The Java object's own override
				// therefore answers.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isValidSelection.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Z", this, __args);
				return __rm;
			} finally {
				// Without KeepAlive, p0 could be collected once its Handle has been read, and its
				// reference could be released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The third Register argument names the handler getter in LocationWorkFlowManager that the
		/// runtime looks up when Java calls into a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("populateNewWorkflow", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Lcom/obratra/fieldview/model/Workflow;", "GetPopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected override unsafe global::Com.Obratra.Fieldview.Model.Workflow? PopulateNewWorkflow (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The returned JniObjectReference is a local reference that this method must
				// either hand off or release.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("populateNewWorkflow.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Lcom/obratra/fieldview/model/Workflow;", this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference, so it
				// is not leaked. A null Java result yields a null Workflow.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("updateItemWorkflow", "(Lcom/obratra/fieldview/model/Workflow;)Z", "GetUpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_Handler")]
		protected override unsafe bool UpdateItemWorkflow (global::Com.Obratra.Fieldview.Model.Workflow? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern as IsValidSelection: the boolean comes straight back from the Java
				// override, with no conversion.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("updateItemWorkflow.(Lcom/obratra/fieldview/model/Workflow;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}

namespace Com.Obratra.Fieldview.Workflow
{
	/// <summary>Base on Java type <c>com.obratra.fieldview.workflow.LocationWorkFlowManager</c>.</summary>
	/// <remarks>
	///  <para>java/lang/Object</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/obratra/fieldview/workflow/LocationWorkFlowManager", DoNotGenerateAcw=true)]
	public class LocationWorkFlowManager : global::Com.Obratra.Fieldview.Workflow.BaseWorkFlowManager {
		/// <summary>
		/// Binds to the concrete Java class LocationWorkFlowManager. The virtual invokes below
		/// compare the caller's runtime type against ManagedPeerType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/workflow/LocationWorkFlowManager", typeof (LocationWorkFlowManager));

		/// <summary>
		/// The handle of the Java class reference held by the members table. It is read here
		/// without creating a new reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
#pragma warning disable CA1422, CA1416
				// Gives the same class handle as class_ref, so the runtime's dispatch decisions
				// use the LocationWorkFlowManager class.
				return _members.JniPeerType.PeerReference.Handle;
#pragma warning restore CA1422, CA1416
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Matches the type passed to XAPeerMembers. Only objects whose runtime type is exactly
			// this one count as the unmodified Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists, rather than creating a
		/// new one.
		/// </summary>
		protected LocationWorkFlowManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the native delegate so the wrapper is built at most once per process, on the
		/// first request.
		/// </summary>
		static Delegate? cb_isValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute when it
		/// registers natives for a managed subclass that overrides IsValidSelection.
		/// </summary>
		static Delegate GetIsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed exception is
			// handled at the JNI boundary instead of unwinding through native frames.
			if (cb_isValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
				cb_isValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
			return cb_isValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
		}

		/// <summary>
		/// Entry point when Java calls isValidSelection on a managed subclass. It receives the JNI
		/// environment, the Java "this" and the argument as raw handles.
		/// </summary>
		static bool n_IsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowTemplateDetail)
		{
			// DoNotTransfer is used because these handles are owned by the JNI call frame and are
			// freed by Java when the call returns.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.LocationWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument produces a null wrapper. The ! only silences the nullable
			// warning, and the override receives null.
			var workflowTemplateDetail = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (native_workflowTemplateDetail, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a managed override runs. If that override calls base, the
			// request goes back to Java through the invoke below.
			bool __ret = __this.IsValidSelection (workflowTemplateDetail);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isValidSelection", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Z", "GetIsValidSelection_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected override unsafe bool IsValidSelection (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail? workflowTemplateDetail)
		{
			// Same as the abstract form, except that the Java class supplies its own
			// implementation here.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (workflowTemplateDetail == null ? IntPtr.Zero : ((global::Java.Lang.Object) workflowTemplateDetail).Handle);
			// InvokeVirtual dispatches virtually only when this object's runtime type is exactly
			// LocationWorkFlowManager. For a managed subclass it calls the Java implementation
			// non-virtually, so a base call from an override does not loop back into that
			// override.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValidSelection.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Z", this, __args);
			return __rm;
			} finally {
				GC.KeepAlive (workflowTemplateDetail);
			}
		}

		static Delegate? cb_populateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for populateNewWorkflow. It follows the same lazy, cached pattern as the
		/// isValidSelection getter.
		/// </summary>
		static Delegate GetPopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler ()
		{
			if (cb_populateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ == null)
				cb_populateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_);
			return cb_populateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_;
		}

		/// <summary>
		/// Returns an IntPtr rather than a managed object, because Java expects a raw object
		/// reference as the result.
		/// </summary>
		static IntPtr n_PopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowTemplateDetail)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.LocationWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var workflowTemplateDetail = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (native_workflowTemplateDetail, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference that Java receives and owns. A null
			// Workflow from the override becomes IntPtr.Zero, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.PopulateNewWorkflow (workflowTemplateDetail));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("populateNewWorkflow", "(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Lcom/obratra/fieldview/model/Workflow;", "GetPopulateNewWorkflow_Lcom_obratra_fieldview_model_WorkflowTemplateDetail_Handler")]
		protected override unsafe global::Com.Obratra.Fieldview.Model.Workflow? PopulateNewWorkflow (global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail? workflowTemplateDetail)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (workflowTemplateDetail == null ? IntPtr.Zero : ((global::Java.Lang.Object) workflowTemplateDetail).Handle);
			// The virtual-or-non-virtual choice works as it does for isValidSelection, which
			// protects base calls made from PopulateNewWorkflow overrides.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("populateNewWorkflow.(Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)Lcom/obratra/fieldview/model/Workflow;", this, __args);
			// The wrapper takes over the returned local reference. A Java null becomes a null
			// managed Workflow.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (workflowTemplateDetail);
			}
		}

		static Delegate? cb_updateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for updateItemWorkflow, used when a managed subclass overrides
		/// UpdateItemWorkflow.
		/// </summary>
		static Delegate GetUpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_Handler ()
		{
			if (cb_updateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_ == null)
				cb_updateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_);
			return cb_updateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_;
		}

		/// <summary>
		/// Java-to-managed bridge for updateItemWorkflow. The returned bool is passed back to Java
		/// as-is.
		/// </summary>
		static bool n_UpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflow)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Workflow.LocationWorkFlowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Workflow wrapper borrows the argument handle, because Java still owns that
			// reference.
			var workflow = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (native_workflow, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.UpdateItemWorkflow (workflow);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateItemWorkflow", "(Lcom/obratra/fieldview/model/Workflow;)Z", "GetUpdateItemWorkflow_Lcom_obratra_fieldview_model_Workflow_Handler")]
		protected override unsafe bool UpdateItemWorkflow (global::Com.Obratra.Fieldview.Model.Workflow? workflow)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (workflow == null ? IntPtr.Zero : ((global::Java.Lang.Object) workflow).Handle);
			// The result is a JNI boolean, so there is no handle to release and no wrapper to
			// build.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("updateItemWorkflow.(Lcom/obratra/fieldview/model/Workflow;)Z", this, __args);
			return __rm;
			} finally {
				// Keeps the workflow argument reachable until Java has returned.
				GC.KeepAlive (workflow);
			}
		}

	}
}

namespace Com.Obratra.Fieldview.Util
{
	/// <summary>Base on Java type <c>com.obratra.fieldview.util.ApiUtils</c>.</summary>
	/// <remarks>
	///  <para>java/lang/Object</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/obratra/fieldview/util/ApiUtils", DoNotGenerateAcw=true)]
	public class ApiUtils : global::Java.Lang.Object {
		/// <summary>
		/// Every ApiUtils member is static except the constructors. This table is used by both the
		/// static calls and instance creation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/ApiUtils", typeof (ApiUtils));

		/// <summary>
		/// Class handle for ApiUtils, taken from the members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
#pragma warning disable CA1422, CA1416
				return _members.JniPeerType.PeerReference.Handle;
#pragma warning restore CA1422, CA1416
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an ApiUtils object that was created on the Java side.
		/// </summary>
		protected ApiUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Empty third argument: this constructor has no handler, so Java cannot route construction
		/// back to managed code through this registration.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ApiUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a handle, for example when Java created
			// the object and is now activating its managed peer. In that case no second Java
			// object is made.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// StartCreateInstance uses GetType(), so a managed subclass gets an instance of its
			// own Java type instead of a plain ApiUtils.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound to this wrapper before FinishCreateInstance runs the
			// constructor. Calls made back into managed code during Java construction can then
			// find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the "()V" constructor. Skipping this step would leave an
			// allocated Java object whose constructor never ran.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='ApiUtils']/method[@name='getApiUrl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getApiUrl", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetApiUrl (global::Android.Content.Context? context)
		{
			// The context may be null. It is passed as IntPtr.Zero, and what happens next is up to
			// the Java method.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getApiUrl.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// JNIEnv.GetString converts the returned Java string and takes over its local
				// reference. A Java null gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='ApiUtils']/method[@name='getSupportedDocumentExtensions' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getSupportedDocumentExtensions", "(Landroid/content/Context;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string?>? GetSupportedDocumentExtensions (global::Android.Content.Context? context)
		{
			// Static call: there is no receiver object, only the class found through the members
			// table.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSupportedDocumentExtensions.(Landroid/content/Context;)Ljava/util/List;", __args);
				// The returned java.util.List handle is wrapped as an IList of string and its
				// local reference is transferred. A Java null gives null.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='ApiUtils']/method[@name='uploadDocument' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("uploadDocument", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void UploadDocument (global::Android.App.Activity? activity, string? taskID, string? formID, string? formAnswerID)
		{
			// The three strings become Java string local references before the try block. A null
			// string gives IntPtr.Zero, which reaches Java as null.
			var native_taskID = JNIEnv.NewString (taskID);
			var native_formID = JNIEnv.NewString (formID);
			var native_formAnswerID = JNIEnv.NewString (formAnswerID);
			try {
				// Argument slots follow the JNI signature order: Activity, then the task, form and
				// form-answer strings.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_taskID);
				__args [2] = new JniArgumentValue (native_formID);
				__args [3] = new JniArgumentValue (native_formAnswerID);
				// Void static call, so nothing comes back to convert or release.
				_members.StaticMethods.InvokeVoidMethod ("uploadDocument.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Local references are a limited per-thread resource, so each string reference is
				// deleted even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_taskID);
				JNIEnv.DeleteLocalRef (native_formID);
				JNIEnv.DeleteLocalRef (native_formAnswerID);
				// Only the activity needs KeepAlive. The strings were passed as separate Java
				// strings that no longer depend on the managed values.
				GC.KeepAlive (activity);
			}
		}

	}

	/// <summary>Base on Java type <c>com.obratra.fieldview.util.ArrayUtil</c>.</summary>
	/// <remarks>
	///  <para>java/lang/Object</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/obratra/fieldview/util/ArrayUtil", DoNotGenerateAcw=true)]
	public class ArrayUtil : global::Java.Lang.Object {
		/// <summary>
		/// ArrayUtil has no public constructor here, so managed code uses it only through its
		/// static methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/ArrayUtil", typeof (ArrayUtil));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
#pragma warning disable CA1422, CA1416
				return _members.JniPeerType.PeerReference.Handle;
#pragma warning restore CA1422, CA1416
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor, used only when a Java ArrayUtil reference reaches managed code.
		/// </summary>
		protected ArrayUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='ArrayUtil']/method[@name='concat' and count(parameter)=2 and parameter[1][@type='T[]'] and parameter[2][@type='T[]']]"
		[global::Android.Runtime.Register ("concat", "([Ljava/lang/Object;[Ljava/lang/Object;)[Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object[]? Concat (global::Java.Lang.Object[]? first, global::Java.Lang.Object[]? second)
		{
			// NewArray creates a Java Object[] local reference from each managed array. The Java
			// generic T is seen here as java.lang.Object.
			var native_first = JNIEnv.NewArray (first);
			var native_second = JNIEnv.NewArray (second);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_first);
				__args [1] = new JniArgumentValue (native_second);
				// Both arrays are passed by reference, so the Java method works directly on these
				// Java arrays.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("concat.([Ljava/lang/Object;[Ljava/lang/Object;)[Ljava/lang/Object;", __args);
				// The returned Java array is converted into a managed Java.Lang.Object array, and
				// its local reference is handed over with TransferLocalRef.
				return (global::Java.Lang.Object[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				// A null managed array has no Java copy to sync or free, so those steps are
				// skipped.
				if (first != null) {
					// CopyArray writes the Java array's contents back into the managed array, so
					// element changes made by Java can be seen by the caller.
					JNIEnv.CopyArray (native_first, first);
					JNIEnv.DeleteLocalRef (native_first);
				}
				// Same write-back and release for the second array. It runs even when the first
				// array was null.
				if (second != null) {
					JNIEnv.CopyArray (native_second, second);
					JNIEnv.DeleteLocalRef (native_second);
				}
				GC.KeepAlive (first);
				GC.KeepAlive (second);
			}
		}

	}

	/// <summary>Base on Java type <c>com.obratra.fieldview.util.AsyncUtil</c>.</summary>
	/// <remarks>
	///  <para>java/lang/Object</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/obratra/fieldview/util/AsyncUtil", DoNotGenerateAcw=true)]
	public class AsyncUtil : global::Java.Lang.Object {
		/// <summary>
		/// Members table for AsyncUtil, whose bound members here are static methods plus the
		/// wrapping constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/AsyncUtil", typeof (AsyncUtil));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
#pragma warning disable CA1422, CA1416
				return _members.JniPeerType.PeerReference.Handle;
#pragma warning restore CA1422, CA1416
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime's wrapping constructor is bound here. No public constructor is exposed.
		/// </summary>
		protected AsyncUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='AsyncUtil']/method[@name='cancelTaskIfRunning' and count(parameter)=1 and parameter[1][@type='android.os.AsyncTask...']]"
		[global::Android.Runtime.Register ("cancelTaskIfRunning", "([Landroid/os/AsyncTask;)V", "")]
		public static unsafe void CancelTaskIfRunning (params global::Android.OS.AsyncTask[]? tasks)
		{
			// With params, callers can pass tasks one by one, and the managed array is turned into
			// a Java AsyncTask[] local reference.
			var native_tasks = JNIEnv.NewArray (tasks);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tasks);
				// Void call with one array argument, the whole set of tasks.
				_members.StaticMethods.InvokeVoidMethod ("cancelTaskIfRunning.([Landroid/os/AsyncTask;)V", __args);
			} finally {
				// For a non-null array, the elements are copied back from Java and the temporary
				// Java array is freed.
				if (tasks != null) {
					JNIEnv.CopyArray (native_tasks, tasks);
					JNIEnv.DeleteLocalRef (native_tasks);
				}
				// Keeps the managed array and its task wrappers alive until the call and the
				// write-back are done.
				GC.KeepAlive (tasks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='AsyncUtil']/method[@name='isTaskRunning' and count(parameter)=1 and parameter[1][@type='android.os.AsyncTask']]"
		[global::Android.Runtime.Register ("isTaskRunning", "(Landroid/os/AsyncTask;)Z", "")]
		public static unsafe bool IsTaskRunning (global::Android.OS.AsyncTask? task)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null task is passed as a Java null, and the Java method decides the result for
				// it.
				__args [0] = new JniArgumentValue (task == null ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
				// The boolean result comes straight back from Java and is returned without
				// conversion.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isTaskRunning.(Landroid/os/AsyncTask;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (task);
			}
		}

	}

	/// <summary>Base on Java type <c>com.obratra.fieldview.util.BadgeUtil</c>.</summary>
	/// <remarks>
	///  <para>java/lang/Object</para>
	/// </remarks>
	[global::Android.Runtime.Register("com/obratra/fieldview/util/BadgeUtil", DoNotGenerateAcw=true)]
	public class BadgeUtil : global::Java.Lang.Object {
		/// <summary>
		/// BadgeUtil binds no methods here, only construction, so this table serves object creation
		/// and wrapping.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BadgeUtil", typeof (BadgeUtil));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
#pragma warning disable CA1422, CA1416
				return _members.JniPeerType.PeerReference.Handle;
#pragma warning restore CA1422, CA1416
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a BadgeUtil object that already exists on the Java side.
		/// </summary>
		protected BadgeUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Same two-step construction as ApiUtils: an existing handle is kept, and otherwise a Java
		/// object of this runtime type is created.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BadgeUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during base construction means the Java object already exists, so
			// creating another one is skipped.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Creates the Java object for GetType(), which may be a managed subclass of BadgeUtil.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor after the handle is bound. Removing this call leaves
			// the Java object unconstructed.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
