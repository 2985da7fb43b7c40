/*
 * Exposes two static Java methods that render a POI preview Bitmap from a Context, a POIType and a
 * description; one overload also takes an int colour. Both convert the description to a Java
 * String, pass the context and type as existing handles (null as a null reference), call the
 * static Java method, and wrap the Bitmap it returns. No instance state is involved. Being static,
 * these methods have no callback handlers, unlike the overlay and icon types.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using IOnClickListener = Android.Content.IDialogInterfaceOnClickListener;


namespace Com.Obratra.Fieldview.Plan {
	/// <summary>
	/// <para>Utility to make previews of POI icons. </para>
	/// </summary>
	/// <java-name>com/obratra/fieldview/plan/PreviewMarkerIconRenderer</java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/plan/PreviewMarkerIconRenderer", DoNotGenerateAcw=true)]
	public partial class PreviewMarkerIconRenderer : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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

		protected PreviewMarkerIconRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table for the class, used here only for static method lookups. Keys are
		/// "name.signature" strings, so each overload of makePreviewIcon gets its own cached method
		/// ID.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/plan/PreviewMarkerIconRenderer", typeof (PreviewMarkerIconRenderer));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PreviewMarkerIconRenderer']"
		[Register (".ctor", "()V", "")]
		public unsafe PreviewMarkerIconRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this wrapper is being attached to an existing Java
			// object; in that case construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PreviewMarkerIconRenderer']/method[@name='makePreviewIcon' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.obratra.fieldview.model.POIType'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("makePreviewIcon", "(Landroid/content/Context;Lcom/obratra/fieldview/model/POIType;ILjava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? MakePreviewIcon (global::Android.Content.Context? context, global::Com.Obratra.Fieldview.Model.POIType? poiType, int colour, string? description)
		{
			// NewString creates a local Java String for the description. It is deleted in the
			// finally block even if the Java call throws.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (poiType == null ? IntPtr.Zero : ((global::Java.Lang.Object) poiType).Handle);
				// colour goes in as a JNI int, "I" in the signature, placed between the POIType
				// and the String to match the Java parameter order.
				__args [2] = new JniArgumentValue (colour);
				__args [3] = new JniArgumentValue (native_description);
				// The full signature key selects this overload. The three-argument overload
				// differs only by the I, so when editing either signature string, keep them
				// distinct and exact.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makePreviewIcon.(Landroid/content/Context;Lcom/obratra/fieldview/model/POIType;ILjava/lang/String;)Landroid/graphics/Bitmap;", __args);
				// TransferLocalRef hands the returned local reference to the Bitmap wrapper; a
				// null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
				// Keeps the Context and POIType wrappers alive so their handles in __args stay
				// valid until the static call has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (poiType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PreviewMarkerIconRenderer']/method[@name='makePreviewIcon' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.obratra.fieldview.model.POIType'] and parameter[3][@type='java.lang.String']]"
		[Register ("makePreviewIcon", "(Landroid/content/Context;Lcom/obratra/fieldview/model/POIType;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? MakePreviewIcon (global::Android.Content.Context? context, global::Com.Obratra.Fieldview.Model.POIType? poiType, string? description)
		{
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (poiType == null ? IntPtr.Zero : ((global::Java.Lang.Object) poiType).Handle);
				__args [2] = new JniArgumentValue (native_description);
				// Same call without a colour. Its argument array has three slots, and the
				// description moves to index 2.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makePreviewIcon.(Landroid/content/Context;Lcom/obratra/fieldview/model/POIType;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is released on every path, and KeepAlive covers both object
				// arguments, exactly as in the four-argument overload.
				JNIEnv.DeleteLocalRef (native_description);
				GC.KeepAlive (context);
				GC.KeepAlive (poiType);
			}
		}
	}
}
