/*
 * Wraps a Java object that holds an int count, a long form template id and a string short
 * question, so that managed code can read and write them through JNI. Each property accessor calls
 * the Java getter or setter named in its identifier string and resolves that method through the
 * shared _members table. The static n_ methods carry calls the other way, from Java into the
 * managed properties. Each n_ method's delegate is built on first request by its matching
 * Get...Handler method and then kept in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='RequiredQuestion']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/RequiredQuestion", DoNotGenerateAcw=true)]
	public class RequiredQuestion : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='RequiredQuestion']/method[@name='getCount' and count(parameter)=0]"
		public virtual unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The identifier joins the Java method name with its JNI signature, where "()I"
				// means no arguments and an int result. Both parts must match the Java method for
				// the call to resolve.
				const string __id = "getCount.()I";
				// Null is passed as the argument array because getCount takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='RequiredQuestion']/method[@name='setCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCount", "(I)V", "GetSetCount_IHandler")]
			set {
				const string __id = "setCount.(I)V";
				// This is a one-slot buffer on the stack, matching the single int parameter in
				// "(I)V". It lasts only for this call.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='RequiredQuestion']/method[@name='getFormTemplateId' and count(parameter)=0]"
		public virtual unsafe long FormTemplateId {
			[Register ("getFormTemplateId", "()J", "GetGetFormTemplateIdHandler")]
			get {
				// "J" is the JNI code for long, so the Int64 variant is used to receive the 64-bit
				// Java result without narrowing.
				const string __id = "getFormTemplateId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='RequiredQuestion']/method[@name='setFormTemplateId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFormTemplateId", "(J)V", "GetSetFormTemplateId_JHandler")]
			set {
				const string __id = "setFormTemplateId.(J)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='RequiredQuestion']/method[@name='getShortQuestion' and count(parameter)=0]"
		public virtual unsafe string? ShortQuestion {
			[Register ("getShortQuestion", "()Ljava/lang/String;", "GetGetShortQuestionHandler")]
			get {
				const string __id = "getShortQuestion.()Ljava/lang/String;";
				// The Java string comes back as a local JNI reference. TransferLocalRef hands that
				// reference to GetString, which turns it into a managed string and takes over
				// releasing the reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='RequiredQuestion']/method[@name='setShortQuestion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setShortQuestion", "(Ljava/lang/String;)V", "GetSetShortQuestion_Ljava_lang_String_Handler")]
			set {
				// The Java string is made before the call because a JNI argument must be a Java
				// reference, not a managed string.
				IntPtr native_shortQuestion = JNIEnv.NewString (value);
				const string __id = "setShortQuestion.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_shortQuestion);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_shortQuestion);
				}
			}
		}

		/// <summary>
		/// This table names the Java class and the managed type. Every accessor and the constructor
		/// below resolve their identifier strings against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/RequiredQuestion", typeof (RequiredQuestion));

		/// <summary>
		/// Returns the handle of this class's own Java class. The `new` modifier hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the ones the n_ methods look up through
		/// GetObject. The transfer argument says whether this wrapper takes over the reference it
		/// is given.
		/// </summary>
		protected RequiredQuestion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='RequiredQuestion']/constructor[@name='RequiredQuestion' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RequiredQuestion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means a Java instance is attached. In that case a
			// second Java object must not be created for this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation takes three steps in order. StartCreateInstance receives the runtime type
			// so that a managed subclass is matched to its own Java class. SetHandle then takes
			// ownership of the returned local reference. FinishCreateInstance completes the "()V"
			// construction on the now-attached object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		private static Delegate cb_getCount;
#pragma warning disable 1591
		/// <summary>
		/// Returns the delegate bound to Java's getCount. It is built on the first call only.
		/// Storing it in the static field means later calls reuse it, and the field keeps it
		/// reachable while native code holds it.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		private static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the incoming JNI call.
			// GetObject finds or makes the managed wrapper for that Java object.
			global::Com.Obratra.Fieldview.Model.RequiredQuestion __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.RequiredQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The read goes through the virtual property, so a managed override of Count is what
			// the Java caller receives.
			return __this.Count;
		}

		private static Delegate cb_setCount_I;
#pragma warning disable 1591
		static Delegate GetSetCount_IHandler ()
		{
			if (cb_setCount_I == null)
				cb_setCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCount_I);
			return cb_setCount_I;
		}

		/// <summary>
		/// Java passes the new value as a plain int, so no conversion is needed before the managed
		/// setter runs.
		/// </summary>
		private static void n_SetCount_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Com.Obratra.Fieldview.Model.RequiredQuestion __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.RequiredQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Count = count;
		}

		private static Delegate cb_getFormTemplateId;
#pragma warning disable 1591
		static Delegate GetGetFormTemplateIdHandler ()
		{
			if (cb_getFormTemplateId == null)
				cb_getFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFormTemplateId);
			return cb_getFormTemplateId;
		}

		private static long n_GetFormTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.RequiredQuestion __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.RequiredQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FormTemplateId;
		}

		private static Delegate cb_setFormTemplateId_J;
#pragma warning disable 1591
		static Delegate GetSetFormTemplateId_JHandler ()
		{
			if (cb_setFormTemplateId_J == null)
				cb_setFormTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFormTemplateId_J);
			return cb_setFormTemplateId_J;
		}

		private static void n_SetFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long formTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.RequiredQuestion __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.RequiredQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FormTemplateId = formTemplateId;
		}

		private static Delegate cb_getShortQuestion;
#pragma warning disable 1591
		static Delegate GetGetShortQuestionHandler ()
		{
			if (cb_getShortQuestion == null)
				cb_getShortQuestion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShortQuestion);
			return cb_getShortQuestion;
		}

		private static IntPtr n_GetShortQuestion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.RequiredQuestion __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.RequiredQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed value into a fresh Java string reference, which is
			// returned to Java as the method result.
			return JNIEnv.NewString (__this.ShortQuestion);
		}

		private static Delegate cb_setShortQuestion_Ljava_lang_String_;
#pragma warning disable 1591
		static Delegate GetSetShortQuestion_Ljava_lang_String_Handler ()
		{
			if (cb_setShortQuestion_Ljava_lang_String_ == null)
				cb_setShortQuestion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShortQuestion_Ljava_lang_String_);
			return cb_setShortQuestion_Ljava_lang_String_;
		}

		private static void n_SetShortQuestion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shortQuestion)
		{
			global::Com.Obratra.Fieldview.Model.RequiredQuestion __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.RequiredQuestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference still belongs to the Java caller, so DoNotTransfer
			// leaves it alone and only its text is read into a managed string.
			string? shortQuestion = JNIEnv.GetString (native_shortQuestion, JniHandleOwnership.DoNotTransfer);
			__this.ShortQuestion = shortQuestion;
		}
#pragma warning restore 1591
	}
}
