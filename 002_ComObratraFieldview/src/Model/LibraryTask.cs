/*
 * Exposes the Java class com/obratra/fieldview/model/LibraryTask to managed code as a peer object
 * whose long and string properties forward each get and set over JNI to the matching Java getter
 * and setter. Calls run in both directions. Managed callers use the property accessors, which look
 * up Java methods by name and signature in the shared static _members table. Java code calling a
 * method that a managed subclass overrides reaches the static n_ callbacks, which find the managed
 * peer and invoke the virtual property. Each callback delegate is built lazily by its
 * Get...Handler method, which is named in the Register attribute on the accessor, and is then
 * cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Obratra.Fieldview.Model {
	/// <java-name>
	/// com/obratra/fieldview/model/LibraryTask
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/LibraryTask", DoNotGenerateAcw=true)]
	public class LibraryTask : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegate for Java calls to getCauseId. It stays null until
		/// GetGetCauseIdHandler first runs, and that same instance is returned on every later
		/// request.
		/// </summary>
		static Delegate? cb_getCauseId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the CauseId getter, so the runtime
		/// calls it when it registers native methods for a managed subclass that overrides CauseId.
		/// The cast to _JniMarshal_PP_J fixes the native shape: environment and this pointers in, a
		/// long out.
		/// </summary>
		static Delegate GetGetCauseIdHandler ()
		{
			if (cb_getCauseId == null)
				cb_getCauseId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCauseId);
			return cb_getCauseId;
		}

		/// <summary>
		/// Entry point for Java calls. It resolves the managed peer for native__this without taking
		/// ownership of the reference, then reads CauseId through the virtual property, so an
		/// override in a subclass supplies the value returned to Java.
		/// </summary>
		static long n_GetCauseId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CauseId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached setter callback. It is paired with GetSetCauseId_JHandler the same way
		/// cb_getCauseId is paired with the getter handler.
		/// </summary>
		static Delegate? cb_setCauseId_J;
#pragma warning disable 0169
		static Delegate GetSetCauseId_JHandler ()
		{
			if (cb_setCauseId_J == null)
				cb_setCauseId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetCauseId_J);
			return cb_setCauseId_J;
		}

		/// <summary>
		/// Reverse of n_GetCauseId. The long arrives as a JNI primitive, needs no conversion, and
		/// is stored through the virtual setter, so a subclass override sees every value Java
		/// writes.
		/// </summary>
		static void n_SetCauseId_J (IntPtr jnienv, IntPtr native__this, long causeId)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CauseId = causeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors call Java by a name-plus-signature key such as getCauseId.()J. The J is
		/// the JNI code for long, so the key must match the Java declaration exactly or the method
		/// lookup fails.
		/// </summary>
		public virtual unsafe long CauseId {
			[global::Android.Runtime.Register ("getCauseId", "()J", "GetGetCauseIdHandler")]
			get {
				const string __id = "getCauseId.()J";
				;
				// A null argument pointer is how a Java method with no parameters is invoked. The
				// Java long maps directly to a C# long, so the value needs no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCauseId", "(J)V", "GetSetCauseId_JHandler")]
			set {
				const string __id = "setCauseId.(J)V";
				// A one-slot argument array on the stack holds the long for the (J)V call. It
				// lives only for the duration of this accessor call, which is why the property is
				// marked unsafe.
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				__w [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
			}
		}


		/// <summary>
		/// The CausedByOrgId group repeats the CauseId pattern exactly: a cached delegate, a
		/// connector, a native callback pair, and a long property keyed by its own getter and
		/// setter signatures.
		/// </summary>
		static Delegate? cb_getCausedByOrgId;
#pragma warning disable 0169
		static Delegate GetGetCausedByOrgIdHandler ()
		{
			if (cb_getCausedByOrgId == null)
				cb_getCausedByOrgId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCausedByOrgId);
			return cb_getCausedByOrgId;
		}

		static long n_GetCausedByOrgId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CausedByOrgId;
		}
#pragma warning restore 0169

		static Delegate? cb_setCausedByOrgId_J;
#pragma warning disable 0169
		static Delegate GetSetCausedByOrgId_JHandler ()
		{
			if (cb_setCausedByOrgId_J == null)
				cb_setCausedByOrgId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetCausedByOrgId_J);
			return cb_setCausedByOrgId_J;
		}

		static void n_SetCausedByOrgId_J (IntPtr jnienv, IntPtr native__this, long causedByOrgId)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CausedByOrgId = causedByOrgId;
		}
#pragma warning restore 0169

		public virtual unsafe long CausedByOrgId {
			[global::Android.Runtime.Register ("getCausedByOrgId", "()J", "GetGetCausedByOrgIdHandler")]
			get {
				const string __id = "getCausedByOrgId.()J";
				;
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCausedByOrgId", "(J)V", "GetSetCausedByOrgId_JHandler")]
			set {
				const string __id = "setCausedByOrgId.(J)V";
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				__w [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
			}
		}


		/// <summary>
		/// Description is the first string-valued group. Its callbacks use the _L marshal shapes
		/// because the value crosses JNI as an object reference rather than a primitive.
		/// </summary>
		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh JNI local reference that is returned to the Java caller,
			// which then owns it. A null managed string yields a zero handle, which Java sees as
			// null.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate? cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the incoming string argument belongs to the JNI call
			// frame. Taking ownership here would delete a reference the frame still manages.
			var description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer)!;
			__this.Description = description;
		}
#pragma warning restore 0169

		/// <summary>
		/// String properties differ from the long ones only in marshaling. Each value travels as a
		/// java.lang.String reference that must be created or released around the call.
		/// </summary>
		public virtual unsafe string Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				;
				// TransferLocalRef hands the returned local reference to GetString, which reads
				// the characters into a managed string and then deletes the reference. As a
				// result, no local reference from the getter outlives this line.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// The managed string becomes a new local reference before the call. The
				// try/finally below deletes it even if the Java setter throws, so repeated sets do
				// not accumulate local references in the current frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// IssuedToOrgId follows the CauseId pattern, with getIssuedToOrgId.()J and
		/// setIssuedToOrgId.(J)V as its keys.
		/// </summary>
		static Delegate? cb_getIssuedToOrgId;
#pragma warning disable 0169
		static Delegate GetGetIssuedToOrgIdHandler ()
		{
			if (cb_getIssuedToOrgId == null)
				cb_getIssuedToOrgId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIssuedToOrgId);
			return cb_getIssuedToOrgId;
		}

		static long n_GetIssuedToOrgId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IssuedToOrgId;
		}
#pragma warning restore 0169

		static Delegate? cb_setIssuedToOrgId_J;
#pragma warning disable 0169
		static Delegate GetSetIssuedToOrgId_JHandler ()
		{
			if (cb_setIssuedToOrgId_J == null)
				cb_setIssuedToOrgId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetIssuedToOrgId_J);
			return cb_setIssuedToOrgId_J;
		}

		static void n_SetIssuedToOrgId_J (IntPtr jnienv, IntPtr native__this, long issuedToOrgId)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IssuedToOrgId = issuedToOrgId;
		}
#pragma warning restore 0169

		public virtual unsafe long IssuedToOrgId {
			[global::Android.Runtime.Register ("getIssuedToOrgId", "()J", "GetGetIssuedToOrgIdHandler")]
			get {
				const string __id = "getIssuedToOrgId.()J";
				;
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIssuedToOrgId", "(J)V", "GetSetIssuedToOrgId_JHandler")]
			set {
				const string __id = "setIssuedToOrgId.(J)V";
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				__w [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
			}
		}


		/// <summary>
		/// IssuedToUserId follows the CauseId pattern, with getIssuedToUserId.()J and
		/// setIssuedToUserId.(J)V as its keys.
		/// </summary>
		static Delegate? cb_getIssuedToUserId;
#pragma warning disable 0169
		static Delegate GetGetIssuedToUserIdHandler ()
		{
			if (cb_getIssuedToUserId == null)
				cb_getIssuedToUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIssuedToUserId);
			return cb_getIssuedToUserId;
		}

		static long n_GetIssuedToUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IssuedToUserId;
		}
#pragma warning restore 0169

		static Delegate? cb_setIssuedToUserId_J;
#pragma warning disable 0169
		static Delegate GetSetIssuedToUserId_JHandler ()
		{
			if (cb_setIssuedToUserId_J == null)
				cb_setIssuedToUserId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetIssuedToUserId_J);
			return cb_setIssuedToUserId_J;
		}

		static void n_SetIssuedToUserId_J (IntPtr jnienv, IntPtr native__this, long issuedToUserId)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IssuedToUserId = issuedToUserId;
		}
#pragma warning restore 0169

		public virtual unsafe long IssuedToUserId {
			[global::Android.Runtime.Register ("getIssuedToUserId", "()J", "GetGetIssuedToUserIdHandler")]
			get {
				const string __id = "getIssuedToUserId.()J";
				;
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIssuedToUserId", "(J)V", "GetSetIssuedToUserId_JHandler")]
			set {
				const string __id = "setIssuedToUserId.(J)V";
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				__w [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
			}
		}


		/// <summary>
		/// Despite the Id in its name, IssuedToUserPersonId is a string. This group therefore
		/// follows the Description pattern, using object references and local-reference cleanup
		/// rather than plain longs.
		/// </summary>
		static Delegate? cb_getIssuedToUserPersonId;
#pragma warning disable 0169
		static Delegate GetGetIssuedToUserPersonIdHandler ()
		{
			if (cb_getIssuedToUserPersonId == null)
				cb_getIssuedToUserPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuedToUserPersonId);
			return cb_getIssuedToUserPersonId;
		}

		static IntPtr n_GetIssuedToUserPersonId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.IssuedToUserPersonId);
		}
#pragma warning restore 0169

		static Delegate? cb_setIssuedToUserPersonId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIssuedToUserPersonId_Ljava_lang_String_Handler ()
		{
			if (cb_setIssuedToUserPersonId_Ljava_lang_String_ == null)
				cb_setIssuedToUserPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIssuedToUserPersonId_Ljava_lang_String_);
			return cb_setIssuedToUserPersonId_Ljava_lang_String_;
		}

		static void n_SetIssuedToUserPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuedToUserPersonId)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking the frame-owned
			// reference, then stores it through the virtual setter.
			var issuedToUserPersonId = JNIEnv.GetString (native_issuedToUserPersonId, JniHandleOwnership.DoNotTransfer)!;
			__this.IssuedToUserPersonId = issuedToUserPersonId;
		}
#pragma warning restore 0169

		public virtual unsafe string IssuedToUserPersonId {
			[global::Android.Runtime.Register ("getIssuedToUserPersonId", "()Ljava/lang/String;", "GetGetIssuedToUserPersonIdHandler")]
			get {
				const string __id = "getIssuedToUserPersonId.()Ljava/lang/String;";
				;
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setIssuedToUserPersonId", "(Ljava/lang/String;)V", "GetSetIssuedToUserPersonId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIssuedToUserPersonId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// PackageDescription is another string group built the same way as Description.
		/// </summary>
		static Delegate? cb_getPackageDescription;
#pragma warning disable 0169
		static Delegate GetGetPackageDescriptionHandler ()
		{
			if (cb_getPackageDescription == null)
				cb_getPackageDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPackageDescription);
			return cb_getPackageDescription;
		}

		static IntPtr n_GetPackageDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PackageDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setPackageDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPackageDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setPackageDescription_Ljava_lang_String_ == null)
				cb_setPackageDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPackageDescription_Ljava_lang_String_);
			return cb_setPackageDescription_Ljava_lang_String_;
		}

		static void n_SetPackageDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageDescription)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageDescription = JNIEnv.GetString (native_packageDescription, JniHandleOwnership.DoNotTransfer)!;
			__this.PackageDescription = packageDescription;
		}
#pragma warning restore 0169

		public virtual unsafe string PackageDescription {
			[global::Android.Runtime.Register ("getPackageDescription", "()Ljava/lang/String;", "GetGetPackageDescriptionHandler")]
			get {
				const string __id = "getPackageDescription.()Ljava/lang/String;";
				;
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPackageDescription", "(Ljava/lang/String;)V", "GetSetPackageDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPackageDescription.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// PriorityId follows the CauseId pattern, with getPriorityId.()J and setPriorityId.(J)V as
		/// its keys.
		/// </summary>
		static Delegate? cb_getPriorityId;
#pragma warning disable 0169
		static Delegate GetGetPriorityIdHandler ()
		{
			if (cb_getPriorityId == null)
				cb_getPriorityId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPriorityId);
			return cb_getPriorityId;
		}

		static long n_GetPriorityId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PriorityId;
		}
#pragma warning restore 0169

		static Delegate? cb_setPriorityId_J;
#pragma warning disable 0169
		static Delegate GetSetPriorityId_JHandler ()
		{
			if (cb_setPriorityId_J == null)
				cb_setPriorityId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPriorityId_J);
			return cb_setPriorityId_J;
		}

		static void n_SetPriorityId_J (IntPtr jnienv, IntPtr native__this, long priorityId)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PriorityId = priorityId;
		}
#pragma warning restore 0169

		public virtual unsafe long PriorityId {
			[global::Android.Runtime.Register ("getPriorityId", "()J", "GetGetPriorityIdHandler")]
			get {
				const string __id = "getPriorityId.()J";
				;
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPriorityId", "(J)V", "GetSetPriorityId_JHandler")]
			set {
				const string __id = "setPriorityId.(J)V";
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				__w [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
			}
		}


		/// <summary>
		/// ScoreId follows the CauseId pattern, with getScoreId.()J and setScoreId.(J)V as its
		/// keys.
		/// </summary>
		static Delegate? cb_getScoreId;
#pragma warning disable 0169
		static Delegate GetGetScoreIdHandler ()
		{
			if (cb_getScoreId == null)
				cb_getScoreId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetScoreId);
			return cb_getScoreId;
		}

		static long n_GetScoreId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScoreId;
		}
#pragma warning restore 0169

		static Delegate? cb_setScoreId_J;
#pragma warning disable 0169
		static Delegate GetSetScoreId_JHandler ()
		{
			if (cb_setScoreId_J == null)
				cb_setScoreId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetScoreId_J);
			return cb_setScoreId_J;
		}

		static void n_SetScoreId_J (IntPtr jnienv, IntPtr native__this, long scoreId)
		{
			global::Com.Obratra.Fieldview.Model.LibraryTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LibraryTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScoreId = scoreId;
		}
#pragma warning restore 0169

		public virtual unsafe long ScoreId {
			[global::Android.Runtime.Register ("getScoreId", "()J", "GetGetScoreIdHandler")]
			get {
				const string __id = "getScoreId.()J";
				;
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setScoreId", "(J)V", "GetSetScoreId_JHandler")]
			set {
				const string __id = "setScoreId.(J)V";
				JniArgumentValue* __w = stackalloc JniArgumentValue [1];
				__w [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
			}
		}

		/// <summary>
		/// This is the JNI class handle for com/obratra/fieldview/model/LibraryTask. The new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal static new nint class_ref {
			// Reads the Java class handle that _members resolves for this class name. The handle
			// belongs to _members, so callers must use it without deleting it.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static table shared by every instance and every accessor above. It ties the Java
		/// class name to this managed type and caches method lookups by their name.signature keys,
		/// so each key is resolved once rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/LibraryTask", typeof (LibraryTask));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object use this class's member table, instead of its own,
			// when it makes JNI calls on this instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark the binding level of LibraryTask. Base-class
			// calls compare the instance's runtime type with ThresholdType to choose between
			// normal virtual dispatch and a call pinned to this Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. javaReference becomes this peer's
		/// handle, and transfer states whether that reference is taken over, duplicated or left
		/// with the caller.
		/// </summary>
		protected LibraryTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LibraryTask () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with a zero handle, so a nonzero Handle here means the
			// peer is already bound, as when Java created the instance and then activated the
			// managed peer. Creating a second Java object would leave the first without its peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is used rather than typeof(LibraryTask) so that a managed subclass
				// creates an instance of its own Java class, letting Java-side calls on it reach
				// the subclass overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle takes over the new local reference as the peer's own handle. This must
				// happen before FinishCreateInstance so the constructor call has a valid this and
				// any callback during construction can find the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the no-argument construction begun above. The work is split into two
				// steps so the managed peer is registered before Java constructor code can call
				// back into overridden members.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
