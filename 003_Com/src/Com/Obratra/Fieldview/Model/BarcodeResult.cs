/*
 * Managed peer for the Java class BarcodeResult, which is built from one barcode string, plus a
 * nested IBarcodeResultHandler interface whose OnBarcodeResult receives a BarcodeResult. The
 * public constructor creates the Java object: it converts the string to a JNI string, allocates
 * the instance, binds the new handle to this wrapper and then runs the Java constructor. The
 * handler's invoker forwards OnBarcodeResult to a Java implementation. Its static n_ callback lets
 * Java deliver a result to a managed handler, wrapping the Java BarcodeResult as its managed peer.
 * No getter for the barcode is declared here.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	[global::Android.Runtime.Register ("com/obratra/fieldview/model/BarcodeResult", DoNotGenerateAcw=true)]
	public partial class BarcodeResult : global::Java.Lang.Object {

		/// <summary>
		/// Peer members for the BarcodeResult class; the constructor uses them to allocate and
		/// initialise the Java instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/BarcodeResult", typeof (BarcodeResult));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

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
		/// The runtime uses this constructor to wrap an existing Java BarcodeResult without
		/// creating a new one.
		/// </summary>
		protected BarcodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties this constructor to the Java constructor that takes a single String.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BarcodeResult (string? barcode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			// A handle already present at this point means a Java object is already bound to this
			// wrapper, so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, freed in the finally block even if
			// construction throws.
			IntPtr native_barcode = JNIEnv.NewString (barcode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcode);
				// Passing the runtime type means a managed subclass is allocated as its own Java
				// type rather than as a plain BarcodeResult.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance, because that step runs the
				// Java constructor on this very object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barcode);
			}
		}

		[Register ("com/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler", "", "Com.Obratra.Fieldview.Model.BarcodeResult+IBarcodeResultHandlerInvoker")]
		public partial interface IBarcodeResultHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The handler getter named here is how the runtime routes Java calls to a managed
			/// handler, so it must match the getter's name, its type and the assembly.
			/// </summary>
			[Register ("onBarcodeResult", "(Lcom/obratra/fieldview/model/BarcodeResult;)V", "GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler:Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandlerInvoker, FieldViewMobile.Maui")]
			void OnBarcodeResult (global::Com.Obratra.Fieldview.Model.BarcodeResult? barcodeResult);

		}
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler", DoNotGenerateAcw=true)]
		internal partial class IBarcodeResultHandlerInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler {
			/// <summary>
			/// Peer members for the nested handler interface, separate from the outer class's
			/// members.
			/// </summary>
			static readonly JniPeerMembers _members_com_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler = new XAPeerMembers ("com/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler", typeof (IBarcodeResultHandlerInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped handler's class. It is created in the constructor,
			/// deleted in Dispose and then reset to IntPtr.Zero.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException for any Java object that does not implement
			/// IBarcodeResultHandler, before the base takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.model.BarcodeResult.IBarcodeResultHandler'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBarcodeResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is made global so it stays valid after this JNI frame; the
				// temporary local reference is released straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_;
	#pragma warning disable 0169
			/// <summary>
			/// The delegate is built once, on first request, and the cached instance is returned
			/// from then on.
			/// </summary>
			static Delegate GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler ()
			{
				if (cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ == null)
					cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_);
				return cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_;
			}

			static void n_OnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeResult)
			{
				// Both incoming references belong to the Java caller, hence DoNotTransfer for
				// each.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null result from Java arrives as a null barcodeResult.
				var barcodeResult = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult> (native_barcodeResult, JniHandleOwnership.DoNotTransfer);
				__this.OnBarcodeResult (barcodeResult);
			}
	#pragma warning restore 0169

			public unsafe void OnBarcodeResult (global::Com.Obratra.Fieldview.Model.BarcodeResult? barcodeResult)
			{
				const string __id = "onBarcodeResult.(Lcom/obratra/fieldview/model/BarcodeResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null result is passed to Java as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((barcodeResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeResult).Handle);
					_members_com_obratra_fieldview_model_BarcodeResult_IBarcodeResultHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the result's managed wrapper alive until the Java call has finished
					// with its handle.
					global::System.GC.KeepAlive (barcodeResult);
				}
			}

		}
	}
}
