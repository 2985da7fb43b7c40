/*
 * Binds the Java class com/obratra/fieldview/model/Person to a managed peer with seven properties:
 * five strings, the 64-bit OrganisationId and the 32-bit ProjectOnly. Each property reads and
 * writes through the matching Java getter and setter over JNI. Java reaches managed overrides
 * through the fourteen static n_ methods; the Get…Handler methods build their delegates on first
 * request and store them in the cb_ fields at the end of the class. Strings passed to Java are
 * local references, freed right after each call. Only a parameterless public constructor is bound,
 * so values are set through the properties after construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// The Java class name ties this peer to an existing Java type, and no wrapper class is emitted
	/// for it.
	/// </summary>
	[Register ("com/obratra/fieldview/model/Person", DoNotGenerateAcw=true)]
	public class Person : global::Java.Lang.Object {
		/// <summary>
		/// One per class: it holds the resolved Java class and caches each method ID the first time
		/// its __id key is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Person", typeof (Person));

		/// <summary>
		/// Raw JNI handle of the Java Person class, for use inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java Person instead of creating one; transfer decides who owns the
		/// reference afterwards.
		/// </summary>
		protected Person (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe string Forename {
			[Register ("getForename", "()Ljava/lang/String;", "GetGetForenameHandler")]
			get {
				const string __id = "getForename.()Ljava/lang/String;";
				// Each read returns a new managed string copied from Java, and TransferLocalRef
				// makes GetString release the local reference Java returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setForename", "(Ljava/lang/String;)V", "GetSetForename_Ljava_lang_String_Handler")]
			set {
				const string __id = "setForename.(Ljava/lang/String;)V";
				// The Java string is freed in the finally block, so repeated sets, or a setter
				// that throws, leave no local references on the thread.
				IntPtr native_forename = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_forename);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_forename);
				}
			}
		}

		/// <summary>
		/// On the Java side Id is a string, with signature ()Ljava/lang/String;, unlike the long
		/// OrganisationId below.
		/// </summary>
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// Same pattern as the Forename setter: create the Java string, pass it in one
				// slot, then delete it whatever the outcome.
				IntPtr native_id = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_id);
				}
			}
		}

		/// <summary>
		/// JobTitle follows the same string round trip as Forename, with its own cached method ID
		/// under the getJobTitle key.
		/// </summary>
		public virtual unsafe string JobTitle {
			[Register ("getJobTitle", "()Ljava/lang/String;", "GetGetJobTitleHandler")]
			get {
				const string __id = "getJobTitle.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setJobTitle", "(Ljava/lang/String;)V", "GetSetJobTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setJobTitle.(Ljava/lang/String;)V";
				IntPtr native_jobTitle = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jobTitle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_jobTitle);
				}
			}
		}

		/// <summary>
		/// Name has its own Java getter and setter; nothing here derives it from Forename and
		/// Surname or keeps them in step.
		/// </summary>
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
				IntPtr native_name = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
		}

		/// <summary>
		/// J is a 64-bit JNI long passed by value, so there is no reference to manage on either
		/// side of the call.
		/// </summary>
		public virtual unsafe long OrganisationId {
			[Register ("getOrganisationId", "()J", "GetGetOrganisationIdHandler")]
			get {
				const string __id = "getOrganisationId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setOrganisationId", "(J)V", "GetSetOrganisationId_JHandler")]
			set {
				const string __id = "setOrganisationId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe int ProjectOnly {
			[Register ("getProjectOnly", "()I", "GetGetProjectOnlyHandler")]
			get {
				const string __id = "getProjectOnly.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setProjectOnly", "(I)V", "GetSetProjectOnly_IHandler")]
			set {
				const string __id = "setProjectOnly.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Surname uses the same string handling as the other text properties; each get and each
		/// set is a separate JNI call.
		/// </summary>
		public virtual unsafe string Surname {
			[Register ("getSurname", "()Ljava/lang/String;", "GetGetSurnameHandler")]
			get {
				const string __id = "getSurname.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSurname", "(Ljava/lang/String;)V", "GetSetSurname_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSurname.(Ljava/lang/String;)V";
				IntPtr native_surname = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_surname);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_surname);
				}
			}
		}

		/// <summary>
		/// The Register attribute on the Forename getter names this connector, which the runtime
		/// asks for the delegate that routes Java's getForename into managed code. The delegate is
		/// built only on the first call.
		/// </summary>
		static Delegate GetGetForenameHandler ()
		{
			if (cb_getForename == null)
				cb_getForename = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForename);
			return cb_getForename;
		}

		static IntPtr n_GetForename (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves Java's this pointer to its managed peer without taking ownership of the
			// caller's reference.
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual Forename property, so a subclass override decides the
			// value; the result is a new local reference returned to Java.
			return JNIEnv.NewString (__this.Forename);
		}

		static Delegate GetSetForename_Ljava_lang_String_Handler ()
		{
			if (cb_setForename_Ljava_lang_String_ == null)
				cb_setForename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetForename_Ljava_lang_String_);
			return cb_setForename_Ljava_lang_String_;
		}

		static void n_SetForename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forename)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the text but leaves the caller-owned reference alone.
			string? __arg0 = JNIEnv.GetString (native_forename, JniHandleOwnership.DoNotTransfer)!;
			__this.Forename = __arg0;
		}

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Id the managed side holds, possibly from an override, goes back to Java as a
			// newly created Java string.
			return JNIEnv.NewString (__this.Id);
		}

		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __arg0 = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property means a managed override of the Id setter sees every
			// value Java passes in.
			__this.Id = __arg0;
		}

		static Delegate GetGetJobTitleHandler ()
		{
			if (cb_getJobTitle == null)
				cb_getJobTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJobTitle);
			return cb_getJobTitle;
		}

		static IntPtr n_GetJobTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns JobTitle as a fresh Java string through the same path as the Forename
			// callback.
			return JNIEnv.NewString (__this.JobTitle);
		}

		static Delegate GetSetJobTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setJobTitle_Ljava_lang_String_ == null)
				cb_setJobTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetJobTitle_Ljava_lang_String_);
			return cb_setJobTitle_Ljava_lang_String_;
		}

		static void n_SetJobTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobTitle)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __arg0 = JNIEnv.GetString (native_jobTitle, JniHandleOwnership.DoNotTransfer)!;
			// The string copied from Java's argument is handed to the virtual JobTitle setter.
			__this.JobTitle = __arg0;
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual Name property, so Java's getName sees a managed override if one
			// exists.
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __arg0 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			// Writes Java's argument into the Name property after copying it to a managed string.
			__this.Name = __arg0;
		}

		static Delegate GetGetOrganisationIdHandler ()
		{
			if (cb_getOrganisationId == null)
				cb_getOrganisationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOrganisationId);
			return cb_getOrganisationId;
		}

		static long n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The long goes back to Java as it is; primitive callbacks need no conversion or
			// cleanup.
			return __this.OrganisationId;
		}

		static Delegate GetSetOrganisationId_JHandler ()
		{
			if (cb_setOrganisationId_J == null)
				cb_setOrganisationId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetOrganisationId_J);
			return cb_setOrganisationId_J;
		}

		static void n_SetOrganisationId_J (IntPtr jnienv, IntPtr native__this, long organisationId)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores Java's long through the virtual property, so an override can act on it.
			__this.OrganisationId = organisationId;
		}

		static Delegate GetGetProjectOnlyHandler ()
		{
			if (cb_getProjectOnly == null)
				cb_getProjectOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProjectOnly);
			return cb_getProjectOnly;
		}

		static int n_GetProjectOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from the property is returned to Java without conversion.
			return __this.ProjectOnly;
		}

		static Delegate GetSetProjectOnly_IHandler ()
		{
			if (cb_setProjectOnly_I == null)
				cb_setProjectOnly_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProjectOnly_I);
			return cb_setProjectOnly_I;
		}

		static void n_SetProjectOnly_I (IntPtr jnienv, IntPtr native__this, int projectOnly)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's int argument is passed straight to the virtual ProjectOnly setter.
			__this.ProjectOnly = projectOnly;
		}

		static Delegate GetGetSurnameHandler ()
		{
			if (cb_getSurname == null)
				cb_getSurname = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSurname);
			return cb_getSurname;
		}

		static IntPtr n_GetSurname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Surname is returned as a new local reference, the same as the other string getters.
			return JNIEnv.NewString (__this.Surname);
		}

		static Delegate GetSetSurname_Ljava_lang_String_Handler ()
		{
			if (cb_setSurname_Ljava_lang_String_ == null)
				cb_setSurname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSurname_Ljava_lang_String_);
			return cb_setSurname_Ljava_lang_String_;
		}

		static void n_SetSurname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surname)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __arg0 = JNIEnv.GetString (native_surname, JniHandleOwnership.DoNotTransfer)!;
			// Copies Java's string and assigns it through the virtual Surname setter.
			__this.Surname = __arg0;
		}

		[Register (".ctor", "()V", "")]
		public unsafe Person () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle, so a non-zero handle here means a Java
			// object is already attached and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is allocated for GetType(), so a subclass gets its own Java class.
			// SetHandle binds it before FinishCreateInstance runs the Java ()V constructor on this
			// peer.
			var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Callback delegate cache, two entries for each of the seven properties; each stays null
		/// until its Get…Handler method first runs.
		/// </summary>
		static Delegate? cb_getForename;
		static Delegate? cb_setForename_Ljava_lang_String_;
		static Delegate? cb_getId;
		static Delegate? cb_setId_Ljava_lang_String_;
		static Delegate? cb_getJobTitle;
		static Delegate? cb_setJobTitle_Ljava_lang_String_;
		static Delegate? cb_getName;
		static Delegate? cb_setName_Ljava_lang_String_;
		static Delegate? cb_getOrganisationId;
		static Delegate? cb_setOrganisationId_J;
		static Delegate? cb_getProjectOnly;
		static Delegate? cb_setProjectOnly_I;
		static Delegate? cb_getSurname;
		static Delegate? cb_setSurname_Ljava_lang_String_;
	}
}
