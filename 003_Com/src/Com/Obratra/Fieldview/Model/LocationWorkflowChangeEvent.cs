/*
 * Wraps a Java object carrying one long location ID. The constructor creates the Java object from
 * that ID, and the LocationId getter reads it back through JNI. n_GetLocationId lets Java reach a
 * managed override of the getter.
 */
using Android.Runtime;

namespace Com.Obratra.Fieldview.Model {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWorkflowChangeEvent']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/LocationWorkflowChangeEvent", DoNotGenerateAcw=true)]
	public class LocationWorkflowChangeEvent : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWorkflowChangeEvent']/method[@name='getLocationId' and count(parameter)=0]"
		public virtual unsafe long LocationId {
			// Signature ()J: no arguments and a 64-bit long result, so the full long range of IDs
			// passes unchanged.
			[Register ("getLocationId", "()J", "GetGetLocationIdHandler")]
			get {
				const string __id = "getLocationId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate? cb_getLocationId;
#pragma warning disable 0169
		static global::System.Delegate GetGetLocationIdHandler ()
		{
			if (cb_getLocationId is null)
				cb_getLocationId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLocationId);
			return cb_getLocationId;
		}

		static long n_GetLocationId (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves native__this with the JNI caller; only the peer lookup happens
			// here.
			var __this = global::Java.Lang.Object.GetObject<LocationWorkflowChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed by the Java class name; the getter and constructor resolve their Java
		/// methods through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/LocationWorkflowChangeEvent", typeof (LocationWorkflowChangeEvent));
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LocationWorkflowChangeEvent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWorkflowChangeEvent']/constructor[@name='LocationWorkflowChangeEvent' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe LocationWorkflowChangeEvent (long locationId) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side already created the object, so no second one
			// is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The ID is packed as a Java long. Nothing here checks it, so zero or negative IDs
			// reach the Java constructor as they are.
			__args [0] = new global::Java.Interop.JniArgumentValue (locationId);
			const string __id = "(J)V";
			var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new local reference passes to this peer before FinishCreateInstance runs the
			// constructor on an object that was only allocated.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}
