/*
 * Exposes the Java com.obratra.fieldview.model.Score object to managed code as a class whose
 * properties read and write values through the Java object's getter and setter methods. Each
 * managed property call packs its argument into a JNI argument buffer and calls the Java method by
 * name and signature through the shared _members table. Calls can also go the other way. Each
 * getter and setter has a static n_ callback and a lazily built delegate. The runtime hands these
 * to Java, so a Java call such as getActive on an object whose managed type overrides the property
 * reaches the managed override. The managed wrapper holds only a handle, so nothing is cached on
 * the managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Score", DoNotGenerateAcw=true)]
	public class Score : global::Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to the Java class by its JNI name, so every field and method
		/// lookup below resolves against com/obratra/fieldview/model/Score; renaming the Java
		/// class without changing this string breaks all calls at runtime, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Score", typeof (Score));

		/// <summary>
		/// Raw JNI handle of the Java Score class, shared by every instance. It hides the base
		/// class's member of the same name, so code in this assembly that asks for class_ref gets
		/// Score's class rather than java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base resolve field and method lookups against Score rather
		/// than its own Java class. It is hidden from the debugger and the editor because callers
		/// never need it directly.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class handle of this binding, which it uses
		/// with ThresholdType for member lookups made on behalf of this type and its managed
		/// subclasses.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type this binding stands for, as recorded in
		/// _members.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle when a Score reaches managed code from Java. The
		/// transfer value says whether the wrapper takes over, and later frees, the given
		/// reference.
		/// </summary>
		protected Score (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/constructor[@name='Score' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Score () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor key: ()V is the JNI signature of a method that takes no arguments and
			// returns void.
			const string __id = "()V";
			// A nonzero handle means a Java object already exists for this instance, as when Java
			// created the object and the runtime is building its managed peer. In that case a
			// second Java object must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts building the Java object for the actual runtime type, which may be a managed
			// subclass of Score, and yields a local reference to it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference, so the wrapper holds the object from here
			// on. This must come before FinishCreateInstance, which works on this instance and its
			// handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object. The order start, set handle, finish must
			// be kept.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getActive callback. It stays null until first
		/// requested, then is reused.
		/// </summary>
		static Delegate cb_getActive;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the Active getter when Java must call
		/// into a managed override. The delegate is built once, and JNINativeWrapper wraps it so
		/// managed exceptions are dealt with before control returns to Java.
		/// </summary>
		static Delegate GetGetActiveHandler ()
		{
			if (cb_getActive == null)
				cb_getActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActive);
			return cb_getActive;
		}

		/// <summary>
		/// Runs when Java calls getActive on an object implemented in managed code. jnienv is the
		/// calling thread's JNI environment and native__this is the Java object.
		/// </summary>
		static int n_GetActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the wrapper found or
			// made here must not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override supplies the value Java
			// receives.
			return __this.Active;
		}
#pragma warning restore 0169

		static Delegate cb_setActive_I;
#pragma warning disable 0169
		static Delegate GetSetActive_IHandler ()
		{
			if (cb_setActive_I == null)
				cb_setActive_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActive_I);
			return cb_setActive_I;
		}

		static void n_SetActive_I (IntPtr jnienv, IntPtr native__this, int active)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Active = active;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read or write is a JNI call to the Java object, so repeated reads see changes made
		/// from Java and nothing is held on the managed side.
		/// </summary>
		public virtual unsafe int Active {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getActive' and count(parameter)=0]"
			[Register ("getActive", "()I", "GetGetActiveHandler")]
			get {
				const string __id = "getActive.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setActive", "(I)V", "GetSetActive_IHandler")]
			set {
				const string __id = "setActive.(I)V";
				// One stack slot matches the single int parameter in (I)V. It needs no freeing,
				// because it disappears when the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local reference built from the managed value. JNI frees it
			// once this native call returns to Java.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one without taking ownership, because the
			// argument reference belongs to the Java caller.
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}
#pragma warning restore 0169

		/// <summary>
		/// Strings cross the boundary by copying. A read builds a new managed string and a write
		/// builds a new Java string, so changing a returned string never alters the Java object.
		/// </summary>
		public virtual unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned Java reference after copying
				// its characters, so reads in a loop do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// The Java string created here is a local reference that this setter owns and must
				// release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so the reference is freed even when the Java setter
					// throws. Without this, each call would leave a live local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getNumeralScore;
#pragma warning disable 0169
		static Delegate GetGetNumeralScoreHandler ()
		{
			if (cb_getNumeralScore == null)
				cb_getNumeralScore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumeralScore);
			return cb_getNumeralScore;
		}

		static int n_GetNumeralScore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumeralScore;
		}
#pragma warning restore 0169

		static Delegate cb_setNumeralScore_I;
#pragma warning disable 0169
		static Delegate GetSetNumeralScore_IHandler ()
		{
			if (cb_setNumeralScore_I == null)
				cb_setNumeralScore_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumeralScore_I);
			return cb_setNumeralScore_I;
		}

		static void n_SetNumeralScore_I (IntPtr jnienv, IntPtr native__this, int numeralScore)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NumeralScore = numeralScore;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same int pattern as Active, mapped to getNumeralScore and setNumeralScore.
		/// </summary>
		public virtual unsafe int NumeralScore {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getNumeralScore' and count(parameter)=0]"
			[Register ("getNumeralScore", "()I", "GetGetNumeralScoreHandler")]
			get {
				const string __id = "getNumeralScore.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='setNumeralScore' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNumeralScore", "(I)V", "GetSetNumeralScore_IHandler")]
			set {
				const string __id = "setNumeralScore.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getNumericId;
#pragma warning disable 0169
		static Delegate GetGetNumericIdHandler ()
		{
			if (cb_getNumericId == null)
				cb_getNumericId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNumericId);
			return cb_getNumericId;
		}

		static long n_GetNumericId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumericId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from managed code: only getNumericId is bound, so there is no setter or setter
		/// callback. ()J returns a Java long, which maps to a 64-bit C# long.
		/// </summary>
		public virtual unsafe long NumericId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getNumericId' and count(parameter)=0]"
			[Register ("getNumericId", "()J", "GetGetNumericIdHandler")]
			get {
				const string __id = "getNumericId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetOrganisationIdHandler ()
		{
			if (cb_getOrganisationId == null)
				cb_getOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOrganisationId);
			return cb_getOrganisationId;
		}

		static long n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static void n_SetOrganisationId_J (IntPtr jnienv, IntPtr native__this, long organisationId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrganisationId = organisationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java long in both directions. (J)V passes one 64-bit argument and returns nothing.
		/// </summary>
		public virtual unsafe long OrganisationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getOrganisationId' and count(parameter)=0]"
			[Register ("getOrganisationId", "()J", "GetGetOrganisationIdHandler")]
			get {
				const string __id = "getOrganisationId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='setOrganisationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setOrganisationId", "(J)V", "GetSetOrganisationId_JHandler")]
			set {
				const string __id = "setOrganisationId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getScoreId;
#pragma warning disable 0169
		static Delegate GetGetScoreIdHandler ()
		{
			if (cb_getScoreId == null)
				cb_getScoreId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetScoreId);
			return cb_getScoreId;
		}

		static long n_GetScoreId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScoreId;
		}
#pragma warning restore 0169

		static Delegate cb_setScoreId_J;
#pragma warning disable 0169
		static Delegate GetSetScoreId_JHandler ()
		{
			if (cb_setScoreId_J == null)
				cb_setScoreId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetScoreId_J);
			return cb_setScoreId_J;
		}

		static void n_SetScoreId_J (IntPtr jnienv, IntPtr native__this, long scoreId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScoreId = scoreId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same long get and set pattern as OrganisationId, against getScoreId and setScoreId.
		/// </summary>
		public virtual unsafe long ScoreId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getScoreId' and count(parameter)=0]"
			[Register ("getScoreId", "()J", "GetGetScoreIdHandler")]
			get {
				const string __id = "getScoreId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='setScoreId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setScoreId", "(J)V", "GetSetScoreId_JHandler")]
			set {
				const string __id = "setScoreId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getSortOrder;
#pragma warning disable 0169
		static Delegate GetGetSortOrderHandler ()
		{
			if (cb_getSortOrder == null)
				cb_getSortOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSortOrder);
			return cb_getSortOrder;
		}

		static int n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SortOrder;
		}
#pragma warning restore 0169

		static Delegate cb_setSortOrder_I;
#pragma warning disable 0169
		static Delegate GetSetSortOrder_IHandler ()
		{
			if (cb_setSortOrder_I == null)
				cb_setSortOrder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSortOrder_I);
			return cb_setSortOrder_I;
		}

		static void n_SetSortOrder_I (IntPtr jnienv, IntPtr native__this, int sortOrder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SortOrder = sortOrder;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int get and set pattern against getSortOrder and setSortOrder, in the same form as
		/// Active.
		/// </summary>
		public virtual unsafe int SortOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getSortOrder' and count(parameter)=0]"
			[Register ("getSortOrder", "()I", "GetGetSortOrderHandler")]
			get {
				const string __id = "getSortOrder.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='setSortOrder' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSortOrder", "(I)V", "GetSetSortOrder_IHandler")]
			set {
				const string __id = "setSortOrder.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getTaskTypeId;
#pragma warning disable 0169
		static Delegate GetGetTaskTypeIdHandler ()
		{
			if (cb_getTaskTypeId == null)
				cb_getTaskTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTaskTypeId);
			return cb_getTaskTypeId;
		}

		static long n_GetTaskTypeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaskTypeId;
		}
#pragma warning restore 0169

		static Delegate cb_setTaskTypeId_J;
#pragma warning disable 0169
		static Delegate GetSetTaskTypeId_JHandler ()
		{
			if (cb_setTaskTypeId_J == null)
				cb_setTaskTypeId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTaskTypeId_J);
			return cb_setTaskTypeId_J;
		}

		static void n_SetTaskTypeId_J (IntPtr jnienv, IntPtr native__this, long taskTypeId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TaskTypeId = taskTypeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long get and set pattern against getTaskTypeId and setTaskTypeId.
		/// </summary>
		public virtual unsafe long TaskTypeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getTaskTypeId' and count(parameter)=0]"
			[Register ("getTaskTypeId", "()J", "GetGetTaskTypeIdHandler")]
			get {
				const string __id = "getTaskTypeId.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='setTaskTypeId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTaskTypeId", "(J)V", "GetSetTaskTypeId_JHandler")]
			set {
				const string __id = "setTaskTypeId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getWeight;
#pragma warning disable 0169
		static Delegate GetGetWeightHandler ()
		{
			if (cb_getWeight == null)
				cb_getWeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetWeight);
			return cb_getWeight;
		}

		static double n_GetWeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Weight;
		}
#pragma warning restore 0169

		static Delegate cb_setWeight_D;
#pragma warning disable 0169
		static Delegate GetSetWeight_DHandler ()
		{
			if (cb_setWeight_D == null)
				cb_setWeight_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetWeight_D);
			return cb_setWeight_D;
		}

		/// <summary>
		/// Java passes the double straight through to the managed property, with no conversion.
		/// </summary>
		static void n_SetWeight_D (IntPtr jnienv, IntPtr native__this, double weight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Score> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Weight = weight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java double, signature letter D. Both sides use 64-bit IEEE 754 values, so values pass
		/// through unchanged.
		/// </summary>
		public virtual unsafe double Weight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='getWeight' and count(parameter)=0]"
			[Register ("getWeight", "()D", "GetGetWeightHandler")]
			get {
				const string __id = "getWeight.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Score']/method[@name='setWeight' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setWeight", "(D)V", "GetSetWeight_DHandler")]
			set {
				const string __id = "setWeight.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
