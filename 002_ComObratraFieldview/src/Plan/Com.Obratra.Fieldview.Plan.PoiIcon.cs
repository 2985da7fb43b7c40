/*
 * Wraps a Java object that places a bitmap at an x, y position on a plan. The constructor passes
 * the bitmap and both coordinates to the Java constructor. Bitmap, GetX, GetY and SelectPoi each
 * forward to a Java instance method, and none of these values is stored in a managed field, so
 * every read asks Java again. Each of the four also has a static n_ handler and a cached delegate
 * factory, named in its Register attribute, so Java can call an override defined in a managed
 * subclass.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using IOnClickListener = Android.Content.IDialogInterfaceOnClickListener;


namespace Com.Obratra.Fieldview.Plan {
	/// <summary>
	/// <para>POI bitmap drawn at a position on a plan. </para>
	/// </summary>
	/// <java-name>com/obratra/fieldview/plan/PoiIcon</java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/plan/PoiIcon", DoNotGenerateAcw=true)]
	public partial class PoiIcon : global::Java.Lang.Object {

		/// <summary>
		/// Holds the getBitmap callback delegate, which GetGetBitmapHandler creates on first
		/// request and then reuses.
		/// </summary>
		static Delegate? cb_getBitmap;
#pragma warning disable 0169
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap is null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBitmap);
			return cb_getBitmap;
		}

		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Plan.PoiIcon __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.PoiIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Bitmap property, so a managed override decides what is returned.
			// ToLocalJniHandle gives Java a fresh local reference to receive.
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}
#pragma warning restore 0169

		static Delegate? cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX is null)
				cb_getX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetX);
			return cb_getX;
		}

		static float n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Plan.PoiIcon __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.PoiIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GetX, so a managed subclass's override supplies the float returned
			// to Java. n_GetY below does the same for y.
			return __this.GetX ();
		}
#pragma warning restore 0169

		static Delegate? cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY is null)
				cb_getY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetY);
			return cb_getY;
		}

		static float n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Plan.PoiIcon __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.PoiIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetY ();
		}
#pragma warning restore 0169

		static Delegate? cb_selectPoi_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSelectPoi_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_selectPoi_Landroid_graphics_Bitmap_ is null)
				cb_selectPoi_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectPoi_Landroid_graphics_Bitmap_);
			return cb_selectPoi_Landroid_graphics_Bitmap_;
		}

		static void n_SelectPoi_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Obratra.Fieldview.Plan.PoiIcon __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.PoiIcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both references belong to the JNI frame, hence DoNotTransfer. The managed override
			// receives the Bitmap wrapper.
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.SelectPoi (bitmap);
		}
#pragma warning restore 0169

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

		protected PoiIcon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/plan/PoiIcon", typeof (PoiIcon));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PoiIcon']/constructor[@name='PoiIcon' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register (".ctor", "(Landroid/graphics/Bitmap;FF)V", "")]
		public unsafe PoiIcon (global::Android.Graphics.Bitmap? bitmap, float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null bitmap is passed as a null Java reference (IntPtr.Zero). Otherwise the
				// existing handle is passed without creating a new reference, so nothing has to be
				// deleted afterwards.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// x and y go in as JNI floats in the order of the "(Landroid/graphics/Bitmap;FF)V"
				// signature. Both are F, so swapping the arguments would swap the coordinates
				// without any error.
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/Bitmap;FF)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/Bitmap;FF)V", this, __args);
			} finally {
				// KeepAlive keeps the managed Bitmap, and so the handle in __args[0], valid until
				// both construction steps have returned.
				GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PoiIcon']/method[@name='getBitmap' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap? Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				// Calls getBitmap on every read and wraps the returned local reference;
				// TransferLocalRef lets the wrapper take over that reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PoiIcon']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()F", "GetGetXHandler")]
		public virtual unsafe float GetX ()
		{
			const string __id = "getX.()F";
			// __id is the "name.signature" key the member table uses to resolve and cache the
			// method ID. It must exactly match the Java method, or the lookup fails at call time.
			float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PoiIcon']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()F", "GetGetYHandler")]
		public virtual unsafe float GetY ()
		{
			const string __id = "getY.()F";
			float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PoiIcon']/method[@name='selectPoi' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("selectPoi", "(Landroid/graphics/Bitmap;)V", "GetSelectPoi_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SelectPoi (global::Android.Graphics.Bitmap? bitmap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null handling as the constructor: a missing bitmap is sent as a null
				// reference rather than rejected here.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("selectPoi.(Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				GC.KeepAlive (bitmap);
			}
		}

	}
}
