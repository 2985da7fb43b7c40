/*
 * Exposes two Java model classes to managed code as Java.Lang.Object subclasses: CalibrationPoint
 * has six read-write properties, and Cause has two read-write properties and one read-only one.
 * Each managed getter or setter forwards to the matching Java method through the class's static
 * JniPeerMembers, which looks methods up by name plus JNI descriptor. The reverse path goes
 * through static n_ callbacks. When Java calls one of these methods on an object with a managed
 * peer, the callback finds that peer and reads or writes its virtual property, so managed
 * overrides take effect. The handler methods named in each Register attribute build those
 * callbacks lazily and cache them in static delegate fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/CalibrationPoint", DoNotGenerateAcw=true)]
	public class CalibrationPoint : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from its registered
		/// name. This is the same handle ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached callback delegates, one per Java accessor. Each stays null until its
		/// Get...Handler method is first called, then is reused, which also keeps the delegate
		/// reachable while Java holds a pointer to it.
		/// </summary>
		static Delegate cb_getElementCalibrationID;
		static Delegate cb_setElementCalibrationID_J;
		static Delegate cb_getElementID;
		static Delegate cb_setElementID_J;
		static Delegate cb_getPointNumber;
		static Delegate cb_setPointNumber_I;
		static Delegate cb_getPositionX;
		static Delegate cb_setPositionX_I;
		static Delegate cb_getPositionY;
		static Delegate cb_setPositionY_I;
		static Delegate cb_getWorkflowColour;
		static Delegate cb_setWorkflowColour_Ljava_lang_String_;
		/// <summary>
		/// The single member table for this Java class. Every constructor and accessor below finds
		/// its Java method through it, so the class path given here must match the Java class
		/// exactly or those lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/CalibrationPoint", typeof (CalibrationPoint));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't track Application.Register(Type) call")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's member table instead of the one for
			// Java.Lang.Object, so base operations resolve against
			// com/obratra/fieldview/model/CalibrationPoint.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by the CalibrationPoint() constructor.")]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class handle to the base class; the value is the same
			// one class_ref gives.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by the CalibrationPoint() constructor.")]
		protected override global::System.Type ThresholdType {
			// Reports CalibrationPoint, the type registered with _members, as the managed type
			// paired with the Java class, so the base can tell this binding apart from managed
			// subclasses of it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over and later releases javaReference or leaves it with the caller.
		/// </summary>
		protected CalibrationPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/constructor[@name='CalibrationPoint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by the CalibrationPoint() constructor.")]
		public unsafe CalibrationPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance by the time
			// this body runs. Creating another Java object would replace that binding, so the
			// constructor returns without acting.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference;
// Starts the Java no-argument constructor (descriptor "()V") for the runtime type from GetType(),
// so a managed subclass is built for its own type rather than as a plain CalibrationPoint.
reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this object before construction finishes.
			// TransferLocalRef hands the local reference to the wrapper, which releases it, so it
			// must not also be deleted here.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same descriptor and argument list passed to
			// StartCreateInstance; the two calls must agree.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This is the handler named in the getter's Register attribute. It returns the delegate
		/// Java invokes for getElementCalibrationID, creating it on the first call.
		/// JNINativeWrapper.CreateDelegate wraps n_GetElementCalibrationID so that a managed
		/// exception is handled at the boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetElementCalibrationIDHandler ()
		{
			// The field is null only before the first request. Afterwards the same delegate
			// instance is returned every time.
			if (cb_getElementCalibrationID == null)
				cb_getElementCalibrationID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementCalibrationID);
			return cb_getElementCalibrationID;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
		/// is the Java object. The peer is looked up with DoNotTransfer because that reference
		/// belongs to the Java caller. The virtual managed property is then read, so an override
		/// decides the long that Java receives.
		/// </summary>
		static long n_GetElementCalibrationID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ElementCalibrationID;
		}

		static Delegate GetSetElementCalibrationID_JHandler ()
		{
			if (cb_setElementCalibrationID_J == null)
				cb_setElementCalibrationID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetElementCalibrationID_J);
			return cb_setElementCalibrationID_J;
		}

		/// <summary>
		/// Java-to-managed setter. The long arrives as a primitive and is stored through the
		/// virtual managed property, which runs any override.
		/// </summary>
		static void n_SetElementCalibrationID_J (IntPtr jnienv, IntPtr native__this, long elementCalibrationID)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ElementCalibrationID = elementCalibrationID;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='getElementCalibrationID' and count(parameter)=0]"
		public virtual unsafe long ElementCalibrationID {
			// The descriptor "()J" means no arguments and a Java long result. The third argument
			// links Java calls of getElementCalibrationID to the handler above.
			[Register ("getElementCalibrationID", "()J", "GetGetElementCalibrationIDHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				// The key is the method name plus descriptor, the form the member table uses to
				// find and cache the Java method ID. A renamed or retyped Java method breaks this
				// lookup at runtime, not at build time.
				const string __id = "getElementCalibrationID.()J";
				// Calls virtually when this object is exactly a CalibrationPoint and non-virtually
				// for a managed subclass. That way an override that calls base reaches the Java
				// implementation instead of looping back into itself through the callback.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='setElementCalibrationID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setElementCalibrationID", "(J)V", "GetSetElementCalibrationID_JHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			set {
				// The descriptor "(J)V" means one long argument and no result.
				const string __id = "setElementCalibrationID.(J)V";
				// A one-slot argument buffer on the stack. A primitive needs no JNI reference, so,
				// unlike the string setters, nothing has to be released afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same lazy, cached pattern as the ElementCalibrationID handlers, here for getElementID.
		/// </summary>
		static Delegate GetGetElementIDHandler ()
		{
			if (cb_getElementID == null)
				cb_getElementID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementID);
			return cb_getElementID;
		}

		/// <summary>
		/// Java-side read of ElementID, answered from the managed peer's virtual property.
		/// </summary>
		static long n_GetElementID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ElementID;
		}

		static Delegate GetSetElementID_JHandler ()
		{
			if (cb_setElementID_J == null)
				cb_setElementID_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetElementID_J);
			return cb_setElementID_J;
		}

		/// <summary>
		/// Java-side write of ElementID, routed through the managed virtual setter.
		/// </summary>
		static void n_SetElementID_J (IntPtr jnienv, IntPtr native__this, long elementID)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ElementID = elementID;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='getElementID' and count(parameter)=0]"
		public virtual unsafe long ElementID {
			[Register ("getElementID", "()J", "GetGetElementIDHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				const string __id = "getElementID.()J";
				// A Java long maps to C# long, so the 64-bit value passes unchanged. For example,
				// 5000000000 comes back as 5000000000L with no truncation.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='setElementID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setElementID", "(J)V", "GetSetElementID_JHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			set {
				// The descriptor "(J)V" means one long argument and no result, the same shape as
				// setElementCalibrationID.
				const string __id = "setElementID.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The delegate type differs from the ElementID handler's because this callback returns an
		/// int rather than a long.
		/// </summary>
		static Delegate GetGetPointNumberHandler ()
		{
			if (cb_getPointNumber == null)
				cb_getPointNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPointNumber);
			return cb_getPointNumber;
		}

		/// <summary>
		/// Supplies the managed PointNumber as the Java int result.
		/// </summary>
		static int n_GetPointNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PointNumber;
		}

		static Delegate GetSetPointNumber_IHandler ()
		{
			if (cb_setPointNumber_I == null)
				cb_setPointNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPointNumber_I);
			return cb_setPointNumber_I;
		}

		/// <summary>
		/// Java's int argument is stored through the managed virtual PointNumber setter.
		/// </summary>
		static void n_SetPointNumber_I (IntPtr jnienv, IntPtr native__this, int pointNumber)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PointNumber = pointNumber;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='getPointNumber' and count(parameter)=0]"
		public virtual unsafe int PointNumber {
			// The descriptor "()I" means an int result, matching the C# int property.
			[Register ("getPointNumber", "()I", "GetGetPointNumberHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				const string __id = "getPointNumber.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='setPointNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPointNumber", "(I)V", "GetSetPointNumber_IHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			set {
				const string __id = "setPointNumber.(I)V";
				// A single int argument for "(I)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getPositionX. It shares its delegate type with the PointNumber getter
		/// because both return an int.
		/// </summary>
		static Delegate GetGetPositionXHandler ()
		{
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPositionX);
			return cb_getPositionX;
		}

		/// <summary>
		/// Returns the managed PositionX of the peer to the Java caller.
		/// </summary>
		static int n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PositionX;
		}

		static Delegate GetSetPositionX_IHandler ()
		{
			if (cb_setPositionX_I == null)
				cb_setPositionX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPositionX_I);
			return cb_setPositionX_I;
		}

		/// <summary>
		/// Stores the Java-supplied int through the managed PositionX setter.
		/// </summary>
		static void n_SetPositionX_I (IntPtr jnienv, IntPtr native__this, int positionX)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PositionX = positionX;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='getPositionX' and count(parameter)=0]"
		public virtual unsafe int PositionX {
			// The descriptor "()I" means an int result.
			[Register ("getPositionX", "()I", "GetGetPositionXHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				const string __id = "getPositionX.()I";
				// Virtual for an exact CalibrationPoint, non-virtual for a subclass, as with the
				// other getters.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='setPositionX' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPositionX", "(I)V", "GetSetPositionX_IHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			set {
				// The descriptor "(I)V" means one int argument.
				const string __id = "setPositionX.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for getPositionY, built and cached the same way as PositionX's.
		/// </summary>
		static Delegate GetGetPositionYHandler ()
		{
			if (cb_getPositionY == null)
				cb_getPositionY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPositionY);
			return cb_getPositionY;
		}

		/// <summary>
		/// Returns the managed PositionY of the peer to the Java caller.
		/// </summary>
		static int n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PositionY;
		}

		static Delegate GetSetPositionY_IHandler ()
		{
			if (cb_setPositionY_I == null)
				cb_setPositionY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPositionY_I);
			return cb_setPositionY_I;
		}

		/// <summary>
		/// Stores the Java-supplied int through the managed PositionY setter.
		/// </summary>
		static void n_SetPositionY_I (IntPtr jnienv, IntPtr native__this, int positionY)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PositionY = positionY;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='getPositionY' and count(parameter)=0]"
		public virtual unsafe int PositionY {
			// The descriptor "()I" means an int result.
			[Register ("getPositionY", "()I", "GetGetPositionYHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				const string __id = "getPositionY.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='setPositionY' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPositionY", "(I)V", "GetSetPositionY_IHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			set {
				// The descriptor "(I)V" means one int argument.
				const string __id = "setPositionY.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The callback for this string getter returns an IntPtr, because a Java string travels as
		/// an object reference.
		/// </summary>
		static Delegate GetGetWorkflowColourHandler ()
		{
			if (cb_getWorkflowColour == null)
				cb_getWorkflowColour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkflowColour);
			return cb_getWorkflowColour;
		}

		/// <summary>
		/// Builds a new Java string from the managed value and returns its local reference to Java
		/// as the method result. A null managed string becomes a null Java reference.
		/// </summary>
		static IntPtr n_GetWorkflowColour (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WorkflowColour);
		}

		static Delegate GetSetWorkflowColour_Ljava_lang_String_Handler ()
		{
			if (cb_setWorkflowColour_Ljava_lang_String_ == null)
				cb_setWorkflowColour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWorkflowColour_Ljava_lang_String_);
			return cb_setWorkflowColour_Ljava_lang_String_;
		}

		/// <summary>
		/// native_workflowColour belongs to the Java caller.
		/// </summary>
		static void n_SetWorkflowColour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_workflowColour)
		{
			global::Com.Obratra.Fieldview.Model.CalibrationPoint __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.CalibrationPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Read with DoNotTransfer, so the caller's reference is not deleted here. A null Java
			// string yields a null managed string.
			string? workflowColour = JNIEnv.GetString (native_workflowColour, JniHandleOwnership.DoNotTransfer);
			__this.WorkflowColour = workflowColour;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='getWorkflowColour' and count(parameter)=0]"
		public virtual unsafe string? WorkflowColour {
			// The descriptor "()Ljava/lang/String;" means no arguments and a java.lang.String
			// result.
			[Register ("getWorkflowColour", "()Ljava/lang/String;", "GetGetWorkflowColourHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				const string __id = "getWorkflowColour.()Ljava/lang/String;";
				// GetString with TransferLocalRef converts the returned reference to a .NET string
				// and releases it. A null Java result comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='CalibrationPoint']/method[@name='setWorkflowColour' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setWorkflowColour", "(Ljava/lang/String;)V", "GetSetWorkflowColour_Ljava_lang_String_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			set {
				const string __id = "setWorkflowColour.(Ljava/lang/String;)V";
				// Creates a local Java string for the argument; a null value becomes IntPtr.Zero,
				// which is passed as a null Java string.
				IntPtr native_workflowColour = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_workflowColour);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so the local reference is always
					// freed. Without this step, each call would consume a slot in the thread's
					// local reference table.
					JNIEnv.DeleteLocalRef (native_workflowColour);
				}
			}
		}

	}
}

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Cause']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Cause", DoNotGenerateAcw=true)]
	public class Cause : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java Cause class, shared with ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// There is a getter and a setter callback for each read-write property, but only a getter
		/// callback for NumericId, since that property has no setter.
		/// </summary>
		static Delegate cb_getCauseId;
		static Delegate cb_setCauseId_I;
		static Delegate cb_getDescription;
		static Delegate cb_setDescription_Ljava_lang_String_;
		static Delegate cb_getNumericId;
		/// <summary>
		/// Member table for com/obratra/fieldview/model/Cause. Every constructor and accessor of
		/// Cause resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Cause", typeof (Cause));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't track Application.Register(Type) call")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the Cause member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by the Cause() constructor.")]
		protected override IntPtr ThresholdClass {
			// Same Java class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by the Cause() constructor.")]
		protected override global::System.Type ThresholdType {
			// Reports Cause as the managed type paired with the Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Cause. The transfer argument decides who releases javaReference.
		/// </summary>
		protected Cause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Cause']/constructor[@name='Cause' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by the Cause() constructor.")]
		public unsafe Cause () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound object skips creating a Java instance.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference;
// Starts the no-argument Java constructor for the runtime type.
reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference, so it is not deleted here.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the matching "()V" descriptor.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Cause']/constructor[@name='Cause' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by the Cause() constructor.")]
		public unsafe Cause (int id, string? description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Checked before any string conversion, so an early return leaves no local reference
			// to free.
			if (Handle != IntPtr.Zero)
				return;

			// A null description becomes IntPtr.Zero, that is, a null Java string.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				// The arguments are in Java parameter order: slot 0 holds the int id and slot 1
				// the description reference, matching "(ILjava/lang/String;)V". For example,
				// Cause(3, "x") passes 3, then the reference to "x".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_description);
				// Selects the two-argument constructor by its descriptor for the runtime type.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives the same argument buffer as StartCreateInstance, so both calls describe
				// the same constructor call.
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the description reference after construction completes or fails.
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Handler for getCauseId, created on first use and then reused.
		/// </summary>
		static Delegate GetGetCauseIdHandler ()
		{
			if (cb_getCauseId == null)
				cb_getCauseId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCauseId);
			return cb_getCauseId;
		}

		/// <summary>
		/// Returns the managed CauseId of the peer to the Java caller.
		/// </summary>
		static int n_GetCauseId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Cause __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Cause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CauseId;
		}

		static Delegate GetSetCauseId_IHandler ()
		{
			if (cb_setCauseId_I == null)
				cb_setCauseId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCauseId_I);
			return cb_setCauseId_I;
		}

		/// <summary>
		/// Stores the Java-supplied int through the managed CauseId setter.
		/// </summary>
		static void n_SetCauseId_I (IntPtr jnienv, IntPtr native__this, int causeId)
		{
			global::Com.Obratra.Fieldview.Model.Cause __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Cause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CauseId = causeId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Cause']/method[@name='getCauseId' and count(parameter)=0]"
		public virtual unsafe int CauseId {
			// The descriptor "()I" means an int result.
			[Register ("getCauseId", "()I", "GetGetCauseIdHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				const string __id = "getCauseId.()I";
				// Virtual for an exact Cause, non-virtual for a managed subclass.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Cause']/method[@name='setCauseId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCauseId", "(I)V", "GetSetCauseId_IHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			set {
				// The descriptor "(I)V" means one int argument.
				const string __id = "setCauseId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The string getter's callback returns an object reference, hence its own delegate type.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Creates a new Java string for the result. A null Description becomes a null Java
		/// reference.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Cause __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Cause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description);
		}

		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Obratra.Fieldview.Model.Cause __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Cause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller's reference is read without being released. A null Java string gives a
			// null description.
			string? description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Cause']/method[@name='getDescription' and count(parameter)=0]"
		public virtual unsafe string? Description {
			// The descriptor "()Ljava/lang/String;" means a java.lang.String result.
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				// The returned reference is converted and released in one step by GetString with
				// TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Cause']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// A local Java string for the argument; a null value is passed as a null
				// reference.
				IntPtr native_description = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally, so a Java exception from setDescription does not leak
					// the reference.
					JNIEnv.DeleteLocalRef (native_description);
				}
			}
		}

		/// <summary>
		/// Handler for the read-only getNumericId. There is no setter handler to pair with it.
		/// </summary>
		static Delegate GetGetNumericIdHandler ()
		{
			if (cb_getNumericId == null)
				cb_getNumericId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNumericId);
			return cb_getNumericId;
		}

		/// <summary>
		/// Returns the managed NumericId of the peer as a Java long.
		/// </summary>
		static long n_GetNumericId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Cause __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Cause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumericId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Cause']/method[@name='getNumericId' and count(parameter)=0]"
		public virtual unsafe long NumericId {
			// The descriptor "()J" means a long result, unlike CauseId's int. The code does not
			// relate the two values.
			[Register ("getNumericId", "()J", "GetGetNumericIdHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The marked constructors, and anything they reference, are not rooted by this member.")]
			get {
				const string __id = "getNumericId.()J";
				// A 64-bit result with no setter counterpart, so managed code can read NumericId
				// but cannot change it through this class.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

	}
}
