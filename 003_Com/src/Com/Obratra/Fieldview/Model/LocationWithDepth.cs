/*
 * Wraps a Java object pairing a Location with an int depth, both read-only from managed code. The
 * constructor builds the Java object from a Location wrapper and a depth. The Depth and Location
 * getters call the Java accessors through _members, and the n_ callbacks let Java reach managed
 * overrides, with their delegates cached in cb_ fields.
 */
using Android.Runtime;

namespace Com.Obratra.Fieldview.Model {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWithDepth']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/LocationWithDepth", DoNotGenerateAcw=true)]
	public class LocationWithDepth : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWithDepth']/method[@name='getDepth' and count(parameter)=0]"
		public virtual unsafe int Depth {
			// Signature ()I: no arguments, int result. No setter is bound, so managed code can set
			// depth only through the constructor.
			[Register ("getDepth", "()I", "GetGetDepthHandler")]
			get {
				const string __id = "getDepth.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate? cb_getDepth;
#pragma warning disable 0169
		static global::System.Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth is null)
				cb_getDepth = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDepth);
			return cb_getDepth;
		}

		static int n_GetDepth (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationWithDepth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Depth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWithDepth']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Location? Location {
			// Signature ()L…Location;: the result is a Java object reference, not a primitive.
			[Register ("getLocation", "()Lcom/obratra/fieldview/model/Location;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/obratra/fieldview/model/Location;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the local reference the call returned.
				// It gives back an existing wrapper for that Java object or a new one, and a Java
				// null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate? cb_getLocation;
#pragma warning disable 0169
		static global::System.Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation is null)
				cb_getLocation = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		static nint n_GetLocation (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationWithDepth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference for Java to receive, so the managed
			// wrapper keeps its own. A null Location becomes a zero handle, which Java reads as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared member table keyed by the Java class name, used by both getters and the
		/// constructor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/LocationWithDepth", typeof (LocationWithDepth));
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

		protected LocationWithDepth (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationWithDepth']/constructor[@name='LocationWithDepth' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.model.Location'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/obratra/fieldview/model/Location;I)V", "")]
		public unsafe LocationWithDepth (global::Com.Obratra.Fieldview.Model.Location? location, int depth) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side already made this object and is activating its
			// managed peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null location is passed as a zero handle, which the Java constructor receives
				// as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((location == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (depth);
				const string __id = "(Lcom/obratra/fieldview/model/Location;I)V";
				var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the location wrapper reachable until the Java constructor has returned, so
				// its handle stays valid while it is in use.
				global::System.GC.KeepAlive (location);
			}
		}

	}
}
