/*
 * Exposes a Java dialog-sizing class and its two nested dimension classes to C# over JNI. Calls
 * from C# put their arguments into a stack-allocated JniArgumentValue array, invoke the Java
 * method through the class's static JniPeerMembers using a "name.signature" key, and wrap any
 * returned Java reference as a managed object. For Java-to-C# calls, each virtual method's
 * Register attribute names a handler getter; that getter builds and caches a delegate to an n_
 * method, which finds the managed objects for the raw handles and calls the C# override.
 * ForDialog, Height and Width all return DialogSizer, so a call such as
 * ForDialog(d).Height(h).Width(w).Apply() type-checks.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[Register ("com/obratra/fieldview/util/DialogSizer", DoNotGenerateAcw = true)]
	public class DialogSizer : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class reference and cached method lookups for this class; the JNI name
		/// string must exactly match the Java class name, or every lookup through it fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/DialogSizer", typeof (DialogSizer));

		/// <summary>
		/// Delegates for the three overridable methods; each stays null until its handler getter
		/// first runs, after which that one delegate is reused for every instance.
		/// </summary>
		static Delegate cb_apply;
		static Delegate cb_height_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionHeight_;
		static Delegate cb_width_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionWidth_;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer-member cache as the instance
		/// members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only used to wrap an existing Java object; transfer tells the wrapper whether it now
		/// owns the handle. There is no public constructor, so C# code gets instances from
		/// ForDialog or from Java.
		/// </summary>
		protected DialogSizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Named in the Register attribute on Apply; the runtime calls it when it wires a managed
		/// subclass's override to the Java method, and the cached delegate is returned on later
		/// calls.
		/// </summary>
		static Delegate GetApplyHandler ()
		{
			if (cb_apply == null)
				cb_apply = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Apply));
			return cb_apply;
		}

		/// <summary>
		/// Entry point for Java calling apply on a managed subclass; DoNotTransfer is used because
		/// the incoming reference belongs to the calling JNI frame and must not be released here.
		/// </summary>
		static void n_Apply (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DialogSizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Apply ();
		}

		[Register ("apply", "()V", "GetApplyHandler")]
		public virtual unsafe void Apply ()
		{
			// No arguments are passed, so the array is null; the call is virtual, so a Java
			// override of apply runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("apply.()V", this, null);
		}

		/// <summary>
		/// A null dialog is sent to Java as IntPtr.Zero, that is a Java null; what forDialog does
		/// with it is decided on the Java side.
		/// </summary>
		[Register ("forDialog", "(Landroid/app/Dialog;)Lcom/obratra/fieldview/util/DialogSizer;", "")]
		public static unsafe DialogSizer ForDialog (Android.App.Dialog dialog)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : dialog.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forDialog.(Landroid/app/Dialog;)Lcom/obratra/fieldview/util/DialogSizer;", __args);
				// TransferLocalRef makes the new wrapper take over the returned local reference,
				// so it is not left open in the JNI frame.
				return global::Java.Lang.Object.GetObject<DialogSizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps dialog reachable until the Java call has finished, since after its Handle
				// is read nothing else in this method uses the managed object.
				GC.KeepAlive (dialog);
			}
		}

		static Delegate GetHeight_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionHeight_Handler ()
		{
			if (cb_height_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionHeight_ == null)
				cb_height_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionHeight_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Height_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionHeight_));
			return cb_height_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionHeight_;
		}

		/// <summary>
		/// Java-to-C# path for height: both handles are borrowed, and the managed result is turned
		/// into a new local JNI reference so Java receives an object it can use after the call
		/// returns.
		/// </summary>
		static IntPtr n_Height_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionHeight_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialogDimensionHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<DialogSizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialogDimensionHeight = global::Java.Lang.Object.GetObject<DialogDimensionHeight> (native_dialogDimensionHeight, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Height (dialogDimensionHeight));
			return __ret;
		}

		[Register ("height", "(Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;)Lcom/obratra/fieldview/util/DialogSizer;", "GetHeight_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionHeight_Handler")]
		public virtual unsafe DialogSizer Height (DialogDimensionHeight dialogDimensionHeight)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dialogDimensionHeight == null ? IntPtr.Zero : dialogDimensionHeight.Handle);
				// The return value is a DialogSizer as declared by the Java signature; whether it
				// is the same Java object as this is up to the Java code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("height.(Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;)Lcom/obratra/fieldview/util/DialogSizer;", this, __args);
				return global::Java.Lang.Object.GetObject<DialogSizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the dimension argument alive until the Java call has read its handle.
				GC.KeepAlive (dialogDimensionHeight);
			}
		}

		static Delegate GetWidth_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionWidth_Handler ()
		{
			if (cb_width_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionWidth_ == null)
				cb_width_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionWidth_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Width_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionWidth_));
			return cb_width_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionWidth_;
		}

		/// <summary>
		/// Same handling as the height callback, for a width argument.
		/// </summary>
		static IntPtr n_Width_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionWidth_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialogDimensionWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<DialogSizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialogDimensionWidth = global::Java.Lang.Object.GetObject<DialogDimensionWidth> (native_dialogDimensionWidth, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Width (dialogDimensionWidth));
			return __ret;
		}

		[Register ("width", "(Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;)Lcom/obratra/fieldview/util/DialogSizer;", "GetWidth_Lcom_obratra_fieldview_util_DialogSizer_DialogDimensionWidth_Handler")]
		public virtual unsafe DialogSizer Width (DialogDimensionWidth dialogDimensionWidth)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dialogDimensionWidth == null ? IntPtr.Zero : dialogDimensionWidth.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("width.(Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;)Lcom/obratra/fieldview/util/DialogSizer;", this, __args);
				return global::Java.Lang.Object.GetObject<DialogSizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (dialogDimensionWidth);
			}
		}

		/// <summary>
		/// Wraps the nested Java height description. C# code obtains instances only from the static
		/// factories Absolute, FullScreen, RelativeToScreen and Wrap, and ResolveSize turns one
		/// into an int for a given dialog.
		/// </summary>
		[Register ("com/obratra/fieldview/util/DialogSizer$DialogDimensionHeight", DoNotGenerateAcw = true)]
		public class DialogDimensionHeight : global::Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/DialogSizer$DialogDimensionHeight", typeof (DialogDimensionHeight));

			/// <summary>
			/// Delegate cache separate from DialogSizer's, filled on the first request for the
			/// resolveSize handler.
			/// </summary>
			static Delegate cb_resolveSize_Landroid_app_Dialog_;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected DialogDimensionHeight (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The pixels value is passed unchanged as a JNI int, with no range check here; because
			/// no object handle is involved, no KeepAlive is needed.
			/// </summary>
			[Register ("absolute", "(I)Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;", "")]
			public static unsafe DialogDimensionHeight Absolute (int pixels)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pixels);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("absolute.(I)Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;", __args);
				return global::Java.Lang.Object.GetObject<DialogDimensionHeight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("fullScreen", "()Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;", "")]
			public static unsafe DialogDimensionHeight FullScreen ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fullScreen.()Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;", null);
				return global::Java.Lang.Object.GetObject<DialogDimensionHeight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The ratio is sent as a JNI float ("F" in the signature), for example 0.5f; how it
			/// maps to a size is worked out by the Java code when the dimension is resolved.
			/// </summary>
			[Register ("relativeToScreen", "(F)Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;", "")]
			public static unsafe DialogDimensionHeight RelativeToScreen (float ratio)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (ratio);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("relativeToScreen.(F)Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;", __args);
				return global::Java.Lang.Object.GetObject<DialogDimensionHeight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetResolveSize_Landroid_app_Dialog_Handler ()
			{
				if (cb_resolveSize_Landroid_app_Dialog_ == null)
					cb_resolveSize_Landroid_app_Dialog_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_ResolveSize_Landroid_app_Dialog_));
				return cb_resolveSize_Landroid_app_Dialog_;
			}

			/// <summary>
			/// Lets a managed subclass override resolveSize; the int result goes back to Java
			/// directly, with no handle conversion.
			/// </summary>
			static int n_ResolveSize_Landroid_app_Dialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
			{
				var __this = global::Java.Lang.Object.GetObject<DialogDimensionHeight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dialog = global::Java.Lang.Object.GetObject<Android.App.Dialog> (native_dialog, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ResolveSize (dialog);
				return __ret;
			}

			[Register ("resolveSize", "(Landroid/app/Dialog;)I", "GetResolveSize_Landroid_app_Dialog_Handler")]
			public virtual unsafe int ResolveSize (Android.App.Dialog dialog)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : dialog.Handle);
					// Dispatches virtually, so a Java subclass's resolveSize is the one that runs
					// for that object.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("resolveSize.(Landroid/app/Dialog;)I", this, __args);
					return __ret;
				} finally {
					GC.KeepAlive (dialog);
				}
			}

			/// <summary>
			/// Takes no arguments, so it passes a null argument array, as fullScreen does.
			/// </summary>
			[Register ("wrap", "()Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;", "")]
			public static unsafe DialogDimensionHeight Wrap ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("wrap.()Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionHeight;", null);
				return global::Java.Lang.Object.GetObject<DialogDimensionHeight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Mirrors the height class for width, with the same Absolute, FullScreen, RelativeToScreen
		/// and ResolveSize members, but it has SensibleFixedWidth where the height class has Wrap.
		/// </summary>
		[Register ("com/obratra/fieldview/util/DialogSizer$DialogDimensionWidth", DoNotGenerateAcw = true)]
		public class DialogDimensionWidth : global::Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/DialogSizer$DialogDimensionWidth", typeof (DialogDimensionWidth));

			/// <summary>
			/// A separate static from the identically named field in the height class, because each
			/// nested class keeps its own delegate cache.
			/// </summary>
			static Delegate cb_resolveSize_Landroid_app_Dialog_;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected DialogDimensionWidth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The same Java method name as the height factory, but with a different class in the
			/// signature, so the lookup resolves to the width class's method.
			/// </summary>
			[Register ("absolute", "(I)Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;", "")]
			public static unsafe DialogDimensionWidth Absolute (int pixels)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pixels);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("absolute.(I)Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;", __args);
				return global::Java.Lang.Object.GetObject<DialogDimensionWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("fullScreen", "()Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;", "")]
			public static unsafe DialogDimensionWidth FullScreen ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fullScreen.()Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;", null);
				return global::Java.Lang.Object.GetObject<DialogDimensionWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("relativeToScreen", "(F)Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;", "")]
			public static unsafe DialogDimensionWidth RelativeToScreen (float ratio)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (ratio);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("relativeToScreen.(F)Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;", __args);
				return global::Java.Lang.Object.GetObject<DialogDimensionWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetResolveSize_Landroid_app_Dialog_Handler ()
			{
				if (cb_resolveSize_Landroid_app_Dialog_ == null)
					cb_resolveSize_Landroid_app_Dialog_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_ResolveSize_Landroid_app_Dialog_));
				return cb_resolveSize_Landroid_app_Dialog_;
			}

			/// <summary>
			/// Java-to-C# path for width resolution; both incoming handles are borrowed, so this
			/// method does not release them.
			/// </summary>
			static int n_ResolveSize_Landroid_app_Dialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
			{
				var __this = global::Java.Lang.Object.GetObject<DialogDimensionWidth> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dialog = global::Java.Lang.Object.GetObject<Android.App.Dialog> (native_dialog, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.ResolveSize (dialog);
				return __ret;
			}

			[Register ("resolveSize", "(Landroid/app/Dialog;)I", "GetResolveSize_Landroid_app_Dialog_Handler")]
			public virtual unsafe int ResolveSize (Android.App.Dialog dialog)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (dialog == null ? IntPtr.Zero : dialog.Handle);
					// The dialog handle is IntPtr.Zero when dialog is null, and the result is
					// whatever int the Java method returns.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("resolveSize.(Landroid/app/Dialog;)I", this, __args);
					return __ret;
				} finally {
					GC.KeepAlive (dialog);
				}
			}

			/// <summary>
			/// A width-only factory with no parameters; the width it stands for is decided entirely
			/// on the Java side.
			/// </summary>
			[Register ("sensibleFixedWidth", "()Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;", "")]
			public static unsafe DialogDimensionWidth SensibleFixedWidth ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("sensibleFixedWidth.()Lcom/obratra/fieldview/util/DialogSizer$DialogDimensionWidth;", null);
				return global::Java.Lang.Object.GetObject<DialogDimensionWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
