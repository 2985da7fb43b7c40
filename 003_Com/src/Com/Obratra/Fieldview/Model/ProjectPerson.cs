/*
 * Wraps the Java class com/obratra/fieldview/model/ProjectPerson, a record of two string ids and
 * two long ids. Managed code creates it empty and fills it through read-write properties. Every
 * getter and setter calls the matching Java get or set method over JNI through the shared _members
 * table, so values are stored only on the Java object behind Handle. Each Java method also has a
 * cached handler delegate and an n_ callback, so Java calls on a managed subclass reach its
 * overrides. Strings cross as JNI local references that are created and deleted within each call,
 * while longs pass by value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/ProjectPerson", DoNotGenerateAcw=true)]
	public class ProjectPerson : global::Java.Lang.Object {
		/// <summary>
		/// Shared table that resolves ProjectPerson's Java constructor and methods by JNI signature
		/// for every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/ProjectPerson", typeof (ProjectPerson));

		/// <summary>
		/// JNI handle of the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object resolve members through the same table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this exact wrapper type, so the runtime can tell
		/// an instance of a managed subclass apart from it.
		/// </summary>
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
		/// Wraps an existing Java ProjectPerson reference, for example when GetObject creates a
		/// managed peer for a Java object. transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected ProjectPerson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/constructor[@name='ProjectPerson' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProjectPerson () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skipped when the Java object already exists and this peer is attached to it, which
			// leaves Handle non-zero.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument signature needs no argument array. The Java object starts with
			// whatever its constructor sets, and the ids are filled through the setters
			// afterwards.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Handler delegate for Java getDeviceProjectPersonId, created on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_getDeviceProjectPersonId;
#pragma warning disable 0169
		static Delegate GetGetDeviceProjectPersonIdHandler ()
		{
			if (cb_getDeviceProjectPersonId == null)
				cb_getDeviceProjectPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceProjectPersonId);
			return cb_getDeviceProjectPersonId;
		}

		/// <summary>
		/// Bridge from Java that returns the virtual property as a new local Java string, so an
		/// override in a managed subclass decides the value.
		/// </summary>
		static IntPtr n_GetDeviceProjectPersonId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.DeviceProjectPersonId);
		}
#pragma warning restore 0169

		static Delegate? cb_setDeviceProjectPersonId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceProjectPersonId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceProjectPersonId_Ljava_lang_String_ == null)
				cb_setDeviceProjectPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceProjectPersonId_Ljava_lang_String_);
			return cb_setDeviceProjectPersonId_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java setDeviceProjectPersonId. GetString copies the incoming string without
		/// deleting its reference, which the Java caller owns, and a null reference becomes a null
		/// string.
		/// </summary>
		static void n_SetDeviceProjectPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceProjectPersonId)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceProjectPersonId = global::Android.Runtime.JNIEnv.GetString (native_deviceProjectPersonId, JniHandleOwnership.DoNotTransfer);
			__this.DeviceProjectPersonId = deviceProjectPersonId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/method[@name='getDeviceProjectPersonId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/method[@name='setDeviceProjectPersonId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? DeviceProjectPersonId {
			[Register ("getDeviceProjectPersonId", "()Ljava/lang/String;", "GetGetDeviceProjectPersonIdHandler")]
			get {
				const string __id = "getDeviceProjectPersonId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString releases the local reference from the call, and a Java null comes back
				// as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setDeviceProjectPersonId", "(Ljava/lang/String;)V", "GetSetDeviceProjectPersonId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDeviceProjectPersonId.(Ljava/lang/String;)V";
				// NewString makes a local reference for value. The finally block deletes it even
				// if the Java call throws, so repeated sets do not pile up local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getPersonId;
#pragma warning disable 0169
		static Delegate GetGetPersonIdHandler ()
		{
			if (cb_getPersonId == null)
				cb_getPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersonId);
			return cb_getPersonId;
		}

		static IntPtr n_GetPersonId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.PersonId);
		}
#pragma warning restore 0169

		static Delegate? cb_setPersonId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPersonId_Ljava_lang_String_Handler ()
		{
			if (cb_setPersonId_Ljava_lang_String_ == null)
				cb_setPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPersonId_Ljava_lang_String_);
			return cb_setPersonId_Ljava_lang_String_;
		}

		static void n_SetPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personId)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the device id callback, the string is copied without taking the caller's
			// reference and is then set through the virtual PersonId.
			string? personId = global::Android.Runtime.JNIEnv.GetString (native_personId, JniHandleOwnership.DoNotTransfer);
			__this.PersonId = personId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/method[@name='getPersonId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/method[@name='setPersonId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? PersonId {
			[Register ("getPersonId", "()Ljava/lang/String;", "GetGetPersonIdHandler")]
			get {
				const string __id = "getPersonId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setPersonId", "(Ljava/lang/String;)V", "GetSetPersonId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPersonId.(Ljava/lang/String;)V";
				// Follows the same create, call, delete order as the DeviceProjectPersonId setter.
				// Deleting the reference before the call would hand Java a dead reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getProjectId;
#pragma warning disable 0169
		static Delegate GetGetProjectIdHandler ()
		{
			if (cb_getProjectId == null)
				cb_getProjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectId);
			return cb_getProjectId;
		}

		/// <summary>
		/// Bridge for getProjectId. A long is returned directly, with no reference to manage.
		/// </summary>
		static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProjectId;
		}
#pragma warning restore 0169

		static Delegate? cb_setProjectId_J;
#pragma warning disable 0169
		static Delegate GetSetProjectId_JHandler ()
		{
			if (cb_setProjectId_J == null)
				cb_setProjectId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProjectId_J);
			return cb_setProjectId_J;
		}

		/// <summary>
		/// Bridge for setProjectId. The long from Java goes straight to the virtual setter.
		/// </summary>
		static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProjectId = projectId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/method[@name='getProjectId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/method[@name='setProjectId' and count(parameter)=1 and parameter[1][@type='long']]"
		public virtual unsafe long ProjectId {
			[Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
			get {
				const string __id = "getProjectId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
			set {
				const string __id = "setProjectId.(J)V";
				// No try/finally is needed here, because a long creates no JNI reference to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getProjectOrganisationTreeId;
#pragma warning disable 0169
		static Delegate GetGetProjectOrganisationTreeIdHandler ()
		{
			if (cb_getProjectOrganisationTreeId == null)
				cb_getProjectOrganisationTreeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectOrganisationTreeId);
			return cb_getProjectOrganisationTreeId;
		}

		/// <summary>
		/// Bridge for getProjectOrganisationTreeId, returning the virtual property's 64-bit value
		/// to Java.
		/// </summary>
		static long n_GetProjectOrganisationTreeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProjectOrganisationTreeId;
		}
#pragma warning restore 0169

		static Delegate? cb_setProjectOrganisationTreeId_J;
#pragma warning disable 0169
		static Delegate GetSetProjectOrganisationTreeId_JHandler ()
		{
			if (cb_setProjectOrganisationTreeId_J == null)
				cb_setProjectOrganisationTreeId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProjectOrganisationTreeId_J);
			return cb_setProjectOrganisationTreeId_J;
		}

		/// <summary>
		/// Bridge for setProjectOrganisationTreeId. The value is passed to the virtual setter so a
		/// subclass override runs.
		/// </summary>
		static void n_SetProjectOrganisationTreeId_J (IntPtr jnienv, IntPtr native__this, long projectOrganisationTreeId)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProjectOrganisationTreeId = projectOrganisationTreeId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/method[@name='getProjectOrganisationTreeId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProjectPerson']/method[@name='setProjectOrganisationTreeId' and count(parameter)=1 and parameter[1][@type='long']]"
		public virtual unsafe long ProjectOrganisationTreeId {
			[Register ("getProjectOrganisationTreeId", "()J", "GetGetProjectOrganisationTreeIdHandler")]
			get {
				const string __id = "getProjectOrganisationTreeId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setProjectOrganisationTreeId", "(J)V", "GetSetProjectOrganisationTreeId_JHandler")]
			set {
				// The same by-value call as the ProjectId setter, using the (J)V signature of
				// setProjectOrganisationTreeId.
				const string __id = "setProjectOrganisationTreeId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
