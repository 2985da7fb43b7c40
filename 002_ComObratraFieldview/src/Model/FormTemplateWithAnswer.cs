/*
 * Exposes a Java model object to C# code: every property and method forwards through JNI to a Java
 * instance of the same class, and none keeps its value in managed fields. Calls go one way through
 * the public members, which resolve a Java method by name and signature through the shared
 * _members cache and invoke it on this object's handle. Calls come the other way through the
 * static n_ callbacks, which the runtime registers, via the handler names in each Register
 * attribute, when a managed subclass overrides a member that Java then calls. Strings and object
 * references are turned into JNI local references and released around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']"
	[global::Android.Runtime.Register (
		"com/obratra/fieldview/model/FormTemplateWithAnswer",
		DoNotGenerateAcw=true
	)]
	public class FormTemplateWithAnswer : global::Com.Obratra.Fieldview.Model.FormTemplate {
		/// <summary>
		/// Shared per-type cache of Java class and method lookups; every member uses it, keyed by
		/// Java method name plus JNI signature, so each method ID is resolved once and then reused
		/// by all instances of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormTemplateWithAnswer", typeof (FormTemplateWithAnswer));

		/// <summary>
		/// Raw JNI handle of the Java class for this type, taken from the cached peer type, for
		/// internal code that needs the jclass rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Hands the shared member cache to the base class so inherited members resolve their
		/// methods against this Java class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares this class handle against an instance's real type when deciding
		/// how to dispatch virtual calls to Java; it must name this exact Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; when an instance's runtime type differs from this
		/// one, a managed subclass exists and its overrides must be reachable from Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call; the
		/// transfer value says whether this wrapper takes over the incoming reference or leaves it
		/// to the caller.
		/// </summary>
		protected FormTemplateWithAnswer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/constructor[@name='FormTemplateWithAnswer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FormTemplateWithAnswer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object was already created and bound, for
			// instance when Java constructed a managed subclass instance, so creating a second
			// Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;



			// Allocates the Java object with the no-argument constructor signature but does not
			// yet run it; passing GetType() lets a managed subclass get its matching Java class.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs, so any overridden method the
			// Java constructor calls can already find this managed peer; TransferLocalRef lets the
			// wrapper take over and release the local reference.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object bound above; the three steps
			// must stay in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed getActionType callback; null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_getActionType;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the ActionType getter; the runtime calls
		/// it when binding Java's getActionType to a managed override.
		/// </summary>
		static Delegate GetGetActionTypeHandler ()
		{
			// The delegate is built once and reused, so the same instance is returned on every
			// request and is not collected while native code may call it.
			if (cb_getActionType is null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActionType);
			return cb_getActionType;
		}

		/// <summary>
		/// Entry point when Java calls getActionType on an object whose managed class overrides
		/// ActionType; it returns the managed property value as a Java int.
		/// </summary>
		static int n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI caller; the wrapper must
			// not delete it. The null-forgiving mark only quiets the compiler.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ActionType;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setActionType callback, created on first request like the
		/// getter's.
		/// </summary>
		static Delegate? cb_setActionType_I;
#pragma warning disable 0169
		static Delegate GetSetActionType_IHandler ()
		{
			if (cb_setActionType_I is null)
				cb_setActionType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActionType_I);
			return cb_setActionType_I;
		}

		/// <summary>
		/// Receives the int from Java and routes it through the managed setter, which runs any
		/// managed override.
		/// </summary>
		static void n_SetActionType_I (IntPtr jnienv, IntPtr native__this, int actionType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ActionType = actionType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getActionType' and count(parameter)=0]"
		public virtual unsafe int ActionType {
			// The third Register argument names the static method that yields the callback
			// delegate for this getter.
			[Register ("getActionType", "()I", "GetGetActionTypeHandler")]
			get {
				const string __id = "getActionType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// The setter is registered separately with its own signature and handler, so Java's
			// setActionType can also reach a managed override.
			[Register ("setActionType", "(I)V", "GetSetActionType_IHandler")]
			set {
				const string __id = "setActionType.(I)V";
				// One argument slot on the stack; the pointer is valid only until the setter
				// returns, which is enough because the call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}


		/// <summary>
		/// Cached delegate for the getAnswer callback; Answer is read-only here, so no setter
		/// delegate pairs with it.
		/// </summary>
		static Delegate? cb_getAnswer;
#pragma warning disable 0169
		static Delegate GetGetAnswerHandler ()
		{
			if (cb_getAnswer is null)
				cb_getAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnswer);
			return cb_getAnswer;
		}

		/// <summary>
		/// Lets Java read Answer from a managed override; the returned object becomes a reference
		/// Java receives.
		/// </summary>
		static IntPtr n_GetAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Produces a new local reference for Java to own, or zero when Answer is null, which
			// Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Answer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getAnswer' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer Answer {
			// Only a getter is bound; this class exposes no way to replace the answer object from
			// C#.
			[Register ("getAnswer", "()Lcom/obratra/fieldview/model/FormAnswer;", "GetGetAnswerHandler")]
			get {
				const string __id = "getAnswer.()Lcom/obratra/fieldview/model/FormAnswer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference, reusing an existing managed peer for the same Java
				// object where one exists; TransferLocalRef releases the local reference after
				// wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		static Delegate? cb_getAnswerMediaId;
#pragma warning disable 0169
		static Delegate GetGetAnswerMediaIdHandler ()
		{
			if (cb_getAnswerMediaId is null)
				cb_getAnswerMediaId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAnswerMediaId);
			return cb_getAnswerMediaId;
		}

		/// <summary>
		/// Returns the managed AnswerMediaId to Java as a long; no conversion is needed since C#
		/// long and Java long are both 64-bit.
		/// </summary>
		static long n_GetAnswerMediaId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.AnswerMediaId;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setAnswerMediaId_J;
#pragma warning disable 0169
		static Delegate GetSetAnswerMediaId_JHandler ()
		{
			if (cb_setAnswerMediaId_J is null)
				cb_setAnswerMediaId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetAnswerMediaId_J);
			return cb_setAnswerMediaId_J;
		}

		/// <summary>
		/// Java's long arrives as a C# long and goes straight into the managed setter.
		/// </summary>
		static void n_SetAnswerMediaId_J (IntPtr jnienv, IntPtr native__this, long answerMediaId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AnswerMediaId = answerMediaId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getAnswerMediaId' and count(parameter)=0]"
		public virtual unsafe long AnswerMediaId {
			[Register ("getAnswerMediaId", "()J", "GetGetAnswerMediaIdHandler")]
			get {
				const string __id = "getAnswerMediaId.()J";
				// The Int64 variant must match the ()J signature; calling an int variant on a
				// long-returning method would misread the result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setAnswerMediaId", "(J)V", "GetSetAnswerMediaId_JHandler")]
			set {
				const string __id = "setAnswerMediaId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}


		static Delegate? cb_getAnswerText;
#pragma warning disable 0169
		static Delegate GetGetAnswerTextHandler ()
		{
			if (cb_getAnswerText is null)
				cb_getAnswerText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnswerText);
			return cb_getAnswerText;
		}

		/// <summary>
		/// Lets Java read AnswerText from a managed override.
		/// </summary>
		static IntPtr n_GetAnswerText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a fresh Java string for the return value; a null AnswerText gives a zero
			// handle, so Java receives null.
			return JNIEnv.NewString (__this.AnswerText);
		}
#pragma warning restore 0169

		static Delegate? cb_setAnswerText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAnswerText_Ljava_lang_String_Handler ()
		{
			if (cb_setAnswerText_Ljava_lang_String_ is null)
				cb_setAnswerText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnswerText_Ljava_lang_String_);
			return cb_setAnswerText_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java assign AnswerText through a managed override.
		/// </summary>
		static void n_SetAnswerText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answerText)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the caller owns the argument reference; a Java null yields a
			// C# null here, and the null-forgiving mark does not stop it reaching the setter.
			var answerText = JNIEnv.GetString (native_answerText, JniHandleOwnership.DoNotTransfer)!;
			__this.AnswerText = answerText;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getAnswerText' and count(parameter)=0]"
		public virtual unsafe string? AnswerText {
			[Register ("getAnswerText", "()Ljava/lang/String;", "GetGetAnswerTextHandler")]
			get {
				const string __id = "getAnswerText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a C# string and frees its local reference;
				// a Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnswerText", "(Ljava/lang/String;)V", "GetSetAnswerText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAnswerText.(Ljava/lang/String;)V";
				// A null value becomes a zero handle, so Java receives null rather than an empty
				// string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even if the Java call
					// throws; repeated setter calls in a loop would otherwise fill the local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		static Delegate? cb_getAnswerValue;
#pragma warning disable 0169
		static Delegate GetGetAnswerValueHandler ()
		{
			if (cb_getAnswerValue is null)
				cb_getAnswerValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnswerValue);
			return cb_getAnswerValue;
		}

		/// <summary>
		/// Same pattern as AnswerText: the managed value becomes a new Java string, or null.
		/// </summary>
		static IntPtr n_GetAnswerValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AnswerValue);
		}
#pragma warning restore 0169

		static Delegate? cb_setAnswerValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAnswerValue_Ljava_lang_String_Handler ()
		{
			if (cb_setAnswerValue_Ljava_lang_String_ is null)
				cb_setAnswerValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnswerValue_Ljava_lang_String_);
			return cb_setAnswerValue_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is read without taking ownership and passed to the managed setter,
		/// null included.
		/// </summary>
		static void n_SetAnswerValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answerValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var answerValue = JNIEnv.GetString (native_answerValue, JniHandleOwnership.DoNotTransfer)!;
			__this.AnswerValue = answerValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getAnswerValue' and count(parameter)=0]"
		public virtual unsafe string? AnswerValue {
			[Register ("getAnswerValue", "()Ljava/lang/String;", "GetGetAnswerValueHandler")]
			get {
				const string __id = "getAnswerValue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned reference to the conversion, which releases
				// it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnswerValue", "(Ljava/lang/String;)V", "GetSetAnswerValue_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAnswerValue.(Ljava/lang/String;)V";
				// Converts the C# value, possibly null, into a local Java string for the single
				// argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument string whether or not setAnswerValue succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		static Delegate? cb_getDate;
#pragma warning disable 0169
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate is null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		/// <summary>
		/// Lets Java read Date from a managed override; the value stays a plain string with no
		/// parsing on either side.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Date);
		}
#pragma warning restore 0169

		static Delegate? cb_setDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ is null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_lang_String_);
			return cb_setDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Accepts Java's string as is; no format is checked before the managed setter receives it.
		/// </summary>
		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer)!;
			__this.Date = date;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getDate' and count(parameter)=0]"
		public virtual unsafe string? Date {
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				const string __id = "getDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Whatever string Java stores is returned unchanged after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDate.(Ljava/lang/String;)V";
				// Date is passed to Java as a string, never as a date type, so callers must supply
				// whatever text the Java side expects.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local reference released on both success and failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		static Delegate? cb_getDeleted;
#pragma warning disable 0169
		static Delegate GetGetDeletedHandler ()
		{
			if (cb_getDeleted is null)
				cb_getDeleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDeleted);
			return cb_getDeleted;
		}

		/// <summary>
		/// Returns the managed Deleted value to Java as an int; any int, not only 0 or 1, passes
		/// through unchanged.
		/// </summary>
		static int n_GetDeleted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Deleted;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setDeleted_I;
#pragma warning disable 0169
		static Delegate GetSetDeleted_IHandler ()
		{
			if (cb_setDeleted_I is null)
				cb_setDeleted_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDeleted_I);
			return cb_setDeleted_I;
		}

		/// <summary>
		/// The int from Java is assigned as is, with no range check.
		/// </summary>
		static void n_SetDeleted_I (IntPtr jnienv, IntPtr native__this, int deleted)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Deleted = deleted;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getDeleted' and count(parameter)=0]"
		public virtual unsafe int Deleted {
			[Register ("getDeleted", "()I", "GetGetDeletedHandler")]
			get {
				const string __id = "getDeleted.()I";
				// The Java getter's result is returned without interpretation.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDeleted", "(I)V", "GetSetDeleted_IHandler")]
			set {
				const string __id = "setDeleted.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the value to Java unchanged; any int is accepted here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}


		static Delegate? cb_getDirtyFlag;
#pragma warning disable 0169
		static Delegate GetGetDirtyFlagHandler ()
		{
			if (cb_getDirtyFlag is null)
				cb_getDirtyFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDirtyFlag);
			return cb_getDirtyFlag;
		}

		/// <summary>
		/// Lets Java read DirtyFlag from a managed override as an int.
		/// </summary>
		static int n_GetDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.DirtyFlag;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setDirtyFlag_I;
#pragma warning disable 0169
		static Delegate GetSetDirtyFlag_IHandler ()
		{
			if (cb_setDirtyFlag_I is null)
				cb_setDirtyFlag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDirtyFlag_I);
			return cb_setDirtyFlag_I;
		}

		/// <summary>
		/// Routes Java's setDirtyFlag through the managed setter.
		/// </summary>
		static void n_SetDirtyFlag_I (IntPtr jnienv, IntPtr native__this, int dirtyFlag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DirtyFlag = dirtyFlag;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getDirtyFlag' and count(parameter)=0]"
		public virtual unsafe int DirtyFlag {
			[Register ("getDirtyFlag", "()I", "GetGetDirtyFlagHandler")]
			get {
				const string __id = "getDirtyFlag.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDirtyFlag", "(I)V", "GetSetDirtyFlag_IHandler")]
			set {
				const string __id = "setDirtyFlag.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the value to Java's setDirtyFlag with one stack-allocated argument and no
				// checks.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}


		static Delegate? cb_getFormAnswerId;
#pragma warning disable 0169
		static Delegate GetGetFormAnswerIdHandler ()
		{
			if (cb_getFormAnswerId is null)
				cb_getFormAnswerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormAnswerId);
			return cb_getFormAnswerId;
		}

		/// <summary>
		/// Returns FormAnswerId as a new Java string; a null id reaches Java as null.
		/// </summary>
		static IntPtr n_GetFormAnswerId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormAnswerId);
		}
#pragma warning restore 0169

		static Delegate? cb_setFormAnswerId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormAnswerId_Ljava_lang_String_Handler ()
		{
			if (cb_setFormAnswerId_Ljava_lang_String_ is null)
				cb_setFormAnswerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormAnswerId_Ljava_lang_String_);
			return cb_setFormAnswerId_Ljava_lang_String_;
		}

		/// <summary>
		/// A null id from Java is forwarded as null despite the null-forgiving mark.
		/// </summary>
		static void n_SetFormAnswerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formAnswerId = JNIEnv.GetString (native_formAnswerId, JniHandleOwnership.DoNotTransfer)!;
			__this.FormAnswerId = formAnswerId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getFormAnswerId' and count(parameter)=0]"
		public virtual unsafe string? FormAnswerId {
			[Register ("getFormAnswerId", "()Ljava/lang/String;", "GetGetFormAnswerIdHandler")]
			get {
				const string __id = "getFormAnswerId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The identifier is a string here, unlike the long identifiers elsewhere in this
				// class.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormAnswerId", "(Ljava/lang/String;)V", "GetSetFormAnswerId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormAnswerId.(Ljava/lang/String;)V";
				// Creates the argument string; zero when the id is null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing in finally keeps each setter call from leaving a reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		static Delegate? cb_getFormAnswerLinkDate;
#pragma warning disable 0169
		static Delegate GetGetFormAnswerLinkDateHandler ()
		{
			if (cb_getFormAnswerLinkDate is null)
				cb_getFormAnswerLinkDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormAnswerLinkDate);
			return cb_getFormAnswerLinkDate;
		}

		/// <summary>
		/// Lets Java read FormAnswerLinkDate from a managed override.
		/// </summary>
		static IntPtr n_GetFormAnswerLinkDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormAnswerLinkDate);
		}
#pragma warning restore 0169

		static Delegate? cb_setFormAnswerLinkDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormAnswerLinkDate_Ljava_lang_String_Handler ()
		{
			if (cb_setFormAnswerLinkDate_Ljava_lang_String_ is null)
				cb_setFormAnswerLinkDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormAnswerLinkDate_Ljava_lang_String_);
			return cb_setFormAnswerLinkDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the incoming string without ownership transfer.
		/// </summary>
		static void n_SetFormAnswerLinkDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerLinkDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formAnswerLinkDate = JNIEnv.GetString (native_formAnswerLinkDate, JniHandleOwnership.DoNotTransfer)!;
			__this.FormAnswerLinkDate = formAnswerLinkDate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getFormAnswerLinkDate' and count(parameter)=0]"
		public virtual unsafe string? FormAnswerLinkDate {
			[Register ("getFormAnswerLinkDate", "()Ljava/lang/String;", "GetGetFormAnswerLinkDateHandler")]
			get {
				const string __id = "getFormAnswerLinkDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees the returned reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormAnswerLinkDate", "(Ljava/lang/String;)V", "GetSetFormAnswerLinkDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormAnswerLinkDate.(Ljava/lang/String;)V";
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


		static Delegate? cb_getFormAnswerLinkId;
#pragma warning disable 0169
		static Delegate GetGetFormAnswerLinkIdHandler ()
		{
			if (cb_getFormAnswerLinkId is null)
				cb_getFormAnswerLinkId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormAnswerLinkId);
			return cb_getFormAnswerLinkId;
		}

		/// <summary>
		/// Returns FormAnswerLinkId as a new Java string reference for the caller.
		/// </summary>
		static IntPtr n_GetFormAnswerLinkId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormAnswerLinkId);
		}
#pragma warning restore 0169

		static Delegate? cb_setFormAnswerLinkId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormAnswerLinkId_Ljava_lang_String_Handler ()
		{
			if (cb_setFormAnswerLinkId_Ljava_lang_String_ is null)
				cb_setFormAnswerLinkId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormAnswerLinkId_Ljava_lang_String_);
			return cb_setFormAnswerLinkId_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java assign FormAnswerLinkId through a managed override.
		/// </summary>
		static void n_SetFormAnswerLinkId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerLinkId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formAnswerLinkId = JNIEnv.GetString (native_formAnswerLinkId, JniHandleOwnership.DoNotTransfer)!;
			__this.FormAnswerLinkId = formAnswerLinkId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getFormAnswerLinkId' and count(parameter)=0]"
		public virtual unsafe string? FormAnswerLinkId {
			[Register ("getFormAnswerLinkId", "()Ljava/lang/String;", "GetGetFormAnswerLinkIdHandler")]
			get {
				const string __id = "getFormAnswerLinkId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Null from Java is returned to C# as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormAnswerLinkId", "(Ljava/lang/String;)V", "GetSetFormAnswerLinkId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormAnswerLinkId.(Ljava/lang/String;)V";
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


		static Delegate? cb_getFormId;
#pragma warning disable 0169
		static Delegate GetGetFormIdHandler ()
		{
			if (cb_getFormId is null)
				cb_getFormId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormId);
			return cb_getFormId;
		}

		/// <summary>
		/// Returns FormId to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetFormId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormId);
		}
#pragma warning restore 0169

		static Delegate? cb_setFormId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormId_Ljava_lang_String_Handler ()
		{
			if (cb_setFormId_Ljava_lang_String_ is null)
				cb_setFormId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormId_Ljava_lang_String_);
			return cb_setFormId_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument reference is only read; the JNI caller keeps ownership.
		/// </summary>
		static void n_SetFormId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer)!;
			__this.FormId = formId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getFormId' and count(parameter)=0]"
		public virtual unsafe string? FormId {
			[Register ("getFormId", "()Ljava/lang/String;", "GetGetFormIdHandler")]
			get {
				const string __id = "getFormId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string result and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormId", "(Ljava/lang/String;)V", "GetSetFormId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormId.(Ljava/lang/String;)V";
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


		static Delegate? cb_getFormTemplate;
#pragma warning disable 0169
		static Delegate GetGetFormTemplateHandler ()
		{
			if (cb_getFormTemplate is null)
				cb_getFormTemplate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormTemplate);
			return cb_getFormTemplate;
		}

		/// <summary>
		/// Lets Java read FormTemplate from a managed override; like Answer it has no setter
		/// callback.
		/// </summary>
		static IntPtr n_GetFormTemplate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Null gives a zero handle; otherwise a new local reference Java owns after return.
			return JNIEnv.ToLocalJniHandle (__this.FormTemplate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getFormTemplate' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormTemplate FormTemplate {
			// The Java return type is the parent FormTemplate class, so the result may be any
			// FormTemplate, this subclass included.
			[Register ("getFormTemplate", "()Lcom/obratra/fieldview/model/FormTemplate;", "GetGetFormTemplateHandler")]
			get {
				const string __id = "getFormTemplate.()Lcom/obratra/fieldview/model/FormTemplate;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the reference as FormTemplate; a Java object of a more derived class may
				// be given a wrapper for its own type where one is registered.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		static Delegate? cb_getFormTemplateStaticColumnId;
#pragma warning disable 0169
		static Delegate GetGetFormTemplateStaticColumnIdHandler ()
		{
			if (cb_getFormTemplateStaticColumnId is null)
				cb_getFormTemplateStaticColumnId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormTemplateStaticColumnId);
			return cb_getFormTemplateStaticColumnId;
		}

		/// <summary>
		/// Returns FormTemplateStaticColumnId as a Java long.
		/// </summary>
		static long n_GetFormTemplateStaticColumnId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.FormTemplateStaticColumnId;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormTemplateStaticColumnId_J;
#pragma warning disable 0169
		static Delegate GetSetFormTemplateStaticColumnId_JHandler ()
		{
			if (cb_setFormTemplateStaticColumnId_J is null)
				cb_setFormTemplateStaticColumnId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFormTemplateStaticColumnId_J);
			return cb_setFormTemplateStaticColumnId_J;
		}

		/// <summary>
		/// Assigns the 64-bit value from Java to the managed property.
		/// </summary>
		static void n_SetFormTemplateStaticColumnId_J (IntPtr jnienv, IntPtr native__this, long formTemplateStaticColumnId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FormTemplateStaticColumnId = formTemplateStaticColumnId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getFormTemplateStaticColumnId' and count(parameter)=0]"
		public virtual unsafe long FormTemplateStaticColumnId {
			[Register ("getFormTemplateStaticColumnId", "()J", "GetGetFormTemplateStaticColumnIdHandler")]
			get {
				const string __id = "getFormTemplateStaticColumnId.()J";
				// Uses the Int64 call to match the ()J signature.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormTemplateStaticColumnId", "(J)V", "GetSetFormTemplateStaticColumnId_JHandler")]
			set {
				const string __id = "setFormTemplateStaticColumnId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the long as the only argument to setFormTemplateStaticColumnId.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}


		static Delegate? cb_getHasAction;
#pragma warning disable 0169
		static Delegate GetGetHasActionHandler ()
		{
			if (cb_getHasAction is null)
				cb_getHasAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHasAction);
			return cb_getHasAction;
		}

		/// <summary>
		/// Lets Java read HasAction from a managed override; the value is an int, not a boolean.
		/// </summary>
		static int n_GetHasAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.HasAction;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setHasAction_I;
#pragma warning disable 0169
		static Delegate GetSetHasAction_IHandler ()
		{
			if (cb_setHasAction_I is null)
				cb_setHasAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHasAction_I);
			return cb_setHasAction_I;
		}

		/// <summary>
		/// Stores Java's int through the managed setter with no conversion to bool.
		/// </summary>
		static void n_SetHasAction_I (IntPtr jnienv, IntPtr native__this, int hasAction)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasAction = hasAction;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getHasAction' and count(parameter)=0]"
		public virtual unsafe int HasAction {
			[Register ("getHasAction", "()I", "GetGetHasActionHandler")]
			get {
				const string __id = "getHasAction.()I";
				// Returns the int exactly as Java reports it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setHasAction", "(I)V", "GetSetHasAction_IHandler")]
			set {
				const string __id = "setHasAction.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Any int is passed through to Java unchanged.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}


		static Delegate? cb_getOtherAnswer;
#pragma warning disable 0169
		static Delegate GetGetOtherAnswerHandler ()
		{
			if (cb_getOtherAnswer is null)
				cb_getOtherAnswer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtherAnswer);
			return cb_getOtherAnswer;
		}

		/// <summary>
		/// Lets Java read OtherAnswer from a managed override as a new Java string.
		/// </summary>
		static IntPtr n_GetOtherAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OtherAnswer);
		}
#pragma warning restore 0169

		static Delegate? cb_setOtherAnswer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOtherAnswer_Ljava_lang_String_Handler ()
		{
			if (cb_setOtherAnswer_Ljava_lang_String_ is null)
				cb_setOtherAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOtherAnswer_Ljava_lang_String_);
			return cb_setOtherAnswer_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's string, possibly null, to the managed setter.
		/// </summary>
		static void n_SetOtherAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otherAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var otherAnswer = JNIEnv.GetString (native_otherAnswer, JniHandleOwnership.DoNotTransfer)!;
			__this.OtherAnswer = otherAnswer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getOtherAnswer' and count(parameter)=0]"
		public virtual unsafe string? OtherAnswer {
			[Register ("getOtherAnswer", "()Ljava/lang/String;", "GetGetOtherAnswerHandler")]
			get {
				const string __id = "getOtherAnswer.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and frees its reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOtherAnswer", "(Ljava/lang/String;)V", "GetSetOtherAnswer_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOtherAnswer.(Ljava/lang/String;)V";
				// Null produces a zero handle, so Java stores null.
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


		static Delegate? cb_getSyncUtc;
#pragma warning disable 0169
		static Delegate GetGetSyncUtcHandler ()
		{
			if (cb_getSyncUtc is null)
				cb_getSyncUtc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSyncUtc);
			return cb_getSyncUtc;
		}

		/// <summary>
		/// Returns SyncUtc to Java as a string; no time zone or format handling happens in C#.
		/// </summary>
		static IntPtr n_GetSyncUtc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SyncUtc);
		}
#pragma warning restore 0169

		static Delegate? cb_setSyncUtc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSyncUtc_Ljava_lang_String_Handler ()
		{
			if (cb_setSyncUtc_Ljava_lang_String_ is null)
				cb_setSyncUtc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSyncUtc_Ljava_lang_String_);
			return cb_setSyncUtc_Ljava_lang_String_;
		}

		/// <summary>
		/// The string is accepted as given and handed to the managed setter.
		/// </summary>
		static void n_SetSyncUtc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_syncUtc)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var syncUtc = JNIEnv.GetString (native_syncUtc, JniHandleOwnership.DoNotTransfer)!;
			__this.SyncUtc = syncUtc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getSyncUtc' and count(parameter)=0]"
		public virtual unsafe string? SyncUtc {
			[Register ("getSyncUtc", "()Ljava/lang/String;", "GetGetSyncUtcHandler")]
			get {
				const string __id = "getSyncUtc.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads SyncUtc as raw text from Java.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSyncUtc", "(Ljava/lang/String;)V", "GetSetSyncUtc_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSyncUtc.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument string after setSyncUtc, even on exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		static Delegate? cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId is null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserId);
			return cb_getUserId;
		}

		/// <summary>
		/// Returns UserId to Java as a long.
		/// </summary>
		static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.UserId;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setUserId_J;
#pragma warning disable 0169
		static Delegate GetSetUserId_JHandler ()
		{
			if (cb_setUserId_J is null)
				cb_setUserId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetUserId_J);
			return cb_setUserId_J;
		}

		/// <summary>
		/// The 64-bit id from Java goes straight to the managed setter.
		/// </summary>
		static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long userId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserId = userId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='getUserId' and count(parameter)=0]"
		public virtual unsafe long UserId {
			[Register ("getUserId", "()J", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()J";
				// Uses the Int64 call to match getUserId's ()J signature.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
			set {
				const string __id = "setUserId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the long id to Java in a single stack-allocated argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}


		/// <summary>
		/// Cached delegate for Java calls to clone that must reach a managed override of Clone.
		/// </summary>
		static Delegate? cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone is null)
				cb_clone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Returns a new local reference to the managed clone's Java object, or zero if Clone
		/// returns null.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/obratra/fieldview/model/FormTemplate;", "GetCloneHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormTemplate Clone ()
		{
			// The signature returns FormTemplate, not this subclass, so callers must cast if they
			// need the answer fields.
			const string __id = "clone.()Lcom/obratra/fieldview/model/FormTemplate;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the Java copy; the copying itself happens in Java.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplateWithAnswer']/method[@name='transformData' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("transformData", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.FormTemplate>? TransformData (global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer>? source)
		{
			// Static method, so it is called through StaticMethods on the class with no instance
			// handle.
			const string __id = "transformData.(Ljava/util/List;)Ljava/util/List;";
			// Turns the managed list into a local Java List reference; a null source becomes a
			// zero handle, passed to Java as null.
			IntPtr native_source = global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.FormTemplateWithAnswer>.ToLocalJniHandle (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_source);
				// Invokes the static Java transformData, which takes a list of
				// FormTemplateWithAnswer and returns a list of FormTemplate.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java List as a managed IList and takes over its local
				// reference; a null Java result gives null.
				return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.FormTemplate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument list's local reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_source);
				// Keeps source reachable until the Java call has finished with the list built from
				// it.
				global::System.GC.KeepAlive (source);
			}
		}
	}
}
