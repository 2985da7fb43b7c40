/*
 * Wraps a Java object that implements com.obratra.fieldview.util.JavaDeviceSelfOnboardingService
 * so managed code can call it through the IJavaDeviceSelfOnboardingService interface. The
 * constructor checks the handle's Java type. It then pins the object's runtime class as a global
 * reference, which every method-ID lookup uses. Each Java method gets a lazily cached method ID
 * for managed-to-Java calls, and a lazily created delegate with a static n_ callback for
 * Java-to-managed calls. Dispose releases the class reference, so no call may follow disposal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	/// <java-name>
	/// com/obratra/fieldview/util/JavaDeviceSelfOnboardingService
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService", DoNotGenerateAcw=true)]
	internal class IJavaDeviceSelfOnboardingServiceInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, nonzero from construction until
		/// Dispose; every GetMethodID here resolves against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type never gets a
		/// managed peer; the exception message names the actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obratra.fieldview.util.JavaDeviceSelfOnboardingService"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base releases the object handle; zeroing it
		/// makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJavaDeviceSelfOnboardingServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and reused afterwards; the static field keeps the delegate
		/// reachable.
		/// </summary>
		static Delegate? cb_GetProjects;
		#pragma warning disable 0169
		static Delegate GetGetProjectsHandler ()
		{
			if (cb_GetProjects == null)
				cb_GetProjects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProjects);
			return cb_GetProjects;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed peer for the Java this without taking ownership
		/// of its reference, reads Projects, and hands back a new local reference to a Java list of
		/// the items.
		/// </summary>
		static IntPtr n_GetProjects (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject>.ToLocalJniHandle (__this.Projects);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Projects read; later reads reuse the cached method ID.
		/// </summary>
		IntPtr id_GetProjects;
		public global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject>? Projects {
			get {
				if (id_GetProjects == IntPtr.Zero)
					id_GetProjects = JNIEnv.GetMethodID (class_ref, "getProjects", "()Ljava/util/List;");
				// CallObjectMethod yields a local reference; TransferLocalRef lets the wrapper
				// list take it over and release it.
				return JavaList<global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetProjects), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_GetEnrollmentForProject_J;
#pragma warning disable 0169
		static Delegate GetGetEnrollmentForProject_JHandler ()
		{
			if (cb_GetEnrollmentForProject_J == null)
				cb_GetEnrollmentForProject_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetEnrollmentForProject_J);
			return cb_GetEnrollmentForProject_J;
		}

		/// <summary>
		/// The long p0 arrives unconverted, because JNI passes a Java long (signature J) as a
		/// 64-bit value; the enrollment goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetEnrollmentForProject_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetEnrollmentForProject (p0));
		}
#pragma warning restore 0169

		IntPtr id_GetEnrollmentForProject_J;
		public unsafe global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingEnrollment? GetEnrollmentForProject (long p0)
		{
			if (id_GetEnrollmentForProject_J == IntPtr.Zero)
				id_GetEnrollmentForProject_J = JNIEnv.GetMethodID (class_ref, "getEnrollmentForProject", "(J)Lcom/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingEnrollment;");
			// A single stack-allocated JValue carries the one long argument and lives only for
			// this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is taken over by the enrollment wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingEnrollment> (JNIEnv.CallObjectMethod  (Handle, id_GetEnrollmentForProject_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService", typeof (IJavaDeviceSelfOnboardingServiceInvoker));
		/// <summary>
		/// Handle of the interface's Java class, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class held in class_ref rather than the class from
			// _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
