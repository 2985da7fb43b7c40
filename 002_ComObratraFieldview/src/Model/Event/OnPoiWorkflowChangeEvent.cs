/*
 * Wraps a Java event object that pairs a PointOfInterest with a WorkflowTemplateDetail, letting
 * managed code build the event in the Java VM and read both values back. The two-argument
 * constructor passes both handles to the Java constructor in declaration order, and each property
 * calls its Java getter and wraps the returned reference. For each getter a cached static delegate
 * and an n_ method route Java calls back to the managed property, so a managed subclass can
 * override either value. All members share the static _members table for class and method lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnPoiWorkflowChangeEvent']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/event/OnPoiWorkflowChangeEvent", DoNotGenerateAcw=true)]
	public partial class OnPoiWorkflowChangeEvent : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer-member table keyed by the JNI class name; the constructor and both getters resolve
		/// their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/event/OnPoiWorkflowChangeEvent", typeof (OnPoiWorkflowChangeEvent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer sets who owns
		/// the given reference.
		/// </summary>
		protected OnPoiWorkflowChangeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/obratra/fieldview/model/PointOfInterest;Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", "")]
		public unsafe OnPoiWorkflowChangeEvent (global::Com.Obratra.Fieldview.Model.PointOfInterest poi, global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail workflowTemplateDetail)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already bound, for instance because Java created this peer, the
			// constructor stops so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per constructor parameter, in the order of the JNI signature: poi
				// first, then workflowTemplateDetail.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each null argument becomes IntPtr.Zero, so new OnPoiWorkflowChangeEvent(null,
				// detail) gives the Java constructor null for the point and a real reference for
				// the detail.
				__args [0] = new JniArgumentValue ((poi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) poi).Handle);
				__args [1] = new JniArgumentValue ((workflowTemplateDetail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) workflowTemplateDetail).Handle);
				// Allocates the Java object for the runtime type, binds its local reference to
				// this peer, then runs the Java constructor with both arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/model/PointOfInterest;Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/model/PointOfInterest;Lcom/obratra/fieldview/model/WorkflowTemplateDetail;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the JNI calls that used their raw handles
				// are finished.
				GC.KeepAlive (poi);
				GC.KeepAlive (workflowTemplateDetail);
			}
		}

		static Delegate cb_getPoi;
#pragma warning disable 0169
		static Delegate GetGetPoiHandler ()
		{
			// The delegate is created on first request and reused afterwards.
			if (cb_getPoi == null)
				cb_getPoi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoi);
			return cb_getPoi;
		}

		static IntPtr n_GetPoi (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point for Java calls to getPoi on this peer: the managed wrapper is looked up
			// without taking ownership, and the virtual Poi property supplies the value returned
			// as a new local reference.
			global::Com.Obratra.Fieldview.Model.Event.OnPoiWorkflowChangeEvent __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Event.OnPoiWorkflowChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Poi);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnPoiWorkflowChangeEvent']/method[@name='getPoi' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.PointOfInterest Poi {
			[Register ("getPoi", "()Lcom/obratra/fieldview/model/PointOfInterest;", "GetGetPoiHandler")]
			get {
				const string __id = "getPoi.()Lcom/obratra/fieldview/model/PointOfInterest;";
				// GetObject with TransferLocalRef lets the wrapper own and free the returned
				// reference; a null Java result gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PointOfInterest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWorkflowTemplateDetail;
#pragma warning disable 0169
		static Delegate GetGetWorkflowTemplateDetailHandler ()
		{
			// Created once on first request and cached for later registrations.
			if (cb_getWorkflowTemplateDetail == null)
				cb_getWorkflowTemplateDetail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkflowTemplateDetail);
			return cb_getWorkflowTemplateDetail;
		}

		static IntPtr n_GetWorkflowTemplateDetail (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls to getWorkflowTemplateDetail land here and are answered from the managed
			// WorkflowTemplateDetail property, so overrides take effect.
			global::Com.Obratra.Fieldview.Model.Event.OnPoiWorkflowChangeEvent __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Event.OnPoiWorkflowChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WorkflowTemplateDetail);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnPoiWorkflowChangeEvent']/method[@name='getWorkflowTemplateDetail' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail WorkflowTemplateDetail {
			[Register ("getWorkflowTemplateDetail", "()Lcom/obratra/fieldview/model/WorkflowTemplateDetail;", "GetGetWorkflowTemplateDetailHandler")]
			get {
				const string __id = "getWorkflowTemplateDetail.()Lcom/obratra/fieldview/model/WorkflowTemplateDetail;";
				// Calls the Java getter virtually and hands ownership of the local reference to
				// the wrapper that is returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
