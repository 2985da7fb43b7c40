/*
 * Exposes the Java class com.obratra.fieldview.model.LocationPath to managed code through JNI.
 * Each public member pairs a managed entry point with a native callback. Managed calls go through
 * the shared _members table, which invokes the Java method named by an "name.signature" id string.
 * Java calls into managed overrides arrive at the static n_* methods, whose delegates the
 * Get*Handler methods create on first use. Lists and Location objects cross the boundary as JNI
 * references: each side wraps or converts them into its own representation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/LocationPath", DoNotGenerateAcw=true)]
	public partial class LocationPath : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table keyed by the Java class name, shared by every instance. It resolves
		/// and caches the JNI method IDs named by the "name.signature" strings below, so all
		/// constructors and method calls route through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/LocationPath", typeof (LocationPath));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer table used for method lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's member table to the Java.Lang.Object base, so base-class plumbing
		/// resolves methods against LocationPath rather than a parent type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this binding level; the runtime compares it and ThresholdType
		/// against an instance's real type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type registered in _members, paired with ThresholdClass above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer decides whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected LocationPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/constructor[@name='LocationPath' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocationPath () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than the fixed class lets a managed subclass create an
				// instance of its own Java type, not a plain LocationPath.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is stored before the Java constructor runs, so FinishCreateInstance
				// has a target. TransferLocalRef makes this wrapper responsible for the local
				// reference just returned.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getDepth, left null until GetGetDepthHandler first builds it.
		/// </summary>
		static Delegate cb_getDepth;
		/// <summary>
		/// Entry point for Java calling getDepth on a managed object. DoNotTransfer looks up the
		/// managed peer without taking ownership of the incoming reference, then forwards to the
		/// possibly overridden Depth.
		/// </summary>
		static int n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LocationPath __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Depth;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/method[@name='getDepth' and count(parameter)=0]"
		public virtual unsafe int Depth {
			[global::Android.Runtime.Register ("getDepth", "()I", "GetGetDepthHandler")]
			get {
				// Key for _members: Java method name plus JNI signature, where "()I" means no
				// arguments and an int result.
				const string __id = "getDepth.()I";
				try {
					// A virtual invoke, so a Java subclass's override of getDepth is the one that
					// runs.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached callback for getPath; GetGetPathHandler fills it.
		/// </summary>
		static Delegate cb_getPath;
		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LocationPath __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list returned by Path into a new local JNI reference to a Java
			// list, which Java receives as the return value.
			return JavaList<global::Com.Obratra.Fieldview.Model.Location>.ToLocalJniHandle (__this.Path);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/method[@name='getPath' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.Location> Path {
			[global::Android.Runtime.Register ("getPath", "()Ljava/util/List;", "GetGetPathHandler")]
			get {
				const string __id = "getPath.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as a managed IList. TransferLocalRef makes
					// the wrapper own the local reference, so it is not released separately here.
					return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Location>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached callback for addToPath;
		/// GetAddToPath_Lcom_obratra_fieldview_model_Location_Handler fills it.
		/// </summary>
		static Delegate cb_addToPath_Lcom_obratra_fieldview_model_Location_;
		static void n_AddToPath_Lcom_obratra_fieldview_model_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::Com.Obratra.Fieldview.Model.LocationPath __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, because Java may pass a null Location and the
			// managed override then receives null.
			global::Com.Obratra.Fieldview.Model.Location? location = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_location, JniHandleOwnership.DoNotTransfer);
			__this.AddToPath (location);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/method[@name='addToPath' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.Location']]"
		[global::Android.Runtime.Register ("addToPath", "(Lcom/obratra/fieldview/model/Location;)V", "GetAddToPath_Lcom_obratra_fieldview_model_Location_Handler")]
		public virtual unsafe void AddToPath (global::Com.Obratra.Fieldview.Model.Location? location)
		{
			const string __id = "addToPath.(Lcom/obratra/fieldview/model/Location;)V";
			try {
				// One-slot argument block on the stack. It is only valid for the duration of this
				// call, which is all the JNI invoke needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null location is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// Java handle is read through the Java.Lang.Object cast.
				__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps location reachable until the JNI call has returned, so its wrapper cannot
				// be collected and its handle freed while Java still uses it.
				GC.KeepAlive (location);
			}
		}
		/// <summary>
		/// Cached callback for at, shared in shape with dropAfter: one object in, one object out.
		/// </summary>
		static Delegate cb_at_Lcom_obratra_fieldview_model_Location_;
		static IntPtr n_At_Lcom_obratra_fieldview_model_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			global::Com.Obratra.Fieldview.Model.LocationPath __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obratra.Fieldview.Model.Location? node = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_node, JniHandleOwnership.DoNotTransfer);
			// The list from the managed At is turned into a local Java list reference for the Java
			// caller.
			IntPtr __ret = JavaList<global::Com.Obratra.Fieldview.Model.Location>.ToLocalJniHandle (__this.At (node));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/method[@name='at' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.Location']]"
		[global::Android.Runtime.Register ("at", "(Lcom/obratra/fieldview/model/Location;)Ljava/util/List;", "GetAt_Lcom_obratra_fieldview_model_Location_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.Location> At (global::Com.Obratra.Fieldview.Model.Location? node)
		{
			const string __id = "at.(Lcom/obratra/fieldview/model/Location;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Same list wrapping as Path: the managed wrapper takes ownership of the local
				// reference returned by Java's at.
				return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Location>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps node alive across the call, for the same reason as in AddToPath.
				GC.KeepAlive (node);
			}
		}
		/// <summary>
		/// Cached callback for clear; GetClearHandler fills it.
		/// </summary>
		static Delegate cb_clear;
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LocationPath __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// No arguments are marshalled, so null is passed in place of an argument block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		static Delegate cb_contains_Lcom_obratra_fieldview_model_Location_;
		/// <summary>
		/// Java-to-managed bridge for contains; the bool from the managed Contains goes back to
		/// Java unchanged.
		/// </summary>
		static bool n_Contains_Lcom_obratra_fieldview_model_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::Com.Obratra.Fieldview.Model.LocationPath __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obratra.Fieldview.Model.Location? location = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_location, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (location);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.Location']]"
		[global::Android.Runtime.Register ("contains", "(Lcom/obratra/fieldview/model/Location;)Z", "GetContains_Lcom_obratra_fieldview_model_Location_Handler")]
		public virtual unsafe bool Contains (global::Com.Obratra.Fieldview.Model.Location? location)
		{
			const string __id = "contains.(Lcom/obratra/fieldview/model/Location;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				// "Z" in the signature is JNI's boolean type, matching InvokeVirtualBooleanMethod.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (location);
			}
		}
		/// <summary>
		/// Cached callback for dropAfter;
		/// GetDropAfter_Lcom_obratra_fieldview_model_Location_Handler fills it.
		/// </summary>
		static Delegate cb_dropAfter_Lcom_obratra_fieldview_model_Location_;
		static IntPtr n_DropAfter_Lcom_obratra_fieldview_model_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			global::Com.Obratra.Fieldview.Model.LocationPath __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obratra.Fieldview.Model.Location? location = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_location, JniHandleOwnership.DoNotTransfer);
			// The managed DropAfter result is converted to a local Java list reference before
			// returning to Java.
			IntPtr __ret = JavaList<global::Com.Obratra.Fieldview.Model.Location>.ToLocalJniHandle (__this.DropAfter (location));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/method[@name='dropAfter' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.Location']]"
		[global::Android.Runtime.Register ("dropAfter", "(Lcom/obratra/fieldview/model/Location;)Ljava/util/List;", "GetDropAfter_Lcom_obratra_fieldview_model_Location_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.Location> DropAfter (global::Com.Obratra.Fieldview.Model.Location? location)
		{
			const string __id = "dropAfter.(Lcom/obratra/fieldview/model/Location;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java list returned by dropAfter, taking ownership of its local
				// reference.
				return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Location>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (location);
			}
		}
		/// <summary>
		/// Cached callback for lastElement; GetLastElementHandler fills it.
		/// </summary>
		static Delegate cb_lastElement;
		static IntPtr n_LastElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.LocationPath __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationPath> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Location to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.LastElement ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationPath']/method[@name='lastElement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lastElement", "()Lcom/obratra/fieldview/model/Location;", "GetLastElementHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Location? LastElement ()
		{
			const string __id = "lastElement.()Lcom/obratra/fieldview/model/Location;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the managed peer for the returned Java Location, taking over its local
				// reference. The return type is nullable to allow for a null Java result.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		private static Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDepth);
			return cb_getDepth;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern for getPath. _JniMarshal_PP_L fits a callback with two pointers in and
		/// an object reference out.
		/// </summary>
		private static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
			return cb_getPath;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V matches n_AddToPath: environment, this, one object argument, and no
		/// result.
		/// </summary>
		private static Delegate GetAddToPath_Lcom_obratra_fieldview_model_Location_Handler ()
		{
			if (cb_addToPath_Lcom_obratra_fieldview_model_Location_ == null)
				cb_addToPath_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddToPath_Lcom_obratra_fieldview_model_Location_);
			return cb_addToPath_Lcom_obratra_fieldview_model_Location_;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_L fits one object in and one object out, the shape shared with the
		/// dropAfter handler.
		/// </summary>
		private static Delegate GetAt_Lcom_obratra_fieldview_model_Location_Handler ()
		{
			if (cb_at_Lcom_obratra_fieldview_model_Location_ == null)
				cb_at_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_At_Lcom_obratra_fieldview_model_Location_);
			return cb_at_Lcom_obratra_fieldview_model_Location_;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_V fits a callback with no arguments beyond the environment and this, and
		/// no result.
		/// </summary>
		private static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_Z fits one object argument and a boolean result, as n_Contains returns.
		/// </summary>
		private static Delegate GetContains_Lcom_obratra_fieldview_model_Location_Handler ()
		{
			if (cb_contains_Lcom_obratra_fieldview_model_Location_ == null)
				cb_contains_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Lcom_obratra_fieldview_model_Location_);
			return cb_contains_Lcom_obratra_fieldview_model_Location_;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Uses the same _JniMarshal_PPL_L shape as the at handler because the signatures match.
		/// </summary>
		private static Delegate GetDropAfter_Lcom_obratra_fieldview_model_Location_Handler ()
		{
			if (cb_dropAfter_Lcom_obratra_fieldview_model_Location_ == null)
				cb_dropAfter_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DropAfter_Lcom_obratra_fieldview_model_Location_);
			return cb_dropAfter_Lcom_obratra_fieldview_model_Location_;
		}

#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L matches n_LastElement: no arguments and a Location reference returned.
		/// </summary>
		private static Delegate GetLastElementHandler ()
		{
			if (cb_lastElement == null)
				cb_lastElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LastElement);
			return cb_lastElement;
		}

#pragma warning restore 0169
	}
}
