/*
 * Mirrors a Java object's properties in managed code. Each property getter or setter forwards to
 * the Java getX, setX, isX or hasX method through JNI via the shared _members table, so the values
 * live in the Java object and not in managed fields. The cb_ fields and Get...Handler methods form
 * the opposite path: when Java calls one of these methods on an object whose managed type
 * overrides the property, the runtime uses the handler named in the Register attribute, and its n_
 * method finds the managed peer and reads or writes the virtual property. Integer, long and
 * boolean values cross unchanged; strings are converted with JNIEnv and their local references are
 * released on each path.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Com.Obratra.Fieldview.Model {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='WorkflowTemplateDetail']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/WorkflowTemplateDetail", DoNotGenerateAcw=true)]
		public class WorkflowTemplateDetail : global::Java.Lang.Object {

			/// <summary>
			/// Cached delegate for n_GetClosed. It stays null until GetGetClosedHandler first runs
			/// and is then kept in this static field, so the delegate remains referenced for as
			/// long as Java may call through it.
			/// </summary>
			static System.Delegate cb_getClosed;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the Closed getter, so the runtime calls it when
			/// it registers a managed subclass's overrides. JNINativeWrapper.CreateDelegate wraps
			/// n_GetClosed so that a managed exception is passed back to Java instead of escaping
			/// into native code.
			/// </summary>
			static Delegate GetGetClosedHandler ()
			{
				if (cb_getClosed == null)
					cb_getClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetClosed);
				return cb_getClosed;
			}

			/// <summary>
			/// Entry point Java reaches for getClosed. DoNotTransfer leaves native__this owned by
			/// the JNI call frame, and reading Closed goes through virtual dispatch, so a managed
			/// override supplies the value.
			/// </summary>
			static int n_GetClosed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Closed;
			}
#pragma warning restore 0169

			static System.Delegate cb_setClosed_I;
#pragma warning disable 0169
			static Delegate GetSetClosed_IHandler ()
			{
				if (cb_setClosed_I == null)
					cb_setClosed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetClosed_I);
				return cb_setClosed_I;
			}

			/// <summary>
			/// Receives the Java int unchanged and assigns it to the virtual Closed, so an
			/// override's setter runs in place of the Java one.
			/// </summary>
			static void n_SetClosed_I (IntPtr jnienv, IntPtr native__this, int closed)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Closed = closed;
			}
#pragma warning restore 0169

			/// <summary>
			/// Holds nothing in managed code. Each read or write is a JNI call on the underlying
			/// Java object, so a read returns whatever getClosed yields at that moment.
			/// </summary>
			public unsafe virtual int Closed {
				[global::Android.Runtime.Register ("getClosed", "()I", "GetGetClosedHandler")]
				get {
					const string __id = "getClosed.()I";

					// Calling through the virtual-invoke helper of _members lets a managed
					// subclass's override call base.Closed and reach the Java method instead of
					// calling back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}

				[global::Android.Runtime.Register ("setClosed", "(I)V", "GetSetClosed_IHandler")]
				set {
					const string __id = "setClosed.(I)V";

					// One argument slot per Java parameter, allocated on the stack. It only has to
					// live for the duration of the call, which is why the accessor is marked
					// unsafe.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static System.Delegate cb_getColour;
#pragma warning disable 0169
			static Delegate GetGetColourHandler ()
			{
				if (cb_getColour == null)
					cb_getColour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColour);
				return cb_getColour;
			}

			/// <summary>
			/// Turns the managed Colour into a new Java string local reference that is handed back
			/// to the Java caller. A null Colour becomes a null reference.
			/// </summary>
			static IntPtr n_GetColour (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Colour);
			}
#pragma warning restore 0169

			static System.Delegate cb_setColour_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetColour_Ljava_lang_String_Handler ()
			{
				if (cb_setColour_Ljava_lang_String_ == null)
					cb_setColour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColour_Ljava_lang_String_);
				return cb_setColour_Ljava_lang_String_;
			}

			/// <summary>
			/// native_colour belongs to the Java caller, so GetString copies the text with
			/// DoNotTransfer and leaves the reference alone. A null Java string arrives here as
			/// null.
			/// </summary>
			static void n_SetColour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colour)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? __arg_colour = JNIEnv.GetString (native_colour, JniHandleOwnership.DoNotTransfer);
				__this.Colour = __arg_colour!;
			}
#pragma warning restore 0169

			public unsafe virtual string? Colour {
				[global::Android.Runtime.Register ("getColour", "()Ljava/lang/String;", "GetGetColourHandler")]
				get {
					const string __id = "getColour.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes GetString release the local reference returned by the
					// Java call after copying the text, so repeated reads don't accumulate local
					// references. A null Java result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("setColour", "(Ljava/lang/String;)V", "GetSetColour_Ljava_lang_String_Handler")]
				set {
					const string __id = "setColour.(Ljava/lang/String;)V";

					// Creates a Java string as a local reference, or IntPtr.Zero for a null value,
					// which the Java setter then receives as null.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Runs even when the Java call throws, so the local reference made above
						// is always released.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static System.Delegate cb_getComplete;
#pragma warning disable 0169
			static Delegate GetGetCompleteHandler ()
			{
				if (cb_getComplete == null)
					cb_getComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetComplete);
				return cb_getComplete;
			}

			/// <summary>
			/// Follows the same pattern as n_GetClosed: the virtual Complete property decides the
			/// int handed back to Java, and an override takes effect here.
			/// </summary>
			static int n_GetComplete (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Complete;
			}
#pragma warning restore 0169

			static System.Delegate cb_setComplete_I;
#pragma warning disable 0169
			static Delegate GetSetComplete_IHandler ()
			{
				if (cb_setComplete_I == null)
					cb_setComplete_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetComplete_I);
				return cb_setComplete_I;
			}

			static void n_SetComplete_I (IntPtr jnienv, IntPtr native__this, int complete)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Complete = complete;
			}
#pragma warning restore 0169

			/// <summary>
			/// Each access is a JNI round trip to getComplete or setComplete; no value is cached,
			/// so two reads can differ if Java code changes the object in between.
			/// </summary>
			public unsafe virtual int Complete {
				[global::Android.Runtime.Register ("getComplete", "()I", "GetGetCompleteHandler")]
				get {
					const string __id = "getComplete.()I";

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}

				[global::Android.Runtime.Register ("setComplete", "(I)V", "GetSetComplete_IHandler")]
				set {
					const string __id = "setComplete.(I)V";

					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The int crosses unchanged, with no range check on the managed side.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static System.Delegate cb_getDescription;
#pragma warning disable 0169
			static Delegate GetGetDescriptionHandler ()
			{
				if (cb_getDescription == null)
					cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
				return cb_getDescription;
			}

			static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString returns a fresh local reference, which is released when this native
				// call returns to Java; a null Description is passed back as a null reference.
				return JNIEnv.NewString (__this.Description);
			}
#pragma warning restore 0169

			static System.Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetDescription_Ljava_lang_String_Handler ()
			{
				if (cb_setDescription_Ljava_lang_String_ == null)
					cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
				return cb_setDescription_Ljava_lang_String_;
			}

			static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? __arg_description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
				// The ! only silences the nullable warning; a null Java string still reaches the
				// Description setter as null.
				__this.Description = __arg_description!;
			}
#pragma warning restore 0169

			public unsafe virtual string? Description {
				[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
				get {
					const string __id = "getDescription.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference returned for getDescription is consumed by GetString
					// through TransferLocalRef, so no cleanup is needed here.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
				set {
					const string __id = "setDescription.(Ljava/lang/String;)V";

					// A null value is sent to setDescription as a null Java reference rather than
					// as an empty string.
					var native_value = JNIEnv.NewString (value);
					try {
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Deleting in finally keeps the local reference count balanced even when
						// setDescription raises a Java exception, which surfaces as a managed
						// exception.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static System.Delegate cb_getFinal;
#pragma warning disable 0169
			static Delegate GetGetFinalHandler ()
			{
				if (cb_getFinal == null)
					cb_getFinal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFinal);
				return cb_getFinal;
			}

			static int n_GetFinal (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the virtual Final, so a managed override answers Java's getFinal call.
				return __this.Final;
			}
#pragma warning restore 0169

			static System.Delegate cb_setFinal_I;
#pragma warning disable 0169
			static Delegate GetSetFinal_IHandler ()
			{
				if (cb_setFinal_I == null)
					cb_setFinal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFinal_I);
				return cb_setFinal_I;
			}

			static void n_SetFinal_I (IntPtr jnienv, IntPtr native__this, int isFinal)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Final = isFinal;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same int shape as Closed and Complete; the setter passes any int to setFinal without
			/// checking it.
			/// </summary>
			public unsafe virtual int Final {
				[global::Android.Runtime.Register ("getFinal", "()I", "GetGetFinalHandler")]
				get {
					const string __id = "getFinal.()I";

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}

				[global::Android.Runtime.Register ("setFinal", "(I)V", "GetSetFinal_IHandler")]
				set {
					const string __id = "setFinal.(I)V";

					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static System.Delegate cb_hasReadOnlyAttachments;
#pragma warning disable 0169
			static Delegate GetHasReadOnlyAttachmentsHandler ()
			{
				if (cb_hasReadOnlyAttachments == null)
					cb_hasReadOnlyAttachments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasReadOnlyAttachments);
				return cb_hasReadOnlyAttachments;
			}

			static bool n_HasReadOnlyAttachments (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.HasReadOnlyAttachments;
			}
#pragma warning restore 0169

			/// <summary>
			/// Only a getter is registered, so there is no set connector; the boolean is read
			/// through hasReadOnlyAttachments on every access.
			/// </summary>
			public unsafe virtual bool HasReadOnlyAttachments {
				[global::Android.Runtime.Register ("hasReadOnlyAttachments", "()Z", "GetHasReadOnlyAttachmentsHandler")]
				get {
					// In the JNI signature, Z is the code for boolean.
					const string __id = "hasReadOnlyAttachments.()Z";

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static System.Delegate cb_getId;
#pragma warning disable 0169
			static Delegate GetGetIdHandler ()
			{
				if (cb_getId == null)
					cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
				return cb_getId;
			}

			/// <summary>
			/// J is JNI's code for long, so the 64-bit value returns to Java unchanged.
			/// </summary>
			static long n_GetId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Id;
			}
#pragma warning restore 0169

			static System.Delegate cb_setId_J;
#pragma warning disable 0169
			static Delegate GetSetId_JHandler ()
			{
				if (cb_setId_J == null)
					cb_setId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetId_J);
				return cb_setId_J;
			}

			static void n_SetId_J (IntPtr jnienv, IntPtr native__this, long id)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Id = id;
			}
#pragma warning restore 0169

			/// <summary>
			/// Backed by getId and setId on the Java object, with the full 64-bit range in both
			/// directions.
			/// </summary>
			public unsafe virtual long Id {
				[global::Android.Runtime.Register ("getId", "()J", "GetGetIdHandler")]
				get {
					const string __id = "getId.()J";

					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}

				[global::Android.Runtime.Register ("setId", "(J)V", "GetSetId_JHandler")]
				set {
					const string __id = "setId.(J)V";

					var __args = stackalloc JniArgumentValue [1];
					// The long overload of JniArgumentValue is chosen, which matches the J
					// parameter of setId.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static System.Delegate cb_isReadOnly;
#pragma warning disable 0169
			static Delegate GetIsReadOnlyHandler ()
			{
				if (cb_isReadOnly == null)
					cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
				return cb_isReadOnly;
			}

			static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsReadOnly;
			}
#pragma warning restore 0169

			/// <summary>
			/// Separate from the int ReadOnly property below: this calls isReadOnly and that one
			/// calls getReadOnly, and nothing in this managed code keeps the two consistent.
			/// </summary>
			public unsafe virtual bool IsReadOnly {
				[global::Android.Runtime.Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
				get {
					const string __id = "isReadOnly.()Z";

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static System.Delegate cb_isSignatureRequired;
#pragma warning disable 0169
			static Delegate GetIsSignatureRequiredHandler ()
			{
				if (cb_isSignatureRequired == null)
					cb_isSignatureRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSignatureRequired);
				return cb_isSignatureRequired;
			}

			static bool n_IsSignatureRequired (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsSignatureRequired;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only boolean from isSignatureRequired. The settable int SignatureRequired below
			/// goes to different Java methods, and this code doesn't relate the two values.
			/// </summary>
			public unsafe virtual bool IsSignatureRequired {
				[global::Android.Runtime.Register ("isSignatureRequired", "()Z", "GetIsSignatureRequiredHandler")]
				get {
					const string __id = "isSignatureRequired.()Z";

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static System.Delegate cb_getReadOnly;
#pragma warning disable 0169
			static Delegate GetGetReadOnlyHandler ()
			{
				if (cb_getReadOnly == null)
					cb_getReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReadOnly);
				return cb_getReadOnly;
			}

			static int n_GetReadOnly (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ReadOnly;
			}
#pragma warning restore 0169

			static System.Delegate cb_setReadOnly_I;
#pragma warning disable 0169
			static Delegate GetSetReadOnly_IHandler ()
			{
				if (cb_setReadOnly_I == null)
					cb_setReadOnly_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetReadOnly_I);
				return cb_setReadOnly_I;
			}

			/// <summary>
			/// Assigns through the virtual ReadOnly, so setReadOnly from Java lands in a managed
			/// override when there is one.
			/// </summary>
			static void n_SetReadOnly_I (IntPtr jnienv, IntPtr native__this, int readOnly)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ReadOnly = readOnly;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int-valued counterpart reached through getReadOnly and setReadOnly. Writing it
			/// doesn't touch the IsReadOnly property from managed code.
			/// </summary>
			public unsafe virtual int ReadOnly {
				[global::Android.Runtime.Register ("getReadOnly", "()I", "GetGetReadOnlyHandler")]
				get {
					const string __id = "getReadOnly.()I";

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}

				[global::Android.Runtime.Register ("setReadOnly", "(I)V", "GetSetReadOnly_IHandler")]
				set {
					const string __id = "setReadOnly.(I)V";

					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static System.Delegate cb_getReadOnlyAttachments;
#pragma warning disable 0169
			static Delegate GetGetReadOnlyAttachmentsHandler ()
			{
				if (cb_getReadOnlyAttachments == null)
					cb_getReadOnlyAttachments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReadOnlyAttachments);
				return cb_getReadOnlyAttachments;
			}

			static int n_GetReadOnlyAttachments (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ReadOnlyAttachments;
			}
#pragma warning restore 0169

			static System.Delegate cb_setReadOnlyAttachments_I;
#pragma warning disable 0169
			static Delegate GetSetReadOnlyAttachments_IHandler ()
			{
				if (cb_setReadOnlyAttachments_I == null)
					cb_setReadOnlyAttachments_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetReadOnlyAttachments_I);
				return cb_setReadOnlyAttachments_I;
			}

			static void n_SetReadOnlyAttachments_I (IntPtr jnienv, IntPtr native__this, int readOnlyAttachments)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ReadOnlyAttachments = readOnlyAttachments;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property backed by getReadOnlyAttachments and setReadOnlyAttachments. The
			/// boolean HasReadOnlyAttachments above goes to a different Java method.
			/// </summary>
			public unsafe virtual int ReadOnlyAttachments {
				[global::Android.Runtime.Register ("getReadOnlyAttachments", "()I", "GetGetReadOnlyAttachmentsHandler")]
				get {
					const string __id = "getReadOnlyAttachments.()I";

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}

				[global::Android.Runtime.Register ("setReadOnlyAttachments", "(I)V", "GetSetReadOnlyAttachments_IHandler")]
				set {
					const string __id = "setReadOnlyAttachments.(I)V";

					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static System.Delegate cb_getSignatureRequired;
#pragma warning disable 0169
			static Delegate GetGetSignatureRequiredHandler ()
			{
				if (cb_getSignatureRequired == null)
					cb_getSignatureRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSignatureRequired);
				return cb_getSignatureRequired;
			}

			static int n_GetSignatureRequired (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java receives whatever int the virtual SignatureRequired returns, including an
				// override's value.
				return __this.SignatureRequired;
			}
#pragma warning restore 0169

			static System.Delegate cb_setSignatureRequired_I;
#pragma warning disable 0169
			static Delegate GetSetSignatureRequired_IHandler ()
			{
				if (cb_setSignatureRequired_I == null)
					cb_setSignatureRequired_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSignatureRequired_I);
				return cb_setSignatureRequired_I;
			}

			static void n_SetSignatureRequired_I (IntPtr jnienv, IntPtr native__this, int signatureRequired)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SignatureRequired = signatureRequired;
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to getSignatureRequired and setSignatureRequired, passing the int unchanged
			/// in both directions.
			/// </summary>
			public unsafe virtual int SignatureRequired {
				[global::Android.Runtime.Register ("getSignatureRequired", "()I", "GetGetSignatureRequiredHandler")]
				get {
					const string __id = "getSignatureRequired.()I";

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}

				[global::Android.Runtime.Register ("setSignatureRequired", "(I)V", "GetSetSignatureRequired_IHandler")]
				set {
					const string __id = "setSignatureRequired.(I)V";

					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			static System.Delegate cb_getWorkflowTemplateId;
#pragma warning disable 0169
			static Delegate GetGetWorkflowTemplateIdHandler ()
			{
				if (cb_getWorkflowTemplateId == null)
					cb_getWorkflowTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkflowTemplateId);
				return cb_getWorkflowTemplateId;
			}

			static long n_GetWorkflowTemplateId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Hands the long from the virtual WorkflowTemplateId back to Java.
				return __this.WorkflowTemplateId;
			}
#pragma warning restore 0169

			static System.Delegate cb_setWorkflowTemplateId_J;
#pragma warning disable 0169
			static Delegate GetSetWorkflowTemplateId_JHandler ()
			{
				if (cb_setWorkflowTemplateId_J == null)
					cb_setWorkflowTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkflowTemplateId_J);
				return cb_setWorkflowTemplateId_J;
			}

			static void n_SetWorkflowTemplateId_J (IntPtr jnienv, IntPtr native__this, long workflowTemplateId)
			{
				global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.WorkflowTemplateDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.WorkflowTemplateId = workflowTemplateId;
			}
#pragma warning restore 0169

			/// <summary>
			/// 64-bit value backed by getWorkflowTemplateId and setWorkflowTemplateId. It is
			/// independent of Id, and no relation between the two is enforced here.
			/// </summary>
			public unsafe virtual long WorkflowTemplateId {
				[global::Android.Runtime.Register ("getWorkflowTemplateId", "()J", "GetGetWorkflowTemplateIdHandler")]
				get {
					const string __id = "getWorkflowTemplateId.()J";

					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}

				[global::Android.Runtime.Register ("setWorkflowTemplateId", "(J)V", "GetSetWorkflowTemplateId_JHandler")]
				set {
					const string __id = "setWorkflowTemplateId.(J)V";

					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Declared after the accessors but initialized with the type's statics before _members
			/// is first read, so every __id lookup above finds it ready. The class name must match
			/// the Java class or every lookup fails.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/WorkflowTemplateDetail", typeof (WorkflowTemplateDetail));

			/// <summary>
			/// Hides the base class_ref so that callers in this assembly get this Java class's
			/// global handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "XAPeerMembers.JniPeerType.PeerReference refers to a global JNI reference, which isn't subject to trimming.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "XAPeerMembers.JniPeerType.PeerReference refers to a global JNI reference, which isn't subject to trimming.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// With ThresholdType, this marks where this wrapper sits in the hierarchy, so the
				// base object can tell an exact instance from a managed subclass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:'parameter type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to 'System.Type.GetConstructor(Type[])'. The parameter of method does not have matching annotations.", Justification = "Calling the *correct* constructor for a delegate type being passed to an API for registering the type. There's no way to describe a Type that lists only the specific ctor + delegate.  Preserving all constructors would cause a lot of unnecessary code to be kept alive.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java object is wrapped; transfer decides whether this peer
			/// takes ownership of javaReference.
			/// </summary>
			protected WorkflowTemplateDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='WorkflowTemplateDetail']/constructor[@name='WorkflowTemplateDetail' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe WorkflowTemplateDetail () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when this peer already has a handle, which happens
				// when it was bound to an existing Java object before this body ran.
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, GetType() yields an instance of that subclass's Java
				// class. The handle is bound by SetHandle before FinishCreateInstance runs the
				// Java no-argument constructor on this.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
#pragma warning restore 1591
