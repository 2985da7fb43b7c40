/*
 * Gives managed code a peer for the Java nested class
 * JavaDeviceSelfOnboardingService$DeviceSelfOnboardingProject. Its public fields hold a project's
 * names, organisation IDs, project ID and eligibility flag. Every property reads or writes the
 * Java field directly through the static _members table, addressed as a name plus a JNI type
 * signature, so no value is cached on the managed side. The type can wrap an existing Java object
 * or create a new one. Its ProjectFile property calls the Java getter and also registers a
 * callback so Java can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	/// <java-name>com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingProject</java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingProject", DoNotGenerateAcw=true)]
	public class JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject : global::Java.Lang.Object {


		/// <java-name>
		/// BusinessUnitName
		/// </java-name>
		[global::Android.Runtime.Register ("BusinessUnitName")]
		public string BusinessUnitName {
			get {
				// GetObjectValue returns a local reference to the Java string; TransferLocalRef
				// makes GetString free it after copying the text.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("BusinessUnitName.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new local string reference is deleted in finally, so it is freed even when
				// SetValue throws; once stored, the Java field holds the string itself.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("BusinessUnitName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// BusinessUnitOrganisationID
		/// </java-name>
		[global::Android.Runtime.Register ("BusinessUnitOrganisationID")]
		public long BusinessUnitOrganisationID {
			get {
				// J in the key is the JNI signature for a Java long, so the full 64-bit value is
				// read.
				long __ret = _members.InstanceFields.GetInt64Value ("BusinessUnitOrganisationID.J", this);
				return __ret;
			}
			set {
				_members.InstanceFields.SetValue ("BusinessUnitOrganisationID.J", this, value);
			}
		}

		/// <java-name>
		/// EnterpriseName
		/// </java-name>
		[global::Android.Runtime.Register ("EnterpriseName")]
		public string EnterpriseName {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("EnterpriseName.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("EnterpriseName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// EnterpriseOrganisationID
		/// </java-name>
		[global::Android.Runtime.Register ("EnterpriseOrganisationID")]
		public long EnterpriseOrganisationID {
			get {
				long __ret = _members.InstanceFields.GetInt64Value ("EnterpriseOrganisationID.J", this);
				return __ret;
			}
			set {
				_members.InstanceFields.SetValue ("EnterpriseOrganisationID.J", this, value);
			}
		}

		/// <java-name>
		/// IsEligible
		/// </java-name>
		[global::Android.Runtime.Register ("IsEligible")]
		public bool IsEligible {
			get {
				// Z in the key marks a Java boolean field.
				bool __ret = _members.InstanceFields.GetBooleanValue ("IsEligible.Z", this);
				return __ret;
			}
			set {
				_members.InstanceFields.SetValue ("IsEligible.Z", this, value);
			}
		}

		/// <java-name>
		/// ProjectID
		/// </java-name>
		[global::Android.Runtime.Register ("ProjectID")]
		public long ProjectID {
			get {
				long __ret = _members.InstanceFields.GetInt64Value ("ProjectID.J", this);
				return __ret;
			}
			set {
				_members.InstanceFields.SetValue ("ProjectID.J", this, value);
			}
		}

		/// <java-name>
		/// ProjectName
		/// </java-name>
		[global::Android.Runtime.Register ("ProjectName")]
		public string ProjectName {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("ProjectName.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ProjectName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class handle of the Java nested class, hiding the base member of the same name; it comes
		/// from _members, not from the instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the same declared-class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// reference.
		/// </summary>
		protected JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero only when base construction has already attached one, and
			// returning then avoids allocating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance obtains a Java object for the actual runtime type, and
				// SetHandle takes ownership of its local reference. FinishCreateInstance then
				// completes construction with the no-argument constructor, so the handle must be
				// set between the two steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Built on first request and reused afterwards; the Register attribute on ProjectFile
		/// names GetGetProjectFileHandler as its connector.
		/// </summary>
		static Delegate cb_getProjectFile;
#pragma warning disable 0169
		static Delegate GetGetProjectFileHandler ()
		{
			if (cb_getProjectFile == null)
				cb_getProjectFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetProjectFile);
			return cb_getProjectFile;
		}

		/// <summary>
		/// Java-to-managed path for getProjectFile: resolves the managed peer without owning its
		/// reference and returns the ProjectFile as a new local reference.
		/// </summary>
		static IntPtr n_GetProjectFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProjectFile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getProjectFile through a virtual invoke, so a Java-side override runs; the
		/// returned wrapper takes over the result's local reference.
		/// </summary>
		public virtual unsafe global::Com.Obratra.Fieldview.Model.ProjectFile ProjectFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='JavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject']/method[@name='getProjectFile' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProjectFile", "()Lcom/obratra/fieldview/model/ProjectFile;", "GetGetProjectFileHandler")]
			get {
				const string __id = "getProjectFile.()Lcom/obratra/fieldview/model/ProjectFile;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table for the nested Java class, where the dollar sign separates the nested name;
		/// every field and method access in this type goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingProject", typeof (JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject));
	}
}
