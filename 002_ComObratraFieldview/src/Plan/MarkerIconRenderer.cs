/*
 * Gives C# access to a Java class that draws marker icons. Each static method packs its managed
 * arguments into a JNI argument array and calls the Java static method with the same name and
 * signature. It then wraps the Java bitmap that comes back as a managed Bitmap. All calls resolve
 * through one shared _members table, keyed by "name.signature" strings, so a key must match the
 * Java declaration exactly. The nested MarkerIconState wraps a Java enum with three constants,
 * which are read from Java static fields on each access, plus valueOf and values lookups. Each
 * call frees the local references it created, and most keep their argument wrappers alive until
 * Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Plan
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/plan/MarkerIconRenderer", DoNotGenerateAcw=true)]
	public partial class MarkerIconRenderer : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from the class name
		/// string at the bottom of this class.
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
		/// Wraps a Java object that already exists, so no Java constructor runs here. transfer says
		/// whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected MarkerIconRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer']/constructor[@name='MarkerIconRenderer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MarkerIconRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor, which both creation steps below
			// use.
			const string __id = "()V";

			// A non-zero handle means this wrapper is already bound to a Java object. Going on
			// would create a second Java object and rebind the wrapper to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type of this, so a managed subclass gets
			// its own Java counterpart rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binding the handle first means the Java constructor in the next step runs on an
			// object this wrapper already holds. TransferLocalRef hands the local reference over
			// to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body on the object allocated above. Only after this
			// returns is the Java side fully constructed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Protected general renderer. Unlike the public helpers, it takes the icon state, POI type
		/// and colour explicitly. colour crosses as a raw 32-bit Java int with no conversion, so
		/// any int value, including a negative one, reaches Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("make", "(Landroid/content/Context;Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;Lcom/obratra/fieldview/model/POIType;ILjava/lang/String;)Landroid/graphics/Bitmap;", "")]
		protected static unsafe global::Android.Graphics.Bitmap Make (global::Android.Content.Context context, global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState iconState, global::Com.Obratra.Fieldview.Model.POIType type, int colour, string label)
		{
			// The label becomes a Java string local reference owned by this method. The finally
			// block deletes it whether the Java call returns or throws.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				// The five slots follow the order of the Java parameter list in the signature.
				// Swapping two of them would still find the method but would pass values to the
				// wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument goes across as a zero handle, which Java receives as
				// null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((iconState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconState).Handle);
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (colour);
				__args [4] = new JniArgumentValue (native_label);
				// The lookup key is the method name, a dot and the full JNI signature. Any
				// mismatch with the Java declaration makes the lookup fail when the call is made,
				// not at build time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("make.(Landroid/content/Context;Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;Lcom/obratra/fieldview/model/POIType;ILjava/lang/String;)Landroid/graphics/Bitmap;", __args);
				// TransferLocalRef gives the returned bitmap reference to the new wrapper. A Java
				// null result comes back as a null Bitmap.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
				// KeepAlive holds the managed wrappers until this point. A collection during the
				// Java call therefore cannot finalise a wrapper whose handle was already copied
				// into __args.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (iconState);
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer']/method[@name='makeIconForMarkerToBeCut' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.obratra.fieldview.model.Marker'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("makeIconForMarkerToBeCut", "(Landroid/content/Context;Lcom/obratra/fieldview/model/Marker;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? MakeIconForMarkerToBeCut (global::Android.Content.Context? context, global::Com.Obratra.Fieldview.Model.Marker? marker, string? label)
		{
			// Same marshalling steps as Make, with three slots: context, marker and label. No
			// state, POI type or colour is passed from here.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				__args [2] = new JniArgumentValue (native_label);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeIconForMarkerToBeCut.(Landroid/content/Context;Lcom/obratra/fieldview/model/Marker;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer']/method[@name='makeIconForOnePOI' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.obratra.fieldview.model.Marker'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("makeIconForOnePOI", "(Landroid/content/Context;Lcom/obratra/fieldview/model/Marker;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? MakeIconForOnePOI (global::Android.Content.Context? context, global::Com.Obratra.Fieldview.Model.Marker? marker, string? label)
		{
			// Same three-slot layout as MakeIconForMarkerToBeCut; only the Java method name in the
			// lookup key differs.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				__args [2] = new JniArgumentValue (native_label);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeIconForOnePOI.(Landroid/content/Context;Lcom/obratra/fieldview/model/Marker;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (marker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer']/method[@name='makeIconForPOICount' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.obratra.fieldview.model.Marker'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("makeIconForPOICount", "(Landroid/content/Context;Lcom/obratra/fieldview/model/Marker;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? MakeIconForPOICount (global::Android.Content.Context? context, global::Com.Obratra.Fieldview.Model.Marker? marker, string? poiCount)
		{
			// The count crosses as a Java string, not an int, so the caller formats it first; for
			// example, 12.ToString() arrives as the Java string "12".
			IntPtr native_poiCount = JNIEnv.NewString (poiCount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				__args [2] = new JniArgumentValue (native_poiCount);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeIconForPOICount.(Landroid/content/Context;Lcom/obratra/fieldview/model/Marker;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_poiCount);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (marker);
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class. Each "name.signature" key used above resolves
		/// against the class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/plan/MarkerIconRenderer", typeof (MarkerIconRenderer));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer.MarkerIconState']"
		[Register ("com/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState", DoNotGenerateAcw=true)]
		public sealed partial class MarkerIconState : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer$MarkerIconState']/field[@name='PENDING_CUT']"
			[Register ("PENDING_CUT")]
			public static global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState PendingCut {
				// Each read fetches the Java static field again and wraps the returned local
				// reference; no constant is stored in a C# field.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState> (_members.StaticFields.GetObjectValue ("PENDING_CUT.Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer$MarkerIconState']/field[@name='SELECTED']"
			[Register ("SELECTED")]
			public static global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState Selected {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState> (_members.StaticFields.GetObjectValue ("SELECTED.Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer$MarkerIconState']/field[@name='UNSELECTED']"
			[Register ("UNSELECTED")]
			public static global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState Unselected {
				// Same pattern as PendingCut and Selected. The field name in the key must match
				// the Java constant name exactly, here UNSELECTED.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState> (_members.StaticFields.GetObjectValue ("UNSELECTED.Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle of the nested Java enum, taken from this class's own _members table
			/// rather than the outer one.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Internal, so enum values come from Java through the static properties, ValueOf or
			/// Values, and are not constructed from outside this assembly.
			/// </summary>
			internal MarkerIconState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer$MarkerIconState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState? ValueOf (string name)
			{
				// Java's valueOf matches the exact constant name. "SELECTED" succeeds, but
				// "Selected" makes Java throw IllegalArgumentException, which surfaces through
				// this call instead of a null result.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the string reference needs freeing. No managed wrapper was passed, so
					// there is nothing to keep alive.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='MarkerIconRenderer$MarkerIconState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState? []? Values ()
			{
				const string __id = "values.()[Lcom/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState;";
				// Java's values() returns a fresh array on each call, in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray wraps each element as a MarkerIconState in a managed array.
				// TransferLocalRef lets it release the Java array reference once it is done.
				return (global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Plan.MarkerIconRenderer.MarkerIconState));
			}

			/// <summary>
			/// Separate table for the nested Java class. The $ in the name is the JNI spelling of a
			/// nested class, so its keys never collide with the outer table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/plan/MarkerIconRenderer$MarkerIconState", typeof (MarkerIconState));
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

		}
	}
}
