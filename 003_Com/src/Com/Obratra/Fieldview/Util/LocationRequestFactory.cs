/*
 * Binds a Java class whose only public entry point is the static factory NewInstance. NewInstance
 * calls the Java newInstance method and returns its LocationRequest from Android.Gms.Location as a
 * managed wrapper. No public constructor is exposed; the protected one only wraps an existing Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationRequestFactory']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/LocationRequestFactory", DoNotGenerateAcw=true)]
	public partial class LocationRequestFactory : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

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
		/// Lets the runtime wrap a Java instance of this class if one is handed to managed code.
		/// </summary>
		protected LocationRequestFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationRequestFactory']/method[@name='newInstance' and count(parameter)=0]"
		[Register ("newInstance", "()Lcom/google/android/gms/location/LocationRequest;", "")]
		public static unsafe global::Android.Gms.Location.LocationRequest? NewInstance ()
		{
			// Key made of the method name and JNI signature; _members uses it to look up the
			// static method ID and keep it.
			const string __id = "newInstance.()Lcom/google/android/gms/location/LocationRequest;";
			// The method takes no arguments, so null replaces the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef lets the wrapper take over the local reference Java returned. A
			// null result yields null, which is why the return type is nullable.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Location.LocationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table naming the Java class that NewInstance is called on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/LocationRequestFactory", typeof (LocationRequestFactory));
	}
}
