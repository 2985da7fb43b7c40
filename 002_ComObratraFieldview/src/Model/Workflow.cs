/*
 * Wraps a Java model object for .NET, so managed code can create one and read or write its fields
 * across JNI through the shared static _members lookup table. Each property getter and setter
 * calls the matching Java accessor by a "name.signature" key. String values are converted to and
 * from Java strings, and every temporary local reference is freed. In the other direction, each
 * Get...Handler builds and caches a delegate around a static n_ method, so that Java calls to an
 * accessor reach a managed subclass override. Those callbacks find the managed peer and forward to
 * the same virtual property.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Workflow", DoNotGenerateAcw=true)]
	public class Workflow : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/field[@name='PARENT_TYPE_FORM']"
		[Register ("PARENT_TYPE_FORM")]
		public  const int ParentTypeForm = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/field[@name='PARENT_TYPE_LOCATION']"
		[Register ("PARENT_TYPE_LOCATION")]
		public  const int ParentTypeLocation = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/field[@name='PARENT_TYPE_TASK']"
		[Register ("PARENT_TYPE_TASK")]
		public  const int ParentTypeTask = (int) 1;

		/// <summary>
		/// Gives other binding code the raw JNI class handle, taken from the peer type that
		/// _members resolves. It is the same handle that ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared lookup table to the base Java.Lang.Object, so base-class operations
		/// resolve members against this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Android.Runtime.ResourceManager deliberately initializers are in a specific order")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this names this binding's own Java class and managed type.
		/// The base runtime can then tell an instance of exactly this type from an instance of a
		/// managed subclass that has its own Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Android.Runtime.ResourceManager deliberately initializers are in a specific order")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Android.Runtime.ResourceManager deliberately initializers are in a specific order")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type registered with _members, which the initializer at the end
			// of the class sets to typeof(Workflow).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, and no Java
		/// constructor runs. transfer says whether this wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		protected Workflow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/constructor[@name='Workflow' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Workflow () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor has already run with a zero handle. A non-zero handle here
			// means a Java instance was attached during that step, and returning early keeps a
			// second Java object from being created and left unbound.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed instead of typeof(Workflow) so that a managed subclass is
			// created as its own Java class. Creation is split into Start and Finish around
			// SetHandle, and that order matters: FinishCreateInstance receives this and needs its
			// handle already set.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this wrapper take over the reference returned by
			// StartCreateInstance, so no separate delete is needed for it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/constructor[@name='Workflow' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Workflow (string id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the parameterless constructor. It comes before NewString, so
			// an already-bound object never allocates a Java string it would not use.
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a JNI local reference to a Java copy of id. The finally block below
			// releases it even if construction throws, so repeated construction does not fill the
			// thread's local reference table.
			IntPtr native_id = Android.Runtime.JNIEnv.NewString (id);
			try {
				// stackalloc keeps the one-element argument block on the stack for this call only,
				// which is why the constructor is marked unsafe.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				const string __id = "(Ljava/lang/String;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument block is passed again, so the Java constructor matching the
				// (String) signature receives id.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Cached callback delegate for getComments. It stays null until GetGetCommentsHandler
		/// first runs, and that first delegate is reused afterwards.
		/// </summary>
		static Delegate cb_getComments;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Comments getter names this method. The runtime calls it
		/// when a managed subclass overrides Comments, so Java calls to getComments reach that
		/// override.
		/// </summary>
		static Delegate GetGetCommentsHandler ()
		{
			if (cb_getComments == null)
				cb_getComments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComments);
			return cb_getComments;
		}

		/// <summary>
		/// Entry point from Java to managed code. jnienv is the calling thread's JNI environment
		/// and native__this is the Java object whose getComments was called.
		/// </summary>
		static IntPtr n_GetComments (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the caller's JNI frame. The
			// peer is looked up without taking that reference, and the ! only silences the
			// nullable warning without checking anything at run time.
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual Comments property so that a subclass override supplies the
			// value. The new local string reference becomes the Java method's return value.
			return Android.Runtime.JNIEnv.NewString (__this.Comments);
		}

		static Delegate cb_setComments_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the Comments setter's Register attribute. It follows the same lazy pattern as
		/// GetGetCommentsHandler, using its own cache field.
		/// </summary>
		static Delegate GetSetComments_Ljava_lang_String_Handler ()
		{
			if (cb_setComments_Ljava_lang_String_ == null)
				cb_setComments_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetComments_Ljava_lang_String_);
			return cb_setComments_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java when setComments runs on an instance whose managed type overrides the
		/// Comments setter.
		/// </summary>
		static void n_SetComments_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comments)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string and leaves native_comments
			// owned by the caller. The value can be null, even though the ! on the next line hides
			// that from the compiler.
			string? comments = Android.Runtime.JNIEnv.GetString (native_comments, JniHandleOwnership.DoNotTransfer);
			__this.Comments = comments!;
		}

		/// <summary>
		/// Both accessors go through Java, so the value lives in the Java object and not in a
		/// managed field. Every read returns a fresh managed copy.
		/// </summary>
		public virtual unsafe string? Comments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getComments' and count(parameter)=0]"
			[Register ("getComments", "()Ljava/lang/String;", "GetGetCommentsHandler")]
			get {
				// The key joins the Java method name and its JNI signature. _members uses it to
				// look up the method ID on first use and to cache it.
				const string __id = "getComments.()Ljava/lang/String;";
				// Dispatches through JNI to getComments on this instance and receives a local
				// reference to the returned string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef reads the string into a managed copy and then frees the local
				// reference, so the getter leaves no references behind.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setComments' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setComments", "(Ljava/lang/String;)V", "GetSetComments_Ljava_lang_String_Handler")]
			set {
				const string __id = "setComments.(Ljava/lang/String;)V";
				// The Java copy of value is a local reference owned by this setter. The finally
				// block releases it whether or not the Java setter throws.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDate callback, filled on first use by GetGetDateHandler.
		/// </summary>
		static Delegate cb_getDate;
#pragma warning restore 0169

		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		/// <summary>
		/// Returns the managed Date value to Java as a new string reference, so a subclass override
		/// of Date is what Java callers see.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.Date);
		}

		static Delegate cb_setDate_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ == null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_lang_String_);
			return cb_setDate_Ljava_lang_String_;
		}

		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as for comments: a managed copy is made and native_date stays with
			// the caller.
			string? date = Android.Runtime.JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
			__this.Date = date!;
		}

		/// <summary>
		/// Date is carried as a string, not a DateTime, and nothing here parses or checks its
		/// format. Whatever text is stored is passed through unchanged in both directions.
		/// </summary>
		public virtual unsafe string? Date {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getDate' and count(parameter)=0]"
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				const string __id = "getDate.()Ljava/lang/String;";
				// Calls getDate through JNI. Conversion and release of the returned reference
				// happen on the next line, as for Comments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDate.(Ljava/lang/String;)V";
				// The local reference is freed in the finally block below, as in the other string
				// setters.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDirtyFlag callback, which has an int return and so uses a
		/// different marshal delegate type than the string callbacks.
		/// </summary>
		static Delegate cb_getDirtyFlag;
#pragma warning restore 0169

		static Delegate GetGetDirtyFlagHandler ()
		{
			if (cb_getDirtyFlag == null)
				cb_getDirtyFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDirtyFlag);
			return cb_getDirtyFlag;
		}

		/// <summary>
		/// Primitive callbacks need no conversion: the int from the managed property goes straight
		/// back to Java.
		/// </summary>
		static int n_GetDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DirtyFlag;
		}

		static Delegate cb_setDirtyFlag_I;
#pragma warning restore 0169

		static Delegate GetSetDirtyFlag_IHandler ()
		{
			if (cb_setDirtyFlag_I == null)
				cb_setDirtyFlag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDirtyFlag_I);
			return cb_setDirtyFlag_I;
		}

		/// <summary>
		/// dirtyFlag arrives as a plain JNI int, so there is no reference to look up or release.
		/// </summary>
		static void n_SetDirtyFlag_I (IntPtr jnienv, IntPtr native__this, int dirtyFlag)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DirtyFlag = dirtyFlag;
		}

		/// <summary>
		/// DirtyFlag is an int, not a bool. Any 32-bit value, including negative ones, passes
		/// through unchanged in both directions.
		/// </summary>
		public virtual unsafe int DirtyFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getDirtyFlag' and count(parameter)=0]"
			[Register ("getDirtyFlag", "()I", "GetGetDirtyFlagHandler")]
			get {
				const string __id = "getDirtyFlag.()I";
				// InvokeVirtualInt32Method returns the Java int directly, with no reference to
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setDirtyFlag' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDirtyFlag", "(I)V", "GetSetDirtyFlag_IHandler")]
			set {
				const string __id = "setDirtyFlag.(I)V";
				// Primitive setters have no try/finally because a JniArgumentValue holding an int
				// owns no JNI reference.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getId callback.
		/// </summary>
		static Delegate cb_getId;
#pragma warning restore 0169

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Id as a new Java string reference for the Java caller.
			return Android.Runtime.JNIEnv.NewString (__this.Id);
		}

		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java id reaches the managed setter as null.
			string? id = Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id!;
		}

		/// <summary>
		/// Id is a string, while ProjectId, UserId and WorkflowTemplateDetailId are Java longs. The
		/// returned string is a copy, so changing it in C# does not change the Java object.
		/// </summary>
		public virtual unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// Same getter pattern as Comments: a virtual JNI call returns a local string
				// reference, and the next line converts and frees it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// Converted to a Java string and released in finally, as in the other string
				// setters.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getImmediateDistribution callback.
		/// </summary>
		static Delegate cb_getImmediateDistribution;
#pragma warning restore 0169

		static Delegate GetGetImmediateDistributionHandler ()
		{
			if (cb_getImmediateDistribution == null)
				cb_getImmediateDistribution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImmediateDistribution);
			return cb_getImmediateDistribution;
		}

		static int n_GetImmediateDistribution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the int from the virtual property, so an override decides what Java sees.
			return __this.ImmediateDistribution;
		}

		static Delegate cb_setImmediateDistribution_I;
#pragma warning restore 0169

		static Delegate GetSetImmediateDistribution_IHandler ()
		{
			if (cb_setImmediateDistribution_I == null)
				cb_setImmediateDistribution_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetImmediateDistribution_I);
			return cb_setImmediateDistribution_I;
		}

		static void n_SetImmediateDistribution_I (IntPtr jnienv, IntPtr native__this, int immediateDistribution)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImmediateDistribution = immediateDistribution;
		}

		/// <summary>
		/// ImmediateDistribution is an int, and no range is enforced here. Like DirtyFlag, it
		/// carries any 32-bit value.
		/// </summary>
		public virtual unsafe int ImmediateDistribution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getImmediateDistribution' and count(parameter)=0]"
			[Register ("getImmediateDistribution", "()I", "GetGetImmediateDistributionHandler")]
			get {
				const string __id = "getImmediateDistribution.()I";
				// Returns the Java int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setImmediateDistribution' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setImmediateDistribution", "(I)V", "GetSetImmediateDistribution_IHandler")]
			set {
				const string __id = "setImmediateDistribution.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				// The int is boxed in a JniArgumentValue on the stack with no reference cleanup.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getParentId callback.
		/// </summary>
		static Delegate cb_getParentId;
#pragma warning restore 0169

		static Delegate GetGetParentIdHandler ()
		{
			if (cb_getParentId == null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentId);
			return cb_getParentId;
		}

		static IntPtr n_GetParentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed ParentId as a new Java string reference.
			return Android.Runtime.JNIEnv.NewString (__this.ParentId);
		}

		static Delegate cb_setParentId_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetParentId_Ljava_lang_String_Handler ()
		{
			if (cb_setParentId_Ljava_lang_String_ == null)
				cb_setParentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParentId_Ljava_lang_String_);
			return cb_setParentId_Ljava_lang_String_;
		}

		static void n_SetParentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentId)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string without taking ownership of native_parentId.
			string? parentId = Android.Runtime.JNIEnv.GetString (native_parentId, JniHandleOwnership.DoNotTransfer);
			__this.ParentId = parentId!;
		}

		/// <summary>
		/// ParentId is stored as a string. Its meaning depends on ParentTypeId, and nothing here
		/// keeps the two consistent.
		/// </summary>
		public virtual unsafe string? ParentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getParentId' and count(parameter)=0]"
			[Register ("getParentId", "()Ljava/lang/String;", "GetGetParentIdHandler")]
			get {
				const string __id = "getParentId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setParentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setParentId", "(Ljava/lang/String;)V", "GetSetParentId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setParentId.(Ljava/lang/String;)V";
				// Released in finally below, like the other string setters.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getParentTypeId callback.
		/// </summary>
		static Delegate cb_getParentTypeId;
#pragma warning restore 0169

		static Delegate GetGetParentTypeIdHandler ()
		{
			if (cb_getParentTypeId == null)
				cb_getParentTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetParentTypeId);
			return cb_getParentTypeId;
		}

		static int n_GetParentTypeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the int from the managed property unchanged.
			return __this.ParentTypeId;
		}

		static Delegate cb_setParentTypeId_I;
#pragma warning restore 0169

		static Delegate GetSetParentTypeId_IHandler ()
		{
			if (cb_setParentTypeId_I == null)
				cb_setParentTypeId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetParentTypeId_I);
			return cb_setParentTypeId_I;
		}

		static void n_SetParentTypeId_I (IntPtr jnienv, IntPtr native__this, int parentTypeId)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ParentTypeId = parentTypeId;
		}

		/// <summary>
		/// The value is not checked against ParentTypeTask (1), ParentTypeForm (2) or
		/// ParentTypeLocation (8). Any int is sent to setParentTypeId as is, and any int read back
		/// is returned unchanged.
		/// </summary>
		public virtual unsafe int ParentTypeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getParentTypeId' and count(parameter)=0]"
			[Register ("getParentTypeId", "()I", "GetGetParentTypeIdHandler")]
			get {
				const string __id = "getParentTypeId.()I";
				// Returns the Java int as is. Values outside the three constants are not rejected
				// or mapped.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setParentTypeId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setParentTypeId", "(I)V", "GetSetParentTypeId_IHandler")]
			set {
				const string __id = "setParentTypeId.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, so no JNI reference has to be released.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getProjectId callback. J is the JNI code for a Java long, and it
		/// shows in the handler names and signatures.
		/// </summary>
		static Delegate cb_getProjectId;
#pragma warning restore 0169

		static Delegate GetGetProjectIdHandler ()
		{
			if (cb_getProjectId == null)
				cb_getProjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectId);
			return cb_getProjectId;
		}

		/// <summary>
		/// Returns a C# long, which matches the 64-bit Java long exactly, so no value is narrowed.
		/// </summary>
		static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProjectId;
		}

		static Delegate cb_setProjectId_J;
#pragma warning restore 0169

		static Delegate GetSetProjectId_JHandler ()
		{
			if (cb_setProjectId_J == null)
				cb_setProjectId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProjectId_J);
			return cb_setProjectId_J;
		}

		/// <summary>
		/// projectId arrives as a full 64-bit value, and no reference handling is needed.
		/// </summary>
		static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProjectId = projectId;
		}

		/// <summary>
		/// ProjectId is a long, unlike the string Id and ParentId. Ids beyond the int range are
		/// carried without loss.
		/// </summary>
		public virtual unsafe long ProjectId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getProjectId' and count(parameter)=0]"
			[Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
			get {
				const string __id = "getProjectId.()J";
				// InvokeVirtualInt64Method returns the full 64-bit Java result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setProjectId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
			set {
				const string __id = "setProjectId.(J)V";
				var __args = stackalloc JniArgumentValue [1];
				// Packs the 64-bit value into a stack argument. Like the other primitive setters,
				// it needs no cleanup.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getUserId callback.
		/// </summary>
		static Delegate cb_getUserId;
#pragma warning restore 0169

		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserId);
			return cb_getUserId;
		}

		static long n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the long from the virtual UserId property.
			return __this.UserId;
		}

		static Delegate cb_setUserId_J;
#pragma warning restore 0169

		static Delegate GetSetUserId_JHandler ()
		{
			if (cb_setUserId_J == null)
				cb_setUserId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetUserId_J);
			return cb_setUserId_J;
		}

		/// <summary>
		/// Receives the Java long and forwards it to the managed setter unchanged.
		/// </summary>
		static void n_SetUserId_J (IntPtr jnienv, IntPtr native__this, long userId)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserId = userId;
		}

		public virtual unsafe long UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getUserId' and count(parameter)=0]"
			[Register ("getUserId", "()J", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()J";
				// Same 64-bit call as ProjectId.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setUserId", "(J)V", "GetSetUserId_JHandler")]
			set {
				const string __id = "setUserId.(J)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getWorkflowTemplateDetailId callback, created on first use by
		/// its handler.
		/// </summary>
		static Delegate cb_getWorkflowTemplateDetailId;
#pragma warning restore 0169

		static Delegate GetGetWorkflowTemplateDetailIdHandler ()
		{
			if (cb_getWorkflowTemplateDetailId == null)
				cb_getWorkflowTemplateDetailId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkflowTemplateDetailId);
			return cb_getWorkflowTemplateDetailId;
		}

		static long n_GetWorkflowTemplateDetailId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the long from the virtual property, so a subclass override decides what Java
			// sees.
			return __this.WorkflowTemplateDetailId;
		}

		static Delegate cb_setWorkflowTemplateDetailId_J;
#pragma warning restore 0169

		static Delegate GetSetWorkflowTemplateDetailId_JHandler ()
		{
			if (cb_setWorkflowTemplateDetailId_J == null)
				cb_setWorkflowTemplateDetailId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkflowTemplateDetailId_J);
			return cb_setWorkflowTemplateDetailId_J;
		}

		static void n_SetWorkflowTemplateDetailId_J (IntPtr jnienv, IntPtr native__this, long workflowTemplateDetailId)
		{
			global::Com.Obratra.Fieldview.Model.Workflow __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Workflow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Stores the incoming 64-bit value through the managed setter unchanged.
			__this.WorkflowTemplateDetailId = workflowTemplateDetailId;
		}

		public virtual unsafe long WorkflowTemplateDetailId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='getWorkflowTemplateDetailId' and count(parameter)=0]"
			[Register ("getWorkflowTemplateDetailId", "()J", "GetGetWorkflowTemplateDetailIdHandler")]
			get {
				const string __id = "getWorkflowTemplateDetailId.()J";
				// Returns the full 64-bit Java value with no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Workflow']/method[@name='setWorkflowTemplateDetailId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setWorkflowTemplateDetailId", "(J)V", "GetSetWorkflowTemplateDetailId_JHandler")]
			set {
				const string __id = "setWorkflowTemplateDetailId.(J)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setWorkflowTemplateDetailId with the packed long, and there is no
				// reference to free.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Every member above shares this table. It holds the JNI class name and managed type, and
		/// it caches the class and the method IDs looked up by the "name.signature" keys. The cb_
		/// fields have no initializers, so this is the only static initializer. Placing it last
		/// does not matter, because it runs before any member of the class is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Workflow", typeof (Workflow));
	}
}
