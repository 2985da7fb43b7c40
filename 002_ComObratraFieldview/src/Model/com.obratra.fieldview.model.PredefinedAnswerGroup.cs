/*
 * Binds the Java class com/obratra/fieldview/model/PredefinedAnswerGroup to .NET so managed code
 * can create its instances and read or write their values through JNI. Each property getter and
 * setter forwards to the matching Java method, found by name and JNI signature through the shared
 * static _members table. The reverse path runs through the cb_ delegate fields, their
 * Get...Handler connectors and the n_ methods. When Java calls a method that a managed subclass
 * overrides, the n_ method finds the managed peer for the Java object and reads or writes the
 * managed property. Strings are converted in both directions, and each JNI local reference is
 * either handed over or deleted.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswerGroup']"
	[Register ("com/obratra/fieldview/model/PredefinedAnswerGroup", DoNotGenerateAcw=true)]
	public class PredefinedAnswerGroup : global::Java.Lang.Object {
		/// <summary>
		/// One table per bound Java class. It resolves the class, and the method IDs named by
		/// strings such as "getAllowOther.()I", and caches them. Every Java call in this class goes
		/// through it, so a key string must match the Java method's name and signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/PredefinedAnswerGroup", typeof (PredefinedAnswerGroup));

		/// <summary>
		/// Raw handle of the Java class reference held by _members, for other binding code in the
		/// same assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the Java.Lang.Object base code resolve members
		/// against PredefinedAnswerGroup rather than its parent type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the Java class and managed type this binding stops
		/// at. The runtime compares them with an instance's real type to tell this exact type from
		/// a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. Transfer states whether
		/// the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected PredefinedAnswerGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswerGroup']/method[@name='getAllowOther' and count(parameter)=0]"
		public virtual unsafe int AllowOther {
			// Ties the getter to Java getAllowOther with signature ()I, meaning no arguments and
			// an int result. It also names the connector the runtime uses when a managed subclass
			// overrides the property.
			[Register ("getAllowOther", "()I", "GetGetAllowOtherHandler")]
			get {
				// The null argument pointer matches the empty parameter list. The int comes back
				// by value, so there is no reference to release.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getAllowOther.()I", this, null);
				return __ret;
			}
			[Register ("setAllowOther", "(I)V", "GetSetAllowOther_IHandler")]
			set {
				// One argument slot is allocated on the stack and freed when the setter returns.
				// (I)V means one int in and nothing back.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAllowOther.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path. It is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getAllowOther;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; the runtime calls it to get the
		/// function bound to the Java native method. Warning 0169 is silenced because these members
		/// are reached only through those names, never from C# code.
		/// </summary>
		static Delegate GetGetAllowOtherHandler ()
		{
			// CreateDelegate wraps n_GetAllowOther with the runtime's handling for calls arriving
			// from Java. The result is stored so the wrapper is built once.
			if (cb_getAllowOther == null)
				cb_getAllowOther = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAllowOther);
			return cb_getAllowOther;
		}

		/// <summary>
		/// Entry point from Java; jnienv and native__this come from the JNI call. DoNotTransfer is
		/// used because that reference belongs to the JNI frame, so the peer lookup must not free
		/// it. Reading the virtual property lets a managed override supply the value.
		/// </summary>
		static int n_GetAllowOther (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowOther;
		}
#pragma warning restore 0169

		static Delegate cb_setAllowOther_I;
#pragma warning disable 0169
		/// <summary>
		/// Setter counterpart of GetGetAllowOtherHandler, named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetAllowOther_IHandler ()
		{
			if (cb_setAllowOther_I == null)
				cb_setAllowOther_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAllowOther_I);
			return cb_setAllowOther_I;
		}

		/// <summary>
		/// Finds the peer as n_GetAllowOther does, then assigns the int from Java through the
		/// virtual setter so a managed override runs.
		/// </summary>
		static void n_SetAllowOther_I (IntPtr jnienv, IntPtr native__this, int allowOther)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowOther = allowOther;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswerGroup']/method[@name='getDescription' and count(parameter)=0]"
		public virtual unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// The Java string arrives as a local reference. TransferLocalRef lets GetString
				// copy its text into a .NET string and then release that reference, so references
				// do not pile up over repeated reads.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string as a local reference. The finally block deletes it even
				// when the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getAllowOther, with a delegate type that returns a reference
		/// (_L) instead of an int.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Returns a new local reference to Java, which JNI releases once the native call returns.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDescription, whose signature takes one java.lang.String and returns
		/// nothing.
		/// </summary>
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference is owned by the caller, hence DoNotTransfer. GetString
		/// copies the text without freeing the reference.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswerGroup']/method[@name='getHierarchical' and count(parameter)=0]"
		public virtual unsafe int Hierarchical {
			[Register ("getHierarchical", "()I", "GetGetHierarchicalHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getHierarchical.()I", this, null);
				return __ret;
			}
			[Register ("setHierarchical", "(I)V", "GetSetHierarchical_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHierarchical.(I)V", this, __args);
			}
		}

		static Delegate cb_getHierarchical;
#pragma warning disable 0169
		static Delegate GetGetHierarchicalHandler ()
		{
			if (cb_getHierarchical == null)
				cb_getHierarchical = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHierarchical);
			return cb_getHierarchical;
		}

		/// <summary>
		/// Reached from Java only when a managed subclass overrides Hierarchical; it returns that
		/// override's value.
		/// </summary>
		static int n_GetHierarchical (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hierarchical;
		}
#pragma warning restore 0169

		static Delegate cb_setHierarchical_I;
#pragma warning disable 0169
		static Delegate GetSetHierarchical_IHandler ()
		{
			if (cb_setHierarchical_I == null)
				cb_setHierarchical_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHierarchical_I);
			return cb_setHierarchical_I;
		}

		static void n_SetHierarchical_I (IntPtr jnienv, IntPtr native__this, int hierarchical)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hierarchical = hierarchical;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswerGroup']/method[@name='getMeasurement' and count(parameter)=0]"
		public virtual unsafe int Measurement {
			// Same int pattern as AllowOther, bound to getMeasurement and setMeasurement.
			[Register ("getMeasurement", "()I", "GetGetMeasurementHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasurement.()I", this, null);
				return __ret;
			}
			[Register ("setMeasurement", "(I)V", "GetSetMeasurement_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMeasurement.(I)V", this, __args);
			}
		}

		static Delegate cb_getMeasurement;
#pragma warning disable 0169
		static Delegate GetGetMeasurementHandler ()
		{
			if (cb_getMeasurement == null)
				cb_getMeasurement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasurement);
			return cb_getMeasurement;
		}

		static int n_GetMeasurement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Measurement;
		}
#pragma warning restore 0169

		static Delegate cb_setMeasurement_I;
#pragma warning disable 0169
		static Delegate GetSetMeasurement_IHandler ()
		{
			if (cb_setMeasurement_I == null)
				cb_setMeasurement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMeasurement_I);
			return cb_setMeasurement_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual Measurement setter on the peer.
		/// </summary>
		static void n_SetMeasurement_I (IntPtr jnienv, IntPtr native__this, int measurement)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Measurement = measurement;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswerGroup']/method[@name='getParentsCanBeAnswers' and count(parameter)=0]"
		public virtual unsafe int ParentsCanBeAnswers {
			// Same int pattern again, bound to getParentsCanBeAnswers and setParentsCanBeAnswers.
			[Register ("getParentsCanBeAnswers", "()I", "GetGetParentsCanBeAnswersHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getParentsCanBeAnswers.()I", this, null);
				return __ret;
			}
			[Register ("setParentsCanBeAnswers", "(I)V", "GetSetParentsCanBeAnswers_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setParentsCanBeAnswers.(I)V", this, __args);
			}
		}

		static Delegate cb_getParentsCanBeAnswers;
#pragma warning disable 0169
		static Delegate GetGetParentsCanBeAnswersHandler ()
		{
			if (cb_getParentsCanBeAnswers == null)
				cb_getParentsCanBeAnswers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetParentsCanBeAnswers);
			return cb_getParentsCanBeAnswers;
		}

		static int n_GetParentsCanBeAnswers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParentsCanBeAnswers;
		}
#pragma warning restore 0169

		static Delegate cb_setParentsCanBeAnswers_I;
#pragma warning disable 0169
		static Delegate GetSetParentsCanBeAnswers_IHandler ()
		{
			if (cb_setParentsCanBeAnswers_I == null)
				cb_setParentsCanBeAnswers_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetParentsCanBeAnswers_I);
			return cb_setParentsCanBeAnswers_I;
		}

		/// <summary>
		/// Same handling as n_SetAllowOther_I, for ParentsCanBeAnswers.
		/// </summary>
		static void n_SetParentsCanBeAnswers_I (IntPtr jnienv, IntPtr native__this, int parentsCanBeAnswers)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParentsCanBeAnswers = parentsCanBeAnswers;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswerGroup']/method[@name='getPredefinedAnswerGroupId' and count(parameter)=0]"
		public virtual unsafe long PredefinedAnswerGroupId {
			// J is the JNI code for a Java long. InvokeVirtualInt64Method carries all 64 bits, so
			// an ID above int range keeps its value.
			[Register ("getPredefinedAnswerGroupId", "()J", "GetGetPredefinedAnswerGroupIdHandler")]
			get {
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getPredefinedAnswerGroupId.()J", this, null);
				return __ret;
			}
			[Register ("setPredefinedAnswerGroupId", "(J)V", "GetSetPredefinedAnswerGroupId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is stored in the single argument slot unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPredefinedAnswerGroupId.(J)V", this, __args);
			}
		}

		static Delegate cb_getPredefinedAnswerGroupId;
#pragma warning disable 0169
		static Delegate GetGetPredefinedAnswerGroupIdHandler ()
		{
			if (cb_getPredefinedAnswerGroupId == null)
				cb_getPredefinedAnswerGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPredefinedAnswerGroupId);
			return cb_getPredefinedAnswerGroupId;
		}

		static long n_GetPredefinedAnswerGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PredefinedAnswerGroupId;
		}
#pragma warning restore 0169

		static Delegate cb_setPredefinedAnswerGroupId_J;
#pragma warning disable 0169
		static Delegate GetSetPredefinedAnswerGroupId_JHandler ()
		{
			if (cb_setPredefinedAnswerGroupId_J == null)
				cb_setPredefinedAnswerGroupId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPredefinedAnswerGroupId_J);
			return cb_setPredefinedAnswerGroupId_J;
		}

		/// <summary>
		/// Assigns the 64-bit value from Java through the virtual setter.
		/// </summary>
		static void n_SetPredefinedAnswerGroupId_J (IntPtr jnienv, IntPtr native__this, long predefinedAnswerGroupId)
		{
			global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PredefinedAnswerGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PredefinedAnswerGroupId = predefinedAnswerGroupId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswerGroup']/constructor[@name='PredefinedAnswerGroup' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PredefinedAnswerGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when this constructor runs for an object whose Java side
			// exists, as when Java creates an instance of a managed subclass. In that case no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() means a managed subclass gets an instance of its own Java
				// class, while this type gets PredefinedAnswerGroup. "()V" selects the no-argument
				// Java constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle is attached before the Java constructor runs. TransferLocalRef turns
				// the local reference into the peer's lasting one and releases the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated by
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
