/*
 * Binds the Java class com/obratra/fieldview/model/Process, a subclass of the bound
 * PointOfInterest, to .NET through JNI. It adds the int properties ClosedTasks and TotalTasks.
 * Each property call goes to the Java method through this class's own _members table. The cb_
 * delegates, connectors and n_ methods route Java calls back to managed overrides. The two
 * properties are independent: nothing here relates ClosedTasks to TotalTasks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Process']"
	[Register ("com/obratra/fieldview/model/Process", DoNotGenerateAcw=true)]
	public class Process : global::Com.Obratra.Fieldview.Model.PointOfInterest {
		/// <summary>
		/// Per-class member table; it replaces PointOfInterest's table for members declared here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Process", typeof (Process));

		/// <summary>
		/// Raw Java class handle for other binding code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the parent's table so the base code resolves members against Process, not
		/// PointOfInterest.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object by passing the reference and ownership up through
		/// PointOfInterest.
		/// </summary>
		protected Process (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Process']/method[@name='getClosedTasks' and count(parameter)=0]"
		public virtual unsafe int ClosedTasks {
			[Register ("getClosedTasks", "()I", "GetGetClosedTasksHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getClosedTasks.()I", this, null);
				return __ret;
			}
			[Register ("setClosedTasks", "(I)V", "GetSetClosedTasks_IHandler")]
			set {
				// One stack slot carries the int to setClosedTasks.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setClosedTasks.(I)V", this, __args);
			}
		}

		static Delegate cb_getClosedTasks;
#pragma warning disable 0169
		static Delegate GetGetClosedTasksHandler ()
		{
			// Created once and cached for later registrations.
			if (cb_getClosedTasks == null)
				cb_getClosedTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetClosedTasks);
			return cb_getClosedTasks;
		}

		/// <summary>
		/// Finds the peer without taking ownership of native__this, then returns its possibly
		/// overridden ClosedTasks.
		/// </summary>
		static int n_GetClosedTasks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Process __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Process> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClosedTasks;
		}
#pragma warning restore 0169

		static Delegate cb_setClosedTasks_I;
#pragma warning disable 0169
		static Delegate GetSetClosedTasks_IHandler ()
		{
			if (cb_setClosedTasks_I == null)
				cb_setClosedTasks_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetClosedTasks_I);
			return cb_setClosedTasks_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual setter so a managed override runs.
		/// </summary>
		static void n_SetClosedTasks_I (IntPtr jnienv, IntPtr native__this, int closedTasks)
		{
			global::Com.Obratra.Fieldview.Model.Process __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Process> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosedTasks = closedTasks;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Process']/method[@name='getTotalTasks' and count(parameter)=0]"
		public virtual unsafe int TotalTasks {
			// Same int pattern as ClosedTasks, bound to getTotalTasks and setTotalTasks.
			[Register ("getTotalTasks", "()I", "GetGetTotalTasksHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getTotalTasks.()I", this, null);
				return __ret;
			}
			[Register ("setTotalTasks", "(I)V", "GetSetTotalTasks_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTotalTasks.(I)V", this, __args);
			}
		}

		static Delegate cb_getTotalTasks;
#pragma warning disable 0169
		static Delegate GetGetTotalTasksHandler ()
		{
			if (cb_getTotalTasks == null)
				cb_getTotalTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalTasks);
			return cb_getTotalTasks;
		}

		static int n_GetTotalTasks (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as n_GetClosedTasks, returning TotalTasks.
			global::Com.Obratra.Fieldview.Model.Process __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Process> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalTasks;
		}
#pragma warning restore 0169

		static Delegate cb_setTotalTasks_I;
#pragma warning disable 0169
		static Delegate GetSetTotalTasks_IHandler ()
		{
			if (cb_setTotalTasks_I == null)
				cb_setTotalTasks_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalTasks_I);
			return cb_setTotalTasks_I;
		}

		/// <summary>
		/// Assigns TotalTasks on the peer through the virtual setter.
		/// </summary>
		static void n_SetTotalTasks_I (IntPtr jnienv, IntPtr native__this, int totalTasks)
		{
			global::Com.Obratra.Fieldview.Model.Process __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Process> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalTasks = totalTasks;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Process']/constructor[@name='Process' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Process () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists and its handle was attached
			// before this constructor ran.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() picks the Java class to allocate, so a managed subclass gets its own
				// class. The handle is attached before FinishCreateInstance runs the Java
				// no-argument constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
