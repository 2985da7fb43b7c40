/*
 * Binds the abstract Java class com/obratra/fieldview/util/BaseDatabaseWrapper, whose only bound
 * method is resetConnections. A managed subclass implements ResetConnections, and Java reaches it
 * through the cached connector delegate and the static n_ bridge. When Java passes a plain Java
 * instance to .NET, BaseDatabaseWrapperInvoker wraps it and forwards ResetConnections back to the
 * Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

	namespace Com.Obratra.Fieldview.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseDatabaseWrapper']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseDatabaseWrapper", DoNotGenerateAcw=true)]
	public abstract class BaseDatabaseWrapper : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class. The new modifier hides the base member so this class is
		/// returned instead.
		/// </summary>
		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The ownership mode decides whether this wrapper releases
		/// the reference.
		/// </summary>
		protected BaseDatabaseWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class method lookup keyed by the exact JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/util/BaseDatabaseWrapper", typeof (BaseDatabaseWrapper));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseDatabaseWrapper']/constructor[@name='BaseDatabaseWrapper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseDatabaseWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when already bound to a Java object, so the Java constructor is not
			// run twice.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is obtained first and its local reference adopted by SetHandle. Only
			// then does FinishCreateInstance run the no-argument constructor, so callbacks during
			// construction find this object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lazily filled delegate that Java's resetConnections is bound to when a managed subclass
		/// implements ResetConnections.
		/// </summary>
		static Delegate? cb_resetConnections;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseDatabaseWrapper']/method[@name='resetConnections' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetConnections", "()V", "GetResetConnectionsHandler")]
		public abstract unsafe void ResetConnections ();
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first call only.
		/// </summary>
		static Delegate GetResetConnectionsHandler ()
		{
			if (cb_resetConnections == null)
				cb_resetConnections = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetConnections);
			return cb_resetConnections;
		}

		static void n_ResetConnections (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java this without taking ownership, then calls the
			// managed implementation.
			global::Com.Obratra.Fieldview.Util.BaseDatabaseWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.BaseDatabaseWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetConnections ();
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// Registered for the same Java class as the abstract base. It gives the runtime a concrete
	/// type for wrapping a Java instance that has no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseDatabaseWrapper", DoNotGenerateAcw=true)]
	internal class BaseDatabaseWrapperInvoker : BaseDatabaseWrapper {
		/// <summary>
		/// Member table keyed to the invoker type, so ThresholdType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BaseDatabaseWrapper", typeof (BaseDatabaseWrapperInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime constructs this with the Java handle and the ownership mode of that
		/// reference.
		/// </summary>
		public BaseDatabaseWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseDatabaseWrapper']/method[@name='resetConnections' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetConnections", "()V", "GetResetConnectionsHandler")]
		public override unsafe void ResetConnections ()
		{
			// Takes no arguments, so null is passed. The abstract-method call dispatches virtually
			// to the Java class that implements resetConnections.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("resetConnections.()V", this, null);
		}
	}

#pragma warning restore 1591
}
