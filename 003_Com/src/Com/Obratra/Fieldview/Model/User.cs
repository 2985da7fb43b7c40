/*
 * Wraps a Java user model object so managed code can read and write its fields, with each property
 * forwarding to a Java getter or setter through the method IDs cached in _members. Calls run in
 * two directions. Property accessors call into Java, while the static n_ callbacks, reached
 * through the handler methods named in each Register attribute, let Java reach managed overrides
 * in a subclass. Strings, the rights set and the settings map become JNI local references that are
 * freed right after the call, while ints, longs and bools pass by value. A Java instance must be
 * bound, either by the public constructor or by wrapping one through the protected constructor,
 * before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	/// <summary>
	/// Ties this type to the Java class named in the path, so a Java object of that class that
	/// crosses into managed code is wrapped as a User. DoNotGenerateAcw tells the build not to emit
	/// a Java wrapper class for this type, so that Java class must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/User", DoNotGenerateAcw=true)]
	public class User : global::Java.Lang.Object {
		/// <summary>
		/// Caches the class and method IDs for "com/obratra/fieldview/model/User", keyed by
		/// strings of the form "name.signature", such as "getActive.()I". The class path and each
		/// key must match the Java side exactly. Methods are looked up on their first call, so a
		/// mismatch fails at run time, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/User", typeof (User));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members cache that all instance
		/// calls use, so class and method lookups refer to one resolved class.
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
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the passed reference, as with TransferLocalRef, or leaves it with the caller,
		/// as with DoNotTransfer. The runtime uses this constructor when it surfaces a Java User in
		/// managed code.
		/// </summary>
		protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this constructor to the Java no-argument constructor "()V". Java code constructing
		/// a managed subclass can therefore reach it through the same signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe User () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a fresh object has no handle yet. A handle that
			// is already set means the Java side created the object first, for example when Java
			// constructs a managed subclass. Creating a second Java instance here would leave the
			// first one unbound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The runtime type is passed instead of typeof(User), so a managed subclass gets an
			// instance of its own Java class. The call returns a local reference to an object
			// whose constructor has not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Hands the new local reference to this wrapper before the constructor runs.
			// FinishCreateInstance works on this object's Handle, so reversing the two steps would
			// call the constructor on a zero handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the "()V" constructor on the object bound just above. The null argument pointer
			// matches the empty parameter list in the signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Active is an int read through getActive and written through setActive. The bool IsActive
		/// calls a separate Java method, and this code does not link the two values.
		/// </summary>
		public virtual unsafe int Active {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getActive' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getActive", "()I", "GetGetActiveHandler")]
			get {
				// The key "getActive.()I" is resolved to a method ID on first use and then reused.
				// When this object is a managed subclass, the virtual invoke calls User's Java
				// implementation directly. A managed override that calls base.Active therefore
				// reaches Java instead of looping back into itself.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getActive.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setActive", "(I)V", "GetSetActive_IHandler")]
			set {
				// One stack-allocated JniArgumentValue carries the int. No JNI reference is
				// created, so unlike the string setters nothing has to be freed afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The key must match the Java signature exactly: "(I)V" takes one int and returns
				// nothing. A typo here surfaces only as a lookup failure when the setter first
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setActive.(I)V", this, __args);
			}
		}

		/// <summary>
		/// String property backed by getFullname and setFullname on the Java object.
		/// </summary>
		public virtual unsafe string Fullname {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getFullname' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFullname", "()Ljava/lang/String;", "GetGetFullnameHandler")]
			get {
				// The Java call returns a local reference. GetString with TransferLocalRef turns
				// it into a managed string and releases that reference. A null Java string comes
				// back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFullname.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setFullname' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setFullname", "(Ljava/lang/String;)V", "GetSetFullname_Ljava_lang_String_Handler")]
			set {
				// NewString creates a Java string local reference holding value. A null value
				// yields a zero handle, which Java receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFullname.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs in finally so the local reference is released even when the Java setter
					// throws. JNI keeps a limited table of local references per native frame, and
					// a setter called in a loop without this step could fill it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only. The answer comes entirely from the Java hasMobilePinHash method, and the
		/// wrapper adds no check of its own against MobilePinHash.
		/// </summary>
		public virtual unsafe bool HasMobilePinHash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='hasMobilePinHash' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasMobilePinHash", "()Z", "GetHasMobilePinHashHandler")]
			get {
				// The "()Z" signature returns a JNI boolean, converted to a C# bool.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasMobilePinHash.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Read-only, with no setter. The result comes from the Java hasUserAccount method and is
		/// not worked out from UserAccountId here.
		/// </summary>
		public virtual unsafe bool HasUserAccount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='hasUserAccount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasUserAccount", "()Z", "GetHasUserAccountHandler")]
			get {
				// Same boolean call pattern as HasMobilePinHash, keyed by "hasUserAccount.()Z".
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasUserAccount.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// String property backed by getIdentity and setIdentity.
		/// </summary>
		public virtual unsafe string Identity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getIdentity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIdentity", "()Ljava/lang/String;", "GetGetIdentityHandler")]
			get {
				// As with Fullname, the returned local reference is consumed by GetString, so
				// nothing has to be freed afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIdentity.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setIdentity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setIdentity", "(Ljava/lang/String;)V", "GetSetIdentity_Ljava_lang_String_Handler")]
			set {
				// Different local name, same lifetime rule: the reference created here lives only
				// until the finally block below.
				IntPtr native_identity = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identity);
					// The argument array holds the string handle, not the managed string, so
					// native_identity has to stay valid until this call returns.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIdentity.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_identity);
				}
			}
		}

		/// <summary>
		/// Read-only bool from Java isActive. It is kept apart from the int Active property.
		/// </summary>
		public virtual unsafe bool IsActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='isActive' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isActive.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Read-only bool from Java isLocked. The int Locked property has its own getter and
		/// setter, and this code does not tie them together.
		/// </summary>
		public virtual unsafe bool IsLocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='isLocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLocked", "()Z", "GetIsLockedHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLocked.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Read-only bool from Java isPpcUser. PpcUser is the separately settable int.
		/// </summary>
		public virtual unsafe bool IsPpcUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='isPpcUser' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPpcUser", "()Z", "GetIsPpcUserHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPpcUser.()Z", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// String property backed by getJobTitle and setJobTitle, following the same create, call
		/// and delete steps as the other string setters.
		/// </summary>
		public virtual unsafe string JobTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getJobTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJobTitle", "()Ljava/lang/String;", "GetGetJobTitleHandler")]
			get {
				// A null Java value comes back as a null C# string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getJobTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setJobTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setJobTitle", "(Ljava/lang/String;)V", "GetSetJobTitle_Ljava_lang_String_Handler")]
			set {
				// A null value gives a zero handle here, which Java sees as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setJobTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only string with no setter, so the n_ callbacks below include a getter for it but
		/// no setter.
		/// </summary>
		public virtual unsafe string LatestValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getLatestValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLatestValue", "()Ljava/lang/String;", "GetGetLatestValueHandler")]
			get {
				// Same string return handling as the other getters: the local reference is
				// converted and released in one step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLatestValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Int counterpart of IsLocked, both read and written through Java.
		/// </summary>
		public virtual unsafe int Locked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getLocked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocked", "()I", "GetGetLockedHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getLocked.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setLocked' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setLocked", "(I)V", "GetSetLocked_IHandler")]
			set {
				// The int goes in by value on the stack, so no cleanup step follows the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocked.(I)V", this, __args);
			}
		}

		/// <summary>
		/// String property backed by getMobilePinHash and setMobilePinHash. HasMobilePinHash is a
		/// separate Java call.
		/// </summary>
		public virtual unsafe string MobilePinHash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getMobilePinHash' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMobilePinHash", "()Ljava/lang/String;", "GetGetMobilePinHashHandler")]
			get {
				// Converts the returned local reference to a managed string and releases it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMobilePinHash.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setMobilePinHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setMobilePinHash", "(Ljava/lang/String;)V", "GetSetMobilePinHash_Ljava_lang_String_Handler")]
			set {
				// Java receives whatever string is passed here. No hashing or checking happens on
				// the managed side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMobilePinHash.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only long. "J" is the JNI code for a 64-bit integer, matching C# long, so the value
		/// is not narrowed.
		/// </summary>
		public virtual unsafe long NumericId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getNumericId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNumericId", "()J", "GetGetNumericIdHandler")]
			get {
				// A 64-bit invoke is used, so IDs larger than int range pass through unchanged.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getNumericId.()J", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// String property backed by getOfflinePassword and setOfflinePassword, marshalled like
		/// every other string here.
		/// </summary>
		public virtual unsafe string OfflinePassword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getOfflinePassword' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOfflinePassword", "()Ljava/lang/String;", "GetGetOfflinePasswordHandler")]
			get {
				// A null Java value comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOfflinePassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setOfflinePassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setOfflinePassword", "(Ljava/lang/String;)V", "GetSetOfflinePassword_Ljava_lang_String_Handler")]
			set {
				// The local reference is freed in finally, so only the Java object keeps the value
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOfflinePassword.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String property backed by getOrganisation and setOrganisation. OrganisationId is kept
		/// separately as an int.
		/// </summary>
		public virtual unsafe string Organisation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getOrganisation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOrganisation", "()Ljava/lang/String;", "GetGetOrganisationHandler")]
			get {
				// The returned local reference is converted and released in one step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOrganisation.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setOrganisation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setOrganisation", "(Ljava/lang/String;)V", "GetSetOrganisation_Ljava_lang_String_Handler")]
			set {
				// A null organisation becomes a zero handle, so Java sets its field to null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrganisation.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int property backed by getOrganisationId and setOrganisationId. "(I)V" means the value
		/// is a 32-bit int, unlike the long IDs below.
		/// </summary>
		public virtual unsafe int OrganisationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getOrganisationId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOrganisationId", "()I", "GetGetOrganisationIdHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getOrganisationId.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setOrganisationId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setOrganisationId", "(I)V", "GetSetOrganisationId_IHandler")]
			set {
				// Passed by value on the stack, so no cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrganisationId.(I)V", this, __args);
			}
		}

		/// <summary>
		/// String property backed by getPassword and setPassword, separate from OfflinePassword.
		/// </summary>
		public virtual unsafe string Password {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getPassword' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
			get {
				// The returned local reference is converted to a managed string and released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPassword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setPassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setPassword", "(Ljava/lang/String;)V", "GetSetPassword_Ljava_lang_String_Handler")]
			set {
				// Same create, call and delete steps as the other string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPassword.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// PersonId is a string in Java ("Ljava/lang/String;"), not a number like UserId or
		/// NumericId.
		/// </summary>
		public virtual unsafe string PersonId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getPersonId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPersonId", "()Ljava/lang/String;", "GetGetPersonIdHandler")]
			get {
				// A null Java value comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPersonId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setPersonId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setPersonId", "(Ljava/lang/String;)V", "GetSetPersonId_Ljava_lang_String_Handler")]
			set {
				// A null value yields a zero handle, which Java sees as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPersonId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int property backed by getPpcUser and setPpcUser, next to the read-only bool IsPpcUser.
		/// </summary>
		public virtual unsafe int PpcUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getPpcUser' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPpcUser", "()I", "GetGetPpcUserHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getPpcUser.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setPpcUser' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setPpcUser", "(I)V", "GetSetPpcUser_IHandler")]
			set {
				// One stack slot holds the int, and no reference is created.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPpcUser.(I)V", this, __args);
			}
		}

		/// <summary>
		/// A java.util.Set cannot hold primitives, so the elements are boxed Java.Lang.Integer
		/// peers rather than C# ints.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> Rights {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getRights' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRights", "()Ljava/util/Set;", "GetGetRightsHandler")]
			get {
				// FromJniHandle wraps the returned set handle in a JavaSet and takes over the
				// local reference. A zero handle, meaning a null Java set, comes back as null.
				return global::Android.Runtime.JavaSet<global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRights.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setRights' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
			[global::Android.Runtime.Register ("setRights", "(Ljava/util/Set;)V", "GetSetRights_Ljava_util_Set_Handler")]
			set {
				// ToLocalJniHandle turns value into a local reference to a Java set. A null value
				// gives a zero handle.
				IntPtr native_value = global::Android.Runtime.JavaSet<global::Java.Lang.Integer>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRights.(Ljava/util/Set;)V", this, __args);
				} finally {
					// Releases the set's local reference whether or not setRights throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until after the Java call. If value is itself a
					// Java-backed collection, this stops it being collected, together with the
					// Java object behind native_value, while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A java.util.Map is exposed as a dictionary from string keys to Setting peers. Getter and
		/// setter both go through JavaDictionary.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Obratra.Fieldview.Model.Setting> Settings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSettings", "()Ljava/util/Map;", "GetGetSettingsHandler")]
			get {
				// The returned map handle is wrapped, and its local reference is taken over by the
				// wrapper. A null Java map comes back as null.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSettings.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
			set {
				// value is converted to a Java map local reference. A null dictionary gives a zero
				// handle.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSettings.(Ljava/util/Map;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Holds value alive until setSettings has returned, for the same reason as in
					// the Rights setter.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Long property backed by getUserAccountId and setUserAccountId. HasUserAccount is a
		/// separate Java call.
		/// </summary>
		public virtual unsafe long UserAccountId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getUserAccountId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserAccountId", "()J", "GetGetUserAccountIdHandler")]
			get {
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getUserAccountId.()J", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setUserAccountId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setUserAccountId", "(J)V", "GetSetUserAccountId_JHandler")]
			set {
				// "(J)V" takes a 64-bit long, so the full C# long range reaches Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserAccountId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Long property backed by getUserId and setUserId, distinct from the read-only NumericId.
		/// </summary>
		public virtual unsafe long UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getUserId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserId", "()J", "GetGetUserIdHandler")]
			get {
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getUserId.()J", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
			set {
				// The long is stored in one stack slot, and no reference needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// String property backed by getUsername and setUsername.
		/// </summary>
		public virtual unsafe string Username {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='getUsername' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler")]
			get {
				// The returned local reference is converted and released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUsername.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='User']/method[@name='setUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler")]
			set {
				// A null value gives a zero handle, which Java sees as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUsername.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the getActive callback. It stays null until GetGetActiveHandler first runs
		/// and is then reused for the life of the process.
		/// </summary>
		static Delegate? cb_getActive;
#pragma warning disable 1591
		/// <summary>
		/// Java calls this when a managed subclass overrides Active and Java code invokes getActive
		/// on it. GetObject finds the managed peer for native__this with DoNotTransfer, because
		/// that reference belongs to the JNI caller. The virtual Active then runs the override.
		/// </summary>
		static int n_GetActive (nint jnienv, nint native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Active;
#pragma warning restore 1591

		/// <summary>
		/// This method name appears as the third argument of Register on Active's getter, and the
		/// runtime calls it when registering the native method. CreateDelegate wraps n_GetActive so
		/// a managed exception is handled by the runtime instead of unwinding through JNI frames.
		/// </summary>
		static Delegate GetGetActiveHandler ()
		{
			// Check and assign take no lock. Two threads racing here could each build a delegate,
			// and either one behaves the same.
			if (cb_getActive is null)
				cb_getActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActive);
			return cb_getActive;
		}
		static Delegate? cb_setActive_I;

		/// <summary>
		/// Named in the Register attribute on Active's setter. The delegate is built once and
		/// cached in cb_setActive_I.
		/// </summary>
		static Delegate GetSetActive_IHandler()
		{
			if (cb_setActive_I is null)
				cb_setActive_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_SetActive_I);
			return cb_setActive_I;
		}

		/// <summary>
		/// The int arrives by value and needs no conversion before the managed setter runs.
		/// </summary>
		static void n_SetActive_I(IntPtr jnienv, IntPtr native__this, int active)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property runs a subclass override if there is one.
			__this.Active = active;
		}

		static Delegate? cb_getFullname;

		/// <summary>
		/// Lazily builds and caches the getFullname callback delegate.
		/// </summary>
		static Delegate GetGetFullnameHandler ()
		{
			if (cb_getFullname is null)
				cb_getFullname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFullname);
			return cb_getFullname;
		}

		/// <summary>
		/// NewString creates a local reference that JNI passes back to the Java caller as the
		/// return value. A null Fullname returns a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetFullname (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Fullname);

		static Delegate? cb_setFullname_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setFullname callback delegate.
		/// </summary>
		static Delegate GetSetFullname_Ljava_lang_String_Handler ()
		{
			if (cb_setFullname_Ljava_lang_String_ is null)
				cb_setFullname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFullname_Ljava_lang_String_);
			return cb_setFullname_Ljava_lang_String_;
		}

		static void n_SetFullname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fullname)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer reads the string without deleting native_fullname, because the caller
			// owns that reference. A null Java string becomes null.
			string? fullname = JNIEnv.GetString (native_fullname, JniHandleOwnership.DoNotTransfer);
			__this.Fullname = fullname;
		}

		static Delegate? cb_hasMobilePinHash;

		/// <summary>
		/// Lazily builds and caches the hasMobilePinHash callback delegate.
		/// </summary>
		static Delegate GetHasMobilePinHashHandler ()
		{
			if (cb_hasMobilePinHash is null)
				cb_hasMobilePinHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMobilePinHash);
			return cb_hasMobilePinHash;
		}

		/// <summary>
		/// Returns the override's bool straight to Java, with no reference created.
		/// </summary>
		static bool n_HasMobilePinHash (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasMobilePinHash;

		static Delegate? cb_hasUserAccount;

		/// <summary>
		/// Lazily builds and caches the hasUserAccount callback delegate.
		/// </summary>
		static Delegate GetHasUserAccountHandler ()
		{
			if (cb_hasUserAccount is null)
				cb_hasUserAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasUserAccount);
			return cb_hasUserAccount;
		}

		/// <summary>
		/// Reads HasUserAccount on the managed peer of native__this and returns it as a JNI
		/// boolean.
		/// </summary>
		static bool n_HasUserAccount (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasUserAccount;

		static Delegate? cb_getIdentity;

		/// <summary>
		/// Lazily builds and caches the getIdentity callback delegate.
		/// </summary>
		static Delegate GetGetIdentityHandler ()
		{
			if (cb_getIdentity is null)
				cb_getIdentity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentity);
			return cb_getIdentity;
		}

		/// <summary>
		/// The returned string becomes a new local reference for Java. A null value becomes Java
		/// null.
		/// </summary>
		static IntPtr n_GetIdentity (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Identity);

		static Delegate? cb_setIdentity_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setIdentity callback delegate.
		/// </summary>
		static Delegate GetSetIdentity_Ljava_lang_String_Handler ()
		{
			if (cb_setIdentity_Ljava_lang_String_ is null)
				cb_setIdentity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentity_Ljava_lang_String_);
			return cb_setIdentity_Ljava_lang_String_;
		}

		static void n_SetIdentity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identity)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller's string without taking over its reference, then hands it to the
			// managed setter.
			string? identity = JNIEnv.GetString (native_identity, JniHandleOwnership.DoNotTransfer);
			__this.Identity = identity;
		}

		static Delegate? cb_isActive;

		/// <summary>
		/// Lazily builds and caches the isActive callback delegate.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive is null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// Returns the IsActive override's value directly. The int Active property is not read
		/// here.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsActive;

		static Delegate? cb_isLocked;

		/// <summary>
		/// Lazily builds and caches the isLocked callback delegate.
		/// </summary>
		static Delegate GetIsLockedHandler ()
		{
			if (cb_isLocked is null)
				cb_isLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLocked);
			return cb_isLocked;
		}

		/// <summary>
		/// Returns the IsLocked override's value directly.
		/// </summary>
		static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsLocked;

		static Delegate? cb_isPpcUser;

		/// <summary>
		/// Lazily builds and caches the isPpcUser callback delegate.
		/// </summary>
		static Delegate GetIsPpcUserHandler ()
		{
			if (cb_isPpcUser is null)
				cb_isPpcUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPpcUser);
			return cb_isPpcUser;
		}

		/// <summary>
		/// Returns the IsPpcUser override's value directly.
		/// </summary>
		static bool n_IsPpcUser (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsPpcUser;

		static Delegate? cb_getJobTitle;

		/// <summary>
		/// Lazily builds and caches the getJobTitle callback delegate.
		/// </summary>
		static Delegate GetGetJobTitleHandler ()
		{
			if (cb_getJobTitle is null)
				cb_getJobTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJobTitle);
			return cb_getJobTitle;
		}

		/// <summary>
		/// Returns JobTitle to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetJobTitle (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.JobTitle);

		static Delegate? cb_setJobTitle_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setJobTitle callback delegate.
		/// </summary>
		static Delegate GetSetJobTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setJobTitle_Ljava_lang_String_ is null)
				cb_setJobTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJobTitle_Ljava_lang_String_);
			return cb_setJobTitle_Ljava_lang_String_;
		}

		static void n_SetJobTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jobtitle)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_jobtitle owned by the caller.
			string? jobtitle = JNIEnv.GetString (native_jobtitle, JniHandleOwnership.DoNotTransfer);
			__this.JobTitle = jobtitle;
		}

		static Delegate? cb_getLatestValue;

		/// <summary>
		/// Lazily builds and caches the getLatestValue callback delegate. There is no setter
		/// counterpart, because the property is read-only.
		/// </summary>
		static Delegate GetGetLatestValueHandler ()
		{
			if (cb_getLatestValue is null)
				cb_getLatestValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLatestValue);
			return cb_getLatestValue;
		}

		/// <summary>
		/// Returns LatestValue to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetLatestValue (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LatestValue);

		static Delegate? cb_getLocked;

		/// <summary>
		/// Lazily builds and caches the getLocked callback delegate.
		/// </summary>
		static Delegate GetGetLockedHandler ()
		{
			if (cb_getLocked is null)
				cb_getLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLocked);
			return cb_getLocked;
		}

		/// <summary>
		/// Returns the int Locked override value to Java unchanged.
		/// </summary>
		static int n_GetLocked (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Locked;

		static Delegate? cb_setLocked_I;

		/// <summary>
		/// Lazily builds and caches the setLocked callback delegate.
		/// </summary>
		static Delegate GetSetLocked_IHandler()
		{
			if (cb_setLocked_I is null)
				cb_setLocked_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_SetLocked_I);
			return cb_setLocked_I;
		}

		static void n_SetLocked_I(IntPtr jnienv, IntPtr native__this, int locked)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Locked setter, including any subclass override.
			__this.Locked = locked;
		}

		static Delegate? cb_getMobilePinHash;

		/// <summary>
		/// Lazily builds and caches the getMobilePinHash callback delegate.
		/// </summary>
		static Delegate GetGetMobilePinHashHandler ()
		{
			if (cb_getMobilePinHash is null)
				cb_getMobilePinHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMobilePinHash);
			return cb_getMobilePinHash;
		}

		/// <summary>
		/// Returns MobilePinHash to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetMobilePinHash (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MobilePinHash);

		static Delegate? cb_setMobilePinHash_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setMobilePinHash callback delegate.
		/// </summary>
		static Delegate GetSetMobilePinHash_Ljava_lang_String_Handler ()
		{
			if (cb_setMobilePinHash_Ljava_lang_String_ is null)
				cb_setMobilePinHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMobilePinHash_Ljava_lang_String_);
			return cb_setMobilePinHash_Ljava_lang_String_;
		}

		static void n_SetMobilePinHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobilePinHash)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the incoming string without releasing the caller's reference.
			string? mobilePinHash = JNIEnv.GetString (native_mobilePinHash, JniHandleOwnership.DoNotTransfer);
			__this.MobilePinHash = mobilePinHash;
		}

		static Delegate? cb_getNumericId;

		/// <summary>
		/// Lazily builds and caches the getNumericId callback delegate, with a 64-bit return.
		/// </summary>
		static Delegate GetGetNumericIdHandler ()
		{
			if (cb_getNumericId is null)
				cb_getNumericId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNumericId);
			return cb_getNumericId;
		}

		/// <summary>
		/// Returns the long NumericId override value to Java.
		/// </summary>
		static long n_GetNumericId (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NumericId;

		static Delegate? cb_getOfflinePassword;

		/// <summary>
		/// Lazily builds and caches the getOfflinePassword callback delegate.
		/// </summary>
		static Delegate GetGetOfflinePasswordHandler ()
		{
			if (cb_getOfflinePassword is null)
				cb_getOfflinePassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOfflinePassword);
			return cb_getOfflinePassword;
		}

		/// <summary>
		/// Returns OfflinePassword to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetOfflinePassword (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OfflinePassword);

		static Delegate? cb_setOfflinePassword_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setOfflinePassword callback delegate.
		/// </summary>
		static Delegate GetSetOfflinePassword_Ljava_lang_String_Handler ()
		{
			if (cb_setOfflinePassword_Ljava_lang_String_ is null)
				cb_setOfflinePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOfflinePassword_Ljava_lang_String_);
			return cb_setOfflinePassword_Ljava_lang_String_;
		}

		static void n_SetOfflinePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offlinePassword)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_offlinePassword owned by the caller.
			string? offlinePassword = JNIEnv.GetString (native_offlinePassword, JniHandleOwnership.DoNotTransfer);
			__this.OfflinePassword = offlinePassword;
		}

		static Delegate? cb_getOrganisation;

		/// <summary>
		/// Lazily builds and caches the getOrganisation callback delegate.
		/// </summary>
		static Delegate GetGetOrganisationHandler ()
		{
			if (cb_getOrganisation is null)
				cb_getOrganisation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrganisation);
			return cb_getOrganisation;
		}

		/// <summary>
		/// Returns Organisation to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetOrganisation (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Organisation);

		static Delegate? cb_setOrganisation_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setOrganisation callback delegate.
		/// </summary>
		static Delegate GetSetOrganisation_Ljava_lang_String_Handler ()
		{
			if (cb_setOrganisation_Ljava_lang_String_ is null)
				cb_setOrganisation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrganisation_Ljava_lang_String_);
			return cb_setOrganisation_Ljava_lang_String_;
		}

		static void n_SetOrganisation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_organisation)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the caller's string without deleting its reference.
			string? organisation = JNIEnv.GetString (native_organisation, JniHandleOwnership.DoNotTransfer);
			__this.Organisation = organisation;
		}

		static Delegate? cb_getOrganisationId;

		/// <summary>
		/// Lazily builds and caches the getOrganisationId callback delegate.
		/// </summary>
		static Delegate GetGetOrganisationIdHandler ()
		{
			if (cb_getOrganisationId is null)
				cb_getOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrganisationId);
			return cb_getOrganisationId;
		}

		/// <summary>
		/// Returns the int OrganisationId to Java unchanged.
		/// </summary>
		static int n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OrganisationId;

		static Delegate? cb_setOrganisationId_I;

		/// <summary>
		/// Lazily builds and caches the setOrganisationId callback delegate.
		/// </summary>
		static Delegate GetSetOrganisationId_IHandler()
		{
			if (cb_setOrganisationId_I is null)
				cb_setOrganisationId_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_SetOrganisationId_I);
			return cb_setOrganisationId_I;
		}

		static void n_SetOrganisationId_I(IntPtr jnienv, IntPtr native__this, int organisationId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed OrganisationId setter with the int as received.
			__this.OrganisationId = organisationId;
		}

		static Delegate? cb_getPassword;

		/// <summary>
		/// Lazily builds and caches the getPassword callback delegate.
		/// </summary>
		static Delegate GetGetPasswordHandler ()
		{
			if (cb_getPassword is null)
				cb_getPassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassword);
			return cb_getPassword;
		}

		/// <summary>
		/// Returns Password to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Password);

		static Delegate? cb_setPassword_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setPassword callback delegate.
		/// </summary>
		static Delegate GetSetPassword_Ljava_lang_String_Handler ()
		{
			if (cb_setPassword_Ljava_lang_String_ is null)
				cb_setPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPassword_Ljava_lang_String_);
			return cb_setPassword_Ljava_lang_String_;
		}

		static void n_SetPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the incoming string without releasing the caller's reference.
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			__this.Password = password;
		}

		static Delegate? cb_getPersonId;

		/// <summary>
		/// Lazily builds and caches the getPersonId callback delegate.
		/// </summary>
		static Delegate GetGetPersonIdHandler ()
		{
			if (cb_getPersonId is null)
				cb_getPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersonId);
			return cb_getPersonId;
		}

		/// <summary>
		/// Returns PersonId to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetPersonId (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PersonId);

		static Delegate? cb_setPersonId_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setPersonId callback delegate.
		/// </summary>
		static Delegate GetSetPersonId_Ljava_lang_String_Handler ()
		{
			if (cb_setPersonId_Ljava_lang_String_ is null)
				cb_setPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPersonId_Ljava_lang_String_);
			return cb_setPersonId_Ljava_lang_String_;
		}

		static void n_SetPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_personId)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_personId owned by the caller.
			string? personId = JNIEnv.GetString (native_personId, JniHandleOwnership.DoNotTransfer);
			__this.PersonId = personId;
		}

		static Delegate? cb_getPpcUser;

		/// <summary>
		/// Lazily builds and caches the getPpcUser callback delegate.
		/// </summary>
		static Delegate GetGetPpcUserHandler ()
		{
			if (cb_getPpcUser is null)
				cb_getPpcUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPpcUser);
			return cb_getPpcUser;
		}

		/// <summary>
		/// Returns the int PpcUser value to Java unchanged.
		/// </summary>
		static int n_GetPpcUser (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PpcUser;

		static Delegate? cb_setPpcUser_I;

		/// <summary>
		/// Lazily builds and caches the setPpcUser callback delegate.
		/// </summary>
		static Delegate GetSetPpcUser_IHandler()
		{
			if (cb_setPpcUser_I is null)
				cb_setPpcUser_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_SetPpcUser_I);
			return cb_setPpcUser_I;
		}

		static void n_SetPpcUser_I(IntPtr jnienv, IntPtr native__this, int ppcUser)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed PpcUser setter with the int as received.
			__this.PpcUser = ppcUser;
		}

		static Delegate? cb_getRights;

		/// <summary>
		/// Lazily builds and caches the getRights callback delegate.
		/// </summary>
		static Delegate GetGetRightsHandler ()
		{
			if (cb_getRights is null)
				cb_getRights = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRights);
			return cb_getRights;
		}

		/// <summary>
		/// Converts the collection returned by the Rights override into a Java set local reference,
		/// which becomes the return value seen by Java.
		/// </summary>
		static IntPtr n_GetRights (IntPtr jnienv, IntPtr native__this)
			=> global::Android.Runtime.JavaSet<global::Java.Lang.Integer>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rights);

		static Delegate? cb_setRights_Ljava_util_Set_;

		/// <summary>
		/// Lazily builds and caches the setRights callback delegate.
		/// </summary>
		static Delegate GetSetRights_Ljava_util_Set_Handler ()
		{
			if (cb_setRights_Ljava_util_Set_ is null)
				cb_setRights_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRights_Ljava_util_Set_);
			return cb_setRights_Ljava_util_Set_;
		}

		static void n_SetRights_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rights)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's set handle as a JavaSet without taking over its reference, then
			// passes it to the managed setter.
			global::System.Collections.Generic.ICollection<global::Java.Lang.Integer>? rights = global::Android.Runtime.JavaSet<global::Java.Lang.Integer>.FromJniHandle (native_rights, JniHandleOwnership.DoNotTransfer)!;
			__this.Rights = rights;
		}

		static Delegate? cb_getSettings;

		/// <summary>
		/// Lazily builds and caches the getSettings callback delegate.
		/// </summary>
		static Delegate GetGetSettingsHandler ()
		{
			if (cb_getSettings is null)
				cb_getSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettings);
			return cb_getSettings;
		}

		/// <summary>
		/// Converts the dictionary from the Settings override into a Java map local reference for
		/// the caller.
		/// </summary>
		static IntPtr n_GetSettings (IntPtr jnienv, IntPtr native__this)
			=> global::Android.Runtime.JavaDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Settings);

		static Delegate? cb_setSettings_Ljava_util_Map_;

		/// <summary>
		/// Lazily builds and caches the setSettings callback delegate.
		/// </summary>
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ is null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's map handle without taking over its reference, then passes it to
			// the managed setter.
			global::System.Collections.Generic.IDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>? settings = global::Android.Runtime.JavaDictionary<string, global::Com.Obratra.Fieldview.Model.Setting>.FromJniHandle (native_settings, JniHandleOwnership.DoNotTransfer)!;
			__this.Settings = settings;
		}

		static Delegate? cb_getUserAccountId;

		/// <summary>
		/// Lazily builds and caches the getUserAccountId callback delegate.
		/// </summary>
		static Delegate GetGetUserAccountIdHandler ()
		{
			if (cb_getUserAccountId is null)
				cb_getUserAccountId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserAccountId);
			return cb_getUserAccountId;
		}

		/// <summary>
		/// Returns the long UserAccountId to Java unchanged.
		/// </summary>
		static long n_GetUserAccountId (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UserAccountId;

		static Delegate? cb_setUserAccountId_J;

		/// <summary>
		/// Lazily builds and caches the setUserAccountId callback delegate, which takes a long
		/// argument.
		/// </summary>
		static Delegate GetSetUserAccountId_JHandler()
		{
			if (cb_setUserAccountId_J is null)
				cb_setUserAccountId_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_V) n_SetUserAccountId_J);
			return cb_setUserAccountId_J;
		}

		static void n_SetUserAccountId_J(IntPtr jnienv, IntPtr native__this, long userAccountId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed UserAccountId setter with the 64-bit value as received.
			__this.UserAccountId = userAccountId;
		}

		static Delegate? cb_getUserId;

		/// <summary>
		/// Lazily builds and caches the getUserId callback delegate.
		/// </summary>
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId is null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserId);
			return cb_getUserId;
		}

		/// <summary>
		/// Returns the long UserId to Java unchanged.
		/// </summary>
		static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UserId;

		static Delegate? cb_setUserId_J;

		/// <summary>
		/// Lazily builds and caches the setUserId callback delegate.
		/// </summary>
		static Delegate GetSetUserId_JHandler()
		{
			if (cb_setUserId_J is null)
				cb_setUserId_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_V) n_SetUserId_J);
			return cb_setUserId_J;
		}

		static void n_SetUserId_J(IntPtr jnienv, IntPtr native__this, long userId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed UserId setter, including any subclass override.
			__this.UserId = userId;
		}

		static Delegate? cb_getUsername;

		/// <summary>
		/// Lazily builds and caches the getUsername callback delegate.
		/// </summary>
		static Delegate GetGetUsernameHandler ()
		{
			if (cb_getUsername is null)
				cb_getUsername = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUsername);
			return cb_getUsername;
		}

		/// <summary>
		/// Returns Username to Java as a new local string reference. A null value becomes Java
		/// null.
		/// </summary>
		static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Username);

		static Delegate? cb_setUsername_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds and caches the setUsername callback delegate.
		/// </summary>
		static Delegate GetSetUsername_Ljava_lang_String_Handler ()
		{
			if (cb_setUsername_Ljava_lang_String_ is null)
				cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUsername_Ljava_lang_String_);
			return cb_setUsername_Ljava_lang_String_;
		}

		static void n_SetUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginname)
		{
			global::Com.Obratra.Fieldview.Model.User __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parameter is named native_loginname but feeds Username. It is read without
			// deleting the caller's reference.
			string? loginname = JNIEnv.GetString (native_loginname, JniHandleOwnership.DoNotTransfer);
			__this.Username = loginname;
		}

	}
}
