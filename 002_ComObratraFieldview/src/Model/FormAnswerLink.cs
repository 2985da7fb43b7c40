/*
 * Exposes a Java FormAnswerLink object to C# as read/write properties: six int counters, two
 * strings and a long template id. Each getter or setter looks up the matching Java method through
 * the shared _members table, using the method name and JNI signature, and invokes it on this
 * object's Java handle. Calls in the other direction go through static n_ methods. When Java calls
 * one of these methods on an object backed by a managed subclass, the handler named in the
 * Register attribute routes the call to the n_ method, which finds the managed instance and calls
 * the virtual property, so a C# override takes effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable disable

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormAnswerLink", DoNotGenerateAcw=true)]
	public class FormAnswerLink : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the Java-to-managed getActionCount callback. It stays null until
		/// GetGetActionCountHandler first runs, and the same delegate is reused after that.
		/// </summary>
		static Delegate cb_getActionCount;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the string given as the third argument of the Register
		/// attribute on the ActionCount getter. Renaming it without changing that string breaks the
		/// link.
		/// </summary>
		static Delegate GetGetActionCountHandler ()
		{
			// Builds the delegate on first use only. The cast picks the delegate type whose shape
			// matches n_GetActionCount: two IntPtr arguments and an int result.
			if (cb_getActionCount == null)
				cb_getActionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActionCount);
			return cb_getActionCount;
		}

		/// <summary>
		/// Called from Java with raw JNI pointers. DoNotTransfer leaves native__this owned by the
		/// Java caller, which still holds it after this returns.
		/// </summary>
		static int n_GetActionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so Java sees a subclass's override; the base
			// getter itself calls straight back into Java.
			return __this.ActionCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching pattern for the setter callback, whose delegate takes an extra int and
		/// returns nothing.
		/// </summary>
		static Delegate cb_setActionCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on the ActionCount setter.
		/// </summary>
		static Delegate GetSetActionCount_IHandler ()
		{
			if (cb_setActionCount_I == null)
				cb_setActionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActionCount_I);
			return cb_setActionCount_I;
		}

		/// <summary>
		/// The Java int arrives as a C# int of the same width, so it is stored without conversion
		/// or range checks.
		/// </summary>
		static void n_SetActionCount_I (IntPtr jnienv, IntPtr native__this, int actionCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ActionCount = actionCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getActionCount' and count(parameter)=0]"
		public virtual unsafe int ActionCount {
			[Register ("getActionCount", "()I", "GetGetActionCountHandler")] get {
				const string __id = "getActionCount.()I";
			
				// A null argument pointer is passed because getActionCount takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// (I)V: one int argument, void result.
			[Register ("setActionCount", "(I)V", "GetSetActionCount_IHandler")] set {
				const string __id = "setActionCount.(I)V";
				// One argument slot on the stack avoids a heap allocation per set; the buffer only
				// has to outlive the synchronous Java call below.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// CommentCount repeats the ActionCount layout: cached getter delegate, n_ callback and a
		/// property forwarding to getCommentCount and setCommentCount.
		/// </summary>
		static Delegate cb_getCommentCount;
#pragma warning disable 0169
		static Delegate GetGetCommentCountHandler ()
		{
			if (cb_getCommentCount == null)
				cb_getCommentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCommentCount);
			return cb_getCommentCount;
		}

		static int n_GetCommentCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CommentCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for CommentCount, filled on the first handler request.
		/// </summary>
		static Delegate cb_setCommentCount_I;
#pragma warning disable 0169
		static Delegate GetSetCommentCount_IHandler ()
		{
			if (cb_setCommentCount_I == null)
				cb_setCommentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCommentCount_I);
			return cb_setCommentCount_I;
		}

		static void n_SetCommentCount_I (IntPtr jnienv, IntPtr native__this, int commentCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CommentCount = commentCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getCommentCount' and count(parameter)=0]"
		public virtual unsafe int CommentCount {
			[Register ("getCommentCount", "()I", "GetGetCommentCountHandler")] get {
				const string __id = "getCommentCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setCommentCount", "(I)V", "GetSetCommentCount_IHandler")] set {
				const string __id = "setCommentCount.(I)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// DocumentCount uses the same int getter and setter layout as the other counters.
		/// </summary>
		static Delegate cb_getDocumentCount;
#pragma warning disable 0169
		static Delegate GetGetDocumentCountHandler ()
		{
			if (cb_getDocumentCount == null)
				cb_getDocumentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDocumentCount);
			return cb_getDocumentCount;
		}

		static int n_GetDocumentCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DocumentCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for DocumentCount, created once and then reused.
		/// </summary>
		static Delegate cb_setDocumentCount_I;
#pragma warning disable 0169
		static Delegate GetSetDocumentCount_IHandler ()
		{
			if (cb_setDocumentCount_I == null)
				cb_setDocumentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDocumentCount_I);
			return cb_setDocumentCount_I;
		}

		static void n_SetDocumentCount_I (IntPtr jnienv, IntPtr native__this, int documentCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DocumentCount = documentCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getDocumentCount' and count(parameter)=0]"
		public virtual unsafe int DocumentCount {
			[Register ("getDocumentCount", "()I", "GetGetDocumentCountHandler")] get {
				const string __id = "getDocumentCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDocumentCount", "(I)V", "GetSetDocumentCount_IHandler")] set {
				const string __id = "setDocumentCount.(I)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The date travels as a java.lang.String, so unlike the counters its callbacks must create
		/// and read JNI string references.
		/// </summary>
		static Delegate cb_getFormAnswerLinkDate;
#pragma warning disable 0169
		static Delegate GetGetFormAnswerLinkDateHandler ()
		{
			if (cb_getFormAnswerLinkDate == null)
				cb_getFormAnswerLinkDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormAnswerLinkDate);
			return cb_getFormAnswerLinkDate;
		}

		/// <summary>
		/// Returns a new local reference made by JNIEnv.NewString, passed to Java as the method's
		/// result.
		/// </summary>
		static IntPtr n_GetFormAnswerLinkDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormAnswerLinkDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for the date; its delegate takes the string as an IntPtr
		/// reference.
		/// </summary>
		static Delegate cb_setFormAnswerLinkDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormAnswerLinkDate_Ljava_lang_String_Handler ()
		{
			if (cb_setFormAnswerLinkDate_Ljava_lang_String_ == null)
				cb_setFormAnswerLinkDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormAnswerLinkDate_Ljava_lang_String_);
			return cb_setFormAnswerLinkDate_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller's JNI frame, so it is read with
		/// DoNotTransfer and never deleted here.
		/// </summary>
		static void n_SetFormAnswerLinkDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerLinkDate)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? formAnswerLinkDate = JNIEnv.GetString (native_formAnswerLinkDate, JniHandleOwnership.DoNotTransfer);
			__this.FormAnswerLinkDate = formAnswerLinkDate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getFormAnswerLinkDate' and count(parameter)=0]"
		public virtual unsafe string? FormAnswerLinkDate {
			// The descriptor ()Ljava/lang/String; means no arguments and a java.lang.String
			// result.
			[Register ("getFormAnswerLinkDate", "()Ljava/lang/String;", "GetGetFormAnswerLinkDateHandler")] get {
				const string __id = "getFormAnswerLinkDate.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetString, which converts
				// it to a C# string and releases it, so no reference is left behind after a read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormAnswerLinkDate", "(Ljava/lang/String;)V", "GetSetFormAnswerLinkDate_Ljava_lang_String_Handler")] set {
				const string __id = "setFormAnswerLinkDate.(Ljava/lang/String;)V";
				// NewString creates a local reference that this setter owns and has to delete
				// itself.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in the finally block releases the local reference even if the Java
					// call throws. JNI local references are limited per frame, so leaking one on
					// every set could exhaust them in a long loop.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FormAnswerLinkId uses the same string marshalling and ownership rules as
		/// FormAnswerLinkDate, on both the getter and the setter side.
		/// </summary>
		static Delegate cb_getFormAnswerLinkId;
#pragma warning disable 0169
		static Delegate GetGetFormAnswerLinkIdHandler ()
		{
			if (cb_getFormAnswerLinkId == null)
				cb_getFormAnswerLinkId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormAnswerLinkId);
			return cb_getFormAnswerLinkId;
		}

		static IntPtr n_GetFormAnswerLinkId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormAnswerLinkId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for the id string.
		/// </summary>
		static Delegate cb_setFormAnswerLinkId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormAnswerLinkId_Ljava_lang_String_Handler ()
		{
			if (cb_setFormAnswerLinkId_Ljava_lang_String_ == null)
				cb_setFormAnswerLinkId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormAnswerLinkId_Ljava_lang_String_);
			return cb_setFormAnswerLinkId_Ljava_lang_String_;
		}

		static void n_SetFormAnswerLinkId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerLinkId)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? formAnswerLinkId = JNIEnv.GetString (native_formAnswerLinkId, JniHandleOwnership.DoNotTransfer);
			__this.FormAnswerLinkId = formAnswerLinkId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getFormAnswerLinkId' and count(parameter)=0]"
		public virtual unsafe string? FormAnswerLinkId {
			[Register ("getFormAnswerLinkId", "()Ljava/lang/String;", "GetGetFormAnswerLinkIdHandler")] get {
				const string __id = "getFormAnswerLinkId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership transfer as the date getter: the converted local reference is
				// released inside GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormAnswerLinkId", "(Ljava/lang/String;)V", "GetSetFormAnswerLinkId_Ljava_lang_String_Handler")] set {
				const string __id = "setFormAnswerLinkId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the setter's own string reference whether or not the Java call
					// succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The template id is a Java long (J in JNI descriptors), so its delegates and invoke calls
		/// use the 64-bit variants instead of the int ones used by the counters.
		/// </summary>
		static Delegate cb_getFormAnswerTemplateId;
#pragma warning disable 0169
		static Delegate GetGetFormAnswerTemplateIdHandler ()
		{
			if (cb_getFormAnswerTemplateId == null)
				cb_getFormAnswerTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormAnswerTemplateId);
			return cb_getFormAnswerTemplateId;
		}

		/// <summary>
		/// Java long and C# long are both 64-bit, so the value passes back unchanged.
		/// </summary>
		static long n_GetFormAnswerTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FormAnswerTemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache whose delegate takes a long argument.
		/// </summary>
		static Delegate cb_setFormAnswerTemplateId_J;
#pragma warning disable 0169
		static Delegate GetSetFormAnswerTemplateId_JHandler ()
		{
			if (cb_setFormAnswerTemplateId_J == null)
				cb_setFormAnswerTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFormAnswerTemplateId_J);
			return cb_setFormAnswerTemplateId_J;
		}

		static void n_SetFormAnswerTemplateId_J (IntPtr jnienv, IntPtr native__this, long formAnswerTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FormAnswerTemplateId = formAnswerTemplateId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getFormAnswerTemplateId' and count(parameter)=0]"
		public virtual unsafe long FormAnswerTemplateId {
			// ()J selects the long-returning getter; InvokeVirtualInt64Method must match that J
			// result type.
			[Register ("getFormAnswerTemplateId", "()J", "GetGetFormAnswerTemplateIdHandler")] get {
				const string __id = "getFormAnswerTemplateId.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormAnswerTemplateId", "(J)V", "GetSetFormAnswerTemplateId_JHandler")] set {
				const string __id = "setFormAnswerTemplateId.(J)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// FormCount follows the same int counter pattern as ActionCount.
		/// </summary>
		static Delegate cb_getFormCount;
#pragma warning disable 0169
		static Delegate GetGetFormCountHandler ()
		{
			if (cb_getFormCount == null)
				cb_getFormCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormCount);
			return cb_getFormCount;
		}

		static int n_GetFormCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FormCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for FormCount.
		/// </summary>
		static Delegate cb_setFormCount_I;
#pragma warning disable 0169
		static Delegate GetSetFormCount_IHandler ()
		{
			if (cb_setFormCount_I == null)
				cb_setFormCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormCount_I);
			return cb_setFormCount_I;
		}

		static void n_SetFormCount_I (IntPtr jnienv, IntPtr native__this, int formCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FormCount = formCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getFormCount' and count(parameter)=0]"
		public virtual unsafe int FormCount {
			[Register ("getFormCount", "()I", "GetGetFormCountHandler")] get {
				const string __id = "getFormCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormCount", "(I)V", "GetSetFormCount_IHandler")] set {
				const string __id = "setFormCount.(I)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// PhotoCount follows the same int counter pattern.
		/// </summary>
		static Delegate cb_getPhotoCount;
#pragma warning disable 0169
		static Delegate GetGetPhotoCountHandler ()
		{
			if (cb_getPhotoCount == null)
				cb_getPhotoCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPhotoCount);
			return cb_getPhotoCount;
		}

		static int n_GetPhotoCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PhotoCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for PhotoCount.
		/// </summary>
		static Delegate cb_setPhotoCount_I;
#pragma warning disable 0169
		static Delegate GetSetPhotoCount_IHandler ()
		{
			if (cb_setPhotoCount_I == null)
				cb_setPhotoCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPhotoCount_I);
			return cb_setPhotoCount_I;
		}

		static void n_SetPhotoCount_I (IntPtr jnienv, IntPtr native__this, int photoCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PhotoCount = photoCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getPhotoCount' and count(parameter)=0]"
		public virtual unsafe int PhotoCount {
			[Register ("getPhotoCount", "()I", "GetGetPhotoCountHandler")] get {
				const string __id = "getPhotoCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPhotoCount", "(I)V", "GetSetPhotoCount_IHandler")] set {
				const string __id = "setPhotoCount.(I)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// TaskCount follows the same int counter pattern, the last one in this class.
		/// </summary>
		static Delegate cb_getTaskCount;
#pragma warning disable 0169
		static Delegate GetGetTaskCountHandler ()
		{
			if (cb_getTaskCount == null)
				cb_getTaskCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskCount);
			return cb_getTaskCount;
		}

		static int n_GetTaskCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TaskCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for TaskCount.
		/// </summary>
		static Delegate cb_setTaskCount_I;
#pragma warning disable 0169
		static Delegate GetSetTaskCount_IHandler ()
		{
			if (cb_setTaskCount_I == null)
				cb_setTaskCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskCount_I);
			return cb_setTaskCount_I;
		}

		static void n_SetTaskCount_I (IntPtr jnienv, IntPtr native__this, int taskCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswerLink __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswerLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskCount = taskCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/method[@name='getTaskCount' and count(parameter)=0]"
		public virtual unsafe int TaskCount {
			[Register ("getTaskCount", "()I", "GetGetTaskCountHandler")] get {
				const string __id = "getTaskCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTaskCount", "(I)V", "GetSetTaskCount_IHandler")] set {
				const string __id = "setTaskCount.(I)V";
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Static table shared by every member above. It pairs the JNI class name with this managed
		/// type and caches the class and the method IDs looked up by each __id string, so all
		/// instances share one lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormAnswerLink", typeof (FormAnswerLink));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// JNI class handle taken from the same peer table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type registered with the peer table for this Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Raw JNI class handle for other types in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswerLink']/constructor[@name='FormAnswerLink' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FormAnswerLink () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the instance is being created from the Java side, and
			// then no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// GetType() is used rather than typeof(FormAnswerLink), so a managed subclass gets its
			// own Java peer type allocated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the new local reference before the Java constructor runs, so this
			// wrapper is bound to the handle when Java code starts using it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected FormAnswerLink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
