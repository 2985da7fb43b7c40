/*
 * Exposes the Java class com/obratra/fieldview/model/PredefinedAnswer, a subclass of
 * SimplePredefinedAnswer, to managed code through JNI. Each property getter or setter forwards to
 * the matching Java virtual method through the static _members table, identified by method name
 * plus JNI signature, so a Java override of that method is the one that runs. Each Java method
 * also has three static helpers: a cached delegate field, a handler factory named in the
 * property's Register attribute, and an n_ callback that Java can invoke; the callback finds the
 * managed wrapper for the Java object and forwards to the virtual property, so a managed subclass
 * override is reached from Java. The public constructor creates a Java object only when no handle
 * is bound yet. Strings cross the boundary as JNI local references that are created and released
 * around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/PredefinedAnswer", DoNotGenerateAcw=true)]
	public class PredefinedAnswer : global::Com.Obratra.Fieldview.Model.SimplePredefinedAnswer {


		/// <summary>
		/// Handle of the Java class com/obratra/fieldview/model/PredefinedAnswer. It hides the
		/// member of the same name in SimplePredefinedAnswer, so code in this class gets this
		/// class's handle, not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle is read from the peer type held by _members, so it stays tied to the
				// class name given in that table rather than to any base class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes inherited code that invokes through
		/// JniPeerMembers resolve methods against PredefinedAnswer's Java class instead of
		/// SimplePredefinedAnswer's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and, below, the managed type reported here let the runtime compare
		/// an instance's actual type against this class and tell when it is dealing with a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed to a callback below;
		/// transfer says whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected PredefinedAnswer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/constructor[@name='PredefinedAnswer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PredefinedAnswer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed IntPtr.Zero, so a handle is present here only if one
			// was bound during construction; returning keeps a second Java instance from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() rather than typeof(PredefinedAnswer) lets a managed subclass get a
			// Java object of its own registered class. SetHandle must bind the new local reference
			// to this wrapper before FinishCreateInstance runs the "()V" constructor on it,
			// because that step invokes the constructor on this object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the wrapped callback for getActive; it stays null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate? cb_getActive;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the Active getter. The delegate is
		/// built on the first call and the same instance is returned afterwards, which keeps it
		/// reachable for as long as Java may call it.
		/// </summary>
		static Delegate GetGetActiveHandler ()
		{
			if (cb_getActive == null)
				cb_getActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActive);
			return cb_getActive;
		}

		/// <summary>
		/// Entry point Java calls for getActive on a managed subclass. native__this is owned by the
		/// JNI caller, hence DoNotTransfer, and reading the virtual Active property dispatches to
		/// the managed override.
		/// </summary>
		static int n_GetActive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Active;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setActive callback; created on first request like the getter's.
		/// </summary>
		static Delegate? cb_setActive_I;
#pragma warning disable 0169
		static Delegate GetSetActive_IHandler ()
		{
			if (cb_setActive_I == null)
				cb_setActive_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActive_I);
			return cb_setActive_I;
		}

		/// <summary>
		/// Converts native__this to its managed wrapper and stores the int through the virtual
		/// setter, so a managed override of the setter receives the value Java passed.
		/// </summary>
		static void n_SetActive_I (IntPtr jnienv, IntPtr native__this, int active)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Active = active;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls Java getActive with no arguments; the setter packs the value into a
		/// one-slot argument block on the stack and calls setActive. Both go through InvokeVirtual,
		/// so a Java subclass override is honoured.
		/// </summary>
		public virtual unsafe int Active {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='getActive' and count(parameter)=0]"
			[Register ("getActive", "()I", "GetGetActiveHandler")]
			get {
				const string __id = "getActive.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setActive", "(I)V", "GetSetActive_IHandler")]
			set {
				const string __id = "setActive.(I)V";
				// stackalloc keeps the argument block off the heap; it is valid only for this
				// call, which is all the JNI invoke needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached wrapper for the getChildCount callback, built on demand.
		/// </summary>
		static Delegate? cb_getChildCount;
#pragma warning disable 0169
		static Delegate GetGetChildCountHandler ()
		{
			if (cb_getChildCount == null)
				cb_getChildCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChildCount);
			return cb_getChildCount;
		}

		/// <summary>
		/// Returns the managed ChildCount to Java; an override in a managed subclass supplies the
		/// value.
		/// </summary>
		static int n_GetChildCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ChildCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setChildCount callback.
		/// </summary>
		static Delegate? cb_setChildCount_I;
#pragma warning disable 0169
		static Delegate GetSetChildCount_IHandler ()
		{
			if (cb_setChildCount_I == null)
				cb_setChildCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetChildCount_I);
			return cb_setChildCount_I;
		}

		/// <summary>
		/// Forwards Java's int childCount to the managed setter on the wrapper found for
		/// native__this.
		/// </summary>
		static void n_SetChildCount_I (IntPtr jnienv, IntPtr native__this, int childCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ChildCount = childCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same round trip as Active, bound to getChildCount and setChildCount with int values;
		/// this wrapper stores nothing itself, so every read is a fresh JNI call.
		/// </summary>
		public virtual unsafe int ChildCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='getChildCount' and count(parameter)=0]"
			[Register ("getChildCount", "()I", "GetGetChildCountHandler")]
			get {
				const string __id = "getChildCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setChildCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setChildCount", "(I)V", "GetSetChildCount_IHandler")]
			set {
				const string __id = "setChildCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached wrapper for the getColour callback, which returns an object reference rather than
		/// a primitive.
		/// </summary>
		static Delegate? cb_getColour;
#pragma warning disable 0169
		static Delegate GetGetColourHandler ()
		{
			if (cb_getColour == null)
				cb_getColour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColour);
			return cb_getColour;
		}

		/// <summary>
		/// JNIEnv.NewString creates a new Java string local reference from the managed value; that
		/// reference is the return value handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetColour (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Colour);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setColour callback taking a java.lang.String.
		/// </summary>
		static Delegate? cb_setColour_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetColour_Ljava_lang_String_Handler ()
		{
			if (cb_setColour_Ljava_lang_String_ == null)
				cb_setColour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColour_Ljava_lang_String_);
			return cb_setColour_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and copied into a managed string without being deleted.
		/// </summary>
		static void n_SetColour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colour)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var colour = JNIEnv.GetString (native_colour, JniHandleOwnership.DoNotTransfer);
			__this.Colour = colour;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because the Java side returns and accepts a java.lang.String reference.
		/// </summary>
		public virtual unsafe string? Colour {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='getColour' and count(parameter)=0]"
			[Register ("getColour", "()Ljava/lang/String;", "GetGetColourHandler")]
			get {
				const string __id = "getColour.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod returns a local reference. TransferLocalRef lets
				// GetString take ownership, copy the characters into a managed string and release
				// the reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setColour' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setColour", "(Ljava/lang/String;)V", "GetSetColour_Ljava_lang_String_Handler")]
			set {
				const string __id = "setColour.(Ljava/lang/String;)V";
				// NewString makes a local reference that this setter owns and must release itself.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally releases the local reference even when the Java call
					// throws, so repeated sets do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached wrapper for the getDepth callback.
		/// </summary>
		static Delegate? cb_getDepth;
#pragma warning disable 0169
		static Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDepth);
			return cb_getDepth;
		}

		/// <summary>
		/// Returns the managed Depth for a Java call on a managed subclass instance.
		/// </summary>
		static int n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Depth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setDepth callback.
		/// </summary>
		static Delegate? cb_setDepth_I;
#pragma warning disable 0169
		static Delegate GetSetDepth_IHandler ()
		{
			if (cb_setDepth_I == null)
				cb_setDepth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDepth_I);
			return cb_setDepth_I;
		}

		/// <summary>
		/// Passes Java's depth argument to the managed setter unchanged.
		/// </summary>
		static void n_SetDepth_I (IntPtr jnienv, IntPtr native__this, int depth)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Depth = depth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int round trip bound to getDepth and setDepth; no range check is made on this side, so
		/// any int reaches Java.
		/// </summary>
		public virtual unsafe int Depth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='getDepth' and count(parameter)=0]"
			[Register ("getDepth", "()I", "GetGetDepthHandler")]
			get {
				const string __id = "getDepth.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setDepth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDepth", "(I)V", "GetSetDepth_IHandler")]
			set {
				const string __id = "setDepth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached wrapper for the isExpanded callback; the Java getter uses the is prefix, hence
		/// the name.
		/// </summary>
		static Delegate? cb_isExpanded;
#pragma warning disable 0169
		static Delegate GetIsExpandedHandler ()
		{
			if (cb_isExpanded == null)
				cb_isExpanded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExpanded);
			return cb_isExpanded;
		}

		/// <summary>
		/// Returns the managed Expanded value to Java as a JNI boolean.
		/// </summary>
		static bool n_IsExpanded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Expanded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setExpanded callback.
		/// </summary>
		static Delegate? cb_setExpanded_Z;
#pragma warning disable 0169
		static Delegate GetSetExpanded_ZHandler ()
		{
			if (cb_setExpanded_Z == null)
				cb_setExpanded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetExpanded_Z);
			return cb_setExpanded_Z;
		}

		/// <summary>
		/// Stores Java's boolean through the virtual managed Expanded setter.
		/// </summary>
		static void n_SetExpanded_Z (IntPtr jnienv, IntPtr native__this, bool isExpanded)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Expanded = isExpanded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean round trip bound to isExpanded and setExpanded, using InvokeVirtualBooleanMethod
		/// for reads.
		/// </summary>
		public virtual unsafe bool Expanded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='isExpanded' and count(parameter)=0]"
			[Register ("isExpanded", "()Z", "GetIsExpandedHandler")]
			get {
				const string __id = "isExpanded.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setExpanded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setExpanded", "(Z)V", "GetSetExpanded_ZHandler")]
			set {
				const string __id = "setExpanded.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached wrapper for the getParentId callback, which returns a Java long.
		/// </summary>
		static Delegate? cb_getParentId;
#pragma warning disable 0169
		static Delegate GetGetParentIdHandler ()
		{
			if (cb_getParentId == null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetParentId);
			return cb_getParentId;
		}

		/// <summary>
		/// Returns the managed 64-bit ParentId to Java.
		/// </summary>
		static long n_GetParentId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ParentId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setParentId callback.
		/// </summary>
		static Delegate? cb_setParentId_J;
#pragma warning disable 0169
		static Delegate GetSetParentId_JHandler ()
		{
			if (cb_setParentId_J == null)
				cb_setParentId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetParentId_J);
			return cb_setParentId_J;
		}

		/// <summary>
		/// Forwards Java's long parentId to the managed setter.
		/// </summary>
		static void n_SetParentId_J (IntPtr jnienv, IntPtr native__this, long parentId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ParentId = parentId;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit round trip: reads use InvokeVirtualInt64Method, and the JniArgumentValue built
		/// from a long carries the full 64 bits, so a value such as 5000000000 survives without
		/// truncation.
		/// </summary>
		public virtual unsafe long ParentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='getParentId' and count(parameter)=0]"
			[Register ("getParentId", "()J", "GetGetParentIdHandler")]
			get {
				const string __id = "getParentId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setParentId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setParentId", "(J)V", "GetSetParentId_JHandler")]
			set {
				const string __id = "setParentId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached wrapper for the getPredefinedAnswerGroupId callback.
		/// </summary>
		static Delegate? cb_getPredefinedAnswerGroupId;
#pragma warning disable 0169
		static Delegate GetGetPredefinedAnswerGroupIdHandler ()
		{
			if (cb_getPredefinedAnswerGroupId == null)
				cb_getPredefinedAnswerGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPredefinedAnswerGroupId);
			return cb_getPredefinedAnswerGroupId;
		}

		/// <summary>
		/// Returns the managed group id to Java as a long.
		/// </summary>
		static long n_GetPredefinedAnswerGroupId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.PredefinedAnswerGroupId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setPredefinedAnswerGroupId callback.
		/// </summary>
		static Delegate? cb_setPredefinedAnswerGroupId_J;
#pragma warning disable 0169
		static Delegate GetSetPredefinedAnswerGroupId_JHandler ()
		{
			if (cb_setPredefinedAnswerGroupId_J == null)
				cb_setPredefinedAnswerGroupId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPredefinedAnswerGroupId_J);
			return cb_setPredefinedAnswerGroupId_J;
		}

		/// <summary>
		/// Forwards Java's long predefinedAnswerGroupId to the managed setter.
		/// </summary>
		static void n_SetPredefinedAnswerGroupId_J (IntPtr jnienv, IntPtr native__this, long predefinedAnswerGroupId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PredefinedAnswerGroupId = predefinedAnswerGroupId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long round trip bound to getPredefinedAnswerGroupId and setPredefinedAnswerGroupId, in
		/// the same way as ParentId.
		/// </summary>
		public virtual unsafe long PredefinedAnswerGroupId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='getPredefinedAnswerGroupId' and count(parameter)=0]"
			[Register ("getPredefinedAnswerGroupId", "()J", "GetGetPredefinedAnswerGroupIdHandler")]
			get {
				const string __id = "getPredefinedAnswerGroupId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setPredefinedAnswerGroupId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setPredefinedAnswerGroupId", "(J)V", "GetSetPredefinedAnswerGroupId_JHandler")]
			set {
				const string __id = "setPredefinedAnswerGroupId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached wrapper for the getScore callback, which returns a Java double.
		/// </summary>
		static Delegate? cb_getScore;
#pragma warning disable 0169
		static Delegate GetGetScoreHandler ()
		{
			if (cb_getScore == null)
				cb_getScore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetScore);
			return cb_getScore;
		}

		/// <summary>
		/// Returns the managed Score to Java as a double.
		/// </summary>
		static double n_GetScore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Score;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setScore callback.
		/// </summary>
		static Delegate? cb_setScore_D;
#pragma warning disable 0169
		static Delegate GetSetScore_DHandler ()
		{
			if (cb_setScore_D == null)
				cb_setScore_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetScore_D);
			return cb_setScore_D;
		}

		/// <summary>
		/// Forwards Java's double score to the managed setter.
		/// </summary>
		static void n_SetScore_D (IntPtr jnienv, IntPtr native__this, double score)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Score = score;
		}
#pragma warning restore 0169

		/// <summary>
		/// Double round trip through InvokeVirtualDoubleMethod and a double JniArgumentValue, so
		/// fractional scores such as 2.5 pass both ways unchanged.
		/// </summary>
		public virtual unsafe double Score {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='getScore' and count(parameter)=0]"
			[Register ("getScore", "()D", "GetGetScoreHandler")]
			get {
				const string __id = "getScore.()D";
				double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setScore' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setScore", "(D)V", "GetSetScore_DHandler")]
			set {
				const string __id = "setScore.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached wrapper for the getSortOrder callback.
		/// </summary>
		static Delegate? cb_getSortOrder;
#pragma warning disable 0169
		static Delegate GetGetSortOrderHandler ()
		{
			if (cb_getSortOrder == null)
				cb_getSortOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSortOrder);
			return cb_getSortOrder;
		}

		/// <summary>
		/// Returns the managed SortOrder to Java.
		/// </summary>
		static int n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SortOrder;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setSortOrder callback.
		/// </summary>
		static Delegate? cb_setSortOrder_I;
#pragma warning disable 0169
		static Delegate GetSetSortOrder_IHandler ()
		{
			if (cb_setSortOrder_I == null)
				cb_setSortOrder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSortOrder_I);
			return cb_setSortOrder_I;
		}

		/// <summary>
		/// Forwards Java's int sortOrder to the managed setter.
		/// </summary>
		static void n_SetSortOrder_I (IntPtr jnienv, IntPtr native__this, int sortOrder)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SortOrder = sortOrder;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int round trip bound to getSortOrder and setSortOrder; ordering among answers is left to
		/// whatever code reads this value.
		/// </summary>
		public virtual unsafe int SortOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='getSortOrder' and count(parameter)=0]"
			[Register ("getSortOrder", "()I", "GetGetSortOrderHandler")]
			get {
				const string __id = "getSortOrder.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setSortOrder' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSortOrder", "(I)V", "GetSetSortOrder_IHandler")]
			set {
				const string __id = "setSortOrder.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Cached wrapper for the isVisible callback.
		/// </summary>
		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Returns the managed Visible value to Java.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the setVisible callback.
		/// </summary>
		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Stores Java's boolean through the virtual managed Visible setter.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool isVisible)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.PredefinedAnswer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Visible = isVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean round trip bound to isVisible and setVisible, in the same way as Expanded.
		/// </summary>
		public virtual unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PredefinedAnswer']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The single method and class table for com/obratra/fieldview/model/PredefinedAnswer.
		/// Every constructor and property call above looks up its Java method id here by the name
		/// and signature string it passes, so a mismatched string fails only when that member is
		/// first used.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/PredefinedAnswer", typeof (PredefinedAnswer));
	}
}
