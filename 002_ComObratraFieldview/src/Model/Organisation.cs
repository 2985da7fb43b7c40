/*
 * Exposes a Java class to managed code as a peer object with one int property (Active), four long
 * properties (Id, NumericId, ParentId, ProjectOrganisationTreeId) and a nullable string property
 * (Name). All values live in the Java object, and each accessor calls the matching Java getter or
 * setter through the static _members table. The two constructors create either an empty Java
 * object or one built from a long id. When a managed subclass overrides a property, Java calls
 * back through the registered handlers and n_ methods, which find the managed peer and call the
 * virtual property. NumericId is the only read-only property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// Represents the Java class com.obratra.fieldview.model.Organisation.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Organisation", DoNotGenerateAcw = true)]
	public class Organisation : global::Java.Lang.Object {
		/// <summary>
		/// Gets the JNI class reference for com/obratra/fieldview/model/Organisation.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Gets the JniPeerMembers associated with this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Gets the ThresholdClass associated with this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Gets the ThresholdType associated with this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Initializes a new instance of the <see cref="global::Com.Obratra.Fieldview.Model.Organisation"/> class. 
		/// <para>This overload is used internally by the runtime.</para>
		/// </summary>
		protected Organisation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Organisation']/constructor[@name='Organisation' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Organisation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for example when Java
			// constructed a managed subclass and the runtime set the handle first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() lets the runtime create the Java class that matches a managed subclass
			// rather than always the base class. SetHandle takes ownership of the returned local
			// reference, and FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Organisation']/constructor[@name='Organisation' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe Organisation (long id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the no-argument constructor. When it returns early, the id argument
			// is ignored, because the existing Java object was already constructed.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer stays on the stack for the rest of the constructor and is passed
			// to both StartCreateInstance and FinishCreateInstance, so the Java "(J)V" constructor
			// gets the same value either way. For example, new Organisation(42) packs 42 as a Java
			// long into slot 0.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Cached delegate given to Java when a managed subclass overrides Active. It is created
		/// once, on the first request, and kept in a static field so it stays reachable.
		/// </summary>
		static Delegate? cb_getActive;
#pragma warning disable 0169
		static Delegate GetGetActiveHandler ()
		{
			if (cb_getActive is null)
				cb_getActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActive);
			return cb_getActive;
		}

		/// <summary>
		/// A Java int maps directly to a C# int, so the value is returned without conversion or
		/// reference handling, unlike the string callbacks.
		/// </summary>
		static int n_GetActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Active;
		}
#pragma warning restore 0169

		static Delegate? cb_setActive_I;
#pragma warning disable 0169
		static Delegate GetSetActive_IHandler ()
		{
			if (cb_setActive_I is null)
				cb_setActive_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActive_I);
			return cb_setActive_I;
		}

		static void n_SetActive_I (IntPtr jnienv, IntPtr native__this, int active)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Active = active;
		}
#pragma warning restore 0169

		/// <summary>
		/// Active is carried as a Java int, not a boolean, so any int value, including a negative
		/// one, passes through unchanged. The getter calls getActive virtually on every read.
		/// </summary>
		public virtual unsafe int Active {
			[global::Android.Runtime.Register ("getActive", "()I", "GetGetActiveHandler")]
			get {
				const string __id = "getActive.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setActive", "(I)V", "GetSetActive_IHandler")]
			set {
				const string __id = "setActive.(I)V";
				// Primitive arguments go into the stack buffer by value, so unlike the Name setter
				// there is no Java reference to create or release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId is null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// A Java long maps to a C# long, so the full 64-bit range passes both ways unchanged.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Id;
		}
#pragma warning restore 0169

		static Delegate? cb_setId_J;
#pragma warning disable 0169
		static Delegate GetSetId_JHandler ()
		{
			if (cb_setId_J is null)
				cb_setId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetId_J);
			return cb_setId_J;
		}

		static void n_SetId_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id can also be set through the Organisation(long) constructor. After construction, both
		/// get and set go through Java's getId and setId, so the Java object holds the only copy of
		/// the value.
		/// </summary>
		public virtual unsafe long Id {
			[global::Android.Runtime.Register ("getId", "()J", "GetGetIdHandler")]
			get {
				const string __id = "getId.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setId", "(J)V", "GetSetId_JHandler")]
			set {
				const string __id = "setId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned reference is a new Java string that the Java caller receives.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ is null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string without taking ownership of
			// the caller's reference; a Java null becomes null.
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}
#pragma warning restore 0169

		public virtual unsafe string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the reference returned by getName
					// after copying its characters; a Java null comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
				// The reference is created before the try block, so the finally block can free it
				// even if setName throws on the Java side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing the reference at once stops repeated calls from filling JNI's
					// limited local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// NumericId has only a getter callback, which matches the property having no setter.
		/// </summary>
		static Delegate? cb_getNumericId;
#pragma warning disable 0169
		static Delegate GetGetNumericIdHandler ()
		{
			if (cb_getNumericId is null)
				cb_getNumericId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNumericId);
			return cb_getNumericId;
		}

		static long n_GetNumericId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumericId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from managed code: there is no setter and no setNumericId registration, so
		/// this class offers no way to assign it. Each read returns whatever getNumericId returns
		/// at the time of the call.
		/// </summary>
		public virtual unsafe long NumericId {
			[global::Android.Runtime.Register ("getNumericId", "()J", "GetGetNumericIdHandler")]
			get {
				const string __id = "getNumericId.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getParentId;
#pragma warning disable 0169
		static Delegate GetGetParentIdHandler ()
		{
			if (cb_getParentId is null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetParentId);
			return cb_getParentId;
		}

		/// <summary>
		/// ParentId is a plain long with no range checks here, so any value stored on the Java
		/// side, including zero or a negative value, is returned as it is.
		/// </summary>
		static long n_GetParentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ParentId;
		}
#pragma warning restore 0169

		static Delegate? cb_setParentId_J;
#pragma warning disable 0169
		static Delegate GetSetParentId_JHandler ()
		{
			if (cb_setParentId_J is null)
				cb_setParentId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetParentId_J);
			return cb_setParentId_J;
		}

		static void n_SetParentId_J (IntPtr jnienv, IntPtr native__this, long parentId)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ParentId = parentId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as Id: one virtual Java call per access, with no managed-side
		/// caching.
		/// </summary>
		public virtual unsafe long ParentId {
			[global::Android.Runtime.Register ("getParentId", "()J", "GetGetParentIdHandler")]
			get {
				const string __id = "getParentId.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setParentId", "(J)V", "GetSetParentId_JHandler")]
			set {
				const string __id = "setParentId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getProjectOrganisationTreeId;
#pragma warning disable 0169
		static Delegate GetGetProjectOrganisationTreeIdHandler ()
		{
			if (cb_getProjectOrganisationTreeId is null)
				cb_getProjectOrganisationTreeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectOrganisationTreeId);
			return cb_getProjectOrganisationTreeId;
		}

		static long n_GetProjectOrganisationTreeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProjectOrganisationTreeId;
		}
#pragma warning restore 0169

		static Delegate? cb_setProjectOrganisationTreeId_J;
#pragma warning disable 0169
		static Delegate GetSetProjectOrganisationTreeId_JHandler ()
		{
			if (cb_setProjectOrganisationTreeId_J is null)
				cb_setProjectOrganisationTreeId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProjectOrganisationTreeId_J);
			return cb_setProjectOrganisationTreeId_J;
		}

		static void n_SetProjectOrganisationTreeId_J (IntPtr jnienv, IntPtr native__this, long projectOrganisationTreeId)
		{
			global::Com.Obratra.Fieldview.Model.Organisation __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProjectOrganisationTreeId = projectOrganisationTreeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same long-valued pattern. The setter packs the value into one stack slot and calls
		/// setProjectOrganisationTreeId virtually, so a Java subclass override of that method runs.
		/// </summary>
		public virtual unsafe long ProjectOrganisationTreeId {
			[global::Android.Runtime.Register ("getProjectOrganisationTreeId", "()J", "GetGetProjectOrganisationTreeIdHandler")]
			get {
				const string __id = "getProjectOrganisationTreeId.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setProjectOrganisationTreeId", "(J)V", "GetSetProjectOrganisationTreeId_JHandler")]
			set {
				const string __id = "setProjectOrganisationTreeId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Initialised before any member reads it. typeof(Organisation) links the Java class name
		/// to this type, so lookups by "name.signature" resolve against that Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Organisation", typeof (Organisation));
	}
}
