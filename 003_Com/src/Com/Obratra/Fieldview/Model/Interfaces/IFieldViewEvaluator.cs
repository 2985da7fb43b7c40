/*
 * Describes an expression evaluator defined in Java: Evaluate takes an expression string and
 * returns a result carrying output text, an error flag and an error message. An abstract Factory
 * builds an evaluator from a form question reader, which supplies an Android context, a content
 * resolver and form templates looked up by a long value. The invoker classes wrap Java objects
 * that implement these interfaces: they check the object's type, hold a global reference to its
 * class until disposal, and forward each member to Java. The static n_ callbacks carry calls the
 * other way, into managed implementations.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model.Interfaces {

	[Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator", "", "Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorInvoker")]
	public partial interface IFieldViewEvaluator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Maps the Java evaluate method onto Evaluate; the handler named in the attribute is
		/// resolved when a managed class implements the interface, so the signature string must
		/// match the Java method.
		/// </summary>
		[Register ("evaluate", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator$Result;", "GetEvaluate_Ljava_lang_String_Handler:Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorInvoker, FieldViewMobile.Maui")]
		global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult? Evaluate (string? expression);

		[Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Result", "", "Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResultInvoker")]
		public partial interface IResult : global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResult {
		}

		[Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader", "", "Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReaderInvoker")]
		public partial interface IFormQuestionReader : global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReader {
		}

		[global::Android.Runtime.Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Factory", DoNotGenerateAcw=true)]
		public abstract partial class Factory : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the Java Factory class, used by Factory's constructor and
			/// callbacks; FactoryInvoker keeps its own table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Factory", typeof (global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.Factory));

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
			/// Wraps an existing Java factory without creating a new one.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Builds a Java factory through its no-argument constructor. The class is abstract, so
			/// this runs from a managed subclass, and GetType() makes the Java side a counterpart
			/// of that subclass so that Java calls to get reach its override.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// Skips creation when a Java object is already attached to this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The handle is attached before FinishCreateInstance so the peer is linked
					// before the Java constructor body can call back into it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for Java calls to get, built on first use and reused afterwards.
			/// </summary>
			static Delegate? cb_get_Lcom_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader_;
	#pragma warning disable 0169
			static Delegate GetGet_Lcom_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader_Handler ()
			{
				if (cb_get_Lcom_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader_ == null)
					cb_get_Lcom_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Lcom_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader_);
				return cb_get_Lcom_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader_;
			}

			/// <summary>
			/// Runs when Java calls get on a factory implemented in managed code. It wraps the
			/// reader without taking its reference, calls the managed Get, and turns the returned
			/// evaluator into a JNI local reference for Java.
			/// </summary>
			static IntPtr n_Get_Lcom_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formQuestionReader)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.Factory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var formQuestionReader = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader> (native_formQuestionReader, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Get (formQuestionReader));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Each managed subclass supplies the evaluator for a given reader; FactoryInvoker
			/// supplies it by forwarding to the Java object.
			/// </summary>
			[Register ("get", "(Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader;)Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator;", "GetGet_Lcom_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader_Handler")]
			public abstract global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator? Get (global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader? formQuestionReader);

		}

		[global::Android.Runtime.Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Factory", DoNotGenerateAcw=true)]
		internal partial class FactoryInvoker : global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.Factory {
			/// <summary>
			/// Concrete wrapper used when a Java factory object has to be exposed to managed code
			/// as Factory without a managed subclass behind it; it forwards Get to Java.
			/// </summary>
			public FactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// This is a separate member table keyed to FactoryInvoker, and lookups for get are
			/// made against the Java Factory class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Factory", typeof (global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.FactoryInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Calls the abstract Java get with the reader's handle, or null when no reader is
			/// given. It wraps the returned evaluator, taking over the local reference, and
			/// KeepAlive holds the reader wrapper until the call ends.
			/// </summary>
			[Register ("get", "(Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader;)Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator;", "")]
			public override unsafe global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator? Get (global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader? formQuestionReader)
			{
				const string __id = "get.(Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader;)Lcom/obratra/fieldview/model/interfaces/FieldViewEvaluator;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((formQuestionReader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formQuestionReader).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (formQuestionReader);
				}
			}

		}
	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Result", DoNotGenerateAcw=true)]
	internal partial class IFieldViewEvaluatorResultInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult {
		/// <summary>
		/// Member table for the Java Result interface; each forwarded call below resolves its
		/// method ID here.
		/// </summary>
		static readonly JniPeerMembers _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_Result = new XAPeerMembers ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$Result", typeof (IFieldViewEvaluatorResultInvoker));

		/// <summary>
		/// Handle of the Java Result interface itself, which Validate checks incoming objects
		/// against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_Result.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_Result; }
		}

		/// <summary>
		/// Here the threshold is the wrapped object's own runtime class, held in the instance field
		/// class_ref, rather than the interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_Result.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, created in the constructor and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for handle, or a new wrapper for it; transfer decides
		/// who owns the reference.
		/// </summary>
		public static global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a wrong object is never wrapped. For example, a
		/// handle to a java.lang.String fails the instance check and throws an InvalidCastException
		/// naming java.lang.String.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.model.interfaces.FieldViewEvaluator.Result'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once, and zeroing the field makes a second Dispose
		/// skip the delete. The base class then releases the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that dies with the current JNI frame. It is
		/// promoted to a global reference, and the local one is deleted at once so the local
		/// reference table does not fill.
		/// </summary>
		public IFieldViewEvaluatorResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java calls to getErrorMessage on managed implementations, created once.
		/// </summary>
		static Delegate? cb_getErrorMessage;
#pragma warning disable 0169
		static Delegate GetGetErrorMessageHandler ()
		{
			if (cb_getErrorMessage == null)
				cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorMessage);
			return cb_getErrorMessage;
		}

		/// <summary>
		/// Finds the managed implementation behind the Java object, reads ErrorMessage through
		/// IFieldViewEvaluatorResult and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (((global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResult) __this).ErrorMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getErrorMessage on the wrapped Java object and copies the string, freeing the
		/// returned local reference.
		/// </summary>
		public unsafe string? ErrorMessage {
			get {
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				try {
					var __rm = _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_Result.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_hasError;
#pragma warning disable 0169
		static Delegate GetGetHasErrorHandler ()
		{
			if (cb_hasError == null)
				cb_hasError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasError);
			return cb_hasError;
		}

		/// <summary>
		/// Managed-side answer to Java hasError: the flag comes straight from the implementation's
		/// HasError, with no conversion.
		/// </summary>
		static bool n_GetHasError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResult) __this).HasError;
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java interface method hasError on the wrapped object and returns its boolean
		/// unchanged.
		/// </summary>
		public unsafe bool HasError {
			get {
				const string __id = "hasError.()Z";
				try {
					return _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_Result.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate? cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResult);
			return cb_getResult;
		}

		/// <summary>
		/// Returns the implementation's Result text to Java as a new string.
		/// </summary>
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (((global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorResult) __this).Result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the evaluation output by calling getResult on the wrapped object, then frees the
		/// returned local reference after copying the text.
		/// </summary>
		public unsafe string? Result {
			get {
				const string __id = "getResult.()Ljava/lang/String;";
				try {
					var __rm = _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_Result.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader", DoNotGenerateAcw=true)]
	internal partial class IFieldViewEvaluatorFormQuestionReaderInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader {
		/// <summary>
		/// Member table for the Java FormQuestionReader interface; every forwarded call below
		/// resolves its method ID here.
		/// </summary>
		static readonly JniPeerMembers _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader = new XAPeerMembers ("com/obratra/fieldview/model/interfaces/FieldViewEvaluator$FormQuestionReader", typeof (IFieldViewEvaluatorFormQuestionReaderInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// As in the Result invoker, the threshold is the wrapped object's actual class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle that is not a Java FormQuestionReader with an InvalidCastException
		/// before the base constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.model.interfaces.FieldViewEvaluator.FormQuestionReader'.");
			return handle;
		}

		/// <summary>
		/// Follows the same release order as the Result invoker: the class global reference first,
		/// then the object reference in the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class for the threshold and frees the temporary
		/// local reference right away.
		/// </summary>
		public IFieldViewEvaluatorFormQuestionReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getContentResolver;
#pragma warning disable 0169
		static Delegate GetGetContentResolverHandler ()
		{
			if (cb_getContentResolver == null)
				cb_getContentResolver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentResolver);
			return cb_getContentResolver;
		}

		/// <summary>
		/// Java-to-managed path for getContentResolver: the managed implementation's resolver goes
		/// back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetContentResolver (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReader) __this).ContentResolver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the wrapped reader for its content resolver and wraps the result, taking over the
		/// returned local reference.
		/// </summary>
		public unsafe global::Android.Content.ContentResolver? ContentResolver {
			get {
				const string __id = "getContentResolver.()Landroid/content/ContentResolver;";
				try {
					var __rm = _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.ContentResolver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Hands the managed implementation's Context back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReader) __this).Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the Android context from the wrapped reader; the wrapper takes over the returned
		/// local reference.
		/// </summary>
		public unsafe global::Android.Content.Context? Context {
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					var __rm = _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getQuestion, which takes a long argument; it is built on
		/// first use.
		/// </summary>
		static Delegate? cb_getQuestion_J;
#pragma warning disable 0169
		static Delegate GetGetQuestion_JHandler ()
		{
			if (cb_getQuestion_J == null)
				cb_getQuestion_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetQuestion_J);
			return cb_getQuestion_J;
		}

		/// <summary>
		/// p0 arrives as a Java long and is passed unchanged to the managed GetQuestion, and the
		/// FormTemplate it returns goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetQuestion_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluatorFormQuestionReader) __this).GetQuestion (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 as the single long argument of getQuestion and wraps the returned
		/// FormTemplate, taking over its local reference.
		/// </summary>
		public unsafe global::Com.Obratra.Fieldview.Model.FormTemplate? GetQuestion (long p0)
		{
			const string __id = "getQuestion.(J)Lcom/obratra/fieldview/model/FormTemplate;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members_com_obratra_fieldview_model_interfaces_FieldViewEvaluator_FormQuestionReader.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
