/*
 * Gives .NET code access to a Java class through JNI. A static member table, keyed to the Java
 * class name, resolves each call by its name and signature. The only public member asks Java's
 * static getInstance for an Otto Bus and wraps the returned reference as a managed object. The
 * class is sealed and can only be built from an existing Java handle, so callers reach the bus
 * through Instance.
 */
using System;
using Android.Runtime;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BusProvider']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BusProvider", DoNotGenerateAcw=true)]
	public sealed class BusProvider : global::Java.Lang.Object {
		/// <summary>
		/// Ties this managed type to the Java class named here, and every member below is looked up
		/// through it by a "name.signature" id. That id must match the Java declaration exactly, or
		/// the lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BusProvider", typeof (BusProvider));

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		internal BusProvider (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
		{
		}

/*
 * Methods
 */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BusProvider']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe SquareUp.Otto.Bus Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/squareup/otto/Bus;", "")]
			get {
				// TransferLocalRef passes ownership of the local reference returned by the call to
				// the wrapper, so nothing deletes it here. If Java returns null, the result is
				// null.
				return global::Java.Lang.Object.GetObject<global::SquareUp.Otto.Bus> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/squareup/otto/Bus;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
