/*
 * Wraps a Java markers overlay so C# code can read and replace its marker list, read the selected
 * marker, and get, set or clear two task ids. Each member works in both directions. The C# getter,
 * setter or method calls the Java method through _members, and a paired static n_ callback lets
 * Java reach a C# override of that member. The runtime finds each callback by the handler name in
 * the Register attribute. That Get…Handler builds the delegate once and caches it in a cb_ field.
 * Strings and lists are converted at every crossing, and the local references created here are
 * freed in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Plan
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkersOverlay']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/plan/MarkersOverlay", DoNotGenerateAcw=true)]
	public partial class MarkersOverlay : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table for the Java class. Every "name.signature" key in this class resolves
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/plan/MarkersOverlay", typeof (MarkersOverlay));

		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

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
		/// Wraps an existing Java overlay without running a Java constructor; no public constructor
		/// is bound.
		/// </summary>
		protected MarkersOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A static field keeps the delegate reachable, so it is not collected while Java can still
		/// call through it, and repeated registration reuses it.
		/// </summary>
		static Delegate? cb_getMarkers;
#pragma warning disable 0169
		/// <summary>
		/// Creation is lazy and unlocked. If two threads race, the later store wins, and either
		/// delegate wraps the same callback.
		/// </summary>
		static Delegate GetGetMarkersHandler ()
		{
			if (cb_getMarkers == null)
				cb_getMarkers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarkers);
			return cb_getMarkers;
		}

		/// <summary>
		/// Runs when Java calls getMarkers on an overlay implemented in C#. DoNotTransfer leaves
		/// the this reference with the Java caller. The managed list is turned into a local Java
		/// reference that becomes the return value.
		/// </summary>
		static IntPtr n_GetMarkers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Marker>.ToLocalJniHandle (__this.Markers);
		}
#pragma warning restore 0169

		static Delegate? cb_setMarkers_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetMarkers_Ljava_util_List_Handler ()
		{
			if (cb_setMarkers_Ljava_util_List_ == null)
				cb_setMarkers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMarkers_Ljava_util_List_);
			return cb_setMarkers_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list reference stays owned by Java. The ! only quiets the nullable checker;
		/// a null Java list reaches the setter as null.
		/// </summary>
		static void n_SetMarkers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Obratra.Fieldview.Model.Marker>? markers = global::Android.Runtime.JavaList<Com.Obratra.Fieldview.Model.Marker>.FromJniHandle (native_markers, JniHandleOwnership.DoNotTransfer)!;
			__this.Markers = markers;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkersOverlay']/method[@name='getMarkers' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<Com.Obratra.Fieldview.Model.Marker>? Markers {
			// The getter calls Java getMarkers, and the JavaList wrapper takes over the returned
			// local reference.
			[Register ("getMarkers", "()Ljava/util/List;", "GetGetMarkersHandler")]
			get {
				const string __id = "getMarkers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// The setter converts the managed list for one Java call, then releases the converted
			// reference.
			[Register ("setMarkers", "(Ljava/util/List;)V", "GetSetMarkers_Ljava_util_List_Handler")]
			set {
				const string __id = "setMarkers.(Ljava/util/List;)V";
				// ToLocalJniHandle gives a Java list reference for the call. The finally block
				// frees it, and KeepAlive holds value until Java has returned.
				IntPtr native_value = global::Android.Runtime.JavaList<Com.Obratra.Fieldview.Model.Marker>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSelectedMarker callback, filled on first request.
		/// </summary>
		static Delegate? cb_getSelectedMarker;
#pragma warning disable 0169
		static Delegate GetGetSelectedMarkerHandler ()
		{
			if (cb_getSelectedMarker == null)
				cb_getSelectedMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedMarker);
			return cb_getSelectedMarker;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the marker's Java object, or zero for
		/// a null marker, which Java sees as null.
		/// </summary>
		static IntPtr n_GetSelectedMarker (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SelectedMarker);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkersOverlay']/method[@name='getSelectedMarker' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Marker? SelectedMarker {
			// Only a getter is bound; nothing in this class sets the selected marker directly. A
			// Java null comes back as a null Marker.
			[Register ("getSelectedMarker", "()Lcom/obratra/fieldview/model/Marker;", "GetGetSelectedMarkerHandler")]
			get {
				const string __id = "getSelectedMarker.()Lcom/obratra/fieldview/model/Marker;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Marker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSelectedMarkerTaskId;
#pragma warning disable 0169
		static Delegate GetGetSelectedMarkerTaskIdHandler ()
		{
			if (cb_getSelectedMarkerTaskId == null)
				cb_getSelectedMarkerTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedMarkerTaskId);
			return cb_getSelectedMarkerTaskId;
		}

		/// <summary>
		/// NewString makes a Java string local reference from the C# id, and Java receives it as
		/// the method result.
		/// </summary>
		static IntPtr n_GetSelectedMarkerTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SelectedMarkerTaskId);
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectedMarkerTaskId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSelectedMarkerTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectedMarkerTaskId_Ljava_lang_String_ == null)
				cb_setSelectedMarkerTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedMarkerTaskId_Ljava_lang_String_);
			return cb_setSelectedMarkerTaskId_Ljava_lang_String_;
		}

		static void n_SetSelectedMarkerTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedMarkerTaskId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the Java string into a C# string and leaves the
			// caller's reference alone.
			string? selectedMarkerTaskId = JNIEnv.GetString (native_selectedMarkerTaskId, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectedMarkerTaskId = selectedMarkerTaskId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkersOverlay']/method[@name='getSelectedMarkerTaskId' and count(parameter)=0]"
		public virtual unsafe string? SelectedMarkerTaskId {
			// Both accessors call the Java getter and setter by signature. A null value crosses as
			// a Java null in both directions.
			[Register ("getSelectedMarkerTaskId", "()Ljava/lang/String;", "GetGetSelectedMarkerTaskIdHandler")]
			get {
				const string __id = "getSelectedMarkerTaskId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectedMarkerTaskId", "(Ljava/lang/String;)V", "GetSetSelectedMarkerTaskId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelectedMarkerTaskId.(Ljava/lang/String;)V";
				// The Java string made here is owned by this block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// No KeepAlive is needed, because the only argument is the string reference
					// that this block creates and frees.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the argument-less clearCutMarkerTaskId callback.
		/// </summary>
		static Delegate? cb_clearCutMarkerTaskId;
#pragma warning disable 0169
		static Delegate GetClearCutMarkerTaskIdHandler ()
		{
			if (cb_clearCutMarkerTaskId == null)
				cb_clearCutMarkerTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCutMarkerTaskId);
			return cb_clearCutMarkerTaskId;
		}

		/// <summary>
		/// Forwards a Java call into the virtual C# method, so a C# override runs when Java clears
		/// the cut id.
		/// </summary>
		static void n_ClearCutMarkerTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearCutMarkerTaskId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkersOverlay']/method[@name='clearCutMarkerTaskId' and count(parameter)=0]"
		[Register ("clearCutMarkerTaskId", "()V", "GetClearCutMarkerTaskIdHandler")]
		public virtual unsafe void ClearCutMarkerTaskId ()
		{
			// With no arguments, null stands in for the argument array.
			const string __id = "clearCutMarkerTaskId.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The two ClearSelectedMarker overloads have separate JNI signatures, ()V and (Z)V, and
		/// separate caches. Overriding one in C# does not change what Java gets from the other.
		/// </summary>
		static Delegate? cb_clearSelectedMarker;
#pragma warning disable 0169
		static Delegate GetClearSelectedMarkerHandler ()
		{
			if (cb_clearSelectedMarker == null)
				cb_clearSelectedMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearSelectedMarker);
			return cb_clearSelectedMarker;
		}

		static void n_ClearSelectedMarker (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearSelectedMarker ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkersOverlay']/method[@name='clearSelectedMarker' and count(parameter)=0]"
		[Register ("clearSelectedMarker", "()V", "GetClearSelectedMarkerHandler")]
		public virtual unsafe void ClearSelectedMarker ()
		{
			const string __id = "clearSelectedMarker.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_clearSelectedMarker_Z;
#pragma warning disable 0169
		static Delegate GetClearSelectedMarker_ZHandler ()
		{
			if (cb_clearSelectedMarker_Z == null)
				cb_clearSelectedMarker_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ClearSelectedMarker_Z);
			return cb_clearSelectedMarker_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled as a C# bool, so no conversion step is
		/// needed.
		/// </summary>
		static void n_ClearSelectedMarker_Z (IntPtr jnienv, IntPtr native__this, bool shouldClearEvenIfAmalgamated)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearSelectedMarker (shouldClearEvenIfAmalgamated);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkersOverlay']/method[@name='clearSelectedMarker' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("clearSelectedMarker", "(Z)V", "GetClearSelectedMarker_ZHandler")]
		public virtual unsafe void ClearSelectedMarker (bool shouldClearEvenIfAmalgamated)
		{
			const string __id = "clearSelectedMarker.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag passes through unchanged as the single Java boolean argument.
			__args [0] = new JniArgumentValue (shouldClearEvenIfAmalgamated);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the setCutMarkerTaskId callback, built on first request.
		/// </summary>
		static Delegate? cb_setCutMarkerTaskId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCutMarkerTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setCutMarkerTaskId_Ljava_lang_String_ == null)
				cb_setCutMarkerTaskId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCutMarkerTaskId_Ljava_lang_String_);
			return cb_setCutMarkerTaskId_Ljava_lang_String_;
		}

		static void n_SetCutMarkerTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cutMarkerTaskId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkersOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java id into a C# string without taking over the caller's reference.
			string? cutMarkerTaskId = JNIEnv.GetString (native_cutMarkerTaskId, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCutMarkerTaskId (cutMarkerTaskId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkersOverlay']/method[@name='setCutMarkerTaskId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCutMarkerTaskId", "(Ljava/lang/String;)V", "GetSetCutMarkerTaskId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCutMarkerTaskId (string? cutMarkerTaskId)
		{
			// Bound as a plain method rather than a property because no getter is bound. The cut
			// id can be set here or cleared with ClearCutMarkerTaskId, but it cannot be read
			// through this class.
			const string __id = "setCutMarkerTaskId.(Ljava/lang/String;)V";
			IntPtr native_cutMarkerTaskId = JNIEnv.NewString (cutMarkerTaskId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cutMarkerTaskId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java string even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_cutMarkerTaskId);
			}
		}
	}
}
