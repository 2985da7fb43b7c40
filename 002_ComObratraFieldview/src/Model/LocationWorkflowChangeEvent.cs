/*
 * Lets managed code create and read Java objects of the class
 * com/obratra/fieldview/model/LocationWorkflowChangeEvent, each built from one 64-bit location id.
 * The constructor passes the id to the Java "(J)V" constructor. LocationId reads it back through
 * getLocationId by way of the shared _members table. No setter is exposed, so managed code cannot
 * change the id through this wrapper once the object exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWorkflowChangeEvent']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/LocationWorkflowChangeEvent", DoNotGenerateAcw=true)]
	public partial class LocationWorkflowChangeEvent : global::Java.Lang.Object {
		internal static new nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper owns it.
		/// </summary>
		protected LocationWorkflowChangeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWorkflowChangeEvent']/constructor[@name='LocationWorkflowChangeEvent' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe LocationWorkflowChangeEvent (long locationId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists for this instance, so no new Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Packs locationId as the single long argument and creates the Java object for
			// GetType(). The handle is attached before FinishCreateInstance runs the "(J)V"
			// constructor with the same arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (locationId);
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}


		/// <summary>
		/// Cached delegate for the getLocationId callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getLocationId;
#pragma warning disable 0169
		static Delegate GetGetLocationIdHandler ()
		{
			if (cb_getLocationId == null)
				cb_getLocationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLocationId);
			return cb_getLocationId;
		}

		/// <summary>
		/// Java calls into this method for getLocationId, and it returns the managed LocationId, so
		/// a subclass override is used.
		/// </summary>
		static long n_GetLocationId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationWorkflowChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. Each read calls Java getLocationId, whose "()J" signature returns a 64-bit
		/// long.
		/// </summary>
		public virtual unsafe long LocationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWorkflowChangeEvent']/method[@name='getLocationId' and count(parameter)=0]"
			[Register ("getLocationId", "()J", "GetGetLocationIdHandler")] get {
				const string __id = "getLocationId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// One static member table keyed by the Java class name, which serves the constructor and
		/// LocationId for all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/LocationWorkflowChangeEvent", typeof (LocationWorkflowChangeEvent));
	}
}
