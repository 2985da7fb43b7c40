/*
 * Lets C# code use a Java model object as if it were a managed class. Each property get or set and
 * each method call is forwarded over JNI to the Java method named in its Register attribute, using
 * method IDs that the shared _members table looks up and caches. Calls can also run the other way.
 * When a managed subclass overrides one of these virtual members, the runtime asks the matching
 * Get...Handler for a delegate, and Java then enters the static n_ method. That method finds the
 * managed object for the Java reference and calls the virtual member, so the override runs.
 * Strings are converted on each crossing, and their temporary JNI local references are released in
 * finally blocks, while int, long and bool values pass unchanged. No instance fields exist, so
 * every read and write needs the Java object behind Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']"
	[global::Android.Runtime.Register("com/obratra/fieldview/model/FormAnswer", DoNotGenerateAcw=true)]
	public class FormAnswer : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		/// <summary>
		/// Each Java member gets a pair: a delegate type that matches the native calling shape (the
		/// JNI environment pointer, the Java "this" reference, then the arguments) and a static
		/// field that caches the delegate built from the matching n_ method. Java int, long and
		/// boolean map to C# int, long and bool. Object values, strings included, travel as IntPtr
		/// JNI references. All the cb_ fields start null and are filled lazily by their
		/// Get...Handler methods.
		/// </summary>
		delegate int n_GetActionCount_Handler (IntPtr jnienv, IntPtr native__this);
		/// <summary>
		/// Once built, the delegate stays in this static field for the life of the type, so native
		/// code holding the function pointer made from it can keep calling it.
		/// </summary>
		static Delegate cb_getActionCount;
		delegate void n_SetActionCount_I_Handler (IntPtr jnienv, IntPtr native__this, int actionCount);
		static Delegate cb_setActionCount_I;
		delegate int n_GetActionType_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getActionType;
		delegate void n_SetActionType_I_Handler (IntPtr jnienv, IntPtr native__this, int actionType);
		static Delegate cb_setActionType_I;
		delegate int n_GetAnswerMediaID_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getAnswerMediaID;
		delegate void n_SetAnswerMediaID_I_Handler (IntPtr jnienv, IntPtr native__this, int answerMediaID);
		static Delegate cb_setAnswerMediaID_I;
		/// <summary>
		/// String getters return an IntPtr, which is a JNI local reference to a Java string,
		/// because the result is handed straight back to Java rather than used in C#.
		/// </summary>
		delegate IntPtr n_GetAnswerText_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getAnswerText;
		/// <summary>
		/// The incoming answer text is an IntPtr reference to a Java string owned by the JNI call
		/// frame, so the handler must copy it but never delete it.
		/// </summary>
		delegate void n_SetAnswerText_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_answerText);
		static Delegate cb_setAnswerText_Ljava_lang_String_;
		delegate IntPtr n_GetAnswerValue_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getAnswerValue;
		delegate void n_SetAnswerValue_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_answerValue);
		static Delegate cb_setAnswerValue_Ljava_lang_String_;
		delegate int n_GetCommentCount_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getCommentCount;
		delegate void n_SetCommentCount_I_Handler (IntPtr jnienv, IntPtr native__this, int commentCount);
		static Delegate cb_setCommentCount_I;
		delegate IntPtr n_GetDate_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getDate;
		delegate void n_SetDate_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_date);
		static Delegate cb_setDate_Ljava_lang_String_;
		delegate int n_GetDeleted_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getDeleted;
		delegate void n_SetDeleted_I_Handler (IntPtr jnienv, IntPtr native__this, int deleted);
		static Delegate cb_setDeleted_I;
		delegate int n_GetDocumentCount_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getDocumentCount;
		delegate void n_SetDocumentCount_I_Handler (IntPtr jnienv, IntPtr native__this, int documentCount);
		static Delegate cb_setDocumentCount_I;
		delegate IntPtr n_GetFormAnswerID_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getFormAnswerID;
		delegate void n_SetFormAnswerID_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerID);
		static Delegate cb_setFormAnswerID_Ljava_lang_String_;
		delegate IntPtr n_GetFormAnswerLinkDate_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getFormAnswerLinkDate;
		delegate void n_SetFormAnswerLinkDate_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerLinkDate);
		static Delegate cb_setFormAnswerLinkDate_Ljava_lang_String_;
		delegate IntPtr n_GetFormAnswerLinkID_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getFormAnswerLinkID;
		delegate void n_SetFormAnswerLinkID_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerLinkID);
		static Delegate cb_setFormAnswerLinkID_Ljava_lang_String_;
		delegate int n_GetFormCount_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getFormCount;
		delegate void n_SetFormCount_I_Handler (IntPtr jnienv, IntPtr native__this, int formCount);
		static Delegate cb_setFormCount_I;
		delegate IntPtr n_GetFormID_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getFormID;
		delegate void n_SetFormID_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_formID);
		static Delegate cb_setFormID_Ljava_lang_String_;
		/// <summary>
		/// Long-valued members use Java long, JNI signature letter J, and map to 64-bit C# long, so
		/// template and user IDs keep their full range in both directions.
		/// </summary>
		delegate long n_GetFormTemplateID_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getFormTemplateID;
		delegate void n_SetFormTemplateID_J_Handler (IntPtr jnienv, IntPtr native__this, long formTemplateID);
		static Delegate cb_setFormTemplateID_J;
		delegate long n_GetFormTemplateStaticColumnID_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getFormTemplateStaticColumnID;
		delegate void n_SetFormTemplateStaticColumnID_J_Handler (IntPtr jnienv, IntPtr native__this, long formTemplateStaticColumnID);
		static Delegate cb_setFormTemplateStaticColumnID_J;
		delegate int n_GetHasAction_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getHasAction;
		delegate void n_SetHasAction_I_Handler (IntPtr jnienv, IntPtr native__this, int hasAction);
		static Delegate cb_setHasAction_I;
		delegate IntPtr n_GetOriginalOtherAnswer_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getOriginalOtherAnswer;
		delegate void n_SetOriginalOtherAnswer_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_otherAnswer);
		static Delegate cb_setOriginalOtherAnswer_Ljava_lang_String_;
		delegate IntPtr n_GetOtherAnswer_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getOtherAnswer;
		delegate void n_SetOtherAnswer_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_otherAnswer);
		static Delegate cb_setOtherAnswer_Ljava_lang_String_;
		delegate long n_GetParentFormTemplateId_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getParentFormTemplateId;
		delegate void n_SetParentFormTemplateId_J_Handler (IntPtr jnienv, IntPtr native__this, long parentFormTemplateId);
		static Delegate cb_setParentFormTemplateId_J;
		delegate int n_GetPhotoCount_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getPhotoCount;
		delegate void n_SetPhotoCount_I_Handler (IntPtr jnienv, IntPtr native__this, int photoCount);
		static Delegate cb_setPhotoCount_I;
		delegate IntPtr n_GetRowFormAnswerLinkDate_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getRowFormAnswerLinkDate;
		delegate void n_SetRowFormAnswerLinkDate_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_rowFormAnswerLinkDate);
		static Delegate cb_setRowFormAnswerLinkDate_Ljava_lang_String_;
		delegate IntPtr n_GetRowFormAnswerLinkId_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getRowFormAnswerLinkId;
		delegate void n_SetRowFormAnswerLinkId_Ljava_lang_String_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_rowFormAnswerLinkId);
		static Delegate cb_setRowFormAnswerLinkId_Ljava_lang_String_;
		delegate long n_GetRowStaticColumnFormTemplateId_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getRowStaticColumnFormTemplateId;
		delegate void n_SetRowStaticColumnFormTemplateId_J_Handler (IntPtr jnienv, IntPtr native__this, long rowStaticColumnFormTemplateId);
		static Delegate cb_setRowStaticColumnFormTemplateId_J;
		/// <summary>
		/// Boolean members use JNI signature letter Z and arrive as C# bool, while several
		/// flag-like members elsewhere in this class are plain ints instead.
		/// </summary>
		delegate bool n_GetShouldHandleTableRow_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getShouldHandleTableRow;
		delegate void n_SetShouldHandleTableRow_Z_Handler (IntPtr jnienv, IntPtr native__this, bool shouldHandleTableRow);
		static Delegate cb_setShouldHandleTableRow_Z;
		delegate int n_GetTaskCount_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getTaskCount;
		delegate void n_SetTaskCount_I_Handler (IntPtr jnienv, IntPtr native__this, int taskCount);
		static Delegate cb_setTaskCount_I;
		/// <summary>
		/// TotalActionCount has a getter delegate and no setter delegate, so the C# property is
		/// read-only and a subclass can override only its get accessor.
		/// </summary>
		delegate int n_GetTotalActionCount_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getTotalActionCount;
		delegate long n_GetUserID_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_getUserID;
		delegate void n_SetUserID_J_Handler (IntPtr jnienv, IntPtr native__this, long userID);
		static Delegate cb_setUserID_J;
		/// <summary>
		/// The remaining delegates serve plain methods rather than get and set pairs; cacheRowData
		/// and clearAnswer take nothing and return nothing.
		/// </summary>
		delegate void n_CacheRowData_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_cacheRowData;
		delegate void n_ClearAnswer_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_clearAnswer;
		/// <summary>
		/// setAnswer takes another object of this same class, which arrives as a raw IntPtr
		/// reference and must be mapped back to its managed peer.
		/// </summary>
		delegate void n_SetAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler (IntPtr jnienv, IntPtr native__this, IntPtr native_answer);
		static Delegate cb_setAnswer_Lcom_obratra_fieldview_model_FormAnswer_;
		delegate void n_SetShouldUpdateRequiredQuestionRecord_Z_Handler (IntPtr jnienv, IntPtr native__this, bool shouldUpdateRequiredQuestionRecord);
		static Delegate cb_setShouldUpdateRequiredQuestionRecord_Z;
		/// <summary>
		/// The boolean query that pairs with setShouldUpdateRequiredQuestionRecord has no get
		/// prefix, so it is bound as a method rather than as the get side of a property.
		/// </summary>
		delegate bool n_ShouldUpdateRequiredQuestionRecord_Handler (IntPtr jnienv, IntPtr native__this);
		static Delegate cb_shouldUpdateRequiredQuestionRecord;
		/// <summary>
		/// Returns the raw JNI class handle held by _members. The new modifier hides the member of
		/// the same name inherited from Java.Lang.Object, so code that asks this type for class_ref
		/// gets this Java class and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from _members, so it refers to the same class that every method
				// ID in this type was looked up on.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes the base class resolve its JNI calls against this Java
		/// class's member table instead of the table for java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
		    Justification = "Trimming doesn't affect types generated by generator.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe to the runtime which Java class and which
		/// managed type this binding stands for. Both come from _members, so they always agree with
		/// the table used for method lookup.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
		    Justification = "Trimming doesn't affect types generated by generator.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern",
		    Justification = "Trimming doesn't affect types generated by generator.")]
		protected override global::System.Type ThresholdType {
			// The managed type here is this class itself, as given to the XAPeerMembers
			// constructor at the end of the class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. The runtime uses this constructor when a Java
		/// reference of this class reaches C# without a managed peer. The transfer argument says
		/// whether the new wrapper takes ownership of javaReference and must release it.
		/// </summary>
		protected FormAnswer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor (JNI signature ()V) and
		/// binds it to this managed object in two steps around SetHandle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FormAnswer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when creation began on the Java side and the runtime is
			// only building the managed counterpart; making another Java object here would leave
			// two Java objects for one managed one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance allocates the Java object for the runtime type of this instance.
			// For a managed subclass, that is the subclass's own Java class, so the new Java
			// object can call back into the subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to this object, which keeps its own
			// lasting reference and frees the local one. The handle must be set before
			// FinishCreateInstance, because the constructor call needs a target.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. Until this returns, the
			// Java fields hold their defaults, so no property should be read from inside a derived
			// constructor before base construction finishes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Named as the third argument of the getActionCount Register attribute. The runtime calls
		/// this when a managed subclass overrides ActionCount and the subclass's Java class needs a
		/// native method to reach it.
		/// </summary>
		static Delegate GetGetActionCountHandler ()
		{
			// The first call builds the delegate and later calls return the same one.
			// JNINativeWrapper.CreateDelegate wraps n_GetActionCount so that a managed exception
			// is raised on the Java side instead of unwinding through native frames.
			if (cb_getActionCount == null)
				cb_getActionCount = JNINativeWrapper.CreateDelegate ((n_GetActionCount_Handler) n_GetActionCount);
			return cb_getActionCount;
		}

		/// <summary>
		/// Java enters here when getActionCount is called on the Java object of a managed subclass.
		/// The handler maps native__this to the managed peer and reads the virtual property, so the
		/// subclass override supplies the value.
		/// </summary>
		static int n_GetActionCount (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject with DoNotTransfer finds the managed object for the Java reference without
			// taking ownership, because the reference belongs to the JNI caller. The ! only
			// silences the nullable warning.
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ActionCount;
		}

		/// <summary>
		/// This is the setter counterpart of GetGetActionCountHandler and is named by the
		/// setActionCount Register attribute; it caches into cb_setActionCount_I.
		/// </summary>
		static Delegate GetSetActionCount_IHandler ()
		{
			if (cb_setActionCount_I == null)
				cb_setActionCount_I = JNINativeWrapper.CreateDelegate ((n_SetActionCount_I_Handler) n_SetActionCount_I);
			return cb_setActionCount_I;
		}

		/// <summary>
		/// Java enters here for setActionCount on a managed subclass. The int arrives unchanged and
		/// is assigned through the virtual property, so any override of the set accessor runs.
		/// </summary>
		static void n_SetActionCount_I (IntPtr jnienv, IntPtr native__this, int actionCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ActionCount = actionCount;
		}

		/// <summary>
		/// Every read and write crosses into Java and nothing is cached in C#. Two reads can
		/// therefore differ if Java code changed the value in between.
		/// </summary>
		public virtual unsafe int ActionCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getActionCount' and count(parameter)=0]"
			[Register ("getActionCount", "()I", "GetGetActionCountHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature. _members uses it
				// as the key to look up and cache the method ID, and a mismatch with the Java
				// method only fails at run time, on first use.
				const string __id = "getActionCount.()I";
			// A primitive result holds no JNI reference, so the finally block has nothing to
			// release.
			try {
				// There are no arguments, so null is passed. If this object's runtime type is a
				// managed subclass, the call is made non-virtually on this Java class, so a
				// subclass override that calls base.ActionCount reaches the Java getter instead of
				// re-entering itself through n_GetActionCount.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setActionCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setActionCount", "(I)V", "GetSetActionCount_IHandler")]
			set {
				// The signature (I)V means one Java int argument and no result.
				const string __id = "setActionCount.(I)V";
				try {
					// stackalloc puts the single argument slot on the stack, which is why the
					// property is marked unsafe. It needs no heap allocation and no cleanup, and
					// the pointer is valid only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is stored as-is; there is no range check in C#, so any int, negative
					// ones included, reaches Java.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds and caches the delegate for getActionType, in the same way
		/// GetGetActionCountHandler does for getActionCount.
		/// </summary>
		static Delegate GetGetActionTypeHandler ()
		{
			if (cb_getActionType == null)
				cb_getActionType = JNINativeWrapper.CreateDelegate ((n_GetActionType_Handler) n_GetActionType);
			return cb_getActionType;
		}

		/// <summary>
		/// Java reaches the subclass override of ActionType through this handler; the int passes
		/// through with no conversion.
		/// </summary>
		static int n_GetActionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ActionType;
		}

		/// <summary>
		/// Caches the setActionType delegate in cb_setActionType_I on first use.
		/// </summary>
		static Delegate GetSetActionType_IHandler ()
		{
			if (cb_setActionType_I == null)
				cb_setActionType_I = JNINativeWrapper.CreateDelegate ((n_SetActionType_I_Handler) n_SetActionType_I);
			return cb_setActionType_I;
		}

		/// <summary>
		/// Assigns through the virtual ActionType setter, so a subclass override of the set
		/// accessor receives the raw int from Java.
		/// </summary>
		static void n_SetActionType_I (IntPtr jnienv, IntPtr native__this, int actionType)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ActionType = actionType;
		}

		/// <summary>
		/// ActionType is a plain Java int, and nothing here limits it to a set of values, so any
		/// int written from C# or Java passes through unchanged.
		/// </summary>
		public virtual unsafe int ActionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getActionType' and count(parameter)=0]"
			[Register ("getActionType", "()I", "GetGetActionTypeHandler")]
			get {
				const string __id = "getActionType.()I";
			try {
				// Like the other int getters, this reads the current Java value on every access.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setActionType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setActionType", "(I)V", "GetSetActionType_IHandler")]
			set {
				const string __id = "setActionType.(I)V";
				try {
					// One int argument, passed on the stack as in the ActionCount setter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getAnswerMediaID delegate for subclasses that override AnswerMediaID.
		/// </summary>
		static Delegate GetGetAnswerMediaIDHandler ()
		{
			if (cb_getAnswerMediaID == null)
				cb_getAnswerMediaID = JNINativeWrapper.CreateDelegate ((n_GetAnswerMediaID_Handler) n_GetAnswerMediaID);
			return cb_getAnswerMediaID;
		}

		/// <summary>
		/// The value returned to Java is whatever the managed override of AnswerMediaID produces.
		/// </summary>
		static int n_GetAnswerMediaID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.AnswerMediaID;
		}

		static Delegate GetSetAnswerMediaID_IHandler ()
		{
			if (cb_setAnswerMediaID_I == null)
				cb_setAnswerMediaID_I = JNINativeWrapper.CreateDelegate ((n_SetAnswerMediaID_I_Handler) n_SetAnswerMediaID_I);
			return cb_setAnswerMediaID_I;
		}

		/// <summary>
		/// Forwards a Java-side setAnswerMediaID on a managed subclass to the virtual C# setter.
		/// </summary>
		static void n_SetAnswerMediaID_I (IntPtr jnienv, IntPtr native__this, int answerMediaID)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AnswerMediaID = answerMediaID;
		}

		/// <summary>
		/// AnswerMediaID is a 32-bit Java int, unlike the long template and user IDs, so values
		/// outside the int range cannot be stored.
		/// </summary>
		public virtual unsafe int AnswerMediaID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getAnswerMediaID' and count(parameter)=0]"
			[Register ("getAnswerMediaID", "()I", "GetGetAnswerMediaIDHandler")]
			get {
				const string __id = "getAnswerMediaID.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setAnswerMediaID' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAnswerMediaID", "(I)V", "GetSetAnswerMediaID_IHandler")]
			set {
				const string __id = "setAnswerMediaID.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getAnswerText delegate; this is the first string-valued member, whose
		/// handlers convert between C# and Java strings.
		/// </summary>
		static Delegate GetGetAnswerTextHandler ()
		{
			if (cb_getAnswerText == null)
				cb_getAnswerText = JNINativeWrapper.CreateDelegate ((n_GetAnswerText_Handler) n_GetAnswerText);
			return cb_getAnswerText;
		}

		/// <summary>
		/// Converts the managed override's string into a new Java string and returns that local
		/// reference to the Java caller. No delete is done here, because the reference is the
		/// method's result.
		/// </summary>
		static IntPtr n_GetAnswerText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the characters, so later changes to the managed side do not affect
			// the string Java received.
			return JNIEnv.NewString (__this.AnswerText);
		}

		static Delegate GetSetAnswerText_Ljava_lang_String_Handler ()
		{
			if (cb_setAnswerText_Ljava_lang_String_ == null)
				cb_setAnswerText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetAnswerText_Ljava_lang_String_Handler) n_SetAnswerText_Ljava_lang_String_);
			return cb_setAnswerText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here for setAnswerText on a managed subclass, passing the Java string as a
		/// JNI reference.
		/// </summary>
		static void n_SetAnswerText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answerText)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the characters but leaves native_answerText
			// alive, because the argument reference belongs to the JNI call frame and not to this
			// method.
			string? answerText = JNIEnv.GetString (native_answerText, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; it neither checks nor changes the value,
			// so whatever GetString produced reaches the setter.
			__this.AnswerText = answerText!;
		}

		/// <summary>
		/// Each get copies the Java string into a new C# string, and each set creates a new Java
		/// string. When the value is used many times, read it once into a local.
		/// </summary>
		public virtual unsafe string? AnswerText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getAnswerText' and count(parameter)=0]"
			[Register ("getAnswerText", "()Ljava/lang/String;", "GetGetAnswerTextHandler")]
			get {
				const string __id = "getAnswerText.()Ljava/lang/String;";
			try {
				// InvokeVirtualObjectMethod returns a local reference to the Java string.
				// TransferLocalRef lets GetString delete that reference after copying, so repeated
				// reads do not pile up local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setAnswerText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAnswerText", "(Ljava/lang/String;)V", "GetSetAnswerText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAnswerText.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally block always has
				// a reference to delete. If creating it fails, the try block is never entered.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument slot holds the JNI reference, not the C# string, so the Java
					// method receives its own Java copy of the text.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references are limited per JNI frame. Deleting this one in the finally
					// block frees it even if the Java setter throws, so a loop of assignments from
					// a managed thread does not exhaust the table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string-returning handler setup as AnswerText, for getAnswerValue.
		/// </summary>
		static Delegate GetGetAnswerValueHandler ()
		{
			if (cb_getAnswerValue == null)
				cb_getAnswerValue = JNINativeWrapper.CreateDelegate ((n_GetAnswerValue_Handler) n_GetAnswerValue);
			return cb_getAnswerValue;
		}

		static IntPtr n_GetAnswerValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the override's AnswerValue; the Java caller
			// owns the returned reference.
			return JNIEnv.NewString (__this.AnswerValue);
		}

		static Delegate GetSetAnswerValue_Ljava_lang_String_Handler ()
		{
			if (cb_setAnswerValue_Ljava_lang_String_ == null)
				cb_setAnswerValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetAnswerValue_Ljava_lang_String_Handler) n_SetAnswerValue_Ljava_lang_String_);
			return cb_setAnswerValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string without releasing the caller's reference, then hands it
		/// to the virtual AnswerValue setter.
		/// </summary>
		static void n_SetAnswerValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answerValue)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? answerValue = JNIEnv.GetString (native_answerValue, JniHandleOwnership.DoNotTransfer);
			__this.AnswerValue = answerValue!;
		}

		/// <summary>
		/// AnswerValue is stored separately from AnswerText; the binding keeps the two in step in
		/// no way, and each is read and written through its own Java method.
		/// </summary>
		public virtual unsafe string? AnswerValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getAnswerValue' and count(parameter)=0]"
			[Register ("getAnswerValue", "()Ljava/lang/String;", "GetGetAnswerValueHandler")]
			get {
				const string __id = "getAnswerValue.()Ljava/lang/String;";
			try {
				// The local reference to the result is freed by GetString once the text is copied.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setAnswerValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAnswerValue", "(Ljava/lang/String;)V", "GetSetAnswerValue_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAnswerValue.(Ljava/lang/String;)V";
				// This Java string is released in the finally block below, whether or not
				// setAnswerValue throws.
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
		/// Caches the getCommentCount delegate for overriding subclasses.
		/// </summary>
		static Delegate GetGetCommentCountHandler ()
		{
			if (cb_getCommentCount == null)
				cb_getCommentCount = JNINativeWrapper.CreateDelegate ((n_GetCommentCount_Handler) n_GetCommentCount);
			return cb_getCommentCount;
		}

		/// <summary>
		/// Reads CommentCount through the virtual property so that a managed override answers the
		/// Java caller.
		/// </summary>
		static int n_GetCommentCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CommentCount;
		}

		static Delegate GetSetCommentCount_IHandler ()
		{
			if (cb_setCommentCount_I == null)
				cb_setCommentCount_I = JNINativeWrapper.CreateDelegate ((n_SetCommentCount_I_Handler) n_SetCommentCount_I);
			return cb_setCommentCount_I;
		}

		/// <summary>
		/// Writes the Java-supplied int through the virtual CommentCount setter.
		/// </summary>
		static void n_SetCommentCount_I (IntPtr jnienv, IntPtr native__this, int commentCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CommentCount = commentCount;
		}

		/// <summary>
		/// A plain Java int count. Nothing here stops it from being set below zero, so callers that
		/// rely on a non-negative count must check it themselves.
		/// </summary>
		public virtual unsafe int CommentCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getCommentCount' and count(parameter)=0]"
			[Register ("getCommentCount", "()I", "GetGetCommentCountHandler")]
			get {
				const string __id = "getCommentCount.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setCommentCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCommentCount", "(I)V", "GetSetCommentCount_IHandler")]
			set {
				const string __id = "setCommentCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getDate delegate; Date is string-typed, so its handlers follow the AnswerText
		/// pattern.
		/// </summary>
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((n_GetDate_Handler) n_GetDate);
			return cb_getDate;
		}

		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed Date string becomes a new Java string for the caller.
			return JNIEnv.NewString (__this.Date);
		}

		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ == null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetDate_Ljava_lang_String_Handler) n_SetDate_Ljava_lang_String_);
			return cb_setDate_Ljava_lang_String_;
		}

		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java date string is copied into a managed string; the caller keeps ownership of
			// the original reference.
			string? date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
			__this.Date = date!;
		}

		/// <summary>
		/// Date travels as a Java String, not a date type. The binding does no parsing or
		/// formatting, so its text format is whatever is stored on the Java side.
		/// </summary>
		public virtual unsafe string? Date {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getDate' and count(parameter)=0]"
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				const string __id = "getDate.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDate.(Ljava/lang/String;)V";
				// Creates the Java string for the new date; it is deleted again in the finally
				// block.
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
		/// Caches the getDeleted delegate for subclasses overriding Deleted.
		/// </summary>
		static Delegate GetGetDeletedHandler ()
		{
			if (cb_getDeleted == null)
				cb_getDeleted = JNINativeWrapper.CreateDelegate ((n_GetDeleted_Handler) n_GetDeleted);
			return cb_getDeleted;
		}

		static int n_GetDeleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's int unchanged; Java receives the number and not a bool.
			return __this.Deleted;
		}
		
		static Delegate GetSetDeleted_IHandler ()
		{
			if (cb_setDeleted_I == null)
				cb_setDeleted_I = JNINativeWrapper.CreateDelegate ((n_SetDeleted_I_Handler) n_SetDeleted_I);
			return cb_setDeleted_I;
		}

		static void n_SetDeleted_I (IntPtr jnienv, IntPtr native__this, int deleted)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's int straight to the virtual Deleted setter.
			__this.Deleted = deleted;
		}

		/// <summary>
		/// Deleted is an int on both sides, not a bool, and the binding passes any int through
		/// without mapping it to true or false.
		/// </summary>
		public virtual unsafe int Deleted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getDeleted' and count(parameter)=0]"
			[Register ("getDeleted", "()I", "GetGetDeletedHandler")]
			get {
				const string __id = "getDeleted.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setDeleted' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDeleted", "(I)V", "GetSetDeleted_IHandler")]
			set {
				const string __id = "setDeleted.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getDocumentCount delegate.
		/// </summary>
		static Delegate GetGetDocumentCountHandler ()
		{
			if (cb_getDocumentCount == null)
				cb_getDocumentCount = JNINativeWrapper.CreateDelegate ((n_GetDocumentCount_Handler) n_GetDocumentCount);
			return cb_getDocumentCount;
		}

		static int n_GetDocumentCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed override's DocumentCount value goes back to Java as an int.
			return __this.DocumentCount;
		}

		static Delegate GetSetDocumentCount_IHandler ()
		{
			if (cb_setDocumentCount_I == null)
				cb_setDocumentCount_I = JNINativeWrapper.CreateDelegate ((n_SetDocumentCount_I_Handler) n_SetDocumentCount_I);
			return cb_setDocumentCount_I;
		}

		static void n_SetDocumentCount_I (IntPtr jnienv, IntPtr native__this, int documentCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int from Java to the virtual DocumentCount setter.
			__this.DocumentCount = documentCount;
		}

		/// <summary>
		/// Another Java int counter, read and written directly on the Java object on each access.
		/// </summary>
		public virtual unsafe int DocumentCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getDocumentCount' and count(parameter)=0]"
			[Register ("getDocumentCount", "()I", "GetGetDocumentCountHandler")]
			get {
				const string __id = "getDocumentCount.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setDocumentCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDocumentCount", "(I)V", "GetSetDocumentCount_IHandler")]
			set {
				const string __id = "setDocumentCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getFormAnswerID delegate; this ID is string-typed, unlike the long
		/// FormTemplateID.
		/// </summary>
		static Delegate GetGetFormAnswerIDHandler ()
		{
			if (cb_getFormAnswerID == null)
				cb_getFormAnswerID = JNINativeWrapper.CreateDelegate ((n_GetFormAnswerID_Handler) n_GetFormAnswerID);
			return cb_getFormAnswerID;
		}

		static IntPtr n_GetFormAnswerID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Creates a new Java string from the managed FormAnswerID for the Java caller.
			return JNIEnv.NewString (__this.FormAnswerID);
		}

		static Delegate GetSetFormAnswerID_Ljava_lang_String_Handler ()
		{
			if (cb_setFormAnswerID_Ljava_lang_String_ == null)
				cb_setFormAnswerID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetFormAnswerID_Ljava_lang_String_Handler) n_SetFormAnswerID_Ljava_lang_String_);
			return cb_setFormAnswerID_Ljava_lang_String_;
		}

		static void n_SetFormAnswerID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerID)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java ID string; the caller's reference is left for JNI to free.
			string? formAnswerID = JNIEnv.GetString (native_formAnswerID, JniHandleOwnership.DoNotTransfer);
			__this.FormAnswerID = formAnswerID!;
		}

		/// <summary>
		/// FormAnswerID is a string, so IDs here are compared and stored as text rather than as
		/// numbers.
		/// </summary>
		public virtual unsafe string? FormAnswerID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getFormAnswerID' and count(parameter)=0]"
			[Register ("getFormAnswerID", "()Ljava/lang/String;", "GetGetFormAnswerIDHandler")]
			get {
				const string __id = "getFormAnswerID.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setFormAnswerID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFormAnswerID", "(Ljava/lang/String;)V", "GetSetFormAnswerID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormAnswerID.(Ljava/lang/String;)V";
				// The Java copy of the ID lives only until the finally block deletes it.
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
		/// Caches the getFormAnswerLinkDate delegate.
		/// </summary>
		static Delegate GetGetFormAnswerLinkDateHandler ()
		{
			if (cb_getFormAnswerLinkDate == null)
				cb_getFormAnswerLinkDate = JNINativeWrapper.CreateDelegate ((n_GetFormAnswerLinkDate_Handler) n_GetFormAnswerLinkDate);
			return cb_getFormAnswerLinkDate;
		}

		static IntPtr n_GetFormAnswerLinkDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed link date string is converted to a Java string for the caller.
			return JNIEnv.NewString (__this.FormAnswerLinkDate);
		}

		static Delegate GetSetFormAnswerLinkDate_Ljava_lang_String_Handler ()
		{
			if (cb_setFormAnswerLinkDate_Ljava_lang_String_ == null)
				cb_setFormAnswerLinkDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetFormAnswerLinkDate_Ljava_lang_String_Handler) n_SetFormAnswerLinkDate_Ljava_lang_String_);
			return cb_setFormAnswerLinkDate_Ljava_lang_String_;
		}

		static void n_SetFormAnswerLinkDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerLinkDate)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string before calling the virtual setter.
			string? formAnswerLinkDate = JNIEnv.GetString (native_formAnswerLinkDate, JniHandleOwnership.DoNotTransfer);
			__this.FormAnswerLinkDate = formAnswerLinkDate!;
		}

		/// <summary>
		/// A string like Date, so no date handling happens in the binding.
		/// </summary>
		public virtual unsafe string? FormAnswerLinkDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getFormAnswerLinkDate' and count(parameter)=0]"
			[Register ("getFormAnswerLinkDate", "()Ljava/lang/String;", "GetGetFormAnswerLinkDateHandler")]
			get {
				const string __id = "getFormAnswerLinkDate.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setFormAnswerLinkDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFormAnswerLinkDate", "(Ljava/lang/String;)V", "GetSetFormAnswerLinkDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormAnswerLinkDate.(Ljava/lang/String;)V";
				// Created before the try block and deleted in the finally block, as in every
				// string setter here.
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
		/// Caches the getFormAnswerLinkID delegate.
		/// </summary>
		static Delegate GetGetFormAnswerLinkIDHandler ()
		{
			if (cb_getFormAnswerLinkID == null)
				cb_getFormAnswerLinkID = JNINativeWrapper.CreateDelegate ((n_GetFormAnswerLinkID_Handler) n_GetFormAnswerLinkID);
			return cb_getFormAnswerLinkID;
		}

		static IntPtr n_GetFormAnswerLinkID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's FormAnswerLinkID as a new Java string.
			return JNIEnv.NewString (__this.FormAnswerLinkID);
		}

		static Delegate GetSetFormAnswerLinkID_Ljava_lang_String_Handler ()
		{
			if (cb_setFormAnswerLinkID_Ljava_lang_String_ == null)
				cb_setFormAnswerLinkID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetFormAnswerLinkID_Ljava_lang_String_Handler) n_SetFormAnswerLinkID_Ljava_lang_String_);
			return cb_setFormAnswerLinkID_Ljava_lang_String_;
		}

		static void n_SetFormAnswerLinkID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formAnswerLinkID)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument without taking ownership of it.
			string? formAnswerLinkID = JNIEnv.GetString (native_formAnswerLinkID, JniHandleOwnership.DoNotTransfer);
			__this.FormAnswerLinkID = formAnswerLinkID!;
		}

		/// <summary>
		/// This member is spelled with ID, while RowFormAnswerLinkId below uses Id. The C# names
		/// follow the Java method names exactly.
		/// </summary>
		public virtual unsafe string? FormAnswerLinkID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getFormAnswerLinkID' and count(parameter)=0]"
			[Register ("getFormAnswerLinkID", "()Ljava/lang/String;", "GetGetFormAnswerLinkIDHandler")]
			get {
				const string __id = "getFormAnswerLinkID.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setFormAnswerLinkID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFormAnswerLinkID", "(Ljava/lang/String;)V", "GetSetFormAnswerLinkID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormAnswerLinkID.(Ljava/lang/String;)V";
				// Converts the managed value to a temporary Java string for the call.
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
		/// Caches the getFormCount delegate.
		/// </summary>
		static Delegate GetGetFormCountHandler ()
		{
			if (cb_getFormCount == null)
				cb_getFormCount = JNINativeWrapper.CreateDelegate ((n_GetFormCount_Handler) n_GetFormCount);
			return cb_getFormCount;
		}

		static int n_GetFormCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The int comes from the managed override of FormCount.
			return __this.FormCount;
		}

		static Delegate GetSetFormCount_IHandler ()
		{
			if (cb_setFormCount_I == null)
				cb_setFormCount_I = JNINativeWrapper.CreateDelegate ((n_SetFormCount_I_Handler) n_SetFormCount_I);
			return cb_setFormCount_I;
		}

		static void n_SetFormCount_I (IntPtr jnienv, IntPtr native__this, int formCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's int to the virtual FormCount setter.
			__this.FormCount = formCount;
		}

		/// <summary>
		/// A Java int read live on each access.
		/// </summary>
		public virtual unsafe int FormCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getFormCount' and count(parameter)=0]"
			[Register ("getFormCount", "()I", "GetGetFormCountHandler")]
			get {
				const string __id = "getFormCount.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setFormCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFormCount", "(I)V", "GetSetFormCount_IHandler")]
			set {
				const string __id = "setFormCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getFormID delegate; FormID is a string ID.
		/// </summary>
		static Delegate GetGetFormIDHandler ()
		{
			if (cb_getFormID == null)
				cb_getFormID = JNINativeWrapper.CreateDelegate ((n_GetFormID_Handler) n_GetFormID);
			return cb_getFormID;
		}

		static IntPtr n_GetFormID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string holding the override's FormID.
			return JNIEnv.NewString (__this.FormID);
		}

		static Delegate GetSetFormID_Ljava_lang_String_Handler ()
		{
			if (cb_setFormID_Ljava_lang_String_ == null)
				cb_setFormID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetFormID_Ljava_lang_String_Handler) n_SetFormID_Ljava_lang_String_);
			return cb_setFormID_Ljava_lang_String_;
		}

		static void n_SetFormID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formID)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java FormID string; the reference is not deleted here.
			string? formID = JNIEnv.GetString (native_formID, JniHandleOwnership.DoNotTransfer);
			__this.FormID = formID!;
		}

		/// <summary>
		/// String ID, read and written through Java each time with a fresh copy in each direction.
		/// </summary>
		public virtual unsafe string? FormID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getFormID' and count(parameter)=0]"
			[Register ("getFormID", "()Ljava/lang/String;", "GetGetFormIDHandler")]
			get {
				const string __id = "getFormID.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setFormID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFormID", "(Ljava/lang/String;)V", "GetSetFormID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormID.(Ljava/lang/String;)V";
				// The temporary Java string is released in the finally block.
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
		/// Caches the getFormTemplateID delegate; this is the first long-valued member.
		/// </summary>
		static Delegate GetGetFormTemplateIDHandler ()
		{
			if (cb_getFormTemplateID == null)
				cb_getFormTemplateID = JNINativeWrapper.CreateDelegate ((n_GetFormTemplateID_Handler) n_GetFormTemplateID);
			return cb_getFormTemplateID;
		}

		static long n_GetFormTemplateID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's 64-bit value to Java without narrowing.
			return __this.FormTemplateID;
		}

		static Delegate GetSetFormTemplateID_JHandler ()
		{
			if (cb_setFormTemplateID_J == null)
				cb_setFormTemplateID_J = JNINativeWrapper.CreateDelegate ((n_SetFormTemplateID_J_Handler) n_SetFormTemplateID_J);
			return cb_setFormTemplateID_J;
		}

		static void n_SetFormTemplateID_J (IntPtr jnienv, IntPtr native__this, long formTemplateID)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The long from Java reaches the virtual FormTemplateID setter unchanged.
			__this.FormTemplateID = formTemplateID;
		}

		/// <summary>
		/// FormTemplateID is a 64-bit long, matching Java's long, so values above the int range
		/// survive the round trip.
		/// </summary>
		public virtual unsafe long FormTemplateID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getFormTemplateID' and count(parameter)=0]"
			[Register ("getFormTemplateID", "()J", "GetGetFormTemplateIDHandler")]
			get {
				// The signature ()J means no arguments and a Java long result.
				const string __id = "getFormTemplateID.()J";
			try {
				// InvokeVirtualInt64Method is the long counterpart of the int call used by the
				// count properties, with the same non-virtual handling for managed subclasses.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setFormTemplateID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFormTemplateID", "(J)V", "GetSetFormTemplateID_JHandler")]
			set {
				// (J)V: one long argument and no result.
				const string __id = "setFormTemplateID.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue holds the full 64-bit value, so nothing is truncated.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getFormTemplateStaticColumnID delegate.
		/// </summary>
		static Delegate GetGetFormTemplateStaticColumnIDHandler ()
		{
			if (cb_getFormTemplateStaticColumnID == null)
				cb_getFormTemplateStaticColumnID = JNINativeWrapper.CreateDelegate ((n_GetFormTemplateStaticColumnID_Handler) n_GetFormTemplateStaticColumnID);
			return cb_getFormTemplateStaticColumnID;
		}

		static long n_GetFormTemplateStaticColumnID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's long value to Java.
			return __this.FormTemplateStaticColumnID;
		}

		static Delegate GetSetFormTemplateStaticColumnID_JHandler ()
		{
			if (cb_setFormTemplateStaticColumnID_J == null)
				cb_setFormTemplateStaticColumnID_J = JNINativeWrapper.CreateDelegate ((n_SetFormTemplateStaticColumnID_J_Handler) n_SetFormTemplateStaticColumnID_J);
			return cb_setFormTemplateStaticColumnID_J;
		}

		static void n_SetFormTemplateStaticColumnID_J (IntPtr jnienv, IntPtr native__this, long formTemplateStaticColumnID)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java long to the virtual setter.
			__this.FormTemplateStaticColumnID = formTemplateStaticColumnID;
		}

		/// <summary>
		/// A 64-bit ID, read and written with the Int64 JNI calls.
		/// </summary>
		public virtual unsafe long FormTemplateStaticColumnID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getFormTemplateStaticColumnID' and count(parameter)=0]"
			[Register ("getFormTemplateStaticColumnID", "()J", "GetGetFormTemplateStaticColumnIDHandler")]
			get {
				const string __id = "getFormTemplateStaticColumnID.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setFormTemplateStaticColumnID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFormTemplateStaticColumnID", "(J)V", "GetSetFormTemplateStaticColumnID_JHandler")]
			set {
				const string __id = "setFormTemplateStaticColumnID.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getHasAction delegate.
		/// </summary>
		static Delegate GetGetHasActionHandler ()
		{
			if (cb_getHasAction == null)
				cb_getHasAction = JNINativeWrapper.CreateDelegate ((n_GetHasAction_Handler) n_GetHasAction);
			return cb_getHasAction;
		}

		static int n_GetHasAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns an int, so Java sees whatever number the override chooses.
			return __this.HasAction;
		}

		static Delegate GetSetHasAction_IHandler ()
		{
			if (cb_setHasAction_I == null)
				cb_setHasAction_I = JNINativeWrapper.CreateDelegate ((n_SetHasAction_I_Handler) n_SetHasAction_I);
			return cb_setHasAction_I;
		}

		static void n_SetHasAction_I (IntPtr jnienv, IntPtr native__this, int hasAction)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java int to the virtual HasAction setter.
			__this.HasAction = hasAction;
		}

		/// <summary>
		/// HasAction is an int, not a bool, unlike ShouldHandleTableRow. Any int is accepted and no
		/// value is treated as special here.
		/// </summary>
		public virtual unsafe int HasAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getHasAction' and count(parameter)=0]"
			[Register ("getHasAction", "()I", "GetGetHasActionHandler")]
			get {
				const string __id = "getHasAction.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setHasAction' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHasAction", "(I)V", "GetSetHasAction_IHandler")]
			set {
				const string __id = "setHasAction.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getOriginalOtherAnswer delegate.
		/// </summary>
		static Delegate GetGetOriginalOtherAnswerHandler ()
		{
			if (cb_getOriginalOtherAnswer == null)
				cb_getOriginalOtherAnswer = JNINativeWrapper.CreateDelegate ((n_GetOriginalOtherAnswer_Handler) n_GetOriginalOtherAnswer);
			return cb_getOriginalOtherAnswer;
		}

		static IntPtr n_GetOriginalOtherAnswer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's OriginalOtherAnswer as a new Java string.
			return JNIEnv.NewString (__this.OriginalOtherAnswer);
		}

		static Delegate GetSetOriginalOtherAnswer_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginalOtherAnswer_Ljava_lang_String_ == null)
				cb_setOriginalOtherAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetOriginalOtherAnswer_Ljava_lang_String_Handler) n_SetOriginalOtherAnswer_Ljava_lang_String_);
			return cb_setOriginalOtherAnswer_Ljava_lang_String_;
		}

		/// <summary>
		/// The parameter and local are named otherAnswer, but the value is assigned to
		/// OriginalOtherAnswer, not to OtherAnswer.
		/// </summary>
		static void n_SetOriginalOtherAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otherAnswer)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without releasing the caller's reference.
			string? otherAnswer = JNIEnv.GetString (native_otherAnswer, JniHandleOwnership.DoNotTransfer);
			__this.OriginalOtherAnswer = otherAnswer!;
		}

		/// <summary>
		/// OriginalOtherAnswer and OtherAnswer are separate Java properties with their own getters
		/// and setters. Writing one does not change the other through this binding.
		/// </summary>
		public virtual unsafe string? OriginalOtherAnswer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getOriginalOtherAnswer' and count(parameter)=0]"
			[Register ("getOriginalOtherAnswer", "()Ljava/lang/String;", "GetGetOriginalOtherAnswerHandler")]
			get {
				const string __id = "getOriginalOtherAnswer.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setOriginalOtherAnswer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOriginalOtherAnswer", "(Ljava/lang/String;)V", "GetSetOriginalOtherAnswer_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOriginalOtherAnswer.(Ljava/lang/String;)V";
				// The temporary Java string is freed in the finally block.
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
		/// Caches the getOtherAnswer delegate.
		/// </summary>
		static Delegate GetGetOtherAnswerHandler ()
		{
			if (cb_getOtherAnswer == null)
				cb_getOtherAnswer = JNINativeWrapper.CreateDelegate ((n_GetOtherAnswer_Handler) n_GetOtherAnswer);
			return cb_getOtherAnswer;
		}

		static IntPtr n_GetOtherAnswer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's OtherAnswer into a Java string for the caller.
			return JNIEnv.NewString (__this.OtherAnswer);
		}

		static Delegate GetSetOtherAnswer_Ljava_lang_String_Handler ()
		{
			if (cb_setOtherAnswer_Ljava_lang_String_ == null)
				cb_setOtherAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetOtherAnswer_Ljava_lang_String_Handler) n_SetOtherAnswer_Ljava_lang_String_);
			return cb_setOtherAnswer_Ljava_lang_String_;
		}

		static void n_SetOtherAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otherAnswer)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string, then assigns it through the virtual OtherAnswer
			// setter.
			string? otherAnswer = JNIEnv.GetString (native_otherAnswer, JniHandleOwnership.DoNotTransfer);
			__this.OtherAnswer = otherAnswer!;
		}

		/// <summary>
		/// A string read fresh from Java on every get.
		/// </summary>
		public virtual unsafe string? OtherAnswer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getOtherAnswer' and count(parameter)=0]"
			[Register ("getOtherAnswer", "()Ljava/lang/String;", "GetGetOtherAnswerHandler")]
			get {
				const string __id = "getOtherAnswer.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setOtherAnswer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOtherAnswer", "(Ljava/lang/String;)V", "GetSetOtherAnswer_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOtherAnswer.(Ljava/lang/String;)V";
				// Deleted in the finally block, so a failed call does not keep the local
				// reference.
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
		/// Caches the getParentFormTemplateId delegate.
		/// </summary>
		static Delegate GetGetParentFormTemplateIdHandler ()
		{
			if (cb_getParentFormTemplateId == null)
				cb_getParentFormTemplateId = JNINativeWrapper.CreateDelegate ((n_GetParentFormTemplateId_Handler) n_GetParentFormTemplateId);
			return cb_getParentFormTemplateId;
		}

		static long n_GetParentFormTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's long value unchanged.
			return __this.ParentFormTemplateId;
		}

		static Delegate GetSetParentFormTemplateId_JHandler ()
		{
			if (cb_setParentFormTemplateId_J == null)
				cb_setParentFormTemplateId_J = JNINativeWrapper.CreateDelegate ((n_SetParentFormTemplateId_J_Handler) n_SetParentFormTemplateId_J);
			return cb_setParentFormTemplateId_J;
		}

		static void n_SetParentFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long parentFormTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java long to the virtual ParentFormTemplateId setter.
			__this.ParentFormTemplateId = parentFormTemplateId;
		}

		/// <summary>
		/// A 64-bit parent template ID, carried with the same long calls as FormTemplateID.
		/// </summary>
		public virtual unsafe long ParentFormTemplateId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getParentFormTemplateId' and count(parameter)=0]"
			[Register ("getParentFormTemplateId", "()J", "GetGetParentFormTemplateIdHandler")]
			get {
				// The id spells Id with a lower-case d, matching the Java method. Method lookup is
				// case-sensitive, so using the ID spelling of other members would fail at run
				// time.
				const string __id = "getParentFormTemplateId.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setParentFormTemplateId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setParentFormTemplateId", "(J)V", "GetSetParentFormTemplateId_JHandler")]
			set {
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
		/// Caches the getPhotoCount delegate.
		/// </summary>
		static Delegate GetGetPhotoCountHandler ()
		{
			if (cb_getPhotoCount == null)
				cb_getPhotoCount = JNINativeWrapper.CreateDelegate ((n_GetPhotoCount_Handler) n_GetPhotoCount);
			return cb_getPhotoCount;
		}

		static int n_GetPhotoCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's PhotoCount as a Java int.
			return __this.PhotoCount;
		}

		static Delegate GetSetPhotoCount_IHandler ()
		{
			if (cb_setPhotoCount_I == null)
				cb_setPhotoCount_I = JNINativeWrapper.CreateDelegate ((n_SetPhotoCount_I_Handler) n_SetPhotoCount_I);
			return cb_setPhotoCount_I;
		}

		static void n_SetPhotoCount_I (IntPtr jnienv, IntPtr native__this, int photoCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java int to the virtual PhotoCount setter.
			__this.PhotoCount = photoCount;
		}

		/// <summary>
		/// A Java int count read and written live.
		/// </summary>
		public virtual unsafe int PhotoCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getPhotoCount' and count(parameter)=0]"
			[Register ("getPhotoCount", "()I", "GetGetPhotoCountHandler")]
			get {
				const string __id = "getPhotoCount.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setPhotoCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPhotoCount", "(I)V", "GetSetPhotoCount_IHandler")]
			set {
				const string __id = "setPhotoCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getRowFormAnswerLinkDate delegate.
		/// </summary>
		static Delegate GetGetRowFormAnswerLinkDateHandler ()
		{
			if (cb_getRowFormAnswerLinkDate == null)
				cb_getRowFormAnswerLinkDate = JNINativeWrapper.CreateDelegate ((n_GetRowFormAnswerLinkDate_Handler) n_GetRowFormAnswerLinkDate);
			return cb_getRowFormAnswerLinkDate;
		}

		static IntPtr n_GetRowFormAnswerLinkDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from RowFormAnswerLinkDate.
			return JNIEnv.NewString (__this.RowFormAnswerLinkDate);
		}

		static Delegate GetSetRowFormAnswerLinkDate_Ljava_lang_String_Handler ()
		{
			if (cb_setRowFormAnswerLinkDate_Ljava_lang_String_ == null)
				cb_setRowFormAnswerLinkDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetRowFormAnswerLinkDate_Ljava_lang_String_Handler) n_SetRowFormAnswerLinkDate_Ljava_lang_String_);
			return cb_setRowFormAnswerLinkDate_Ljava_lang_String_;
		}

		static void n_SetRowFormAnswerLinkDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rowFormAnswerLinkDate)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument string; ownership stays with the JNI caller.
			string? rowFormAnswerLinkDate = JNIEnv.GetString (native_rowFormAnswerLinkDate, JniHandleOwnership.DoNotTransfer);
			__this.RowFormAnswerLinkDate = rowFormAnswerLinkDate!;
		}

		/// <summary>
		/// Row-level link date kept as text, separate from FormAnswerLinkDate.
		/// </summary>
		public virtual unsafe string? RowFormAnswerLinkDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getRowFormAnswerLinkDate' and count(parameter)=0]"
			[Register ("getRowFormAnswerLinkDate", "()Ljava/lang/String;", "GetGetRowFormAnswerLinkDateHandler")]
			get {
				const string __id = "getRowFormAnswerLinkDate.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setRowFormAnswerLinkDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRowFormAnswerLinkDate", "(Ljava/lang/String;)V", "GetSetRowFormAnswerLinkDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRowFormAnswerLinkDate.(Ljava/lang/String;)V";
				// The temporary Java string is released after the call, even on failure.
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
		/// Caches the getRowFormAnswerLinkId delegate.
		/// </summary>
		static Delegate GetGetRowFormAnswerLinkIdHandler ()
		{
			if (cb_getRowFormAnswerLinkId == null)
				cb_getRowFormAnswerLinkId = JNINativeWrapper.CreateDelegate ((n_GetRowFormAnswerLinkId_Handler) n_GetRowFormAnswerLinkId);
			return cb_getRowFormAnswerLinkId;
		}

		static IntPtr n_GetRowFormAnswerLinkId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's RowFormAnswerLinkId to a Java string.
			return JNIEnv.NewString (__this.RowFormAnswerLinkId);
		}

		static Delegate GetSetRowFormAnswerLinkId_Ljava_lang_String_Handler ()
		{
			if (cb_setRowFormAnswerLinkId_Ljava_lang_String_ == null)
				cb_setRowFormAnswerLinkId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((n_SetRowFormAnswerLinkId_Ljava_lang_String_Handler) n_SetRowFormAnswerLinkId_Ljava_lang_String_);
			return cb_setRowFormAnswerLinkId_Ljava_lang_String_;
		}

		static void n_SetRowFormAnswerLinkId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rowFormAnswerLinkId)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string before assigning it.
			string? rowFormAnswerLinkId = JNIEnv.GetString (native_rowFormAnswerLinkId, JniHandleOwnership.DoNotTransfer);
			__this.RowFormAnswerLinkId = rowFormAnswerLinkId!;
		}

		/// <summary>
		/// Spelled with Id, matching its Java method getRowFormAnswerLinkId.
		/// </summary>
		public virtual unsafe string? RowFormAnswerLinkId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getRowFormAnswerLinkId' and count(parameter)=0]"
			[Register ("getRowFormAnswerLinkId", "()Ljava/lang/String;", "GetGetRowFormAnswerLinkIdHandler")]
			get {
				const string __id = "getRowFormAnswerLinkId.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setRowFormAnswerLinkId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRowFormAnswerLinkId", "(Ljava/lang/String;)V", "GetSetRowFormAnswerLinkId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRowFormAnswerLinkId.(Ljava/lang/String;)V";
				// Deleted in the finally block like every other string argument.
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
		/// Caches the getRowStaticColumnFormTemplateId delegate.
		/// </summary>
		static Delegate GetGetRowStaticColumnFormTemplateIdHandler ()
		{
			if (cb_getRowStaticColumnFormTemplateId == null)
				cb_getRowStaticColumnFormTemplateId = JNINativeWrapper.CreateDelegate ((n_GetRowStaticColumnFormTemplateId_Handler) n_GetRowStaticColumnFormTemplateId);
			return cb_getRowStaticColumnFormTemplateId;
		}

		static long n_GetRowStaticColumnFormTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's long to Java.
			return __this.RowStaticColumnFormTemplateId;
		}

		static Delegate GetSetRowStaticColumnFormTemplateId_JHandler ()
		{
			if (cb_setRowStaticColumnFormTemplateId_J == null)
				cb_setRowStaticColumnFormTemplateId_J = JNINativeWrapper.CreateDelegate ((n_SetRowStaticColumnFormTemplateId_J_Handler) n_SetRowStaticColumnFormTemplateId_J);
			return cb_setRowStaticColumnFormTemplateId_J;
		}

		static void n_SetRowStaticColumnFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long rowStaticColumnFormTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java long to the virtual setter.
			__this.RowStaticColumnFormTemplateId = rowStaticColumnFormTemplateId;
		}

		/// <summary>
		/// A 64-bit ID read with the Int64 JNI call on each get.
		/// </summary>
		public virtual unsafe long RowStaticColumnFormTemplateId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getRowStaticColumnFormTemplateId' and count(parameter)=0]"
			[Register ("getRowStaticColumnFormTemplateId", "()J", "GetGetRowStaticColumnFormTemplateIdHandler")]
			get {
				const string __id = "getRowStaticColumnFormTemplateId.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setRowStaticColumnFormTemplateId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setRowStaticColumnFormTemplateId", "(J)V", "GetSetRowStaticColumnFormTemplateId_JHandler")]
			set {
				const string __id = "setRowStaticColumnFormTemplateId.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getShouldHandleTableRow delegate; this is the only boolean property here.
		/// </summary>
		static Delegate GetGetShouldHandleTableRowHandler ()
		{
			if (cb_getShouldHandleTableRow == null)
				cb_getShouldHandleTableRow = JNINativeWrapper.CreateDelegate ((n_GetShouldHandleTableRow_Handler) n_GetShouldHandleTableRow);
			return cb_getShouldHandleTableRow;
		}

		static bool n_GetShouldHandleTableRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's bool, which JNI carries as a Java boolean.
			return __this.ShouldHandleTableRow;
		}

		static Delegate GetSetShouldHandleTableRow_ZHandler ()
		{
			if (cb_setShouldHandleTableRow_Z == null)
				cb_setShouldHandleTableRow_Z = JNINativeWrapper.CreateDelegate ((n_SetShouldHandleTableRow_Z_Handler) n_SetShouldHandleTableRow_Z);
			return cb_setShouldHandleTableRow_Z;
		}

		static void n_SetShouldHandleTableRow_Z (IntPtr jnienv, IntPtr native__this, bool shouldHandleTableRow)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's boolean to the virtual ShouldHandleTableRow setter.
			__this.ShouldHandleTableRow = shouldHandleTableRow;
		}

		/// <summary>
		/// A true bool on both sides, unlike the int-typed HasAction and Deleted.
		/// </summary>
		public virtual unsafe bool ShouldHandleTableRow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getShouldHandleTableRow' and count(parameter)=0]"
			[Register ("getShouldHandleTableRow", "()Z", "GetGetShouldHandleTableRowHandler")]
			get {
				// ()Z: no arguments and a Java boolean result.
				const string __id = "getShouldHandleTableRow.()Z";
			try {
				// InvokeVirtualBooleanMethod converts the Java boolean result to a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setShouldHandleTableRow' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldHandleTableRow", "(Z)V", "GetSetShouldHandleTableRow_ZHandler")]
			set {
				// (Z)V: one boolean argument and no result.
				const string __id = "setShouldHandleTableRow.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getTaskCount delegate.
		/// </summary>
		static Delegate GetGetTaskCountHandler ()
		{
			if (cb_getTaskCount == null)
				cb_getTaskCount = JNINativeWrapper.CreateDelegate ((n_GetTaskCount_Handler) n_GetTaskCount);
			return cb_getTaskCount;
		}

		static int n_GetTaskCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's TaskCount as a Java int.
			return __this.TaskCount;
		}

		static Delegate GetSetTaskCount_IHandler ()
		{
			if (cb_setTaskCount_I == null)
				cb_setTaskCount_I = JNINativeWrapper.CreateDelegate ((n_SetTaskCount_I_Handler) n_SetTaskCount_I);
			return cb_setTaskCount_I;
		}

		static void n_SetTaskCount_I (IntPtr jnienv, IntPtr native__this, int taskCount)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's int to the virtual TaskCount setter.
			__this.TaskCount = taskCount;
		}

		/// <summary>
		/// A Java int count read and written live.
		/// </summary>
		public virtual unsafe int TaskCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getTaskCount' and count(parameter)=0]"
			[Register ("getTaskCount", "()I", "GetGetTaskCountHandler")]
			get {
				const string __id = "getTaskCount.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setTaskCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTaskCount", "(I)V", "GetSetTaskCount_IHandler")]
			set {
				const string __id = "setTaskCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getTotalActionCount delegate; only a getter handler exists for this member.
		/// </summary>
		static Delegate GetGetTotalActionCountHandler ()
		{
			if (cb_getTotalActionCount == null)
				cb_getTotalActionCount = JNINativeWrapper.CreateDelegate ((n_GetTotalActionCount_Handler) n_GetTotalActionCount);
			return cb_getTotalActionCount;
		}

		static int n_GetTotalActionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The override supplies the total that Java reads; no value is written back.
			return __this.TotalActionCount;
		}

		/// <summary>
		/// Read-only, because no setTotalActionCount is bound. Assignments must go through the Java
		/// object's other members.
		/// </summary>
		public virtual unsafe int TotalActionCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getTotalActionCount' and count(parameter)=0]"
			[Register ("getTotalActionCount", "()I", "GetGetTotalActionCountHandler")]
			get {
				const string __id = "getTotalActionCount.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Caches the getUserID delegate.
		/// </summary>
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((n_GetUserID_Handler) n_GetUserID);
			return cb_getUserID;
		}

		static long n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's 64-bit UserID to Java.
			return __this.UserID;
		}

		static Delegate GetSetUserID_JHandler ()
		{
			if (cb_setUserID_J == null)
				cb_setUserID_J = JNINativeWrapper.CreateDelegate ((n_SetUserID_J_Handler) n_SetUserID_J);
			return cb_setUserID_J;
		}

		static void n_SetUserID_J (IntPtr jnienv, IntPtr native__this, long userID)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java long to the virtual UserID setter.
			__this.UserID = userID;
		}

		/// <summary>
		/// UserID is a 64-bit long, unlike the string form and answer IDs.
		/// </summary>
		public virtual unsafe long UserID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='getUserID' and count(parameter)=0]"
			[Register ("getUserID", "()J", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormAnswer']/method[@name='setUserID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setUserID", "(J)V", "GetSetUserID_JHandler")]
			set {
				const string __id = "setUserID.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the cacheRowData delegate for subclasses that override CacheRowData.
		/// </summary>
		static Delegate GetCacheRowDataHandler ()
		{
			if (cb_cacheRowData == null)
				cb_cacheRowData = JNINativeWrapper.CreateDelegate ((n_CacheRowData_Handler) n_CacheRowData);
			return cb_cacheRowData;
		}

		/// <summary>
		/// Java enters here for cacheRowData on a managed subclass; the handler just calls the
		/// virtual method.
		/// </summary>
		static void n_CacheRowData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CacheRowData ();
		}

		/// <summary>
		/// Takes and returns nothing, so any effect of the call happens inside the Java object and
		/// is seen only through its other members.
		/// </summary>
		[Register ("cacheRowData", "()V", "GetCacheRowDataHandler")]
		public virtual unsafe void CacheRowData ()
		{
			const string __id = "cacheRowData.()V";
			try {
				// No arguments, so null is passed; managed subclasses get the same non-virtual
				// treatment as the property getters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the clearAnswer delegate.
		/// </summary>
		static Delegate GetClearAnswerHandler ()
		{
			if (cb_clearAnswer == null)
				cb_clearAnswer = JNINativeWrapper.CreateDelegate ((n_ClearAnswer_Handler) n_ClearAnswer);
			return cb_clearAnswer;
		}

		/// <summary>
		/// Forwards a Java clearAnswer call on a managed subclass to the virtual ClearAnswer.
		/// </summary>
		static void n_ClearAnswer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ClearAnswer ();
		}

		/// <summary>
		/// Nothing is passed or returned. Read the properties again afterwards to see what the Java
		/// method changed.
		/// </summary>
		[Register ("clearAnswer", "()V", "GetClearAnswerHandler")]
		public virtual unsafe void ClearAnswer ()
		{
			const string __id = "clearAnswer.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the setAnswer delegate; its argument is another object of this class.
		/// </summary>
		static Delegate GetSetAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler ()
		{
			if (cb_setAnswer_Lcom_obratra_fieldview_model_FormAnswer_ == null)
				cb_setAnswer_Lcom_obratra_fieldview_model_FormAnswer_ = JNINativeWrapper.CreateDelegate ((n_SetAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler) n_SetAnswer_Lcom_obratra_fieldview_model_FormAnswer_);
			return cb_setAnswer_Lcom_obratra_fieldview_model_FormAnswer_;
		}

		/// <summary>
		/// Java enters here with two references: the receiver and the answer object passed to
		/// setAnswer.
		/// </summary>
		static void n_SetAnswer_Lcom_obratra_fieldview_model_FormAnswer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answer)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The argument is resolved the same way as the receiver. GetObject with DoNotTransfer
			// returns the managed peer for native_answer, or creates a wrapper if none exists,
			// without taking the caller's reference.
			global::Com.Obratra.Fieldview.Model.FormAnswer? answer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (native_answer, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning, so a null Java argument still reaches
			// SetAnswer as null.
			__this.SetAnswer (answer!);
		}

		/// <summary>
		/// Passes another instance to Java by its handle. The binding copies no data, so the Java
		/// method receives a reference to the same Java object the argument wraps.
		/// </summary>
		[Register ("setAnswer", "(Lcom/obratra/fieldview/model/FormAnswer;)V", "GetSetAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler")]
		public virtual unsafe void SetAnswer (global::Com.Obratra.Fieldview.Model.FormAnswer? answer)
		{
			const string __id = "setAnswer.(Lcom/obratra/fieldview/model/FormAnswer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null answer becomes IntPtr.Zero, which JNI treats as a Java null. The cast
				// reads the Handle property that Java.Lang.Object defines.
				__args [0] = new JniArgumentValue ((answer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) answer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps answer reachable until the Java call has returned. Without this, the
				// garbage collector could collect it once its handle was read, and its finalizer
				// could release the reference Java is still using.
				GC.KeepAlive (answer);
			}
		}

		/// <summary>
		/// Caches the setShouldUpdateRequiredQuestionRecord delegate.
		/// </summary>
		static Delegate GetSetShouldUpdateRequiredQuestionRecord_ZHandler ()
		{
			if (cb_setShouldUpdateRequiredQuestionRecord_Z == null)
				cb_setShouldUpdateRequiredQuestionRecord_Z = JNINativeWrapper.CreateDelegate ((n_SetShouldUpdateRequiredQuestionRecord_Z_Handler) n_SetShouldUpdateRequiredQuestionRecord_Z);
			return cb_setShouldUpdateRequiredQuestionRecord_Z;
		}

		/// <summary>
		/// Forwards the Java boolean to the virtual setter method so that a subclass override runs.
		/// </summary>
		static void n_SetShouldUpdateRequiredQuestionRecord_Z (IntPtr jnienv, IntPtr native__this, bool shouldUpdateRequiredQuestionRecord)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetShouldUpdateRequiredQuestionRecord (shouldUpdateRequiredQuestionRecord);
		}

		/// <summary>
		/// Bound as a method rather than a property setter, paired with the
		/// ShouldUpdateRequiredQuestionRecord method below, so a subclass overrides the two
		/// separately.
		/// </summary>
		[Register ("setShouldUpdateRequiredQuestionRecord", "(Z)V", "GetSetShouldUpdateRequiredQuestionRecord_ZHandler")]
		public virtual unsafe void SetShouldUpdateRequiredQuestionRecord (bool shouldUpdateRequiredQuestionRecord)
		{
			const string __id = "setShouldUpdateRequiredQuestionRecord.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes into a single stack-allocated argument slot, as in the property
				// setters.
				__args [0] = new JniArgumentValue (shouldUpdateRequiredQuestionRecord);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Caches the shouldUpdateRequiredQuestionRecord delegate.
		/// </summary>
		static Delegate GetShouldUpdateRequiredQuestionRecordHandler ()
		{
			if (cb_shouldUpdateRequiredQuestionRecord == null)
				cb_shouldUpdateRequiredQuestionRecord = JNINativeWrapper.CreateDelegate ((n_ShouldUpdateRequiredQuestionRecord_Handler) n_ShouldUpdateRequiredQuestionRecord);
			return cb_shouldUpdateRequiredQuestionRecord;
		}

		/// <summary>
		/// Returns the override's bool as the Java boolean result.
		/// </summary>
		static bool n_ShouldUpdateRequiredQuestionRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormAnswer __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldUpdateRequiredQuestionRecord ();
		}

		/// <summary>
		/// The read side of the pair, a method named without a get prefix. It reads the flag from
		/// Java on every call.
		/// </summary>
		[Register ("shouldUpdateRequiredQuestionRecord", "()Z", "GetShouldUpdateRequiredQuestionRecordHandler")]
		public virtual unsafe bool ShouldUpdateRequiredQuestionRecord ()
		{
			const string __id = "shouldUpdateRequiredQuestionRecord.()Z";
			try {
				// Uses the boolean invoke, the same one as ShouldHandleTableRow.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Holds the JNI class name and managed type, and caches the Java class reference and the
		/// method IDs looked up by the __id strings. Every member here depends on it. C# runs
		/// static field initializers before the field is first read, so its place at the end of the
		/// class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormAnswer", typeof (global::Com.Obratra.Fieldview.Model.FormAnswer));
	}
}
