/*
 * Wraps an existing Java class so managed code can read and write four properties on it: two
 * strings and two longs. Each managed getter or setter calls the matching Java method through the
 * shared _members table. String values are turned into JNI local references and back. In the other
 * direction, each Register attribute names a handler factory that builds a delegate once. The
 * native method behind that delegate finds the managed peer for the Java object and calls the
 * managed property, so a managed override is reached from Java. The static _members field must
 * describe the Java class before any of these calls run.
 */
using System;
using Android.Runtime;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// Ties this type to the Java class named here; DoNotGenerateAcw means no Java wrapper is
	/// produced for it, because the Java class is expected to exist already.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/ProjectPerson", DoNotGenerateAcw=true)]
	public class ProjectPerson : global::Java.Lang.Object {


		/// <summary>
		/// Hides the base member of the same name and returns the JNI class handle held by
		/// _members, so code using class_ref refers to ProjectPerson's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so method and field lookups
		/// resolve against ProjectPerson's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, so the Java class handle and
		/// the managed type they report always describe the same binding.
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
		/// Used when a managed wrapper is made for a Java object that already exists; transfer
		/// decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected ProjectPerson (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProjectPerson () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle may already be set before this body runs; returning here avoids creating a
			// second Java object for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than typeof(ProjectPerson), so an instance of a
			// managed subclass is built for that subclass using the no-argument "()V" constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef gives this wrapper the new local reference. The handle must be set
			// before FinishCreateInstance receives this.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Stays null until Java first asks for the handler; after that the same delegate is
		/// reused.
		/// </summary>
		static Delegate cb_getDeviceProjectPersonId;
		static Delegate GetGetDeviceProjectPersonIdHandler ()
		{
			if (cb_getDeviceProjectPersonId == null)
				cb_getDeviceProjectPersonId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceProjectPersonId);
			return cb_getDeviceProjectPersonId;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer finds the managed peer without taking the caller's
		/// reference, and the managed string comes back as a new Java string reference.
		/// </summary>
		static IntPtr n_GetDeviceProjectPersonId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceProjectPersonId);
		}

		static Delegate cb_setDeviceProjectPersonId_Ljava_lang_String_;
		static Delegate GetSetDeviceProjectPersonId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceProjectPersonId_Ljava_lang_String_ == null)
				cb_setDeviceProjectPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceProjectPersonId_Ljava_lang_String_);
			return cb_setDeviceProjectPersonId_Ljava_lang_String_;
		}

		static void n_SetDeviceProjectPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceProjectPersonId)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is read without being freed
			// here.
			string deviceProjectPersonId = JNIEnv.GetString (native_deviceProjectPersonId, JniHandleOwnership.DoNotTransfer);
			__this.DeviceProjectPersonId = deviceProjectPersonId;
		}

		/// <summary>
		/// The getter calls the Java method virtually, so an override on the Java side runs.
		/// </summary>
		public virtual unsafe string DeviceProjectPersonId {
			[global::Android.Runtime.Register ("getDeviceProjectPersonId", "()Ljava/lang/String;", "GetGetDeviceProjectPersonIdHandler")]
			get {
				const string __id = "getDeviceProjectPersonId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the returned local reference once its text has been
				// copied into the managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDeviceProjectPersonId", "(Ljava/lang/String;)V", "GetSetDeviceProjectPersonId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDeviceProjectPersonId.(Ljava/lang/String;)V";
				// Creates a local reference for the argument; the finally block deletes it even if
				// the Java call throws, so a loop of sets does not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument; it lives only for this call, which
					// is all that InvokeVirtualVoidMethod needs.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// PersonId follows the same pattern as DeviceProjectPersonId: a cached delegate for the
		/// handler, a native entry point and a virtual property.
		/// </summary>
		static Delegate cb_getPersonId;
		static Delegate GetGetPersonIdHandler ()
		{
			if (cb_getPersonId == null)
				cb_getPersonId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPersonId);
			return cb_getPersonId;
		}

		static IntPtr n_GetPersonId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each call from Java gets a fresh Java string made from the current managed value.
			return JNIEnv.NewString (__this.PersonId);
		}

		static Delegate cb_setPersonId_Ljava_lang_String_;
		static Delegate GetSetPersonId_Ljava_lang_String_Handler ()
		{
			if (cb_setPersonId_Ljava_lang_String_ == null)
				cb_setPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPersonId_Ljava_lang_String_);
			return cb_setPersonId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before assigning, so the property never
		/// holds the raw reference.
		/// </summary>
		static void n_SetPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personId)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string personId = JNIEnv.GetString (native_personId, JniHandleOwnership.DoNotTransfer);
			__this.PersonId = personId;
		}

		/// <summary>
		/// Same conversions as DeviceProjectPersonId; only the Java method names differ.
		/// </summary>
		public virtual unsafe string PersonId {
			[global::Android.Runtime.Register ("getPersonId", "()Ljava/lang/String;", "GetGetPersonIdHandler")]
			get {
				const string __id = "getPersonId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPersonId", "(Ljava/lang/String;)V", "GetSetPersonId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPersonId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getProjectId;
		static Delegate GetGetProjectIdHandler ()
		{
			if (cb_getProjectId == null)
				cb_getProjectId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProjectId);
			return cb_getProjectId;
		}

		/// <summary>
		/// A long crosses JNI as a Java long (signature J) with no conversion, so the value is
		/// returned as is.
		/// </summary>
		static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProjectId;
		}

		static Delegate cb_setProjectId_J;
		static Delegate GetSetProjectId_JHandler ()
		{
			if (cb_setProjectId_J == null)
				cb_setProjectId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProjectId_J);
			return cb_setProjectId_J;
		}

		static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProjectId = projectId;
		}

		/// <summary>
		/// Because long values need no local references, neither accessor needs a try/finally
		/// around the call.
		/// </summary>
		public virtual unsafe long ProjectId {
			[global::Android.Runtime.Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
			get {
				const string __id = "getProjectId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				// The Int64 invoke already yields a managed long, so no handle has to be released.
				return __rm;
			}
			[global::Android.Runtime.Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
			set {
				const string __id = "setProjectId.(J)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// For example, setting 42 places 42 straight into the one argument slot passed to
				// setProjectId(J)V.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// ProjectOrganisationTreeId mirrors ProjectId: same long handling and the same lazily
		/// built delegates.
		/// </summary>
		static Delegate cb_getProjectOrganisationTreeId;
		static Delegate GetGetProjectOrganisationTreeIdHandler ()
		{
			if (cb_getProjectOrganisationTreeId == null)
				cb_getProjectOrganisationTreeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProjectOrganisationTreeId);
			return cb_getProjectOrganisationTreeId;
		}

		static long n_GetProjectOrganisationTreeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProjectOrganisationTreeId;
		}

		static Delegate cb_setProjectOrganisationTreeId_J;
		static Delegate GetSetProjectOrganisationTreeId_JHandler ()
		{
			if (cb_setProjectOrganisationTreeId_J == null)
				cb_setProjectOrganisationTreeId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetProjectOrganisationTreeId_J);
			return cb_setProjectOrganisationTreeId_J;
		}

		static void n_SetProjectOrganisationTreeId_J (IntPtr jnienv, IntPtr native__this, long projectOrganisationTreeId)
		{
			global::Com.Obratra.Fieldview.Model.ProjectPerson __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectPerson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a managed subclass override sees the value
			// Java passed.
			__this.ProjectOrganisationTreeId = projectOrganisationTreeId;
		}

		/// <summary>
		/// Reads and writes go through the Java getProjectOrganisationTreeId and
		/// setProjectOrganisationTreeId methods.
		/// </summary>
		public virtual unsafe long ProjectOrganisationTreeId {
			[global::Android.Runtime.Register ("getProjectOrganisationTreeId", "()J", "GetGetProjectOrganisationTreeIdHandler")]
			get {
				const string __id = "getProjectOrganisationTreeId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setProjectOrganisationTreeId", "(J)V", "GetSetProjectOrganisationTreeId_JHandler")]
			set {
				const string __id = "setProjectOrganisationTreeId.(J)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Built once when the type is first used. Every handle, call and lookup above goes through
		/// it, and the class name here must match the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/ProjectPerson", typeof (ProjectPerson));
	}
}
