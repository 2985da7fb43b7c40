/*
 * Exposes the Java getters and setters of com/obratra/fieldview/model/ProcessTask as C#
 * properties, and lets Java reach managed overrides of them. In the managed-to-Java direction,
 * each accessor builds a "name.signature" id and passes it to the shared _members table, which
 * calls the Java method on this object's handle. In the Java-to-managed direction, a Register
 * attribute names a Get...Handler method. That handler lazily wraps an n_ method in a delegate
 * cached in a static field. The n_ method finds the managed peer for the incoming JNI pointer and
 * reads or writes the same virtual property. Strings cross as JNI local references, converted with
 * explicit ownership on every path.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	public partial class ProcessTask {
		/// <summary>
		/// Caches the delegate for getActionCount once built; holding it in a static field keeps it
		/// reachable, so the native function pointer handed to Java stays valid.
		/// </summary>
		static Delegate cb_getActionCount;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on the getter below; the runtime asks it for the
		/// delegate when a managed subclass overrides ActionCount and its Java peer's
		/// getActionCount must be bound to native code.
		/// </summary>
		static Delegate GetGetActionCountHandler ()
		{
			// The delegate is built on the first request only and reused afterwards. The
			// _JniMarshal_PP_I cast fixes the native shape: two pointers in (JNI env and Java
			// this), an int out.
			if (cb_getActionCount == null)
				cb_getActionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActionCount);
			return cb_getActionCount;
		}

		/// <summary>
		/// Entry point when Java calls getActionCount on an object whose managed type overrides
		/// ActionCount; it forwards to the virtual property, so the override's value is what Java
		/// receives.
		/// </summary>
		static int n_GetActionCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame: the lookup
			// must not delete it. The ! asserts that a managed peer is found for the reference.
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ActionCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setter delegate. The _I suffix follows the JNI parameter code, so overloads
		/// with other parameter types would get distinct field names.
		/// </summary>
		static Delegate cb_setActionCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getter handler; the cached delegate is matched to
		/// setActionCount by the Register attribute on the setter.
		/// </summary>
		static Delegate GetSetActionCount_IHandler ()
		{
			if (cb_setActionCount_I == null)
				cb_setActionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActionCount_I);
			return cb_setActionCount_I;
		}

		/// <summary>
		/// The int arrives already unboxed from Java as a plain JNI int, so no conversion is needed
		/// before the assignment.
		/// </summary>
		static void n_SetActionCount_I (IntPtr jnienv, IntPtr native__this, int actionCount)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property runs the managed override rather than writing
			// any field directly.
			__this.ActionCount = actionCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getActionCount' and count(parameter)=0]"
		public virtual unsafe int ActionCount {
			// The "()I" JNI signature means no parameters and an int result; it must match the
			// Java method exactly, or the method lookup fails at the first call.
			[Register ("getActionCount", "()I", "GetGetActionCountHandler")]
			get {
				// The id combines the Java name and signature; _members uses it as the key to find
				// and cache the Java method id on first use.
				const string __id = "getActionCount.()I";
				// Passes null arguments because getActionCount takes none; the call is made as a
				// virtual call on this object's Java handle, so a Java-side override of
				// getActionCount is what answers.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// "(I)V" takes one int and returns nothing; GetSetActionCount_IHandler supplies the
			// reverse path when a managed subclass overrides the setter.
			[Register ("setActionCount", "(I)V", "GetSetActionCount_IHandler")]
			set {
				const string __id = "setActionCount.(I)V";
				// One stack slot for the single argument; stackalloc memory disappears when the
				// accessor returns, so nothing needs freeing and nothing goes on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue packs the int into the jvalue union that JNI reads for the
				// call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same caching role as cb_getActionCount, for getCommentCount.
		/// </summary>
		static Delegate cb_getCommentCount;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate registered for a managed override of CommentCount's getter; the
		/// delegate is created on the first call only.
		/// </summary>
		static Delegate GetGetCommentCountHandler ()
		{
			if (cb_getCommentCount == null)
				cb_getCommentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCommentCount);
			return cb_getCommentCount;
		}

		/// <summary>
		/// Java-to-managed path for getCommentCount: it resolves the peer, then returns the int
		/// from the virtual property.
		/// </summary>
		static int n_GetCommentCount (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not take ownership of native__this, since the reference is only
			// valid for this native call.
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CommentCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setCommentCount, keyed by the int parameter code in its name.
		/// </summary>
		static Delegate cb_setCommentCount_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_V describes env, this and one int in, with a void return.
		/// </summary>
		static Delegate GetSetCommentCount_IHandler ()
		{
			if (cb_setCommentCount_I == null)
				cb_setCommentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCommentCount_I);
			return cb_setCommentCount_I;
		}

		/// <summary>
		/// Receives the new count from Java and routes it to the managed setter.
		/// </summary>
		static void n_SetCommentCount_I (IntPtr jnienv, IntPtr native__this, int commentCount)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CommentCount = commentCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getCommentCount' and count(parameter)=0]"
		public virtual unsafe int CommentCount {
			// Binds the getter to Java getCommentCount with signature "()I".
			[Register ("getCommentCount", "()I", "GetGetCommentCountHandler")]
			get {
				const string __id = "getCommentCount.()I";
				// InvokeVirtualInt32Method returns the Java int directly as a C# int, so the value
				// needs no unwrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Binds the setter to Java setCommentCount; the handler name must match the method
			// declared above, or the override path cannot be wired.
			[Register ("setCommentCount", "(I)V", "GetSetCommentCount_IHandler")]
			set {
				const string __id = "setCommentCount.(I)V";
				// A single argument slot on the stack suffices for one int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getCurrentWorkflowId; only a getter is bound for this value, so no
		/// setter cache exists.
		/// </summary>
		static Delegate cb_getCurrentWorkflowId;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L marks an object return: the delegate hands back a JNI reference as an
		/// IntPtr.
		/// </summary>
		static Delegate GetGetCurrentWorkflowIdHandler ()
		{
			if (cb_getCurrentWorkflowId == null)
				cb_getCurrentWorkflowId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentWorkflowId);
			return cb_getCurrentWorkflowId;
		}

		/// <summary>
		/// Returns a Java string built from the managed property value; the new local reference
		/// passes to the Java caller, which releases it when the native call returns.
		/// </summary>
		static IntPtr n_GetCurrentWorkflowId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString creates the Java string that crosses back to Java.
			return JNIEnv.NewString (__this.CurrentWorkflowId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getCurrentWorkflowId' and count(parameter)=0]"
		public virtual unsafe string? CurrentWorkflowId {
			// "()Ljava/lang/String;" means no parameters and a java.lang.String result.
			[Register ("getCurrentWorkflowId", "()Ljava/lang/String;", "GetGetCurrentWorkflowIdHandler")]
			get {
				const string __id = "getCurrentWorkflowId.()Ljava/lang/String;";
				// The object call yields a local reference to the returned Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete that local reference after copying the
				// text into a C# string, so repeated reads do not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDetail.
		/// </summary>
		static Delegate cb_getDetail;
#pragma warning disable 0169
		/// <summary>
		/// Uses the object-returning marshal shape, like the other string getters.
		/// </summary>
		static Delegate GetGetDetailHandler ()
		{
			if (cb_getDetail == null)
				cb_getDetail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetail);
			return cb_getDetail;
		}

		/// <summary>
		/// Converts the managed Detail value to a Java string for a Java caller.
		/// </summary>
		static IntPtr n_GetDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Detail);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setDetail; the name encodes the java.lang.String parameter.
		/// </summary>
		static Delegate cb_setDetail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V: env, this and one object reference in, void out.
		/// </summary>
		static Delegate GetSetDetail_Ljava_lang_String_Handler ()
		{
			if (cb_setDetail_Ljava_lang_String_ == null)
				cb_setDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDetail_Ljava_lang_String_);
			return cb_setDetail_Ljava_lang_String_;
		}

		/// <summary>
		/// native_detail is the Java string argument as a raw JNI reference.
		/// </summary>
		static void n_SetDetail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detail)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer here because the argument reference belongs to the Java caller;
			// GetString copies the text and leaves the reference alone.
			string? detail = JNIEnv.GetString (native_detail, JniHandleOwnership.DoNotTransfer);
			__this.Detail = detail;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getDetail' and count(parameter)=0]"
		public virtual unsafe string? Detail {
			// Java getter for Detail, returning a String.
			[Register ("getDetail", "()Ljava/lang/String;", "GetGetDetailHandler")]
			get {
				const string __id = "getDetail.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and releases the returned local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// "(Ljava/lang/String;)V" takes a single String and returns nothing.
			[Register ("setDetail", "(Ljava/lang/String;)V", "GetSetDetail_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDetail.(Ljava/lang/String;)V";
				// A new local reference is created for the outgoing string and must be released
				// after the call.
				var native_value = JNIEnv.NewString (value);
				// try/finally ensures the release runs even when the Java call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference here keeps repeated sets from filling the JNI
					// local reference table, which has a limited capacity within a native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDocumentCount.
		/// </summary>
		static Delegate cb_getDocumentCount;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetDocumentCount with the int-returning marshal shape.
		/// </summary>
		static Delegate GetGetDocumentCountHandler ()
		{
			if (cb_getDocumentCount == null)
				cb_getDocumentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDocumentCount);
			return cb_getDocumentCount;
		}

		/// <summary>
		/// Returns DocumentCount from the managed peer to Java.
		/// </summary>
		static int n_GetDocumentCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DocumentCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setDocumentCount.
		/// </summary>
		static Delegate cb_setDocumentCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetDocumentCount_I with the int-taking void shape.
		/// </summary>
		static Delegate GetSetDocumentCount_IHandler ()
		{
			if (cb_setDocumentCount_I == null)
				cb_setDocumentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDocumentCount_I);
			return cb_setDocumentCount_I;
		}

		/// <summary>
		/// Applies the Java-supplied count through the managed setter.
		/// </summary>
		static void n_SetDocumentCount_I (IntPtr jnienv, IntPtr native__this, int documentCount)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DocumentCount = documentCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getDocumentCount' and count(parameter)=0]"
		public virtual unsafe int DocumentCount {
			// Int getter bound to Java getDocumentCount.
			[Register ("getDocumentCount", "()I", "GetGetDocumentCountHandler")]
			get {
				const string __id = "getDocumentCount.()I";
				// A virtual call on this object, so a Java subclass override of getDocumentCount
				// is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Int setter bound to Java setDocumentCount.
			[Register ("setDocumentCount", "(I)V", "GetSetDocumentCount_IHandler")]
			set {
				const string __id = "setDocumentCount.(I)V";
				// One stack-allocated argument slot for the count.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getFormID, a String-valued getter.
		/// </summary>
		static Delegate cb_getFormID;
#pragma warning disable 0169
		/// <summary>
		/// Object-returning delegate, created on the first request.
		/// </summary>
		static Delegate GetGetFormIDHandler ()
		{
			if (cb_getFormID == null)
				cb_getFormID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormID);
			return cb_getFormID;
		}

		/// <summary>
		/// Produces a fresh Java string from FormID for the Java caller.
		/// </summary>
		static IntPtr n_GetFormID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FormID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setFormID.
		/// </summary>
		static Delegate cb_setFormID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Object-parameter, void-return delegate shape.
		/// </summary>
		static Delegate GetSetFormID_Ljava_lang_String_Handler ()
		{
			if (cb_setFormID_Ljava_lang_String_ == null)
				cb_setFormID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormID_Ljava_lang_String_);
			return cb_setFormID_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument to a C# string, then assigns it.
		/// </summary>
		static void n_SetFormID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formID)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference stays owned by Java, hence DoNotTransfer.
			string? formID = JNIEnv.GetString (native_formID, JniHandleOwnership.DoNotTransfer);
			__this.FormID = formID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getFormID' and count(parameter)=0]"
		public virtual unsafe string? FormID {
			// String getter bound to Java getFormID.
			[Register ("getFormID", "()Ljava/lang/String;", "GetGetFormIDHandler")]
			get {
				const string __id = "getFormID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the returned reference after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// String setter bound to Java setFormID.
			[Register ("setFormID", "(Ljava/lang/String;)V", "GetSetFormID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormID.(Ljava/lang/String;)V";
				// Creates the Java string to pass in; it is released in the finally block.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the outgoing string reference whether or not setFormID threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getFormRequired, which returns an int rather than a boolean.
		/// </summary>
		static Delegate cb_getFormRequired;
#pragma warning disable 0169
		/// <summary>
		/// Int-returning delegate for the override path of FormRequired.
		/// </summary>
		static Delegate GetGetFormRequiredHandler ()
		{
			if (cb_getFormRequired == null)
				cb_getFormRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormRequired);
			return cb_getFormRequired;
		}

		/// <summary>
		/// Returns the int FormRequired value to Java.
		/// </summary>
		static int n_GetFormRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FormRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setFormRequired.
		/// </summary>
		static Delegate cb_setFormRequired_I;
#pragma warning disable 0169
		/// <summary>
		/// Int-taking delegate for the override path of the FormRequired setter.
		/// </summary>
		static Delegate GetSetFormRequired_IHandler ()
		{
			if (cb_setFormRequired_I == null)
				cb_setFormRequired_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormRequired_I);
			return cb_setFormRequired_I;
		}

		/// <summary>
		/// Writes the Java-supplied int into FormRequired through the managed setter.
		/// </summary>
		static void n_SetFormRequired_I (IntPtr jnienv, IntPtr native__this, int formRequired)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FormRequired = formRequired;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getFormRequired' and count(parameter)=0]"
		public virtual unsafe int FormRequired {
			// Bound to Java getFormRequired with "()I". The separate boolean isFormRequired is
			// exposed as IsFormRequired, so the two are distinct Java methods.
			[Register ("getFormRequired", "()I", "GetGetFormRequiredHandler")]
			get {
				const string __id = "getFormRequired.()I";
				// Reads the int through a virtual Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Int setter bound to Java setFormRequired.
			[Register ("setFormRequired", "(I)V", "GetSetFormRequired_IHandler")]
			set {
				const string __id = "setFormRequired.(I)V";
				// Single int argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getFormtemplateLinkID, which returns a Java long.
		/// </summary>
		static Delegate cb_getFormtemplateLinkID;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_J: the J code is JNI's long, a 64-bit value.
		/// </summary>
		static Delegate GetGetFormtemplateLinkIDHandler ()
		{
			if (cb_getFormtemplateLinkID == null)
				cb_getFormtemplateLinkID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormtemplateLinkID);
			return cb_getFormtemplateLinkID;
		}

		/// <summary>
		/// Returns the 64-bit link id from the managed peer.
		/// </summary>
		static long n_GetFormtemplateLinkID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FormtemplateLinkID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setFormtemplateLinkID.
		/// </summary>
		static Delegate cb_setFormtemplateLinkID_J;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPJ_V takes one long and returns void.
		/// </summary>
		static Delegate GetSetFormtemplateLinkID_JHandler ()
		{
			if (cb_setFormtemplateLinkID_J == null)
				cb_setFormtemplateLinkID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFormtemplateLinkID_J);
			return cb_setFormtemplateLinkID_J;
		}

		/// <summary>
		/// The long arrives as a C# long with no narrowing.
		/// </summary>
		static void n_SetFormtemplateLinkID_J (IntPtr jnienv, IntPtr native__this, long formtemplateLinkID)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FormtemplateLinkID = formtemplateLinkID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getFormtemplateLinkID' and count(parameter)=0]"
		public virtual unsafe long FormtemplateLinkID {
			// "()J" is a no-argument method returning long.
			[Register ("getFormtemplateLinkID", "()J", "GetGetFormtemplateLinkIDHandler")]
			get {
				const string __id = "getFormtemplateLinkID.()J";
				// InvokeVirtualInt64Method keeps the full 64-bit value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// "(J)V" takes one long.
			[Register ("setFormtemplateLinkID", "(J)V", "GetSetFormtemplateLinkID_JHandler")]
			set {
				const string __id = "setFormtemplateLinkID.(J)V";
				// One argument slot, holding the long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for isFormRequired; only a getter is bound for this boolean.
		/// </summary>
		static Delegate cb_isFormRequired;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_Z marks a boolean return.
		/// </summary>
		static Delegate GetIsFormRequiredHandler ()
		{
			if (cb_isFormRequired == null)
				cb_isFormRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFormRequired);
			return cb_isFormRequired;
		}

		/// <summary>
		/// Returns IsFormRequired as a JNI boolean to Java.
		/// </summary>
		static bool n_IsFormRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFormRequired;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='isFormRequired' and count(parameter)=0]"
		public virtual unsafe bool IsFormRequired {
			// "()Z" is a no-argument method returning boolean.
			[Register ("isFormRequired", "()Z", "GetIsFormRequiredHandler")]
			get {
				const string __id = "isFormRequired.()Z";
				// InvokeVirtualBooleanMethod turns the JNI boolean into a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getLevel.
		/// </summary>
		static Delegate cb_getLevel;
#pragma warning disable 0169
		/// <summary>
		/// Int-returning delegate, built once.
		/// </summary>
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// Returns Level from the managed peer to Java.
		/// </summary>
		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Level;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setLevel.
		/// </summary>
		static Delegate cb_setLevel_I;
#pragma warning disable 0169
		/// <summary>
		/// Int-taking delegate, built once.
		/// </summary>
		static Delegate GetSetLevel_IHandler ()
		{
			if (cb_setLevel_I == null)
				cb_setLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLevel_I);
			return cb_setLevel_I;
		}

		/// <summary>
		/// Applies the Java-supplied level through the managed setter.
		/// </summary>
		static void n_SetLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Level = level;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getLevel' and count(parameter)=0]"
		public virtual unsafe int Level {
			// Int getter bound to Java getLevel.
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()I";
				// Virtual Java call returning an int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Int setter bound to Java setLevel.
			[Register ("setLevel", "(I)V", "GetSetLevel_IHandler")]
			set {
				const string __id = "setLevel.(I)V";
				// One stack argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getNodeType.
		/// </summary>
		static Delegate cb_getNodeType;
#pragma warning disable 0169
		/// <summary>
		/// Int-returning delegate shape for the NodeType getter.
		/// </summary>
		static Delegate GetGetNodeTypeHandler ()
		{
			if (cb_getNodeType == null)
				cb_getNodeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNodeType);
			return cb_getNodeType;
		}

		/// <summary>
		/// Returns NodeType to Java through the virtual property.
		/// </summary>
		static int n_GetNodeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NodeType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setNodeType.
		/// </summary>
		static Delegate cb_setNodeType_I;
#pragma warning disable 0169
		/// <summary>
		/// Int-taking delegate shape for the NodeType setter.
		/// </summary>
		static Delegate GetSetNodeType_IHandler ()
		{
			if (cb_setNodeType_I == null)
				cb_setNodeType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNodeType_I);
			return cb_setNodeType_I;
		}

		/// <summary>
		/// Forwards the Java-supplied node type to the managed setter without checking its value.
		/// </summary>
		static void n_SetNodeType_I (IntPtr jnienv, IntPtr native__this, int nodeType)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NodeType = nodeType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getNodeType' and count(parameter)=0]"
		public virtual unsafe int NodeType {
			// Int getter bound to Java getNodeType.
			[Register ("getNodeType", "()I", "GetGetNodeTypeHandler")]
			get {
				const string __id = "getNodeType.()I";
				// Returns whatever int the Java getter yields.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Int setter bound to Java setNodeType.
			[Register ("setNodeType", "(I)V", "GetSetNodeType_IHandler")]
			set {
				const string __id = "setNodeType.(I)V";
				// Single int argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getPhotoCount.
		/// </summary>
		static Delegate cb_getPhotoCount;
#pragma warning disable 0169
		/// <summary>
		/// Int-returning delegate, created on the first request.
		/// </summary>
		static Delegate GetGetPhotoCountHandler ()
		{
			if (cb_getPhotoCount == null)
				cb_getPhotoCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPhotoCount);
			return cb_getPhotoCount;
		}

		/// <summary>
		/// Returns PhotoCount from the managed peer.
		/// </summary>
		static int n_GetPhotoCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PhotoCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setPhotoCount.
		/// </summary>
		static Delegate cb_setPhotoCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Int-taking delegate, created on the first request.
		/// </summary>
		static Delegate GetSetPhotoCount_IHandler ()
		{
			if (cb_setPhotoCount_I == null)
				cb_setPhotoCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPhotoCount_I);
			return cb_setPhotoCount_I;
		}

		/// <summary>
		/// Passes the Java-supplied photo count to the managed setter.
		/// </summary>
		static void n_SetPhotoCount_I (IntPtr jnienv, IntPtr native__this, int photoCount)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PhotoCount = photoCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getPhotoCount' and count(parameter)=0]"
		public virtual unsafe int PhotoCount {
			// Int getter bound to Java getPhotoCount.
			[Register ("getPhotoCount", "()I", "GetGetPhotoCountHandler")]
			get {
				const string __id = "getPhotoCount.()I";
				// Virtual Java call returning an int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Int setter bound to Java setPhotoCount.
			[Register ("setPhotoCount", "(I)V", "GetSetPhotoCount_IHandler")]
			set {
				const string __id = "setPhotoCount.(I)V";
				// One stack argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The field and handler names follow the Java method isProcessGroup, while the C# property
		/// is ProcessGroup; look for the Java name when matching them.
		/// </summary>
		static Delegate cb_isProcessGroup;
#pragma warning disable 0169
		/// <summary>
		/// Boolean-returning delegate for the ProcessGroup getter.
		/// </summary>
		static Delegate GetIsProcessGroupHandler ()
		{
			if (cb_isProcessGroup == null)
				cb_isProcessGroup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsProcessGroup);
			return cb_isProcessGroup;
		}

		/// <summary>
		/// Returns the ProcessGroup bool to Java.
		/// </summary>
		static bool n_IsProcessGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProcessGroup;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setProcessGroup; the Z suffix is the boolean parameter code.
		/// </summary>
		static Delegate cb_setProcessGroup_Z;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZ_V takes one boolean and returns void.
		/// </summary>
		static Delegate GetSetProcessGroup_ZHandler ()
		{
			if (cb_setProcessGroup_Z == null)
				cb_setProcessGroup_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetProcessGroup_Z);
			return cb_setProcessGroup_Z;
		}

		/// <summary>
		/// The incoming parameter is named isProcessGroup but sets the ProcessGroup property.
		/// </summary>
		static void n_SetProcessGroup_Z (IntPtr jnienv, IntPtr native__this, bool isProcessGroup)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessGroup = isProcessGroup;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='isProcessGroup' and count(parameter)=0]"
		public virtual unsafe bool ProcessGroup {
			// The getter binds to Java isProcessGroup with "()Z".
			[Register ("isProcessGroup", "()Z", "GetIsProcessGroupHandler")]
			get {
				const string __id = "isProcessGroup.()Z";
				// Reads the boolean through a virtual Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// The setter binds to Java setProcessGroup with "(Z)V".
			[Register ("setProcessGroup", "(Z)V", "GetSetProcessGroup_ZHandler")]
			set {
				const string __id = "setProcessGroup.(Z)V";
				// One argument slot, holding the bool.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getProcessName.
		/// </summary>
		static Delegate cb_getProcessName;
#pragma warning disable 0169
		/// <summary>
		/// Object-returning delegate for the String getter.
		/// </summary>
		static Delegate GetGetProcessNameHandler ()
		{
			if (cb_getProcessName == null)
				cb_getProcessName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessName);
			return cb_getProcessName;
		}

		/// <summary>
		/// Builds a Java string from ProcessName for the Java caller.
		/// </summary>
		static IntPtr n_GetProcessName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProcessName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setProcessName.
		/// </summary>
		static Delegate cb_setProcessName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Object-parameter delegate for the String setter.
		/// </summary>
		static Delegate GetSetProcessName_Ljava_lang_String_Handler ()
		{
			if (cb_setProcessName_Ljava_lang_String_ == null)
				cb_setProcessName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProcessName_Ljava_lang_String_);
			return cb_setProcessName_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the new name as a raw JNI string reference.
		/// </summary>
		static void n_SetProcessName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_processName)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the text without taking the caller's reference.
			string? processName = JNIEnv.GetString (native_processName, JniHandleOwnership.DoNotTransfer);
			__this.ProcessName = processName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getProcessName' and count(parameter)=0]"
		public virtual unsafe string? ProcessName {
			// String getter bound to Java getProcessName.
			[Register ("getProcessName", "()Ljava/lang/String;", "GetGetProcessNameHandler")]
			get {
				const string __id = "getProcessName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and deletes the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// String setter bound to Java setProcessName.
			[Register ("setProcessName", "(Ljava/lang/String;)V", "GetSetProcessName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProcessName.(Ljava/lang/String;)V";
				// This outgoing local reference is deleted in the finally block.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The release runs on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTopLevelProcessId, a Java long.
		/// </summary>
		static Delegate cb_getTopLevelProcessId;
#pragma warning disable 0169
		/// <summary>
		/// Long-returning delegate shape.
		/// </summary>
		static Delegate GetGetTopLevelProcessIdHandler ()
		{
			if (cb_getTopLevelProcessId == null)
				cb_getTopLevelProcessId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTopLevelProcessId);
			return cb_getTopLevelProcessId;
		}

		/// <summary>
		/// Returns the 64-bit TopLevelProcessId to Java.
		/// </summary>
		static long n_GetTopLevelProcessId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TopLevelProcessId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setTopLevelProcessId.
		/// </summary>
		static Delegate cb_setTopLevelProcessId_J;
#pragma warning disable 0169
		/// <summary>
		/// Long-taking, void-returning delegate shape.
		/// </summary>
		static Delegate GetSetTopLevelProcessId_JHandler ()
		{
			if (cb_setTopLevelProcessId_J == null)
				cb_setTopLevelProcessId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTopLevelProcessId_J);
			return cb_setTopLevelProcessId_J;
		}

		/// <summary>
		/// Applies the Java-supplied long through the managed setter.
		/// </summary>
		static void n_SetTopLevelProcessId_J (IntPtr jnienv, IntPtr native__this, long topLevelProcessId)
		{
			global::Com.Obratra.Fieldview.Model.ProcessTask __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TopLevelProcessId = topLevelProcessId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/method[@name='getTopLevelProcessId' and count(parameter)=0]"
		public virtual unsafe long TopLevelProcessId {
			// "()J" getter bound to Java getTopLevelProcessId.
			[Register ("getTopLevelProcessId", "()J", "GetGetTopLevelProcessIdHandler")]
			get {
				const string __id = "getTopLevelProcessId.()J";
				// Keeps the full 64-bit id from the Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// "(J)V" setter bound to Java setTopLevelProcessId.
			[Register ("setTopLevelProcessId", "(J)V", "GetSetTopLevelProcessId_JHandler")]
			set {
				const string __id = "setTopLevelProcessId.(J)V";
				// One argument slot for the long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
