/*
 * Exposes a Java form object to managed code as a Form peer that extends PointOfInterest and is
 * marked Java-serializable. Each property reads or writes the bound Java object. It looks up the
 * getter or setter in the shared _members table by name and JNI signature, then invokes it on the
 * wrapped handle. In the other direction, each accessor has a lazily cached delegate and a static
 * n_ callback named in its Register attribute, so Java calls can reach a managed subclass's
 * override. Strings cross as JNI local references that each path creates and releases, while ints,
 * longs and booleans pass by value. A nested ParentType peer carries two integer constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Obratra.Fieldview.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Form']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Form", DoNotGenerateAcw=true)]
	public class Form : global::Com.Obratra.Fieldview.Model.PointOfInterest, global::Java.IO.ISerializable {
		/// <summary>
		/// Peer member table for the Java class named in the string. Every property and constructor
		/// below resolves its Java method here by a "name.signature" key, so a wrong __id string
		/// only fails when that member is first used, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Form", typeof (Form));

		/// <summary>
		/// Hides the base class's class_ref with this Java class's handle as held by _members, so
		/// asking Form for its class yields Form's own class and not PointOfInterest's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that member lookups made for a Form instance use the Form table declared
		/// above rather than the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the runtime checks when deciding how to dispatch calls on this
		/// peer; it is the same handle class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. It lets the invoke calls tell a plain Form from
		/// a managed subclass. For a subclass they call this class's Java method non-virtually, so
		/// a subclass override that calls base does not recurse back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; the runtime uses it
		/// when a Java reference of this type must surface as a managed object. transfer says
		/// whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected Form (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getActionCount; it stays null until the handler below first
		/// runs, then is reused for every later request.
		/// </summary>
		static Delegate cb_getActionCount;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the ActionCount getter and found by that name, not
		/// called directly. The runtime asks for it when a managed subclass overrides ActionCount,
		/// to register the native method that sends Java's getActionCount to the override. The null
		/// check is not locked, so two racing first callers could each build a delegate and the
		/// later assignment is kept.
		/// </summary>
		static Delegate GetGetActionCountHandler ()
		{
			if (cb_getActionCount == null)
				cb_getActionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActionCount);
			return cb_getActionCount;
		}

		/// <summary>
		/// Java's way into managed code. _JniMarshal_PP_I takes the JNI environment and the Java
		/// this pointer and returns an int. GetObject finds or creates the managed peer for
		/// native__this, using DoNotTransfer because that reference belongs to the calling Java
		/// frame. Reading ActionCount is a virtual call, so it reaches the subclass override.
		/// </summary>
		static int n_GetActionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActionCount;
		}
#pragma warning restore 0169
		/// <summary>
		/// The same lazy cache for the setter; the _I suffix stands for the JNI int parameter of
		/// setActionCount.
		/// </summary>
		static Delegate cb_setActionCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on the setter accessor; _JniMarshal_PPI_V is the environment and this
		/// pointer plus one int, returning void.
		/// </summary>
		static Delegate GetSetActionCount_IHandler ()
		{
			if (cb_setActionCount_I == null)
				cb_setActionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActionCount_I);
			return cb_setActionCount_I;
		}

		/// <summary>
		/// Assigns the int Java passed straight to the managed property. No range check happens
		/// here, so any int, negative included, reaches the override unchanged.
		/// </summary>
		static void n_SetActionCount_I (IntPtr jnienv, IntPtr native__this, int actionCount)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActionCount = actionCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; the Register attributes tie each accessor
		/// to its Java method and to the handler that hooks an override up. unsafe is needed only
		/// for the stackalloc in the setter.
		/// </summary>
		public virtual unsafe int ActionCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Form']/method[@name='getActionCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getActionCount", "()I", "GetGetActionCountHandler")]
			get {
				const string __id = "getActionCount.()I";
				// Calls getActionCount on the bound Java object; null means no arguments. The int
				// comes back by value, so nothing needs freeing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setActionCount", "(I)V", "GetSetActionCount_IHandler")]
			set {
				const string __id = "setActionCount.(I)V";
				// One argument slot on the stack, so the call allocates nothing on the heap. The
				// pointer is only valid until this accessor returns, which is enough because the
				// Java call completes before that.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The (I)V descriptor in __id must agree with this single int slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getCommentCount, following the same pattern as ActionCount with an
		/// int result returned by value.
		/// </summary>
		static Delegate cb_getCommentCount;
#pragma warning disable 0169
		static Delegate GetGetCommentCountHandler ()
		{
			if (cb_getCommentCount == null)
				cb_getCommentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCommentCount);
			return cb_getCommentCount;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides CommentCount; returns whatever the
		/// managed getter yields.
		/// </summary>
		static int n_GetCommentCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CommentCount;
		}
#pragma warning restore 0169
		static Delegate cb_setCommentCount_I;
#pragma warning disable 0169
		static Delegate GetSetCommentCount_IHandler ()
		{
			if (cb_setCommentCount_I == null)
				cb_setCommentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCommentCount_I);
			return cb_setCommentCount_I;
		}

		/// <summary>
		/// Java's int argument is forwarded unchanged to the managed setter.
		/// </summary>
		static void n_SetCommentCount_I (IntPtr jnienv, IntPtr native__this, int commentCount)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommentCount = commentCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int count kept entirely on the Java object. Nothing is cached on the managed side, so
		/// each read is a fresh JNI call and sees changes made from Java at once.
		/// </summary>
		public virtual unsafe int CommentCount {
			[global::Android.Runtime.Register ("getCommentCount", "()I", "GetGetCommentCountHandler")]
			get {
				const string __id = "getCommentCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCommentCount", "(I)V", "GetSetCommentCount_IHandler")]
			set {
				// Setting writes through immediately to the Java object via setCommentCount.
				const string __id = "setCommentCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the string getter; _JniMarshal_PP_L returns a JNI object reference
		/// (L) rather than a primitive.
		/// </summary>
		static Delegate cb_getCurrentWorkflowId;
#pragma warning disable 0169
		static Delegate GetGetCurrentWorkflowIdHandler ()
		{
			if (cb_getCurrentWorkflowId == null)
				cb_getCurrentWorkflowId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentWorkflowId);
			return cb_getCurrentWorkflowId;
		}

		/// <summary>
		/// Turns the managed string into a new Java string and hands back its local reference. Java
		/// receives it as the method's return value, so this side does not delete it.
		/// </summary>
		static IntPtr n_GetCurrentWorkflowId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentWorkflowId);
		}
#pragma warning restore 0169
		static Delegate cb_setCurrentWorkflowId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrentWorkflowId_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentWorkflowId_Ljava_lang_String_ == null)
				cb_setCurrentWorkflowId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentWorkflowId_Ljava_lang_String_);
			return cb_setCurrentWorkflowId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument before assigning. DoNotTransfer leaves
		/// native_currentWorkflowId with its Java caller, which still owns that local reference.
		/// </summary>
		static void n_SetCurrentWorkflowId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentWorkflowId)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string currentWorkflowId = JNIEnv.GetString (native_currentWorkflowId, JniHandleOwnership.DoNotTransfer);
			__this.CurrentWorkflowId = currentWorkflowId;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property kept on the Java side; every get and set converts between managed and
		/// Java strings across JNI.
		/// </summary>
		public virtual unsafe string CurrentWorkflowId {
			[global::Android.Runtime.Register ("getCurrentWorkflowId", "()Ljava/lang/String;", "GetGetCurrentWorkflowIdHandler")]
			get {
				const string __id = "getCurrentWorkflowId.()Ljava/lang/String;";
				// The result arrives as a local reference to a java.lang.String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString take over that local reference and release it
				// after reading the text, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCurrentWorkflowId", "(Ljava/lang/String;)V", "GetSetCurrentWorkflowId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCurrentWorkflowId.(Ljava/lang/String;)V";
				// Creates a Java string holding value as a local reference owned by this accessor.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try ensures the reference is freed even if the Java setter throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference. Without this, each assignment would leave one
					// behind until control returns to Java, and many sets in a loop could exhaust
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getDate, handled the same way as the other string getters.
		/// </summary>
		static Delegate cb_getDate;
#pragma warning disable 0169
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		/// <summary>
		/// Date crosses JNI as plain text. No parsing or validation happens in either direction
		/// here, so its format is whatever the Java side stores.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Date);
		}
#pragma warning restore 0169
		static Delegate cb_setDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ == null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_lang_String_);
			return cb_setDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies Java's date text into a managed string and assigns it to the possibly overridden
		/// Date property.
		/// </summary>
		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
			__this.Date = date;
		}
#pragma warning restore 0169

		/// <summary>
		/// Date is a string, not a DateTime, so callers must parse it themselves.
		/// </summary>
		public virtual unsafe string Date {
			[global::Android.Runtime.Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				const string __id = "getDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDate.(Ljava/lang/String;)V";
				// Local Java string for the argument, released in the finally below whether or not
				// setDate throws.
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

		/// <summary>
		/// Cached delegate for getDeleted, typed to return a JNI int.
		/// </summary>
		static Delegate cb_getDeleted;
#pragma warning disable 0169
		static Delegate GetGetDeletedHandler ()
		{
			if (cb_getDeleted == null)
				cb_getDeleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDeleted);
			return cb_getDeleted;
		}

		/// <summary>
		/// Deleted crosses as an int even though it reads like a flag; the value is returned with
		/// no mapping to bool.
		/// </summary>
		static int n_GetDeleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Deleted;
		}
#pragma warning restore 0169
		static Delegate cb_setDeleted_I;
#pragma warning disable 0169
		static Delegate GetSetDeleted_IHandler ()
		{
			if (cb_setDeleted_I == null)
				cb_setDeleted_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDeleted_I);
			return cb_setDeleted_I;
		}

		/// <summary>
		/// The int passes through unchanged, and this code gives no meaning to particular values.
		/// </summary>
		static void n_SetDeleted_I (IntPtr jnienv, IntPtr native__this, int deleted)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deleted = deleted;
		}
#pragma warning restore 0169

		public virtual unsafe int Deleted {
			[global::Android.Runtime.Register ("getDeleted", "()I", "GetGetDeletedHandler")]
			get {
				const string __id = "getDeleted.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDeleted", "(I)V", "GetSetDeleted_IHandler")]
			set {
				const string __id = "setDeleted.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getDocumentCount.
		/// </summary>
		static Delegate cb_getDocumentCount;
#pragma warning disable 0169
		static Delegate GetGetDocumentCountHandler ()
		{
			if (cb_getDocumentCount == null)
				cb_getDocumentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDocumentCount);
			return cb_getDocumentCount;
		}

		/// <summary>
		/// Returns the managed DocumentCount to a Java caller.
		/// </summary>
		static int n_GetDocumentCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocumentCount;
		}
#pragma warning restore 0169
		static Delegate cb_setDocumentCount_I;
#pragma warning disable 0169
		static Delegate GetSetDocumentCount_IHandler ()
		{
			if (cb_setDocumentCount_I == null)
				cb_setDocumentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDocumentCount_I);
			return cb_setDocumentCount_I;
		}

		/// <summary>
		/// Forwards Java's int to the managed setter.
		/// </summary>
		static void n_SetDocumentCount_I (IntPtr jnienv, IntPtr native__this, int documentCount)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DocumentCount = documentCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int count read from and written to the Java object on every access.
		/// </summary>
		public virtual unsafe int DocumentCount {
			[global::Android.Runtime.Register ("getDocumentCount", "()I", "GetGetDocumentCountHandler")]
			get {
				const string __id = "getDocumentCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setDocumentCount", "(I)V", "GetSetDocumentCount_IHandler")]
			set {
				const string __id = "setDocumentCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getFormExpiry, which returns an object reference.
		/// </summary>
		static Delegate cb_getFormExpiry;
#pragma warning disable 0169
		static Delegate GetGetFormExpiryHandler ()
		{
			if (cb_getFormExpiry == null)
				cb_getFormExpiry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormExpiry);
			return cb_getFormExpiry;
		}

		/// <summary>
		/// Returns a new local Java string built from FormExpiry to the Java caller.
		/// </summary>
		static IntPtr n_GetFormExpiry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormExpiry);
		}
#pragma warning restore 0169
		static Delegate cb_setFormExpiry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormExpiry_Ljava_lang_String_Handler ()
		{
			if (cb_setFormExpiry_Ljava_lang_String_ == null)
				cb_setFormExpiry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormExpiry_Ljava_lang_String_);
			return cb_setFormExpiry_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and assigns it; ownership of native_formExpiry stays with
		/// Java.
		/// </summary>
		static void n_SetFormExpiry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formExpiry)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string formExpiry = JNIEnv.GetString (native_formExpiry, JniHandleOwnership.DoNotTransfer);
			__this.FormExpiry = formExpiry;
		}
#pragma warning restore 0169

		/// <summary>
		/// The expiry is held as text, and no comparison or date arithmetic is done here.
		/// </summary>
		public virtual unsafe string FormExpiry {
			[global::Android.Runtime.Register ("getFormExpiry", "()Ljava/lang/String;", "GetGetFormExpiryHandler")]
			get {
				const string __id = "getFormExpiry.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFormExpiry", "(Ljava/lang/String;)V", "GetSetFormExpiry_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormExpiry.(Ljava/lang/String;)V";
				// Each set makes one local reference, and the finally below removes it.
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

		/// <summary>
		/// Cached delegate for getFormId.
		/// </summary>
		static Delegate cb_getFormId;
#pragma warning disable 0169
		static Delegate GetGetFormIdHandler ()
		{
			if (cb_getFormId == null)
				cb_getFormId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormId);
			return cb_getFormId;
		}

		/// <summary>
		/// Hands FormId to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetFormId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormId);
		}
#pragma warning restore 0169
		static Delegate cb_setFormId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormId_Ljava_lang_String_Handler ()
		{
			if (cb_setFormId_Ljava_lang_String_ == null)
				cb_setFormId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormId_Ljava_lang_String_);
			return cb_setFormId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into managed form and stores it through the possibly overridden
		/// setter.
		/// </summary>
		static void n_SetFormId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
			__this.FormId = formId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Identifier kept as a string, unlike FormTemplateId and OrganisationId, which are longs.
		/// </summary>
		public virtual unsafe string FormId {
			[global::Android.Runtime.Register ("getFormId", "()Ljava/lang/String;", "GetGetFormIdHandler")]
			get {
				const string __id = "getFormId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString takes ownership of __rm through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFormId", "(Ljava/lang/String;)V", "GetSetFormId_Ljava_lang_String_Handler")]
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

		/// <summary>
		/// Cached delegate for getFormParentId.
		/// </summary>
		static Delegate cb_getFormParentId;
#pragma warning disable 0169
		static Delegate GetGetFormParentIdHandler ()
		{
			if (cb_getFormParentId == null)
				cb_getFormParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormParentId);
			return cb_getFormParentId;
		}

		/// <summary>
		/// Returns FormParentId to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetFormParentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormParentId);
		}
#pragma warning restore 0169
		static Delegate cb_setFormParentId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormParentId_Ljava_lang_String_Handler ()
		{
			if (cb_setFormParentId_Ljava_lang_String_ == null)
				cb_setFormParentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormParentId_Ljava_lang_String_);
			return cb_setFormParentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts and assigns Java's argument, leaving its reference with the caller.
		/// </summary>
		static void n_SetFormParentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formParentId)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string formParentId = JNIEnv.GetString (native_formParentId, JniHandleOwnership.DoNotTransfer);
			__this.FormParentId = formParentId;
		}
#pragma warning restore 0169

		/// <summary>
		/// String id read and written through getFormParentId and setFormParentId.
		/// </summary>
		public virtual unsafe string FormParentId {
			[global::Android.Runtime.Register ("getFormParentId", "()Ljava/lang/String;", "GetGetFormParentIdHandler")]
			get {
				const string __id = "getFormParentId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFormParentId", "(Ljava/lang/String;)V", "GetSetFormParentId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormParentId.(Ljava/lang/String;)V";
				// Local argument string, freed in the finally below.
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

		/// <summary>
		/// Cached delegate for getFormTemplateId; _JniMarshal_PP_J returns a JNI long (J), which is
		/// a 64-bit C# long.
		/// </summary>
		static Delegate cb_getFormTemplateId;
#pragma warning disable 0169
		static Delegate GetGetFormTemplateIdHandler ()
		{
			if (cb_getFormTemplateId == null)
				cb_getFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormTemplateId);
			return cb_getFormTemplateId;
		}

		/// <summary>
		/// Returns the 64-bit id to Java by value with no narrowing, so the full long range
		/// survives the round trip.
		/// </summary>
		static long n_GetFormTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormTemplateId;
		}
#pragma warning restore 0169
		static Delegate cb_setFormTemplateId_J;
#pragma warning disable 0169
		static Delegate GetSetFormTemplateId_JHandler ()
		{
			if (cb_setFormTemplateId_J == null)
				cb_setFormTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFormTemplateId_J);
			return cb_setFormTemplateId_J;
		}

		/// <summary>
		/// _JniMarshal_PPJ_V carries one long, which is forwarded unchanged.
		/// </summary>
		static void n_SetFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long formTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FormTemplateId = formTemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long id with descriptors ()J and (J)V; InvokeVirtualInt64Method matches the J result.
		/// </summary>
		public virtual unsafe long FormTemplateId {
			[global::Android.Runtime.Register ("getFormTemplateId", "()J", "GetGetFormTemplateIdHandler")]
			get {
				const string __id = "getFormTemplateId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setFormTemplateId", "(J)V", "GetSetFormTemplateId_JHandler")]
			set {
				const string __id = "setFormTemplateId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for hasReadOnlyAttachments; _JniMarshal_PP_Z returns a JNI boolean (Z).
		/// </summary>
		static Delegate cb_hasReadOnlyAttachments;
#pragma warning disable 0169
		static Delegate GetHasReadOnlyAttachmentsHandler ()
		{
			if (cb_hasReadOnlyAttachments == null)
				cb_hasReadOnlyAttachments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasReadOnlyAttachments);
			return cb_hasReadOnlyAttachments;
		}

		/// <summary>
		/// Getter callback only, since this property has no setter pair.
		/// </summary>
		static bool n_HasReadOnlyAttachments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasReadOnlyAttachments;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only bool, separate from the int ReadOnlyAttachments property below. This code
		/// reads each one on its own and keeps no link between them.
		/// </summary>
		public virtual unsafe bool HasReadOnlyAttachments {
			[global::Android.Runtime.Register ("hasReadOnlyAttachments", "()Z", "GetHasReadOnlyAttachmentsHandler")]
			get {
				const string __id = "hasReadOnlyAttachments.()Z";
				// The JNI boolean comes back as a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for isReadOnly.
		/// </summary>
		static Delegate cb_isReadOnly;
#pragma warning disable 0169
		static Delegate GetIsReadOnlyHandler ()
		{
			if (cb_isReadOnly == null)
				cb_isReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadOnly);
			return cb_isReadOnly;
		}

		/// <summary>
		/// Reports the managed IsReadOnly to a Java caller.
		/// </summary>
		static bool n_IsReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadOnly;
		}
#pragma warning restore 0169

		/// <summary>
		/// Get-only bool from isReadOnly, separate from the int ReadOnly property. Setting ReadOnly
		/// here does not touch this property in managed code.
		/// </summary>
		public virtual unsafe bool IsReadOnly {
			[global::Android.Runtime.Register ("isReadOnly", "()Z", "GetIsReadOnlyHandler")]
			get {
				const string __id = "isReadOnly.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getOrganisationId, which returns a JNI long.
		/// </summary>
		static Delegate cb_getOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetOrganisationIdHandler ()
		{
			if (cb_getOrganisationId == null)
				cb_getOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOrganisationId);
			return cb_getOrganisationId;
		}

		/// <summary>
		/// Returns the long id to Java by value.
		/// </summary>
		static long n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrganisationId;
		}
#pragma warning restore 0169
		static Delegate cb_setOrganisationId_J;
#pragma warning disable 0169
		static Delegate GetSetOrganisationId_JHandler ()
		{
			if (cb_setOrganisationId_J == null)
				cb_setOrganisationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetOrganisationId_J);
			return cb_setOrganisationId_J;
		}

		/// <summary>
		/// The long organisation id from Java is passed on unchanged.
		/// </summary>
		static void n_SetOrganisationId_J (IntPtr jnienv, IntPtr native__this, long organisationId)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrganisationId = organisationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit id with the same shape as FormTemplateId.
		/// </summary>
		public virtual unsafe long OrganisationId {
			[global::Android.Runtime.Register ("getOrganisationId", "()J", "GetGetOrganisationIdHandler")]
			get {
				const string __id = "getOrganisationId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setOrganisationId", "(J)V", "GetSetOrganisationId_JHandler")]
			set {
				const string __id = "setOrganisationId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getPhotoCount.
		/// </summary>
		static Delegate cb_getPhotoCount;
#pragma warning disable 0169
		static Delegate GetGetPhotoCountHandler ()
		{
			if (cb_getPhotoCount == null)
				cb_getPhotoCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPhotoCount);
			return cb_getPhotoCount;
		}

		/// <summary>
		/// Returns the managed PhotoCount to Java.
		/// </summary>
		static int n_GetPhotoCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhotoCount;
		}
#pragma warning restore 0169
		static Delegate cb_setPhotoCount_I;
#pragma warning disable 0169
		static Delegate GetSetPhotoCount_IHandler ()
		{
			if (cb_setPhotoCount_I == null)
				cb_setPhotoCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPhotoCount_I);
			return cb_setPhotoCount_I;
		}

		/// <summary>
		/// Forwards Java's int to the managed setter.
		/// </summary>
		static void n_SetPhotoCount_I (IntPtr jnienv, IntPtr native__this, int photoCount)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PhotoCount = photoCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int count with no bounds applied on the managed side.
		/// </summary>
		public virtual unsafe int PhotoCount {
			[global::Android.Runtime.Register ("getPhotoCount", "()I", "GetGetPhotoCountHandler")]
			get {
				const string __id = "getPhotoCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPhotoCount", "(I)V", "GetSetPhotoCount_IHandler")]
			set {
				const string __id = "setPhotoCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getReadOnly, an int getter despite its name.
		/// </summary>
		static Delegate cb_getReadOnly;
#pragma warning disable 0169
		static Delegate GetGetReadOnlyHandler ()
		{
			if (cb_getReadOnly == null)
				cb_getReadOnly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReadOnly);
			return cb_getReadOnly;
		}

		/// <summary>
		/// Returns the int as is, with no conversion to bool.
		/// </summary>
		static int n_GetReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadOnly;
		}
#pragma warning restore 0169
		static Delegate cb_setReadOnly_I;
#pragma warning disable 0169
		static Delegate GetSetReadOnly_IHandler ()
		{
			if (cb_setReadOnly_I == null)
				cb_setReadOnly_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetReadOnly_I);
			return cb_setReadOnly_I;
		}

		/// <summary>
		/// Java's int argument is assigned without interpretation.
		/// </summary>
		static void n_SetReadOnly_I (IntPtr jnienv, IntPtr native__this, int readOnly)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadOnly = readOnly;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int, not a bool: setReadOnly takes (I)V, so callers pass a number, and this code
		/// defines no meaning for particular values.
		/// </summary>
		public virtual unsafe int ReadOnly {
			[global::Android.Runtime.Register ("getReadOnly", "()I", "GetGetReadOnlyHandler")]
			get {
				const string __id = "getReadOnly.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setReadOnly", "(I)V", "GetSetReadOnly_IHandler")]
			set {
				const string __id = "setReadOnly.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getReadOnlyAttachments.
		/// </summary>
		static Delegate cb_getReadOnlyAttachments;
#pragma warning disable 0169
		static Delegate GetGetReadOnlyAttachmentsHandler ()
		{
			if (cb_getReadOnlyAttachments == null)
				cb_getReadOnlyAttachments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetReadOnlyAttachments);
			return cb_getReadOnlyAttachments;
		}

		/// <summary>
		/// Returns the managed int to Java.
		/// </summary>
		static int n_GetReadOnlyAttachments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadOnlyAttachments;
		}
#pragma warning restore 0169
		static Delegate cb_setReadOnlyAttachments_I;
#pragma warning disable 0169
		static Delegate GetSetReadOnlyAttachments_IHandler ()
		{
			if (cb_setReadOnlyAttachments_I == null)
				cb_setReadOnlyAttachments_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetReadOnlyAttachments_I);
			return cb_setReadOnlyAttachments_I;
		}

		/// <summary>
		/// Assigns Java's int to the managed property.
		/// </summary>
		static void n_SetReadOnlyAttachments_I (IntPtr jnienv, IntPtr native__this, int readOnlyAttachments)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadOnlyAttachments = readOnlyAttachments;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int counterpart of HasReadOnlyAttachments, with both a getter and a setter.
		/// </summary>
		public virtual unsafe int ReadOnlyAttachments {
			[global::Android.Runtime.Register ("getReadOnlyAttachments", "()I", "GetGetReadOnlyAttachmentsHandler")]
			get {
				const string __id = "getReadOnlyAttachments.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setReadOnlyAttachments", "(I)V", "GetSetReadOnlyAttachments_IHandler")]
			set {
				const string __id = "setReadOnlyAttachments.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getRequiredQuestionCount.
		/// </summary>
		static Delegate cb_getRequiredQuestionCount;
#pragma warning disable 0169
		static Delegate GetGetRequiredQuestionCountHandler ()
		{
			if (cb_getRequiredQuestionCount == null)
				cb_getRequiredQuestionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequiredQuestionCount);
			return cb_getRequiredQuestionCount;
		}

		/// <summary>
		/// Returns the managed count to Java.
		/// </summary>
		static int n_GetRequiredQuestionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequiredQuestionCount;
		}
#pragma warning restore 0169
		static Delegate cb_setRequiredQuestionCount_I;
#pragma warning disable 0169
		static Delegate GetSetRequiredQuestionCount_IHandler ()
		{
			if (cb_setRequiredQuestionCount_I == null)
				cb_setRequiredQuestionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRequiredQuestionCount_I);
			return cb_setRequiredQuestionCount_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_SetRequiredQuestionCount_I (IntPtr jnienv, IntPtr native__this, int requiredQuestionCount)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequiredQuestionCount = requiredQuestionCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int count. The setter accepts any int with no check against TotalQuestionCount or
		/// RequiredQuestionsAnsweredCount.
		/// </summary>
		public virtual unsafe int RequiredQuestionCount {
			[global::Android.Runtime.Register ("getRequiredQuestionCount", "()I", "GetGetRequiredQuestionCountHandler")]
			get {
				const string __id = "getRequiredQuestionCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setRequiredQuestionCount", "(I)V", "GetSetRequiredQuestionCount_IHandler")]
			set {
				const string __id = "setRequiredQuestionCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getRequiredQuestionsAnsweredCount.
		/// </summary>
		static Delegate cb_getRequiredQuestionsAnsweredCount;
#pragma warning disable 0169
		static Delegate GetGetRequiredQuestionsAnsweredCountHandler ()
		{
			if (cb_getRequiredQuestionsAnsweredCount == null)
				cb_getRequiredQuestionsAnsweredCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequiredQuestionsAnsweredCount);
			return cb_getRequiredQuestionsAnsweredCount;
		}

		/// <summary>
		/// Returns the managed count to Java.
		/// </summary>
		static int n_GetRequiredQuestionsAnsweredCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequiredQuestionsAnsweredCount;
		}
#pragma warning restore 0169
		static Delegate cb_setRequiredQuestionsAnsweredCount_I;
#pragma warning disable 0169
		static Delegate GetSetRequiredQuestionsAnsweredCount_IHandler ()
		{
			if (cb_setRequiredQuestionsAnsweredCount_I == null)
				cb_setRequiredQuestionsAnsweredCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRequiredQuestionsAnsweredCount_I);
			return cb_setRequiredQuestionsAnsweredCount_I;
		}

		/// <summary>
		/// Forwards Java's int to the managed setter.
		/// </summary>
		static void n_SetRequiredQuestionsAnsweredCount_I (IntPtr jnienv, IntPtr native__this, int requiredQuestionsAnsweredCount)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequiredQuestionsAnsweredCount = requiredQuestionsAnsweredCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Independently stored int. These accessors do not keep it at or below
		/// RequiredQuestionCount, so setting 5 answered against 3 required is passed to Java as is.
		/// </summary>
		public virtual unsafe int RequiredQuestionsAnsweredCount {
			[global::Android.Runtime.Register ("getRequiredQuestionsAnsweredCount", "()I", "GetGetRequiredQuestionsAnsweredCountHandler")]
			get {
				const string __id = "getRequiredQuestionsAnsweredCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setRequiredQuestionsAnsweredCount", "(I)V", "GetSetRequiredQuestionsAnsweredCount_IHandler")]
			set {
				const string __id = "setRequiredQuestionsAnsweredCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getStampedOpenActionCount.
		/// </summary>
		static Delegate cb_getStampedOpenActionCount;
#pragma warning disable 0169
		static Delegate GetGetStampedOpenActionCountHandler ()
		{
			if (cb_getStampedOpenActionCount == null)
				cb_getStampedOpenActionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStampedOpenActionCount);
			return cb_getStampedOpenActionCount;
		}

		/// <summary>
		/// Returns the managed count to Java.
		/// </summary>
		static int n_GetStampedOpenActionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StampedOpenActionCount;
		}
#pragma warning restore 0169
		static Delegate cb_setStampedOpenActionCount_I;
#pragma warning disable 0169
		static Delegate GetSetStampedOpenActionCount_IHandler ()
		{
			if (cb_setStampedOpenActionCount_I == null)
				cb_setStampedOpenActionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStampedOpenActionCount_I);
			return cb_setStampedOpenActionCount_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_SetStampedOpenActionCount_I (IntPtr jnienv, IntPtr native__this, int stampedOpenActionCount)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StampedOpenActionCount = stampedOpenActionCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another independent int count, kept apart from ActionCount.
		/// </summary>
		public virtual unsafe int StampedOpenActionCount {
			[global::Android.Runtime.Register ("getStampedOpenActionCount", "()I", "GetGetStampedOpenActionCountHandler")]
			get {
				const string __id = "getStampedOpenActionCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setStampedOpenActionCount", "(I)V", "GetSetStampedOpenActionCount_IHandler")]
			set {
				const string __id = "setStampedOpenActionCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument getTitle; the overload that takes a bool has its own
		/// cache, cb_getTitle_Z, below.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Returns Title to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169
		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's title argument and assigns it.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.Title = title;
		}
#pragma warning restore 0169

		/// <summary>
		/// Title through getTitle and setTitle. Java tells this getter apart from getTitle(boolean)
		/// by descriptor, which is why the two __id strings differ only after the dot.
		/// </summary>
		public virtual unsafe string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
				// Local argument string, released in the finally below even if setTitle throws.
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

		/// <summary>
		/// Cached delegate for getTotalQuestionCount.
		/// </summary>
		static Delegate cb_getTotalQuestionCount;
#pragma warning disable 0169
		static Delegate GetGetTotalQuestionCountHandler ()
		{
			if (cb_getTotalQuestionCount == null)
				cb_getTotalQuestionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalQuestionCount);
			return cb_getTotalQuestionCount;
		}

		/// <summary>
		/// Returns the managed total to Java.
		/// </summary>
		static int n_GetTotalQuestionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalQuestionCount;
		}
#pragma warning restore 0169
		static Delegate cb_setTotalQuestionCount_I;
#pragma warning disable 0169
		static Delegate GetSetTotalQuestionCount_IHandler ()
		{
			if (cb_setTotalQuestionCount_I == null)
				cb_setTotalQuestionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalQuestionCount_I);
			return cb_setTotalQuestionCount_I;
		}

		/// <summary>
		/// Forwards Java's int to the managed setter.
		/// </summary>
		static void n_SetTotalQuestionCount_I (IntPtr jnienv, IntPtr native__this, int totalQuestionCount)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalQuestionCount = totalQuestionCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int total with no check against the required counts above.
		/// </summary>
		public virtual unsafe int TotalQuestionCount {
			[global::Android.Runtime.Register ("getTotalQuestionCount", "()I", "GetGetTotalQuestionCountHandler")]
			get {
				const string __id = "getTotalQuestionCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTotalQuestionCount", "(I)V", "GetSetTotalQuestionCount_IHandler")]
			set {
				const string __id = "setTotalQuestionCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getTitle(boolean) overload; the _Z suffix keeps its name apart from
		/// cb_getTitle.
		/// </summary>
		static Delegate cb_getTitle_Z;
#pragma warning disable 0169
		static Delegate GetGetTitle_ZHandler ()
		{
			if (cb_getTitle_Z == null)
				cb_getTitle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetTitle_Z);
			return cb_getTitle_Z;
		}

		/// <summary>
		/// _JniMarshal_PPZ_L takes a JNI boolean after the environment and this pointer and returns
		/// an object reference. The bool goes to the managed overload, and its string result
		/// becomes a new Java string.
		/// </summary>
		static IntPtr n_GetTitle_Z (IntPtr jnienv, IntPtr native__this, bool useDescriptionIfEmpty)
		{
			global::Com.Obratra.Fieldview.Model.Form __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Form> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetTitle (useDescriptionIfEmpty));
		}
#pragma warning restore 0169

		/// <summary>
		/// A method rather than a property because it takes an argument. The Java getTitle(boolean)
		/// decides what the flag changes; this wrapper only passes it across and returns the
		/// resulting string.
		/// </summary>
		[global::Android.Runtime.Register ("getTitle", "(Z)Ljava/lang/String;", "GetGetTitle_ZHandler")]
		public virtual unsafe string GetTitle (bool useDescriptionIfEmpty)
		{
			const string __id = "getTitle.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool fills the single argument slot to match the (Z) descriptor.
			__args [0] = new JniArgumentValue (useDescriptionIfEmpty);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Releases the returned local reference after conversion, as the Title getter does.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Form']/constructor[@name='Form' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Form () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so normally no Java object is bound yet.
			// Handle can already be set when this managed object is being built for an existing
			// Java instance, and returning then avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object without running its constructor yet. Passing
				// this.GetType() gives a managed subclass its own Java type rather than plain
				// Form.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds the new object to this peer before the Java constructor runs, so Java can
				// already find this managed instance if that constructor calls an overridden
				// method. TransferLocalRef hands the local reference to the peer, which keeps its
				// own reference and frees the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the allocated object; it must come
				// after SetHandle for the reason given above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Peer for a Java class nested in Form, with its own member table; it exposes two integer
		/// constants and a no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/Form$ParentType", DoNotGenerateAcw=true)]
		public class ParentType : global::Java.Lang.Object {
			/// <summary>
			/// A table separate from Form's; the $ in the name is how JNI names a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Form$ParentType", typeof (global::Com.Obratra.Fieldview.Model.Form.ParentType));

			/// <summary>
			/// Class handle of the nested Java class, hiding the class_ref inherited from
			/// Java.Lang.Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base peer code at ParentType's own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle used for dispatch decisions on this peer, the same one class_ref
			/// returns.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that lets the runtime tell ParentType from a managed subclass of it.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ParentType; transfer states whether the wrapper takes over
			/// javaReference.
			/// </summary>
			protected ParentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A C# const, so the value 2 is compiled into every caller; if the Java FORM_ANSWER
			/// field changed, callers would keep 2 until rebuilt. Register ties it to that Java
			/// field name.
			/// </summary>
			[Register ("FORM_ANSWER")]
			public const int FormAnswer = 2;

			/// <summary>
			/// PROCESS_TASK as 1, with the same compile-time copying. Nothing in Form checks that a
			/// value is one of these two constants.
			/// </summary>
			[Register ("PROCESS_TASK")]
			public const int ProcessTask = 1;

			[Register (".ctor", "()V", "")]
			public unsafe ParentType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same early return as Form's constructor when a handle already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates, binds with SetHandle, then runs the Java constructor, in the same
					// order as Form().
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
	}
}
#pragma warning restore 1591
