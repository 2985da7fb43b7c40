/*
 * Lets .NET code read and write seven properties of a Java Person object, and lets Java calls
 * reach .NET overrides of those same properties. Each property getter or setter calls the Java
 * method of the matching JNI name through the one static _members table. Strings are converted to
 * and from JNI references, with local references freed on every path. In the other direction, each
 * Java method has a cb_ delegate built lazily by its Get...Handler, and the Register attributes
 * name those handlers. That delegate wraps an n_ method, which finds the managed wrapper of the
 * Java object and calls the virtual property, so a .NET subclass's override runs.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Obratra.Fieldview.Model;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// Binds the existing Java class com/obratra/fieldview/model/Person. DoNotGenerateAcw stops
	/// the build from emitting a Java wrapper for this type, so that class must already be in the
	/// app. Every JNI name and descriptor in this file must match it exactly, or the lookup fails
	/// at the first call that uses it.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("com/obratra/fieldview/model/Person", DoNotGenerateAcw=true)]
	public class Person : global::Java.Lang.Object {
		/// <summary>
		/// One table for the whole type, keyed by the JNI class name, which must equal the one in
		/// the Register attribute. It looks up the Java class once and caches each method ID under
		/// its "name.descriptor" key, so the constructor and every property below share these
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Person", typeof (Person));

		/// <summary>
		/// Raw handle of the class reference held by _members. The 'new' modifier hides the member
		/// of the same name on Java.Lang.Object, so code asking this type for its class gets
		/// Person's class and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes instance calls resolve against Person's Java class and method
		/// cache instead of the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

		/// <summary>
		/// Together with ThresholdType, names the Java class and the managed type that declare
		/// these bindings. The runtime compares them with an instance's actual type to tell a plain
		/// Person from a .NET subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example when
		/// GetObject in the n_ methods finds no wrapper yet. transfer tells the wrapper whether it
		/// now owns javaReference and must release it.
		/// </summary>
		protected Person (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
		[Register (".ctor", "()V", "")]
		public unsafe Person () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side is constructing this object and the runtime
			// attached it before this body runs. Creating another Java object here would leave two
			// Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets the call create an instance of the subclass's own Java
			// class when 'this' is a .NET subclass, rather than a plain Person. The descriptor
			// "()V" selects the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to the wrapper, which keeps its own
			// longer-lived reference and releases the local one, so nothing here needs deleting.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, so if the Java constructor is still pending for a subclass,
			// any Java call back into .NET during it can already find this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		/// <summary>
		/// Cached delegate for Java-to-.NET calls of getForename, null until first requested. Each
		/// cb_ field below plays the same role for its own method.
		/// </summary>
		static Delegate? cb_getForename;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		/// <summary>
		/// The getter's Register attribute names this method, so the runtime calls it by that name
		/// when binding a Java subclass's native getForename. JNINativeWrapper.CreateDelegate wraps
		/// n_GetForename so a .NET exception is passed to Java rather than escaping through JNI.
		/// </summary>
		static Delegate GetGetForenameHandler ()
		{
			if (cb_getForename == null)
				cb_getForename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetForename);
			return cb_getForename;
		}

		/// <summary>
		/// Entry point when Java calls getForename on an object whose class is a .NET subclass.
		/// DoNotTransfer is used because native__this belongs to the Java call frame. The value
		/// comes from the virtual Forename, so an override runs, and it is returned as a new local
		/// Java string that Java then owns; a null string returns a null reference.
		/// </summary>
		static IntPtr n_GetForename (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Forename);
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_setForename_Ljava_lang_String_;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetSetForename_Ljava_lang_String_Handler ()
		{
			if (cb_setForename_Ljava_lang_String_ == null)
				cb_setForename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetForename_Ljava_lang_String_);
			return cb_setForename_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse of n_GetForename. It reads the Java string without taking its reference, which
		/// stays owned by the calling frame, and stores the text through the virtual setter. A null
		/// Java reference arrives as a null string.
		/// </summary>
		static void n_SetForename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forename)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? forename = JNIEnv.GetString (native_forename, JniHandleOwnership.DoNotTransfer);
			__this.Forename = forename;
		}

		/// <summary>
		/// Each access crosses into Java: the getter calls getForename and the setter calls
		/// setForename. No value is stored on the .NET side.
		/// </summary>
		public virtual unsafe string? Forename {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getForename", "()Ljava/lang/String;", "GetGetForenameHandler")]
			get {
				// The key is the Java method name, a dot and the JNI descriptor, here no arguments
				// and a java.lang.String result. It must match the Java method exactly, or the
				// lookup fails on first use.
				const string __id = "getForename.()Ljava/lang/String;";
				// The call is virtual, so a Java subclass's override of getForename is the one
				// that runs. The result is a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the local reference after copying the
				// text. A null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("setForename", "(Ljava/lang/String;)V", "GetSetForename_Ljava_lang_String_Handler")]
			set {
				const string __id = "setForename.(Ljava/lang/String;)V";
				// Creates a Java string as a local reference owned by this method; a null value
				// becomes a null reference.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally frees that reference even if the Java setter throws.
				try {
					// One argument slot on the stack. It only has to live for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// If the Java setter keeps the string, it holds its own reference, so deleting
					// this one only frees the local reference slot. Local references are limited
					// per frame, so skipping this in a loop could exhaust them.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		/// <summary>
		/// Cached delegate for Java calls of getId, built once by GetGetIdHandler.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Same path as n_GetForename, but the value comes from the virtual Id.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_SetForename. The string is read without taking ownership and is then
		/// assigned through the virtual Id.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}

		/// <summary>
		/// Id is a Java String here, not a number, and null passes both ways as a null reference.
		/// </summary>
		public virtual unsafe string? Id {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// Differs from the Forename key only in the method name, and must match the Java
				// getId signature exactly.
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// Local reference owned here, freed in the finally below whether or not setId
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_getJobTitle;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetGetJobTitleHandler ()
		{
			if (cb_getJobTitle == null)
				cb_getJobTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJobTitle);
			return cb_getJobTitle;
		}

		/// <summary>
		/// Same path as n_GetForename, but the value comes from the virtual JobTitle.
		/// </summary>
		static IntPtr n_GetJobTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.JobTitle);
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_setJobTitle_Ljava_lang_String_;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetSetJobTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setJobTitle_Ljava_lang_String_ == null)
				cb_setJobTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJobTitle_Ljava_lang_String_);
			return cb_setJobTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_SetForename, assigning through the virtual JobTitle.
		/// </summary>
		static void n_SetJobTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobTitle)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? jobTitle = JNIEnv.GetString (native_jobTitle, JniHandleOwnership.DoNotTransfer);
			__this.JobTitle = jobTitle;
		}

		/// <summary>
		/// Maps to the Java pair getJobTitle and setJobTitle, with the same null and reference
		/// handling as Forename.
		/// </summary>
		public virtual unsafe string? JobTitle {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getJobTitle", "()Ljava/lang/String;", "GetGetJobTitleHandler")]
			get {
				// The descriptor must match the Java method exactly, here no arguments and a
				// java.lang.String result.
				const string __id = "getJobTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("setJobTitle", "(Ljava/lang/String;)V", "GetSetJobTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setJobTitle.(Ljava/lang/String;)V";
				// This local reference is released in the finally, even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_getName;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same path as n_GetForename, but the value comes from the virtual Name.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_SetForename, assigning through the virtual Name.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}

		/// <summary>
		/// Maps to getName and setName in Java. Name is a separate Java property from Forename and
		/// Surname, and nothing here derives one from the others.
		/// </summary>
		public virtual unsafe string? Name {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Must match the Java getName signature exactly, or the method lookup fails on
				// first use.
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/String;)V";
				// Local reference owned here and released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_getOrganisationId;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetGetOrganisationIdHandler ()
		{
			if (cb_getOrganisationId == null)
				cb_getOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOrganisationId);
			return cb_getOrganisationId;
		}

		/// <summary>
		/// The long is returned directly. Primitives cross JNI by value, so no reference is created
		/// or freed.
		/// </summary>
		static long n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OrganisationId;
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_setOrganisationId_J;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetSetOrganisationId_JHandler ()
		{
			if (cb_setOrganisationId_J == null)
				cb_setOrganisationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetOrganisationId_J);
			return cb_setOrganisationId_J;
		}

		/// <summary>
		/// The long arrives by value and is assigned through the virtual OrganisationId, so an
		/// override sees it.
		/// </summary>
		static void n_SetOrganisationId_J (IntPtr jnienv, IntPtr native__this, long organisationId)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OrganisationId = organisationId;
		}

		/// <summary>
		/// Maps to a Java long (descriptor J), so the full 64-bit range passes unchanged both ways.
		/// </summary>
		public virtual unsafe long OrganisationId {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getOrganisationId", "()J", "GetGetOrganisationIdHandler")]
			get {
				const string __id = "getOrganisationId.()J";
				// The Int64 variant reads the Java long result directly, with no handle to convert
				// or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("setOrganisationId", "(J)V", "GetSetOrganisationId_JHandler")]
			set {
				const string __id = "setOrganisationId.(J)V";
				// Unlike the string setters there is no try/finally, because the value goes into
				// the slot as a plain number and no JNI reference is made.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_getProjectOnly;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetGetProjectOnlyHandler ()
		{
			if (cb_getProjectOnly == null)
				cb_getProjectOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProjectOnly);
			return cb_getProjectOnly;
		}

		/// <summary>
		/// The int is returned by value through JNI, with no conversion.
		/// </summary>
		static int n_GetProjectOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProjectOnly;
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_setProjectOnly_I;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetSetProjectOnly_IHandler ()
		{
			if (cb_setProjectOnly_I == null)
				cb_setProjectOnly_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProjectOnly_I);
			return cb_setProjectOnly_I;
		}

		/// <summary>
		/// The int arrives by value and is stored through the virtual ProjectOnly.
		/// </summary>
		static void n_SetProjectOnly_I (IntPtr jnienv, IntPtr native__this, int projectOnly)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProjectOnly = projectOnly;
		}

		/// <summary>
		/// Maps to a Java int (descriptor I). Any 32-bit value passes unchanged, and no range check
		/// is made on the .NET side.
		/// </summary>
		public virtual unsafe int ProjectOnly {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getProjectOnly", "()I", "GetGetProjectOnlyHandler")]
			get {
				const string __id = "getProjectOnly.()I";
				// The Int32 variant returns the Java int as is. A descriptor other than "()I"
				// would fail the lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("setProjectOnly", "(I)V", "GetSetProjectOnly_IHandler")]
			set {
				const string __id = "setProjectOnly.(I)V";
				// A primitive argument, so no JNI reference needs freeing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_getSurname;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetGetSurnameHandler ()
		{
			if (cb_getSurname == null)
				cb_getSurname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSurname);
			return cb_getSurname;
		}

		/// <summary>
		/// Same path as n_GetForename, but the value comes from the virtual Surname.
		/// </summary>
		static IntPtr n_GetSurname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Surname);
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_setSurname_Ljava_lang_String_;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetSetSurname_Ljava_lang_String_Handler ()
		{
			if (cb_setSurname_Ljava_lang_String_ == null)
				cb_setSurname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSurname_Ljava_lang_String_);
			return cb_setSurname_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_SetForename, assigning through the virtual Surname.
		/// </summary>
		static void n_SetSurname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surname)
		{
			global::Com.Obratra.Fieldview.Model.Person __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Person> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? surname = JNIEnv.GetString (native_surname, JniHandleOwnership.DoNotTransfer);
			__this.Surname = surname;
		}

		/// <summary>
		/// Maps to getSurname and setSurname, with the same null and local-reference handling as
		/// Forename.
		/// </summary>
		public virtual unsafe string? Surname {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getSurname", "()Ljava/lang/String;", "GetGetSurnameHandler")]
			get {
				const string __id = "getSurname.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("setSurname", "(Ljava/lang/String;)V", "GetSetSurname_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSurname.(Ljava/lang/String;)V";
				// Local reference owned here. The finally releases it after setSurname returns or
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
