/*
 * Exposes a Java form stack item class and its nested Origin enum to managed code through JNI.
 * Each member looks up its Java field, method or constructor by a name-plus-signature string in a
 * per-class JniPeerMembers table, then converts arguments and results across the boundary.
 * Constructors build the Java object in two steps and attach its handle to this wrapper in
 * between. When Java calls back into a managed subclass, static n_ methods carry the call, and
 * their delegates are created on first use by the Get...Handler methods named in each Register
 * attribute. Strings and arrays become JNI local references, which are deleted in finally blocks
 * once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormStackItem", DoNotGenerateAcw=true)]
	public class FormStackItem : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormStackItem$Origin", DoNotGenerateAcw=true)]
		public sealed class Origin : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']/field[@name='ASSET']"
			[Register ("ASSET")]
			public static Origin Asset {
				// Each read fetches the static ASSET field anew through the Origin peer table;
				// TransferLocalRef gives GetObject ownership of the returned local reference, so
				// the caller has nothing to delete.
				get {
					// The id is the Java field name, a dot, then its type descriptor; the '$'
					// marks Origin as a nested class of FormStackItem, and any mismatch makes the
					// field lookup fail.
					const string __id = "ASSET.Lcom/obratra/fieldview/model/FormStackItem$Origin;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Origin> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']/field[@name='FORM']"
			[Register ("FORM")]
			public static Origin Form {
				// Same lookup as Asset, for the FORM constant.
				get {
					const string __id = "FORM.Lcom/obratra/fieldview/model/FormStackItem$Origin;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Origin> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']/field[@name='LOCATION']"
			[Register ("LOCATION")]
			public static Origin Location {
				// Same lookup as Asset, for the LOCATION constant.
				get {
					const string __id = "LOCATION.Lcom/obratra/fieldview/model/FormStackItem$Origin;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Origin> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']/field[@name='NONE']"
			[Register ("NONE")]
			public static Origin None {
				// Same lookup as Asset, for the NONE constant.
				get {
					const string __id = "NONE.Lcom/obratra/fieldview/model/FormStackItem$Origin;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Origin> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']/field[@name='PLAN']"
			[Register ("PLAN")]
			public static Origin Plan {
				// Same lookup as Asset, for the PLAN constant.
				get {
					const string __id = "PLAN.Lcom/obratra/fieldview/model/FormStackItem$Origin;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Origin> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']/field[@name='PROCESS_TASK']"
			[Register ("PROCESS_TASK")]
			public static Origin ProcessTask {
				// Same lookup as Asset; the Java name PROCESS_TASK maps to the managed name
				// ProcessTask.
				get {
					const string __id = "PROCESS_TASK.Lcom/obratra/fieldview/model/FormStackItem$Origin;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Origin> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for Origin, taken from the peer table rather than looked up again.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the base Java.Lang.Object the same table this class uses for its own field
				// and method lookups.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports Origin's Java class to the base Java.Lang.Object plumbing.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports Origin's managed type to the base Java.Lang.Object plumbing.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum reference; transfer decides whether this wrapper takes
			/// over the reference passed in.
			/// </summary>
			internal Origin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/FormStackItem$Origin;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Model.FormStackItem.Origin? ValueOf (string name)
			{
				// Converts the managed name to a Java string local reference, which must be
				// released by hand.
				var native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/FormStackItem$Origin;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls Java's static valueOf; for a name that matches no constant, Java's
					// Enum.valueOf throws, and the finally block still deletes the string.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem.Origin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on success and on a Java exception alike, so the local string never
					// outlives the call.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/enum[@name='FormStackItem.Origin']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/obratra/fieldview/model/FormStackItem$Origin;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Model.FormStackItem.Origin[]? Values ()
			{
				const string __id = "values.()[Lcom/obratra/fieldview/model/FormStackItem$Origin;";
				try {
					// Calls the static values() method with no arguments, hence the null argument
					// pointer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed Origin[], wrapping each
					// element, and takes ownership of the array's local reference.
					return (global::Com.Obratra.Fieldview.Model.FormStackItem.Origin[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.FormStackItem.Origin));
				} finally {
				}
			}

			/// <summary>
			/// Peer table for the nested enum, keyed by its JNI class name; every Origin member
			/// above resolves its ids here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormStackItem$Origin", typeof (Origin));
		}

		/// <summary>
		/// Peer table for FormStackItem; all constructor, method and property ids below are
		/// resolved against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormStackItem", typeof (FormStackItem));

		internal static new IntPtr class_ref {
			// JNI class handle for FormStackItem from the peer table.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared peer table so the base class resolves ids against FormStackItem.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports FormStackItem's Java class to the base Java.Lang.Object plumbing.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports FormStackItem's managed type to the base Java.Lang.Object plumbing.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java FormStackItem without creating a new one; subclasses chain to it
		/// for the same purpose.
		/// </summary>
		protected FormStackItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/constructor[@name='FormStackItem' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.model.FormStackItem.Origin'] and parameter[2][@type='java.lang.String...']]"
		[Register (".ctor", "(Lcom/obratra/fieldview/model/FormStackItem$Origin;[Ljava/lang/String;)V", "")]
		public unsafe FormStackItem (global::Com.Obratra.Fieldview.Model.FormStackItem.Origin? origin, params string?[]? originId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the object already has a Java handle, so no second Java instance
			// is built for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The params array becomes one Java String[]; for example, new FormStackItem(origin,
			// "7", "12") passes a two-element array.
			var native_originId = JNIEnv.NewArray (originId);
			const string __id = "(Lcom/obratra/fieldview/model/FormStackItem$Origin;[Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null origin is passed to Java as a null reference instead of dereferencing a
				// missing handle.
				__args [0] = new JniArgumentValue (origin == null ? IntPtr.Zero : ((global::Java.Lang.Object) origin).Handle);
				__args [1] = new JniArgumentValue (native_originId);
				// StartCreateInstance creates the Java object for this wrapper's runtime type, so
				// managed subclasses are covered too.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				// Attaching the handle before FinishCreateInstance means the Java constructor
				// already finds this managed peer if it calls back into overridden members.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only a non-null originId was converted to a Java array, so only then is there a
				// local reference to copy from and delete.
				if (originId != null) {
					// Copies the Java array's contents back into the caller's array, so any change
					// the Java constructor made to the elements shows up in managed code.
					JNIEnv.CopyArray (native_originId, originId);
					JNIEnv.DeleteLocalRef (native_originId);
				}
				// Keeps origin and originId reachable until the native call has finished with
				// their handles.
				GC.KeepAlive (origin);
				GC.KeepAlive (originId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/constructor[@name='FormStackItem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FormStackItem (string? formId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors when a handle is already set.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A Java string local reference for formId, released in the finally block.
			var native_formId = JNIEnv.NewString (formId);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formId);
				// Same two-step creation as the Origin constructor, here with the single-string
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleted unconditionally, unlike the array, which is only cleaned up when the
				// caller passed one.
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/constructor[@name='FormStackItem' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obratra.fieldview.model.FormStackItem.Origin'] and parameter[3][@type='java.lang.String...']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/obratra/fieldview/model/FormStackItem$Origin;[Ljava/lang/String;)V", "")]
		public unsafe FormStackItem (string? formId, global::Com.Obratra.Fieldview.Model.FormStackItem.Origin? origin, params string?[]? originId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var native_formId = JNIEnv.NewString (formId);
			var native_originId = JNIEnv.NewArray (originId);
			// Signature of three arguments in order: String, Origin, String[]; void return.
			const string __id = "(Ljava/lang/String;Lcom/obratra/fieldview/model/FormStackItem$Origin;[Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_formId);
				// As in the two-argument constructor, a null origin becomes a null Java reference.
				__args [1] = new JniArgumentValue (origin == null ? IntPtr.Zero : ((global::Java.Lang.Object) origin).Handle);
				__args [2] = new JniArgumentValue (native_originId);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is attached, as in the other
				// constructors.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The form id string is always released; the array block below follows the same
				// rule as the two-argument constructor.
				JNIEnv.DeleteLocalRef (native_formId);
				if (originId != null) {
					JNIEnv.CopyArray (native_originId, originId);
					JNIEnv.DeleteLocalRef (native_originId);
				}
				GC.KeepAlive (origin);
				GC.KeepAlive (originId);
			}
		}

		/// <summary>
		/// Cached delegate for the getFormId callback, filled on first request.
		/// </summary>
		static Delegate? cb_getFormId;
#pragma warning disable 0169
		/// <summary>
		/// Named in FormId's Register attribute; creates the marshalling delegate once, then
		/// returns the cached one.
		/// </summary>
		static Delegate GetGetFormIdHandler ()
		{
			if (cb_getFormId == null)
				cb_getFormId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormId);
			return cb_getFormId;
		}

		/// <summary>
		/// Entry point when Java calls getFormId on an object whose managed class overrides FormId.
		/// </summary>
		static IntPtr n_GetFormId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller; the lookup returns this
			// object's managed peer.
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FormStackItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads FormId through its virtual getter so an override runs, and returns a new Java
			// string to the caller.
			return JNIEnv.NewString (__this.FormId);
		}
#pragma warning restore 0169

		static Delegate? cb_setFormId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormId_Ljava_lang_String_Handler ()
		{
			if (cb_setFormId_Ljava_lang_String_ == null)
				cb_setFormId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormId_Ljava_lang_String_);
			return cb_setFormId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setFormId on an object whose managed class overrides FormId.
		/// </summary>
		static void n_SetFormId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FormStackItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java argument without taking ownership, since the caller still holds
			// that reference.
			string? value = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
			__this.FormId = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go through Java's virtual getFormId and setFormId, so the value lives
		/// in the Java object, not in a managed field.
		/// </summary>
		public virtual unsafe string? FormId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/method[@name='getFormId' and count(parameter)=0]"
			[Register ("getFormId", "()Ljava/lang/String;", "GetGetFormIdHandler")]
			get {
				const string __id = "getFormId.()Ljava/lang/String;";
				// Virtual dispatch on the Java side lets a Java subclass's override of getFormId
				// take effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the result into a managed string and takes ownership of its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/method[@name='setFormId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFormId", "(Ljava/lang/String;)V", "GetSetFormId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormId.(Ljava/lang/String;)V";
				// The new value becomes a Java string local reference that is deleted once
				// setFormId returns.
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
		/// Cached delegate for the getNumericOriginId callback.
		/// </summary>
		static Delegate? cb_getNumericOriginId_I;
#pragma warning disable 0169
		static Delegate GetGetNumericOriginId_IHandler ()
		{
			if (cb_getNumericOriginId_I == null)
				cb_getNumericOriginId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetNumericOriginId_I);
			return cb_getNumericOriginId_I;
		}

		/// <summary>
		/// Entry point when Java calls getNumericOriginId on an object whose managed class
		/// overrides it; the index is passed through unchanged.
		/// </summary>
		static long n_GetNumericOriginId_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FormStackItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetNumericOriginId (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/method[@name='getNumericOriginId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNumericOriginId", "(I)J", "GetGetNumericOriginId_IHandler")]
		public virtual unsafe long GetNumericOriginId (int index)
		{
			// Signature (I)J: one Java int in, one Java long out, matching the managed int and
			// long.
			const string __id = "getNumericOriginId.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The long comes back directly, with no reference to release; any index check happens
			// in the Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the getOrigin callback.
		/// </summary>
		static Delegate? cb_getOrigin;
#pragma warning disable 0169
		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrigin);
			return cb_getOrigin;
		}

		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FormStackItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Origin returned by the override into a local JNI handle for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetOrigin ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/method[@name='getOrigin' and count(parameter)=0]"
		[Register ("getOrigin", "()Lcom/obratra/fieldview/model/FormStackItem$Origin;", "GetGetOriginHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormStackItem.Origin? GetOrigin ()
		{
			// Calls Java's virtual getOrigin and wraps the returned enum constant as a managed
			// Origin.
			const string __id = "getOrigin.()Lcom/obratra/fieldview/model/FormStackItem$Origin;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem.Origin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the no-argument getOriginId callback.
		/// </summary>
		static Delegate? cb_getOriginId;
#pragma warning disable 0169
		static Delegate GetGetOriginIdHandler ()
		{
			if (cb_getOriginId == null)
				cb_getOriginId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginId);
			return cb_getOriginId;
		}

		static IntPtr n_GetOriginId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FormStackItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string array from the override into a new Java String[] for the
			// caller.
			return JNIEnv.NewArray (__this.GetOriginId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/method[@name='getOriginId' and count(parameter)=0]"
		[Register ("getOriginId", "()[Ljava/lang/String;", "GetGetOriginIdHandler")]
		public virtual unsafe string?[]? GetOriginId ()
		{
			// The two GetOriginId overloads differ only in signature: () returns a String[], while
			// (I) returns one String.
			const string __id = "getOriginId.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java array into a managed string array and takes ownership of its local
			// reference.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Cached delegate for the indexed getOriginId callback, kept apart from the no-argument
		/// one.
		/// </summary>
		static Delegate? cb_getOriginId_I;
#pragma warning disable 0169
		static Delegate GetGetOriginId_IHandler ()
		{
			if (cb_getOriginId_I == null)
				cb_getOriginId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetOriginId_I);
			return cb_getOriginId_I;
		}

		static IntPtr n_GetOriginId_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FormStackItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the indexed managed overload and hands Java a new string for the result.
			return JNIEnv.NewString (__this.GetOriginId (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStackItem']/method[@name='getOriginId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getOriginId", "(I)Ljava/lang/String;", "GetGetOriginId_IHandler")]
		public virtual unsafe string? GetOriginId (int index)
		{
			// Indexed overload: GetOriginId(2) resolves to getOriginId.(I)Ljava/lang/String;, not
			// the array form.
			const string __id = "getOriginId.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the single Java string to managed and releases its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
