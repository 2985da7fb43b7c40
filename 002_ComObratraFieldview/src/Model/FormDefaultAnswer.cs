/*
 * Exposes a Java model object for a form's default answer to managed code through JNI, so C# can
 * read and write its required flag, answer text, default answer, template ids, node type and
 * question type. Each property's getter and setter calls the matching Java getter or setter
 * through the static _members table, keyed by method name plus JNI signature. Each Java method
 * also has a cached static delegate, a handler that creates it once, and an n_ callback that finds
 * the managed peer and forwards to the virtual property, so managed overrides can answer calls
 * that come from Java. The nested Type class holds three integer constants and wraps a Java inner
 * class whose constructor takes the outer object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormDefaultAnswer", DoNotGenerateAcw=true)]
	public class FormDefaultAnswer : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer.Type']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormDefaultAnswer$Type", DoNotGenerateAcw=true)]
		public class Type : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer.Type']/field[@name='BASIC']"
			[Register ("BASIC")]
			public const int Basic = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer.Type']/field[@name='DYNAMIC_TABLE_GROUP']"
			[Register ("DYNAMIC_TABLE_GROUP")]
			public const int DynamicTableGroup = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer.Type']/field[@name='STATIC_TABLE_GROUP']"
			[Register ("STATIC_TABLE_GROUP")]
			public const int StaticTableGroup = (int) 3;

			/// <summary>
			/// Per-class JNI member cache for the inner class FormDefaultAnswer$Type; it is static,
			/// so every Type instance shares one set of resolved method IDs, and the constructor
			/// below depends on it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field lazily loaded.")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormDefaultAnswer$Type", typeof (Type));

			/// <summary>
			/// Handle of the Java class for FormDefaultAnswer$Type, read from the shared member
			/// cache rather than looked up again.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object this class's own member table, so calls made through
			/// the base resolve against FormDefaultAnswer$Type and not against a parent class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class of this binding to the base class; it returns the same handle
			/// as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass: the CLR type that _members was built for,
			/// which is Type itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer says whether this wrapper takes
			/// ownership of javaReference or leaves it with the caller.
			/// </summary>
			protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer.Type']/constructor[@name='FormDefaultAnswer.Type' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.FormDefaultAnswer']]"
			[Register (".ctor", "(Lcom/obratra/fieldview/model/FormDefaultAnswer;)V", "")]
			public unsafe Type (global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the declaring type, because the Java
				// inner-class constructor takes the outer instance as its only parameter; for the
				// outer class the result has the form "(L" + its JNI name + ";)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// A non-zero Handle means a Java object is already bound to this wrapper, so
				// creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// The try/finally exists only so that KeepAlive runs after the JNI calls, even if
				// one of them throws.
				try {
					// One stack slot for the single constructor argument; it lives only for this
					// call, so nothing has to be freed.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null outer object is passed to Java as a null reference (IntPtr.Zero) and
					// not as an error.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Creates the Java object. It uses the runtime type of this, so a managed
					// subclass gets its own Java peer class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// SetHandle runs between StartCreateInstance and FinishCreateInstance, so the
					// wrapper owns the new local reference as its handle before creation is
					// completed.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the raw handle of __self was copied into __args, so its managed wrapper
					// must stay reachable until the JNI calls are done.
					global::System.GC.KeepAlive (__self);
				}
			}

		}

		/// <summary>
		/// Handle of the Java class for the outer FormDefaultAnswer, taken from the outer _members
		/// cache and not from the nested one.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member cache for the outer Java class; every property below resolves and calls its Java
		/// method through this one static instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Field lazily loaded.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormDefaultAnswer", typeof (FormDefaultAnswer));

		/// <summary>
		/// Lets the base class resolve members against FormDefaultAnswer instead of
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base class; it is the same handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// CLR type that the outer member cache was built for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands back an existing object; transfer decides whether this wrapper
		/// takes over the incoming reference.
		/// </summary>
		protected FormDefaultAnswer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/constructor[@name='FormDefaultAnswer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FormDefaultAnswer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of a constructor with no parameters, so no argument array
			// is needed and null is passed below.
			const string __id = "()V";

			// Returns early when a handle is already set, so a second Java object is never created
			// for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type of this, then binds it before
			// finishing, in the same order as the Type constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getAnswerRequired callback; it stays null until the handler
		/// named in the Register attribute on AnswerRequired asks for it.
		/// </summary>
		static Delegate cb_getAnswerRequired;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the same instance on later calls, so
		/// repeated registration reuses one delegate.
		/// </summary>
		static Delegate GetGetAnswerRequiredHandler ()
		{
			if (cb_getAnswerRequired == null)
				cb_getAnswerRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnswerRequired);
			return cb_getAnswerRequired;
		}

		/// <summary>
		/// Callback for Java calls to getAnswerRequired. It looks up the managed wrapper of
		/// native__this without taking ownership of the reference, then reads the virtual property,
		/// so an override in a managed subclass supplies the value.
		/// </summary>
		static int n_GetAnswerRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnswerRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setAnswerRequired; the _I suffix and the PPI_V marshal type mean one
		/// int argument and no return value.
		/// </summary>
		static Delegate cb_setAnswerRequired_I;
#pragma warning disable 0169
		static Delegate GetSetAnswerRequired_IHandler ()
		{
			if (cb_setAnswerRequired_I == null)
				cb_setAnswerRequired_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAnswerRequired_I);
			return cb_setAnswerRequired_I;
		}

		/// <summary>
		/// Callback for Java calls to setAnswerRequired; it resolves the managed wrapper and
		/// assigns through the virtual property setter.
		/// </summary>
		static void n_SetAnswerRequired_I (IntPtr jnienv, IntPtr native__this, int answerRequired)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnswerRequired = answerRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int-valued flag. Every get and set is a JNI round trip to the Java object; no value is
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe int AnswerRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/method[@name='getAnswerRequired' and count(parameter)=0]"
			[Register ("getAnswerRequired", "()I", "GetGetAnswerRequiredHandler")]
			get {
				// The lookup key is the Java method name, a dot and its JNI signature; "()I" means
				// no arguments and an int result.
				const string __id = "getAnswerRequired.()I";
				try {
					// A virtual invoke, so an override of getAnswerRequired in a Java subclass is
					// the method that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// "(I)V" takes one int and returns nothing; it must agree with the key built in the
			// setter below.
			[Register ("setAnswerRequired", "(I)V", "GetSetAnswerRequired_IHandler")]
			set {
				const string __id = "setAnswerRequired.(I)V";
				try {
					// One stack slot carries the int value; ints need no JNI reference, so there
					// is nothing to release afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getAnswerText callback, created on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_getAnswerText;
#pragma warning disable 0169
		static Delegate GetGetAnswerTextHandler ()
		{
			if (cb_getAnswerText == null)
				cb_getAnswerText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnswerText);
			return cb_getAnswerText;
		}

		/// <summary>
		/// Returns a new Java string built from the managed value; the Java caller receives that
		/// local reference as the method result.
		/// </summary>
		static IntPtr n_GetAnswerText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AnswerText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setAnswerText; the mangled name encodes the java.lang.String
		/// parameter.
		/// </summary>
		static Delegate cb_setAnswerText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAnswerText_Ljava_lang_String_Handler ()
		{
			if (cb_setAnswerText_Ljava_lang_String_ == null)
				cb_setAnswerText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnswerText_Ljava_lang_String_);
			return cb_setAnswerText_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls to setAnswerText; it copies the Java string into a managed
		/// string before assigning the property.
		/// </summary>
		static void n_SetAnswerText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answerText)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the argument reference belongs to the Java caller and must
			// not be released here.
			string answerText = JNIEnv.GetString (native_answerText, JniHandleOwnership.DoNotTransfer);
			__this.AnswerText = answerText;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by the Java getter and setter; each read makes a fresh managed
		/// copy of the Java string.
		/// </summary>
		public virtual unsafe string AnswerText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/method[@name='getAnswerText' and count(parameter)=0]"
			[Register ("getAnswerText", "()Ljava/lang/String;", "GetGetAnswerTextHandler")]
			get {
				const string __id = "getAnswerText.()Ljava/lang/String;";
				try {
					// TransferLocalRef lets GetString take over the local reference that Java
					// returned and release it once the text has been copied into a managed string.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAnswerText", "(Ljava/lang/String;)V", "GetSetAnswerText_Ljava_lang_String_Handler")]
			set {
				// "(Ljava/lang/String;)V" means one String argument and no result.
				const string __id = "setAnswerText.(Ljava/lang/String;)V";
				// Makes a Java string from value before the call; this local reference is owned
				// here and must be released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even when the Java setter
					// throws, so repeated sets don't fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDefaultAnswer callback; the getter and setter below follow
		/// the same pattern as AnswerText.
		/// </summary>
		static Delegate cb_getDefaultAnswer;
#pragma warning disable 0169
		static Delegate GetGetDefaultAnswerHandler ()
		{
			if (cb_getDefaultAnswer == null)
				cb_getDefaultAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultAnswer);
			return cb_getDefaultAnswer;
		}

		/// <summary>
		/// Converts the managed DefaultAnswer into a new Java string local reference, which is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetDefaultAnswer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultAnswer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDefaultAnswer callback, filled in on first request.
		/// </summary>
		static Delegate cb_setDefaultAnswer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDefaultAnswer_Ljava_lang_String_Handler ()
		{
			if (cb_setDefaultAnswer_Ljava_lang_String_ == null)
				cb_setDefaultAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDefaultAnswer_Ljava_lang_String_);
			return cb_setDefaultAnswer_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string without taking ownership of it, then assigns it through
		/// the virtual setter.
		/// </summary>
		static void n_SetDefaultAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultAnswer)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string defaultAnswer = JNIEnv.GetString (native_defaultAnswer, JniHandleOwnership.DoNotTransfer);
			__this.DefaultAnswer = defaultAnswer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Second string property; it uses the same reference rules as AnswerText, with
		/// getDefaultAnswer and setDefaultAnswer.
		/// </summary>
		public virtual unsafe string DefaultAnswer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/method[@name='getDefaultAnswer' and count(parameter)=0]"
			[Register ("getDefaultAnswer", "()Ljava/lang/String;", "GetGetDefaultAnswerHandler")]
			get {
				const string __id = "getDefaultAnswer.()Ljava/lang/String;";
				try {
					// The returned local reference is handed to GetString (TransferLocalRef),
					// which releases it after copying.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDefaultAnswer", "(Ljava/lang/String;)V", "GetSetDefaultAnswer_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDefaultAnswer.(Ljava/lang/String;)V";
				// Local Java string owned by this setter until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so a failing Java call doesn't leak the reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getFormTemplateID; PP_J means a long (JNI type J) is returned.
		/// </summary>
		static Delegate cb_getFormTemplateID;
#pragma warning disable 0169
		static Delegate GetGetFormTemplateIDHandler ()
		{
			if (cb_getFormTemplateID == null)
				cb_getFormTemplateID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormTemplateID);
			return cb_getFormTemplateID;
		}

		/// <summary>
		/// Callback that returns the wrapper's FormTemplateID to Java as a 64-bit value.
		/// </summary>
		static long n_GetFormTemplateID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormTemplateID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setFormTemplateID, which takes one long argument.
		/// </summary>
		static Delegate cb_setFormTemplateID_J;
#pragma warning disable 0169
		static Delegate GetSetFormTemplateID_JHandler ()
		{
			if (cb_setFormTemplateID_J == null)
				cb_setFormTemplateID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFormTemplateID_J);
			return cb_setFormTemplateID_J;
		}

		/// <summary>
		/// Callback for Java calls to setFormTemplateID; it assigns the long through the virtual
		/// property.
		/// </summary>
		static void n_SetFormTemplateID_J (IntPtr jnienv, IntPtr native__this, long formTemplateID)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FormTemplateID = formTemplateID;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit id, read with InvokeVirtualInt64Method to match the "()J" signature; an int call
		/// here would not match the Java method.
		/// </summary>
		public virtual unsafe long FormTemplateID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/method[@name='getFormTemplateID' and count(parameter)=0]"
			[Register ("getFormTemplateID", "()J", "GetGetFormTemplateIDHandler")]
			get {
				const string __id = "getFormTemplateID.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setFormTemplateID", "(J)V", "GetSetFormTemplateID_JHandler")]
			set {
				// "(J)V" takes one long, so the argument slot below holds a 64-bit value.
				const string __id = "setFormTemplateID.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getParentFormTemplateId, which returns a long like FormTemplateID.
		/// </summary>
		static Delegate cb_getParentFormTemplateId;
#pragma warning disable 0169
		static Delegate GetGetParentFormTemplateIdHandler ()
		{
			if (cb_getParentFormTemplateId == null)
				cb_getParentFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetParentFormTemplateId);
			return cb_getParentFormTemplateId;
		}

		/// <summary>
		/// Forwards Java's getParentFormTemplateId call to the managed property on the resolved
		/// wrapper.
		/// </summary>
		static long n_GetParentFormTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParentFormTemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setParentFormTemplateId (one long argument).
		/// </summary>
		static Delegate cb_setParentFormTemplateId_J;
#pragma warning disable 0169
		static Delegate GetSetParentFormTemplateId_JHandler ()
		{
			if (cb_setParentFormTemplateId_J == null)
				cb_setParentFormTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetParentFormTemplateId_J);
			return cb_setParentFormTemplateId_J;
		}

		/// <summary>
		/// Assigns the long received from Java through the virtual setter.
		/// </summary>
		static void n_SetParentFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long parentFormTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParentFormTemplateId = parentFormTemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit parent template id; the property name keeps the lower-case "Id" spelling of the
		/// Java getter and setter it binds.
		/// </summary>
		public virtual unsafe long ParentFormTemplateId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/method[@name='getParentFormTemplateId' and count(parameter)=0]"
			[Register ("getParentFormTemplateId", "()J", "GetGetParentFormTemplateIdHandler")]
			get {
				// The key must match the Java method name exactly, including the "Id" case, or the
				// method lookup fails.
				const string __id = "getParentFormTemplateId.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setParentFormTemplateId", "(J)V", "GetSetParentFormTemplateId_JHandler")]
			set {
				// Setter key for setParentFormTemplateId with one long argument.
				const string __id = "setParentFormTemplateId.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getParentFormTemplateNodeTypeID, which returns an int.
		/// </summary>
		static Delegate cb_getParentFormTemplateNodeTypeID;
#pragma warning disable 0169
		static Delegate GetGetParentFormTemplateNodeTypeIDHandler ()
		{
			if (cb_getParentFormTemplateNodeTypeID == null)
				cb_getParentFormTemplateNodeTypeID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetParentFormTemplateNodeTypeID);
			return cb_getParentFormTemplateNodeTypeID;
		}

		/// <summary>
		/// Returns the managed property value to Java as an int.
		/// </summary>
		static int n_GetParentFormTemplateNodeTypeID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParentFormTemplateNodeTypeID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setParentFormTemplateNodeTypeID (one int argument).
		/// </summary>
		static Delegate cb_setParentFormTemplateNodeTypeID_I;
#pragma warning disable 0169
		static Delegate GetSetParentFormTemplateNodeTypeID_IHandler ()
		{
			if (cb_setParentFormTemplateNodeTypeID_I == null)
				cb_setParentFormTemplateNodeTypeID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetParentFormTemplateNodeTypeID_I);
			return cb_setParentFormTemplateNodeTypeID_I;
		}

		/// <summary>
		/// Assigns the int received from Java through the virtual property.
		/// </summary>
		static void n_SetParentFormTemplateNodeTypeID_I (IntPtr jnienv, IntPtr native__this, int parentFormTemplateNodeTypeID)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParentFormTemplateNodeTypeID = parentFormTemplateNodeTypeID;
		}
#pragma warning restore 0169

		public virtual unsafe int ParentFormTemplateNodeTypeID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/method[@name='getParentFormTemplateNodeTypeID' and count(parameter)=0]"
			[Register ("getParentFormTemplateNodeTypeID", "()I", "GetGetParentFormTemplateNodeTypeIDHandler")]
			get {
				const string __id = "getParentFormTemplateNodeTypeID.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setParentFormTemplateNodeTypeID", "(I)V", "GetSetParentFormTemplateNodeTypeID_IHandler")]
			set {
				// "(I)V": one int argument, no result.
				const string __id = "setParentFormTemplateNodeTypeID.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getQuestionTypeID callback.
		/// </summary>
		static Delegate cb_getQuestionTypeID;
#pragma warning disable 0169
		static Delegate GetGetQuestionTypeIDHandler ()
		{
			if (cb_getQuestionTypeID == null)
				cb_getQuestionTypeID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuestionTypeID);
			return cb_getQuestionTypeID;
		}

		/// <summary>
		/// Forwards Java's getQuestionTypeID call to the managed property.
		/// </summary>
		static int n_GetQuestionTypeID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QuestionTypeID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setQuestionTypeID, which takes one int.
		/// </summary>
		static Delegate cb_setQuestionTypeID_I;
#pragma warning disable 0169
		static Delegate GetSetQuestionTypeID_IHandler ()
		{
			if (cb_setQuestionTypeID_I == null)
				cb_setQuestionTypeID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQuestionTypeID_I);
			return cb_setQuestionTypeID_I;
		}

		/// <summary>
		/// Stores the int from Java through the virtual QuestionTypeID setter.
		/// </summary>
		static void n_SetQuestionTypeID_I (IntPtr jnienv, IntPtr native__this, int questionTypeID)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QuestionTypeID = questionTypeID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int-valued question type, fetched from the Java object on every read.
		/// </summary>
		public virtual unsafe int QuestionTypeID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/method[@name='getQuestionTypeID' and count(parameter)=0]"
			[Register ("getQuestionTypeID", "()I", "GetGetQuestionTypeIDHandler")]
			get {
				const string __id = "getQuestionTypeID.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setQuestionTypeID", "(I)V", "GetSetQuestionTypeID_IHandler")]
			set {
				// Setter key; the name and signature must match those in the Register attribute
				// above.
				const string __id = "setQuestionTypeID.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getStaticColumnFormTemplateID; PP_I means an int result, unlike the
		/// long-typed FormTemplateID.
		/// </summary>
		static Delegate cb_getStaticColumnFormTemplateID;
#pragma warning disable 0169
		static Delegate GetGetStaticColumnFormTemplateIDHandler ()
		{
			if (cb_getStaticColumnFormTemplateID == null)
				cb_getStaticColumnFormTemplateID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStaticColumnFormTemplateID);
			return cb_getStaticColumnFormTemplateID;
		}

		/// <summary>
		/// Returns the managed StaticColumnFormTemplateID to Java as an int.
		/// </summary>
		static int n_GetStaticColumnFormTemplateID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StaticColumnFormTemplateID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setStaticColumnFormTemplateID (one int argument).
		/// </summary>
		static Delegate cb_setStaticColumnFormTemplateID_I;
#pragma warning disable 0169
		static Delegate GetSetStaticColumnFormTemplateID_IHandler ()
		{
			if (cb_setStaticColumnFormTemplateID_I == null)
				cb_setStaticColumnFormTemplateID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStaticColumnFormTemplateID_I);
			return cb_setStaticColumnFormTemplateID_I;
		}

		/// <summary>
		/// Assigns the int from Java through the virtual setter.
		/// </summary>
		static void n_SetStaticColumnFormTemplateID_I (IntPtr jnienv, IntPtr native__this, int staticColumnFormTemplateID)
		{
			global::Com.Obratra.Fieldview.Model.FormDefaultAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormDefaultAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StaticColumnFormTemplateID = staticColumnFormTemplateID;
		}
#pragma warning restore 0169

		public virtual unsafe int StaticColumnFormTemplateID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormDefaultAnswer']/method[@name='getStaticColumnFormTemplateID' and count(parameter)=0]"
			[Register ("getStaticColumnFormTemplateID", "()I", "GetGetStaticColumnFormTemplateIDHandler")]
			get {
				const string __id = "getStaticColumnFormTemplateID.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setStaticColumnFormTemplateID", "(I)V", "GetSetStaticColumnFormTemplateID_IHandler")]
			set {
				// "(I)V": the single argument slot below carries the int value, and no JNI
				// reference needs releasing.
				const string __id = "setStaticColumnFormTemplateID.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}
}
