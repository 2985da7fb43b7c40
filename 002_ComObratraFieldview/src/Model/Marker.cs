/*
 * Exposes the Java class com/obratra/fieldview/model/Marker to .NET, so that managed code can read
 * and write its fields through JNI. Calls flow two ways. Each public property forwards managed
 * reads and writes to the matching Java getter or setter through the shared _members table. For
 * Java calls that reach a managed subclass, each static n_ method finds the managed peer and reads
 * or sets that same virtual property. The Get…Handler methods build and cache, in the cb_ fields,
 * the delegates that bind those n_ methods for native calls. Strings cross the boundary as JNI
 * local references, and they are converted and released around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']"
	[global::Android.Runtime.Register("com/obratra/fieldview/model/Marker", DoNotGenerateAcw=true)]
	public class Marker : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the delegate that wraps the n_ method of the same name. Each field starts null
		/// and is filled the first time its Get…Handler method runs. Every Java getter and setter
		/// named in a Register attribute has one such field, 24 in all.
		/// </summary>
		static Delegate cb_getColour;
		static Delegate cb_setColour_Ljava_lang_String_;
		static Delegate cb_getCoordinates;
		static Delegate cb_getElementID;
		static Delegate cb_setElementID_J;
		static Delegate cb_hasMoreThenOnePOI;
		static Delegate cb_isSingle;
		static Delegate cb_isTask;
		static Delegate cb_getMarkerLetter;
		static Delegate cb_setMarkerLetter_Ljava_lang_String_;
		static Delegate cb_getPlanLocationX;
		static Delegate cb_setPlanLocationX_F;
		static Delegate cb_getPlanLocationY;
		static Delegate cb_setPlanLocationY_F;
		static Delegate cb_getPoiCount;
		static Delegate cb_setPoiCount_I;
		static Delegate cb_isSelected;
		static Delegate cb_setSelected_Z;
		static Delegate cb_getTaskID;
		static Delegate cb_setTaskID_Ljava_lang_String_;
		static Delegate cb_getTaskTypeId;
		static Delegate cb_setTaskTypeId_I;
		static Delegate cb_getType;
		static Delegate cb_setType_Ljava_lang_String_;
		/// <summary>
		/// JNI class handle of the Java Marker class, read from the shared peer-member table; other
		/// code in the assembly can use it to reach the Java class directly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the Java.Lang.Object base the member table for this class, so that inherited
			// JNI calls resolve against com/obratra/fieldview/model/Marker.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class that the base object compares against when it checks whether an
			// instance is exactly this binding type or a subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, the .NET type that is registered in
			// _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that wraps an existing Java object. The transfer value tells the
		/// base class whether to take over the passed reference or leave its lifetime to the
		/// caller.
		/// </summary>
		protected Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CS0169
		/// <summary>
		/// Returns the delegate that lets Java's getColour reach a managed override. The Register
		/// attribute on the Colour getter names this method as its handler, so renaming it breaks
		/// that binding.
		/// </summary>
		static Delegate GetGetColourHandler ()
		{
			// Builds the delegate on first use and returns the cached one afterwards, so each
			// handler creates at most one wrapper in the normal case.
			if (cb_getColour == null)
				cb_getColour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColour);
			return cb_getColour;
		}

		/// <summary>
		/// Native entry for getColour: resolves the managed peer from the JNI this pointer, reads
		/// the virtual Colour property and turns the result into a Java string.
		/// </summary>
		static IntPtr n_GetColour (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller, so looking up
			// the peer does not release Java's reference.
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string is returned to Java as a local reference, and the caller's frame
			// owns it after the return.
			return JNIEnv.NewString (__this.Colour);
		}

		static Delegate GetSetColour_Ljava_lang_String_Handler ()
		{
			if (cb_setColour_Ljava_lang_String_ == null)
				cb_setColour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColour_Ljava_lang_String_);
			return cb_setColour_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for setColour: converts the incoming Java string to a .NET string and
		/// assigns it through the virtual Colour setter.
		/// </summary>
		static void n_SetColour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colour)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI caller, so it is read with DoNotTransfer
			// and not deleted here.
			string? colour = JNIEnv.GetString (native_colour, JniHandleOwnership.DoNotTransfer);
			// The ! operator only silences the nullable warning and does not check the value, so
			// whatever GetString produced is assigned as is.
			__this.Colour = colour!;
		}

		static Delegate GetGetCoordinatesHandler ()
		{
			if (cb_getCoordinates == null)
				cb_getCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoordinates);
			return cb_getCoordinates;
		}

		/// <summary>
		/// Native entry for getCoordinates, which returns the PointF object that the managed
		/// Coordinates property yields.
		/// </summary>
		static IntPtr n_GetCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed PointF is handed back as a fresh local JNI reference, because a JNI
			// return value must be a reference the caller can own.
			return JNIEnv.ToLocalJniHandle (__this.Coordinates);
		}

		static Delegate GetGetElementIDHandler ()
		{
			if (cb_getElementID == null)
				cb_getElementID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetElementID);
			return cb_getElementID;
		}

		/// <summary>
		/// Native entry for getElementID. The long crosses JNI as a Java long (signature J) with no
		/// conversion.
		/// </summary>
		static long n_GetElementID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ElementID;
		}

		static Delegate GetSetElementID_JHandler ()
		{
			if (cb_setElementID_J == null)
				cb_setElementID_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetElementID_J);
			return cb_setElementID_J;
		}

		/// <summary>
		/// Native entry for setElementID(J): assigns the received long through the ElementID
		/// setter.
		/// </summary>
		static void n_SetElementID_J (IntPtr jnienv, IntPtr native__this, long elementID)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ElementID = elementID;
		}

		static Delegate GetHasMoreThenOnePOIHandler ()
		{
			if (cb_hasMoreThenOnePOI == null)
				cb_hasMoreThenOnePOI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMoreThenOnePOI);
			return cb_hasMoreThenOnePOI;
		}

		/// <summary>
		/// Native entry for hasMoreThenOnePOI. The property has only a getter, so this class binds
		/// no matching setter.
		/// </summary>
		static bool n_HasMoreThenOnePOI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMoreThenOnePOI;
		}

		static Delegate GetIsSingleHandler ()
		{
			if (cb_isSingle == null)
				cb_isSingle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingle);
			return cb_isSingle;
		}

		/// <summary>
		/// Native entry for isSingle, which returns the IsSingle property of the resolved peer.
		/// </summary>
		static bool n_IsSingle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSingle;
		}

		static Delegate GetIsTaskHandler ()
		{
			if (cb_isTask == null)
				cb_isTask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTask);
			return cb_isTask;
		}

		/// <summary>
		/// Native entry for isTask, which returns the IsTask property of the resolved peer.
		/// </summary>
		static bool n_IsTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTask;
		}

		static Delegate GetGetMarkerLetterHandler ()
		{
			if (cb_getMarkerLetter == null)
				cb_getMarkerLetter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerLetter);
			return cb_getMarkerLetter;
		}

		/// <summary>
		/// Native entry for getMarkerLetter, which follows the same string path as n_GetColour.
		/// </summary>
		static IntPtr n_GetMarkerLetter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MarkerLetter);
		}

		static Delegate GetSetMarkerLetter_Ljava_lang_String_Handler ()
		{
			if (cb_setMarkerLetter_Ljava_lang_String_ == null)
				cb_setMarkerLetter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerLetter_Ljava_lang_String_);
			return cb_setMarkerLetter_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for setMarkerLetter, which follows the same string path as
		/// n_SetColour_Ljava_lang_String_.
		/// </summary>
		static void n_SetMarkerLetter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerLetter)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? markerLetter = JNIEnv.GetString (native_markerLetter, JniHandleOwnership.DoNotTransfer);
			__this.MarkerLetter = markerLetter!;
		}

		static Delegate GetGetPlanLocationXHandler ()
		{
			if (cb_getPlanLocationX == null)
				cb_getPlanLocationX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPlanLocationX);
			return cb_getPlanLocationX;
		}

		/// <summary>
		/// Native entry for getPlanLocationX. The float matches Java float (signature F) bit for
		/// bit.
		/// </summary>
		static float n_GetPlanLocationX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlanLocationX;
		}

		static Delegate GetSetPlanLocationX_FHandler ()
		{
			if (cb_setPlanLocationX_F == null)
				cb_setPlanLocationX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPlanLocationX_F);
			return cb_setPlanLocationX_F;
		}

		/// <summary>
		/// Native entry for setPlanLocationX(F), which writes through the PlanLocationX setter.
		/// </summary>
		static void n_SetPlanLocationX_F (IntPtr jnienv, IntPtr native__this, float planLocationX)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlanLocationX = planLocationX;
		}

		static Delegate GetGetPlanLocationYHandler ()
		{
			if (cb_getPlanLocationY == null)
				cb_getPlanLocationY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPlanLocationY);
			return cb_getPlanLocationY;
		}

		/// <summary>
		/// Native entry for getPlanLocationY, the Y counterpart of n_GetPlanLocationX.
		/// </summary>
		static float n_GetPlanLocationY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlanLocationY;
		}

		static Delegate GetSetPlanLocationY_FHandler ()
		{
			if (cb_setPlanLocationY_F == null)
				cb_setPlanLocationY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPlanLocationY_F);
			return cb_setPlanLocationY_F;
		}

		/// <summary>
		/// Native entry for setPlanLocationY(F), which writes through the PlanLocationY setter.
		/// </summary>
		static void n_SetPlanLocationY_F (IntPtr jnienv, IntPtr native__this, float planLocationY)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlanLocationY = planLocationY;
		}

		static Delegate GetGetPoiCountHandler ()
		{
			if (cb_getPoiCount == null)
				cb_getPoiCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPoiCount);
			return cb_getPoiCount;
		}

		/// <summary>
		/// Native entry for getPoiCount. The 32-bit int matches Java int (signature I).
		/// </summary>
		static int n_GetPoiCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PoiCount;
		}

		static Delegate GetSetPoiCount_IHandler ()
		{
			if (cb_setPoiCount_I == null)
				cb_setPoiCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPoiCount_I);
			return cb_setPoiCount_I;
		}

		/// <summary>
		/// Native entry for setPoiCount(I), which writes through the PoiCount setter.
		/// </summary>
		static void n_SetPoiCount_I (IntPtr jnienv, IntPtr native__this, int poiCount)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PoiCount = poiCount;
		}

		static Delegate GetIsSelectedHandler ()
		{
			if (cb_isSelected == null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSelected);
			return cb_isSelected;
		}

		/// <summary>
		/// Native entry for Java isSelected. The Java boolean getter maps onto the managed property
		/// Selected, not a property named IsSelected.
		/// </summary>
		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Selected;
		}

		static Delegate GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_Z == null)
				cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelected_Z);
			return cb_setSelected_Z;
		}

		/// <summary>
		/// Native entry for setSelected(Z), which writes the boolean through the Selected setter.
		/// </summary>
		static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool selected)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Selected = selected;
		}

		static Delegate GetGetTaskIDHandler ()
		{
			if (cb_getTaskID == null)
				cb_getTaskID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskID);
			return cb_getTaskID;
		}

		/// <summary>
		/// Native entry for getTaskID, which follows the same string path as n_GetColour.
		/// </summary>
		static IntPtr n_GetTaskID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TaskID);
		}

		static Delegate GetSetTaskID_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskID_Ljava_lang_String_ == null)
				cb_setTaskID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaskID_Ljava_lang_String_);
			return cb_setTaskID_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for setTaskID, which follows the same string path as
		/// n_SetColour_Ljava_lang_String_.
		/// </summary>
		static void n_SetTaskID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskID)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? taskID = JNIEnv.GetString (native_taskID, JniHandleOwnership.DoNotTransfer);
			__this.TaskID = taskID!;
		}

		static Delegate GetGetTaskTypeIdHandler ()
		{
			if (cb_getTaskTypeId == null)
				cb_getTaskTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTaskTypeId);
			return cb_getTaskTypeId;
		}

		/// <summary>
		/// Native entry for getTaskTypeId, which returns the int from the TaskTypeId property.
		/// </summary>
		static int n_GetTaskTypeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaskTypeId;
		}

		static Delegate GetSetTaskTypeId_IHandler ()
		{
			if (cb_setTaskTypeId_I == null)
				cb_setTaskTypeId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTaskTypeId_I);
			return cb_setTaskTypeId_I;
		}

		/// <summary>
		/// Native entry for setTaskTypeId(I), which writes through the TaskTypeId setter.
		/// </summary>
		static void n_SetTaskTypeId_I (IntPtr jnienv, IntPtr native__this, int taskTypeId)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TaskTypeId = taskTypeId;
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Native entry for Java getType. It reads the string property Type, which is distinct from
		/// System.Object.GetType().
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}

		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for setType, which follows the same string path as the other string
		/// setters.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Obratra.Fieldview.Model.Marker __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type!;
		}
#pragma warning restore CS0169

		/// <summary>
		/// One static table per class that pairs the JNI class name with this managed type. Every
		/// property and the constructor look up Java methods in it by an id string of the form
		/// "name.signature", so an id that does not match the Java class's method name and JNI
		/// signature fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Marker", typeof (global::Com.Obratra.Fieldview.Model.Marker));

		/// <summary>
		/// Read and write access to the Java colour string. The getter calls getColour and the
		/// setter calls setColour on the Java object behind this instance.
		/// </summary>
		public virtual unsafe string? Colour {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getColour' and count(parameter)=0]"
			[Register ("getColour", "()Ljava/lang/String;", "GetGetColourHandler")]
			get {
				// The id joins the Java method name and its JNI signature. Here
				// ()Ljava/lang/String; means no parameters and a java.lang.String result.
				const string __id = "getColour.()Ljava/lang/String;";
				try {
					// Calls getColour on the Java object and receives a local reference to the
					// returned string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// copying its characters, so no JNI reference is left behind by the getter.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setColour' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setColour", "(Ljava/lang/String;)V", "GetSetColour_Ljava_lang_String_Handler")]
			set {
				const string __id = "setColour.(Ljava/lang/String;)V";
				// The .NET string is turned into a new Java string before the call, and this
				// method owns that local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Room for the single JNI argument is taken on the stack, which is why the
					// accessor is unsafe. The pointer is valid only until the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls the Java setColour(String) method with the prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even if the Java call
					// throws. Without this, each assignment would hold one more local reference
					// until the JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only view of the Java getCoordinates result as an Android PointF. The class binds
		/// no setter for it.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF? Coordinates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getCoordinates' and count(parameter)=0]"
			[Register ("getCoordinates", "()Landroid/graphics/PointF;", "GetGetCoordinatesHandler")]
			get {
				const string __id = "getCoordinates.()Landroid/graphics/PointF;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference in a managed PointF peer, taking over the local
					// reference, and yields a PointF? value.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java long exposed as a .NET long. The getter uses getElementID()J and the setter
		/// uses setElementID(J)V.
		/// </summary>
		public virtual unsafe long ElementID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getElementID' and count(parameter)=0]"
			[Register ("getElementID", "()J", "GetGetElementIDHandler")]
			get {
				const string __id = "getElementID.()J";
				try {
					// The value comes back as a primitive, so no reference needs releasing and the
					// finally block has nothing to do.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setElementID' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setElementID", "(J)V", "GetSetElementID_JHandler")]
			set {
				const string __id = "setElementID.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A primitive argument goes straight into the JNI argument slot. Unlike the
					// string setters, it allocates no Java object that would later need deleting.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only boolean from Java hasMoreThenOnePOI()Z. The property name keeps the Java
		/// spelling.
		/// </summary>
		public virtual unsafe bool HasMoreThenOnePOI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='hasMoreThenOnePOI' and count(parameter)=0]"
			[Register ("hasMoreThenOnePOI", "()Z", "GetHasMoreThenOnePOIHandler")]
			get {
				const string __id = "hasMoreThenOnePOI.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only boolean from Java isSingle()Z.
		/// </summary>
		public virtual unsafe bool IsSingle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='isSingle' and count(parameter)=0]"
			[Register ("isSingle", "()Z", "GetIsSingleHandler")]
			get {
				const string __id = "isSingle.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only boolean from Java isTask()Z.
		/// </summary>
		public virtual unsafe bool IsTask {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='isTask' and count(parameter)=0]"
			[Register ("isTask", "()Z", "GetIsTaskHandler")]
			get {
				const string __id = "isTask.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// String accessor bound to getMarkerLetter and setMarkerLetter. It uses the same
		/// conversion and release steps as Colour.
		/// </summary>
		public virtual unsafe string? MarkerLetter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getMarkerLetter' and count(parameter)=0]"
			[Register ("getMarkerLetter", "()Ljava/lang/String;", "GetGetMarkerLetterHandler")]
			get {
				const string __id = "getMarkerLetter.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setMarkerLetter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMarkerLetter", "(Ljava/lang/String;)V", "GetSetMarkerLetter_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMarkerLetter.(Ljava/lang/String;)V";
				// Creates the Java string argument, which the finally block below deletes after
				// the call returns or throws.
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
		/// Float accessor bound to getPlanLocationX()F and setPlanLocationX(F)V.
		/// </summary>
		public virtual unsafe float PlanLocationX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getPlanLocationX' and count(parameter)=0]"
			[Register ("getPlanLocationX", "()F", "GetGetPlanLocationXHandler")]
			get {
				const string __id = "getPlanLocationX.()F";
				try {
					// Java float arrives as a .NET float, and the value is passed through with no
					// scaling or rounding.
					float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setPlanLocationX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setPlanLocationX", "(F)V", "GetSetPlanLocationX_FHandler")]
			set {
				const string __id = "setPlanLocationX.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float is stored directly in the argument slot and sent to
					// setPlanLocationX.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float accessor bound to getPlanLocationY()F and setPlanLocationY(F)V, the Y twin of
		/// PlanLocationX.
		/// </summary>
		public virtual unsafe float PlanLocationY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getPlanLocationY' and count(parameter)=0]"
			[Register ("getPlanLocationY", "()F", "GetGetPlanLocationYHandler")]
			get {
				const string __id = "getPlanLocationY.()F";
				try {
					float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setPlanLocationY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setPlanLocationY", "(F)V", "GetSetPlanLocationY_FHandler")]
			set {
				const string __id = "setPlanLocationY.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public virtual unsafe int PoiCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getPoiCount' and count(parameter)=0]"
			[Register ("getPoiCount", "()I", "GetGetPoiCountHandler")]
			get {
				const string __id = "getPoiCount.()I";
				try {
					// Reads the Java int return value directly as a 32-bit .NET int.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setPoiCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPoiCount", "(I)V", "GetSetPoiCount_IHandler")]
			set {
				const string __id = "setPoiCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean accessor bound to isSelected()Z for reads and setSelected(Z)V for writes, which
		/// follows Java naming for boolean getters.
		/// </summary>
		public virtual unsafe bool Selected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='isSelected' and count(parameter)=0]"
			[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
			get {
				const string __id = "isSelected.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setSelected' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				const string __id = "setSelected.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is packed as a JNI boolean argument for setSelected.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// String accessor bound to getTaskID and setTaskID, using the same string handling as
		/// Colour.
		/// </summary>
		public virtual unsafe string? TaskID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getTaskID' and count(parameter)=0]"
			[Register ("getTaskID", "()Ljava/lang/String;", "GetGetTaskIDHandler")]
			get {
				const string __id = "getTaskID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setTaskID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTaskID", "(Ljava/lang/String;)V", "GetSetTaskID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskID.(Ljava/lang/String;)V";
				// Creates the Java string for setTaskID, and this setter releases it in its
				// finally block.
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

		public virtual unsafe int TaskTypeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getTaskTypeId' and count(parameter)=0]"
			[Register ("getTaskTypeId", "()I", "GetGetTaskTypeIdHandler")]
			get {
				const string __id = "getTaskTypeId.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setTaskTypeId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTaskTypeId", "(I)V", "GetSetTaskTypeId_IHandler")]
			set {
				const string __id = "setTaskTypeId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// String accessor bound to getType and setType. Being a property, it does not hide
		/// System.Object.GetType(), which the constructor below relies on.
		/// </summary>
		public virtual unsafe string? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
				// Creates the Java string for setType, and this setter releases it in its finally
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
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Marker']/constructor[@name='Marker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Marker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a JNI handle is already attached by the time this body runs, the constructor
			// returns early and creates no second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The id for the Java no-argument constructor, signature ()V.
			const string __id = "()V";

			// Passes the runtime type of this instance, so a managed subclass gets its own Java
			// peer class and not a plain Marker.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Attaches the new Java object to this wrapper, taking over its local reference so the
			// wrapper holds the object from here on.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor on the already-attached
			// object. It must follow SetHandle, because that call needs this instance's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
