/*
 * Binds a Java form-template object: each property and method forwards through JNI to the Java
 * getter, setter or method it names, and the n_ handlers carry calls back when Java invokes them
 * on a managed subclass. One static _members table holds the Java class and caches method IDs
 * under the name-plus-signature key each member builds. Outbound calls put arguments in
 * stack-allocated slots and turn returned local references into strings, FormAnswer peers or
 * lists. Inbound, the runtime finds a Get...Handler by its Register name; that handler caches a
 * delegate to an n_ method, which resolves the peer and calls the virtual member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormTemplate", DoNotGenerateAcw=true)]
	public class FormTemplate : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// One table for the whole class, used by every member below. It holds the Java class found
		/// by the registered name and looks up method IDs on first use, caching each under its
		/// "name.signature" key so later calls skip the JNI lookup. Passing typeof(FormTemplate)
		/// records the declaring managed type, which is what calls are compared against to tell
		/// this class from a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormTemplate", typeof (FormTemplate));

		/// <summary>
		/// Raw JNI handle of the Java class, read through _members rather than looked up again. It
		/// is internal so other code in this assembly can pass the class to JNI calls directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static member table, so base logic and the
		/// members here share one set of cached method IDs. The browsable attributes only hide this
		/// plumbing from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Base Java.Lang.Object members use the threshold class and type to tell a peer of exactly
		/// this class from one of a managed subclass; both point at FormTemplate so that case can
		/// be told apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, here typeof(FormTemplate), is the threshold
		/// against which the runtime type of this instance is compared.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call. transfer
		/// says whether the new peer takes over the incoming reference or must leave it alone
		/// (DoNotTransfer). No Java object is created and no Java constructor runs here.
		/// </summary>
		protected FormTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/constructor[@name='FormTemplate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FormTemplate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor: empty parentheses for no
			// parameters and V for a void result.
			const string __id = "()V";

			// A handle is already set when the Java side created the object first and the runtime
			// is only building its managed peer; returning here avoids allocating a second Java
			// instance for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed, not typeof(FormTemplate), so that a managed subclass
			// gets a Java object of its own registered class instead of a plain FormTemplate. The
			// call allocates the Java object but the constructor step is finished separately
			// below.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this peer take over the local reference just returned; the
			// peer keeps its own long-lived reference and the local one is not left to pile up in
			// the JNI frame.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation by running the Java ()V constructor for the new object, so a
			// subclass instance still goes through FormTemplate's Java constructor before it is
			// used.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getActionCount' and count(parameter)=0]"
		public virtual unsafe int ActionCount {
			// Ties the getter to Java getActionCount with signature ()I, meaning no arguments and
			// an int result. The third string names the static handler the runtime looks up when a
			// managed subclass overrides this property, so renaming GetGetActionCountHandler
			// without changing this string breaks override registration.
			[Register ("getActionCount", "()I", "GetGetActionCountHandler")]
			get {
				// The key is the Java name, a dot, then the signature; _members resolves and
				// caches the method ID under it. A typo in either half only shows up at the first
				// call, as a failed method lookup.
				const string __id = "getActionCount.()I";
			
				// No arguments, so a null argument pointer is passed. For a peer of exactly
				// FormTemplate the call dispatches virtually; for a managed subclass it calls the
				// Java method of this class non-virtually, so an override that calls base reaches
				// the Java implementation instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				// Java int and C# int are both 32-bit signed, so the value is returned unchanged
				// with no range mapping.
				return __rm;
			}
			// (I)V means one int argument and a void result; the setter has its own handler name
			// for subclasses that override the set accessor.
			[Register ("setActionCount", "(I)V", "GetSetActionCount_IHandler")]
			set {
				const string __id = "setActionCount.(I)V";
				// One argument slot allocated on the stack, so each set costs no heap allocation;
				// the slot only has to live until the JNI call returns, which happens before this
				// accessor exits.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes in as-is: no range check happens here, so values such as -1 or 0
				// reach Java setActionCount unchanged.
				__args [0] = new JniArgumentValue (value);
				// A void call with the one-slot array; if the Java setter throws, the pending Java
				// exception surfaces as a managed exception from this statement.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getActionTaskTypeId' and count(parameter)=0]"
		public virtual unsafe int ActionTaskTypeId {
			// Same shape as the ActionCount getter but with its own key, getActionTaskTypeId.()I,
			// so its cached method ID is kept separately.
			[Register ("getActionTaskTypeId", "()I", "GetGetActionTaskTypeIdHandler")]
			get {
				const string __id = "getActionTaskTypeId.()I";
			
				// Because the property is virtual, a managed subclass may override it; when Java
				// then calls getActionTaskTypeId on that object, n_GetActionTaskTypeId routes the
				// call into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setActionTaskTypeId", "(I)V", "GetSetActionTaskTypeId_IHandler")]
			set {
				const string __id = "setActionTaskTypeId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: assigning 7 stores 7 in the single slot and results in Java
				// setActionTaskTypeId(7); no managed copy of the value is kept, so the next read
				// asks Java again.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getAllowOther' and count(parameter)=0]"
		public virtual unsafe int AllowOther {
			// Typed int rather than bool because the Java getter returns I; any integers the Java
			// side uses as flags come back exactly as stored, with no mapping here.
			[Register ("getAllowOther", "()I", "GetGetAllowOtherHandler")]
			get {
				const string __id = "getAllowOther.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setAllowOther", "(I)V", "GetSetAllowOther_IHandler")]
			set {
				const string __id = "setAllowOther.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value passes through unchanged, so writing 2 or -1 is not rejected on this
				// side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getAnswerReadOnly' and count(parameter)=0]"
		public virtual unsafe int AnswerReadOnly {
			// No managed field backs this property: each read is a JNI round trip, so code reading
			// it many times in a loop pays one call per access.
			[Register ("getAnswerReadOnly", "()I", "GetGetAnswerReadOnlyHandler")]
			get {
				const string __id = "getAnswerReadOnly.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setAnswerReadOnly", "(I)V", "GetSetAnswerReadOnly_IHandler")]
			set {
				const string __id = "setAnswerReadOnly.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Each write crosses JNI immediately; there is no batching or change tracking on
				// the managed side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getAnswerRequired' and count(parameter)=0]"
		public virtual unsafe int AnswerRequired {
			[Register ("getAnswerRequired", "()I", "GetGetAnswerRequiredHandler")]
			get {
				const string __id = "getAnswerRequired.()I";
			
				// If the Java getter throws, the exception is raised here and no value is returned
				// to the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setAnswerRequired", "(I)V", "GetSetAnswerRequired_IHandler")]
			set {
				const string __id = "setAnswerRequired.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot is read by JNI only during the call below; nothing keeps a pointer to
				// it after the setter returns.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getBarcodePrefix' and count(parameter)=0]"
		public virtual unsafe string BarcodePrefix {
			// ()Ljava/lang/String; means no arguments and a java.lang.String result, which, unlike
			// the int properties, must be converted from a Java object reference.
			[Register ("getBarcodePrefix", "()Ljava/lang/String;", "GetGetBarcodePrefixHandler")]
			get {
				const string __id = "getBarcodePrefix.()Ljava/lang/String;";
			
				// The result is a JniObjectReference holding a local reference to the Java string,
				// or a null reference when Java returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the characters into a .NET string and, because of
				// TransferLocalRef, releases the local reference afterwards; a null Java string
				// yields null rather than an empty string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBarcodePrefix", "(Ljava/lang/String;)V", "GetSetBarcodePrefix_Ljava_lang_String_Handler")]
			set {
				// JNI needs an object reference, not managed characters, so a Java string is
				// created first; a null value gives IntPtr.Zero, which the Java setter receives as
				// null.
				IntPtr native_barcodePrefix = JNIEnv.NewString (value);
				const string __id = "setBarcodePrefix.(Ljava/lang/String;)V";
				// try/finally makes sure the local reference made above is released even when the
				// Java setter throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot carries the raw string reference; Java may keep the string object
					// itself, since releasing a local reference does not destroy an object still
					// referenced elsewhere.
					__args [0] = new JniArgumentValue (native_barcodePrefix);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references stay alive until the surrounding native frame returns and
					// the table holding them is bounded, so releasing each one here keeps repeated
					// sets in a loop from exhausting it.
					JNIEnv.DeleteLocalRef (native_barcodePrefix);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getCalculationExpression' and count(parameter)=0]"
		public virtual unsafe string CalculationExpression {
			// Same string-getter pattern keyed by getCalculationExpression; the expression text is
			// handed over as stored and nothing here parses or checks it.
			[Register ("getCalculationExpression", "()Ljava/lang/String;", "GetGetCalculationExpressionHandler")]
			get {
				const string __id = "getCalculationExpression.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from the call is consumed on this line, so __rm must not be
				// used afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCalculationExpression", "(Ljava/lang/String;)V", "GetSetCalculationExpression_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try block, so the finally below only runs
				// once there is a reference to release.
				IntPtr native_calculationExpression = JNIEnv.NewString (value);
				const string __id = "setCalculationExpression.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_calculationExpression);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released after the call has returned; Java no longer needs this particular
					// local reference once setCalculationExpression completes.
					JNIEnv.DeleteLocalRef (native_calculationExpression);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getChooseLocation' and count(parameter)=0]"
		public virtual unsafe int ChooseLocation {
			[Register ("getChooseLocation", "()I", "GetGetChooseLocationHandler")]
			get {
				const string __id = "getChooseLocation.()I";
			
				// Returned as a plain int; the meaning of each value is up to the Java
				// getChooseLocation method, not this class.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setChooseLocation", "(I)V", "GetSetChooseLocation_IHandler")]
			set {
				const string __id = "setChooseLocation.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwarded straight to setChooseLocation with no validation, so invalid codes are
				// only caught, if at all, by Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getCommentCount' and count(parameter)=0]"
		public virtual unsafe int CommentCount {
			[Register ("getCommentCount", "()I", "GetGetCommentCountHandler")]
			get {
				// Like every getter here, this reads live Java state; two reads around a Java-side
				// change can return different counts.
				const string __id = "getCommentCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setCommentCount", "(I)V", "GetSetCommentCount_IHandler")]
			set {
				const string __id = "setCommentCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Nothing ties CommentCount to other counts in this class; setting it does not
				// update any related count through managed code.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getDefaultAnswer' and count(parameter)=0]"
		public virtual unsafe string DefaultAnswer {
			// String getter: a null Java result comes back as null, so callers that need text
			// should test for null before use.
			[Register ("getDefaultAnswer", "()Ljava/lang/String;", "GetGetDefaultAnswerHandler")]
			get {
				const string __id = "getDefaultAnswer.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the returned local reference once the characters are
				// read, keeping getter calls from leaking references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDefaultAnswer", "(Ljava/lang/String;)V", "GetSetDefaultAnswer_Ljava_lang_String_Handler")]
			set {
				// NewString builds a Java copy of the managed text for the call; later edits to
				// the .NET string cannot reach Java because .NET strings are immutable.
				IntPtr native_defaultAnswer = JNIEnv.NewString (value);
				const string __id = "setDefaultAnswer.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_defaultAnswer);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so an exception from setDefaultAnswer still frees the
					// reference.
					JNIEnv.DeleteLocalRef (native_defaultAnswer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getDefaultElementId' and count(parameter)=0]"
		public virtual unsafe long DefaultElementId {
			// ()J: J is the JNI code for a 64-bit long, so the full range of C# long passes
			// through, e.g. 5000000000, which would not fit in an int.
			[Register ("getDefaultElementId", "()J", "GetGetDefaultElementIdHandler")]
			get {
				const string __id = "getDefaultElementId.()J";
			
				// InvokeVirtualInt64Method matches the J result; using the Int32 variant with this
				// key would not match the Java method's return type.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setDefaultElementId", "(J)V", "GetSetDefaultElementId_JHandler")]
			set {
				const string __id = "setDefaultElementId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long sits in one slot just as an int would; JniArgumentValue holds either
				// size.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getDocumentCount' and count(parameter)=0]"
		public virtual unsafe int DocumentCount {
			[Register ("getDocumentCount", "()I", "GetGetDocumentCountHandler")]
			get {
				const string __id = "getDocumentCount.()I";
			
				// Read through getDocumentCount on each access; there is no managed cache to
				// refresh.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDocumentCount", "(I)V", "GetSetDocumentCount_IHandler")]
			set {
				const string __id = "setDocumentCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the count to setDocumentCount unchanged; a negative count is not refused
				// here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getEditSecuredQuestionRightId' and count(parameter)=0]"
		public virtual unsafe int EditSecuredQuestionRightId {
			// An int identifier; nothing here checks that it refers to anything, it is only passed
			// through JNI.
			[Register ("getEditSecuredQuestionRightId", "()I", "GetGetEditSecuredQuestionRightIdHandler")]
			get {
				const string __id = "getEditSecuredQuestionRightId.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setEditSecuredQuestionRightId", "(I)V", "GetSetEditSecuredQuestionRightId_IHandler")]
			set {
				const string __id = "setEditSecuredQuestionRightId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the identifier to setEditSecuredQuestionRightId exactly as given.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFinishDate' and count(parameter)=0]"
		public virtual unsafe string FinishDate {
			// A date kept as a string: no parsing or format check happens here, so the text passes
			// through exactly as Java holds it and comparing dates means parsing them first.
			[Register ("getFinishDate", "()Ljava/lang/String;", "GetGetFinishDateHandler")]
			get {
				const string __id = "getFinishDate.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFinishDate", "(Ljava/lang/String;)V", "GetSetFinishDate_Ljava_lang_String_Handler")]
			set {
				// Created ahead of the call so the Java setter gets a Java string; a null value
				// clears it to a Java null.
				IntPtr native_finishDate = JNIEnv.NewString (value);
				const string __id = "setFinishDate.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_finishDate);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference whether or not setFinishDate threw.
					JNIEnv.DeleteLocalRef (native_finishDate);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFirstAnswer' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer FirstAnswer {
			// Read-only: the binding exposes only the Java getter, so there is no setter and no
			// inbound set handler for this property.
			[Register ("getFirstAnswer", "()Lcom/obratra/fieldview/model/FormAnswer;", "GetGetFirstAnswerHandler")]
			get {
				const string __id = "getFirstAnswer.()Lcom/obratra/fieldview/model/FormAnswer;";
			
				// The result is an object reference to a Java FormAnswer, or a null reference when
				// Java returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer already registered for this Java object when
				// there is one, otherwise it builds a FormAnswer wrapper; TransferLocalRef hands
				// the local reference over, and a null handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFormAnswers' and count(parameter)=0]"
		public virtual unsafe IList<global::Com.Obratra.Fieldview.Model.FormAnswer> FormAnswers {
			// ()Ljava/util/List; returns a Java list; the element type FormAnswer is fixed on the
			// managed side by the IList type, since JNI signatures carry no generic type.
			[Register ("getFormAnswers", "()Ljava/util/List;", "GetGetFormAnswersHandler")]
			get {
				const string __id = "getFormAnswers.()Ljava/util/List;";
			
				// A local reference to the Java list, or a null reference if Java returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle exposes the Java list as IList<FormAnswer> and takes over the
				// local reference; elements are read through JNI as FormAnswer objects.
				return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.FormAnswer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFormCount' and count(parameter)=0]"
		public virtual unsafe int FormCount {
			[Register ("getFormCount", "()I", "GetGetFormCountHandler")]
			get {
				const string __id = "getFormCount.()I";
			
				// Count read from Java each time; it need not match FormAnswers.Count, since the
				// two come from separate Java methods.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormCount", "(I)V", "GetSetFormCount_IHandler")]
			set {
				const string __id = "setFormCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the value stored by setFormCount changes; no list of answers is resized
				// here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFormTemplateId' and count(parameter)=0]"
		public virtual unsafe long FormTemplateId {
			// Long identifier read through getFormTemplateId with signature ()J.
			[Register ("getFormTemplateId", "()J", "GetGetFormTemplateIdHandler")]
			get {
				const string __id = "getFormTemplateId.()J";
			
				// Int64 invocation to match the J result; the value arrives as the full 64-bit
				// number.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormTemplateId", "(J)V", "GetSetFormTemplateId_JHandler")]
			set {
				const string __id = "setFormTemplateId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: assigning 42L sends 42 to setFormTemplateId as a Java long.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFormTemplateLinkId' and count(parameter)=0]"
		public virtual unsafe int FormTemplateLinkId {
			// This link id is an int while FormTemplateId is a long; copying a long into it needs
			// an explicit cast, and an unchecked cast wraps, e.g. 3000000000 becomes -1294967296.
			[Register ("getFormTemplateLinkId", "()I", "GetGetFormTemplateLinkIdHandler")]
			get {
				const string __id = "getFormTemplateLinkId.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormTemplateLinkId", "(I)V", "GetSetFormTemplateLinkId_IHandler")]
			set {
				const string __id = "setFormTemplateLinkId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Stored in the slot as a 32-bit int to match the (I)V signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFormTemplateNodeTypeId' and count(parameter)=0]"
		public virtual unsafe int FormTemplateNodeTypeId {
			[Register ("getFormTemplateNodeTypeId", "()I", "GetGetFormTemplateNodeTypeIdHandler")]
			get {
				const string __id = "getFormTemplateNodeTypeId.()I";
			
				// Another int type code; its values are defined by the Java side and not checked
				// here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormTemplateNodeTypeId", "(I)V", "GetSetFormTemplateNodeTypeId_IHandler")]
			set {
				const string __id = "setFormTemplateNodeTypeId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed to setFormTemplateNodeTypeId without any mapping or range check.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFormTitle' and count(parameter)=0]"
		public virtual unsafe int FormTitle {
			[Register ("getFormTitle", "()I", "GetGetFormTitleHandler")]
			get {
				const string __id = "getFormTitle.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormTitle", "(I)V", "GetSetFormTitle_IHandler")]
			set {
				const string __id = "setFormTitle.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the int to setFormTitle; assigning text would not compile because the
				// property is an int.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getFormTypeId' and count(parameter)=0]"
		public virtual unsafe int FormTypeId {
			[Register ("getFormTypeId", "()I", "GetGetFormTypeIdHandler")]
			get {
				const string __id = "getFormTypeId.()I";
			
				// Int type code read live from Java through getFormTypeId.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormTypeId", "(I)V", "GetSetFormTypeId_IHandler")]
			set {
				const string __id = "setFormTypeId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwarded unchanged to setFormTypeId.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getGoodAnswer' and count(parameter)=0]"
		public virtual unsafe string GoodAnswer {
			// String getter keyed by getGoodAnswer; no comparison with any answer happens in this
			// class, the text is only returned.
			[Register ("getGoodAnswer", "()Ljava/lang/String;", "GetGetGoodAnswerHandler")]
			get {
				const string __id = "getGoodAnswer.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees the returned string reference in one step; a Java null
				// becomes a .NET null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGoodAnswer", "(Ljava/lang/String;)V", "GetSetGoodAnswer_Ljava_lang_String_Handler")]
			set {
				// The managed string is copied into a new Java string for the duration of the
				// call.
				IntPtr native_goodAnswer = JNIEnv.NewString (value);
				const string __id = "setGoodAnswer.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_goodAnswer);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases that Java string reference after setGoodAnswer returns or throws.
					JNIEnv.DeleteLocalRef (native_goodAnswer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getHierarchical' and count(parameter)=0]"
		public virtual unsafe int Hierarchical {
			[Register ("getHierarchical", "()I", "GetGetHierarchicalHandler")]
			get {
				const string __id = "getHierarchical.()I";
			
				// Int read from Java; callers treat it as a flag only by the convention of
				// whatever values Java stores.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setHierarchical", "(I)V", "GetSetHierarchical_IHandler")]
			set {
				const string __id = "setHierarchical.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any int is accepted and forwarded to setHierarchical.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getInternalVersion' and count(parameter)=0]"
		public virtual unsafe int InternalVersion {
			// An int, separate from the string Version property below; the two use different Java
			// methods and nothing here keeps them consistent.
			[Register ("getInternalVersion", "()I", "GetGetInternalVersionHandler")]
			get {
				const string __id = "getInternalVersion.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setInternalVersion", "(I)V", "GetSetInternalVersion_IHandler")]
			set {
				const string __id = "setInternalVersion.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The version number goes to setInternalVersion unchanged; no increment or
				// comparison happens here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getLongQuestion' and count(parameter)=0]"
		public virtual unsafe string LongQuestion {
			// String getter keyed by getLongQuestion; length is not limited on the managed side.
			[Register ("getLongQuestion", "()Ljava/lang/String;", "GetGetLongQuestionHandler")]
			get {
				const string __id = "getLongQuestion.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLongQuestion", "(Ljava/lang/String;)V", "GetSetLongQuestion_Ljava_lang_String_Handler")]
			set {
				// Long texts cost one copy into a Java string per set, since NewString copies the
				// characters.
				IntPtr native_longQuestion = JNIEnv.NewString (value);
				const string __id = "setLongQuestion.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_longQuestion);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally, so even long strings do not hold a local reference past
					// the call.
					JNIEnv.DeleteLocalRef (native_longQuestion);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getMultiAnswer' and count(parameter)=0]"
		public virtual unsafe int MultiAnswer {
			// Separate from Multiselect below: different Java methods and cached method IDs, so
			// setting one does not change the other through this class.
			[Register ("getMultiAnswer", "()I", "GetGetMultiAnswerHandler")]
			get {
				const string __id = "getMultiAnswer.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMultiAnswer", "(I)V", "GetSetMultiAnswer_IHandler")]
			set {
				const string __id = "setMultiAnswer.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwarded to setMultiAnswer unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getMultiselect' and count(parameter)=0]"
		public virtual unsafe int Multiselect {
			// Int read from getMultiselect; distinct from MultiAnswer despite the similar name.
			[Register ("getMultiselect", "()I", "GetGetMultiselectHandler")]
			get {
				const string __id = "getMultiselect.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMultiselect", "(I)V", "GetSetMultiselect_IHandler")]
			set {
				const string __id = "setMultiselect.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwarded to setMultiselect unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getOrganisationId' and count(parameter)=0]"
		public virtual unsafe long OrganisationId {
			// 64-bit identifier read through getOrganisationId.
			[Register ("getOrganisationId", "()J", "GetGetOrganisationIdHandler")]
			get {
				const string __id = "getOrganisationId.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setOrganisationId", "(J)V", "GetSetOrganisationId_JHandler")]
			set {
				const string __id = "setOrganisationId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long fills one argument slot, matching the (J)V signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getParentId' and count(parameter)=0]"
		public virtual unsafe long ParentId {
			// 64-bit parent identifier; nothing here resolves it to another FormTemplate, it is
			// only a number.
			[Register ("getParentId", "()J", "GetGetParentIdHandler")]
			get {
				const string __id = "getParentId.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setParentId", "(J)V", "GetSetParentId_JHandler")]
			set {
				const string __id = "setParentId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any long, including 0 or negatives, is passed to setParentId as given.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getPhotoCount' and count(parameter)=0]"
		public virtual unsafe int PhotoCount {
			[Register ("getPhotoCount", "()I", "GetGetPhotoCountHandler")]
			get {
				const string __id = "getPhotoCount.()I";
			
				// Count read live from Java; it is not derived from any collection in this class.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPhotoCount", "(I)V", "GetSetPhotoCount_IHandler")]
			set {
				const string __id = "setPhotoCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the count to setPhotoCount; no photos are added or removed here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getPredefinedAnswer' and count(parameter)=0]"
		public virtual unsafe int PredefinedAnswer {
			// Int read through getPredefinedAnswer; the three PredefinedAnswer properties each use
			// their own Java method.
			[Register ("getPredefinedAnswer", "()I", "GetGetPredefinedAnswerHandler")]
			get {
				const string __id = "getPredefinedAnswer.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPredefinedAnswer", "(I)V", "GetSetPredefinedAnswer_IHandler")]
			set {
				const string __id = "setPredefinedAnswer.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getPredefinedAnswerCount' and count(parameter)=0]"
		public virtual unsafe int PredefinedAnswerCount {
			// Count read separately from PredefinedAnswer; nothing here keeps the two in step.
			[Register ("getPredefinedAnswerCount", "()I", "GetGetPredefinedAnswerCountHandler")]
			get {
				const string __id = "getPredefinedAnswerCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPredefinedAnswerCount", "(I)V", "GetSetPredefinedAnswerCount_IHandler")]
			set {
				const string __id = "setPredefinedAnswerCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getPredefinedAnswerGroupId' and count(parameter)=0]"
		public virtual unsafe int PredefinedAnswerGroupId {
			// Group identifier stored as an int through its own get/set pair.
			[Register ("getPredefinedAnswerGroupId", "()I", "GetGetPredefinedAnswerGroupIdHandler")]
			get {
				const string __id = "getPredefinedAnswerGroupId.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPredefinedAnswerGroupId", "(I)V", "GetSetPredefinedAnswerGroupId_IHandler")]
			set {
				const string __id = "setPredefinedAnswerGroupId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getQuestionCount' and count(parameter)=0]"
		public virtual unsafe int QuestionCount {
			[Register ("getQuestionCount", "()I", "GetGetQuestionCountHandler")]
			get {
				const string __id = "getQuestionCount.()I";
			
				// Count read live through getQuestionCount.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setQuestionCount", "(I)V", "GetSetQuestionCount_IHandler")]
			set {
				const string __id = "setQuestionCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwarded unchanged; RequiredQuestionCount is not checked against it here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getQuestionLogicAnswer' and count(parameter)=0]"
		public virtual unsafe string QuestionLogicAnswer {
			[Register ("getQuestionLogicAnswer", "()Ljava/lang/String;", "GetGetQuestionLogicAnswerHandler")]
			get {
				const string __id = "getQuestionLogicAnswer.()Ljava/lang/String;";
			
				// String result converted and its local reference released; a Java null comes back
				// as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setQuestionLogicAnswer", "(Ljava/lang/String;)V", "GetSetQuestionLogicAnswer_Ljava_lang_String_Handler")]
			set {
				// Makes a Java string for the argument; a null value is sent as a Java null.
				IntPtr native_questionLogicAnswer = JNIEnv.NewString (value);
				const string __id = "setQuestionLogicAnswer.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_questionLogicAnswer);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference after setQuestionLogicAnswer, even on an
					// exception.
					JNIEnv.DeleteLocalRef (native_questionLogicAnswer);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getQuestionLogicFormTemplateId' and count(parameter)=0]"
		public virtual unsafe long QuestionLogicFormTemplateId {
			// Long identifier, unlike FormTemplateLinkId which is an int; values above the int
			// range arrive intact here.
			[Register ("getQuestionLogicFormTemplateId", "()J", "GetGetQuestionLogicFormTemplateIdHandler")]
			get {
				const string __id = "getQuestionLogicFormTemplateId.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setQuestionLogicFormTemplateId", "(J)V", "GetSetQuestionLogicFormTemplateId_JHandler")]
			set {
				const string __id = "setQuestionLogicFormTemplateId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Stored as a 64-bit value to match (J)V.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getQuestionTypeId' and count(parameter)=0]"
		public virtual unsafe int QuestionTypeId {
			[Register ("getQuestionTypeId", "()I", "GetGetQuestionTypeIdHandler")]
			get {
				const string __id = "getQuestionTypeId.()I";
			
				// Int type code returned exactly as Java reports it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setQuestionTypeId", "(I)V", "GetSetQuestionTypeId_IHandler")]
			set {
				const string __id = "setQuestionTypeId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getRequiredQuestionCount' and count(parameter)=0]"
		public virtual unsafe int RequiredQuestionCount {
			// Count read live through getRequiredQuestionCount.
			[Register ("getRequiredQuestionCount", "()I", "GetGetRequiredQuestionCountHandler")]
			get {
				const string __id = "getRequiredQuestionCount.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRequiredQuestionCount", "(I)V", "GetSetRequiredQuestionCount_IHandler")]
			set {
				const string __id = "setRequiredQuestionCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No check that this does not exceed QuestionCount; both are sent to Java as
				// given.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getSearchable' and count(parameter)=0]"
		public virtual unsafe int Searchable {
			[Register ("getSearchable", "()I", "GetGetSearchableHandler")]
			get {
				const string __id = "getSearchable.()I";
			
				// Int read from getSearchable; values are passed through with no boolean
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSearchable", "(I)V", "GetSetSearchable_IHandler")]
			set {
				const string __id = "setSearchable.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwarded to setSearchable unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getShortQuestion' and count(parameter)=0]"
		public virtual unsafe string ShortQuestion {
			[Register ("getShortQuestion", "()Ljava/lang/String;", "GetGetShortQuestionHandler")]
			get {
				const string __id = "getShortQuestion.()Ljava/lang/String;";
			
				// Reads the string through getShortQuestion; the result is independent of
				// LongQuestion.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Releases the returned local reference after copying the characters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShortQuestion", "(Ljava/lang/String;)V", "GetSetShortQuestion_Ljava_lang_String_Handler")]
			set {
				// Copies the managed text into a new Java string for the call.
				IntPtr native_shortQuestion = JNIEnv.NewString (value);
				const string __id = "setShortQuestion.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_shortQuestion);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference once setShortQuestion has returned or
					// thrown.
					JNIEnv.DeleteLocalRef (native_shortQuestion);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getSortOrder' and count(parameter)=0]"
		public virtual unsafe int SortOrder {
			// Int read through getSortOrder; no sorting of anything happens in this class.
			[Register ("getSortOrder", "()I", "GetGetSortOrderHandler")]
			get {
				const string __id = "getSortOrder.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSortOrder", "(I)V", "GetSetSortOrder_IHandler")]
			set {
				const string __id = "setSortOrder.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwarded unchanged; duplicate sort values are not detected here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getStartDate' and count(parameter)=0]"
		public virtual unsafe string StartDate {
			// Date held as text like FinishDate; no parsing, so an empty or malformed value passes
			// through.
			[Register ("getStartDate", "()Ljava/lang/String;", "GetGetStartDateHandler")]
			get {
				const string __id = "getStartDate.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStartDate", "(Ljava/lang/String;)V", "GetSetStartDate_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string argument; a null value reaches Java as null.
				IntPtr native_startDate = JNIEnv.NewString (value);
				const string __id = "setStartDate.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_startDate);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference whether or not setStartDate succeeded.
					JNIEnv.DeleteLocalRef (native_startDate);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getTaskCount' and count(parameter)=0]"
		public virtual unsafe int TaskCount {
			[Register ("getTaskCount", "()I", "GetGetTaskCountHandler")]
			get {
				const string __id = "getTaskCount.()I";
			
				// Count read live through getTaskCount.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTaskCount", "(I)V", "GetSetTaskCount_IHandler")]
			set {
				const string __id = "setTaskCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Forwarded unchanged to setTaskCount.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getTasksClosedBeforeFormClosed' and count(parameter)=0]"
		public virtual unsafe int TasksClosedBeforeFormClosed {
			// Int read through getTasksClosedBeforeFormClosed; the Java side defines what its
			// values mean.
			[Register ("getTasksClosedBeforeFormClosed", "()I", "GetGetTasksClosedBeforeFormClosedHandler")]
			get {
				const string __id = "getTasksClosedBeforeFormClosed.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTasksClosedBeforeFormClosed", "(I)V", "GetSetTasksClosedBeforeFormClosed_IHandler")]
			set {
				const string __id = "setTasksClosedBeforeFormClosed.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the value to the Java setter unchanged.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getTotalActionCount' and count(parameter)=0]"
		public virtual unsafe int TotalActionCount {
			// Read-only: there is no Java setter bound, so assigning to this property does not
			// compile.
			[Register ("getTotalActionCount", "()I", "GetGetTotalActionCountHandler")]
			get {
				const string __id = "getTotalActionCount.()I";
			
				// The total comes from Java; this class does not add up ActionCount or any other
				// value to produce it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe string Version {
			// String version read through getVersion, separate from the int InternalVersion.
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null becomes a .NET null here, so comparing versions needs a null check
				// first.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVersion", "(Ljava/lang/String;)V", "GetSetVersion_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string for setVersion; no format is enforced.
				IntPtr native_version = JNIEnv.NewString (value);
				const string __id = "setVersion.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_version);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference after the call, even on an exception.
					JNIEnv.DeleteLocalRef (native_version);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='getWorkflowTemplateId' and count(parameter)=0]"
		public virtual unsafe long WorkflowTemplateId {
			// 64-bit identifier read through getWorkflowTemplateId.
			[Register ("getWorkflowTemplateId", "()J", "GetGetWorkflowTemplateIdHandler")]
			get {
				const string __id = "getWorkflowTemplateId.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setWorkflowTemplateId", "(J)V", "GetSetWorkflowTemplateId_JHandler")]
			set {
				const string __id = "setWorkflowTemplateId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is sent to setWorkflowTemplateId as one slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='addEmptyAnswer' and count(parameter)=0]"
		[Register ("addEmptyAnswer", "()Lcom/obratra/fieldview/model/FormAnswer;", "GetAddEmptyAnswerHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormAnswer AddEmptyAnswer ()
		{
			// Java method with no arguments returning a FormAnswer; it is virtual so a subclass
			// can override it and Java calls then reach the override through n_AddEmptyAnswer.
			const string __id = "addEmptyAnswer.()Lcom/obratra/fieldview/model/FormAnswer;";
		
			// The result is a local reference to whatever FormAnswer Java returned, or a null
			// reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned object as a FormAnswer peer, reusing one already registered; a
			// null result yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormTemplate']/method[@name='replaceAnswer' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.model.FormAnswer'] and parameter[2][@type='com.obratra.fieldview.model.FormAnswer']]"
		[Register ("replaceAnswer", "(Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;)V", "GetReplaceAnswer_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler")]
		public virtual unsafe void ReplaceAnswer (global::Com.Obratra.Fieldview.Model.FormAnswer existingAnswer, global::Com.Obratra.Fieldview.Model.FormAnswer formAnswer)
		{
			// Signature with two FormAnswer parameters and a void result; both parameters must be
			// FormAnswer or a subclass on the Java side.
			const string __id = "replaceAnswer.(Lcom/obratra/fieldview/model/FormAnswer;Lcom/obratra/fieldview/model/FormAnswer;)V";
			try {
				// Two stack slots, one per argument, in the order the Java signature lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null existingAnswer is sent as IntPtr.Zero, which Java receives as null;
				// otherwise the peer's own Java handle is passed without a new reference.
				__args [0] = new JniArgumentValue (((object) existingAnswer) == null ? IntPtr.Zero : ((global::Java.Lang.Object) existingAnswer).Handle);
				// Same null handling for the replacement answer; what Java does with nulls is up
				// to replaceAnswer.
				__args [1] = new JniArgumentValue (((object) formAnswer) == null ? IntPtr.Zero : ((global::Java.Lang.Object) formAnswer).Handle);
				// Dispatched like the other calls: virtual for an exact FormTemplate, non-virtual
				// to this class's Java method when called from a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handles were passed, so the managed peers must stay reachable until
				// the call ends; otherwise a collection during the call could finalize them and
				// release the references Java is using.
				global::System.GC.KeepAlive (existingAnswer);
				global::System.GC.KeepAlive (formAnswer);
			}
		}

		/// <summary>
		/// Each cb_ field caches the delegate its handler creates on first request; the static
		/// field also keeps the delegate alive while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_getActionCount;
		static Delegate cb_setActionCount_I;
		static Delegate cb_getActionTaskTypeId;
		static Delegate cb_setActionTaskTypeId_I;
		static Delegate cb_getAllowOther;
		static Delegate cb_setAllowOther_I;
		static Delegate cb_getAnswerReadOnly;
		static Delegate cb_setAnswerReadOnly_I;
		static Delegate cb_getAnswerRequired;
		static Delegate cb_setAnswerRequired_I;
		static Delegate cb_getBarcodePrefix;
		static Delegate cb_setBarcodePrefix_Ljava_lang_String_;
		static Delegate cb_getCalculationExpression;
		static Delegate cb_setCalculationExpression_Ljava_lang_String_;
		static Delegate cb_getChooseLocation;
		static Delegate cb_setChooseLocation_I;
		static Delegate cb_getCommentCount;
		static Delegate cb_setCommentCount_I;
		static Delegate cb_getDefaultAnswer;
		static Delegate cb_setDefaultAnswer_Ljava_lang_String_;
		static Delegate cb_getDefaultElementId;
		static Delegate cb_setDefaultElementId_J;
		static Delegate cb_getDocumentCount;
		static Delegate cb_setDocumentCount_I;
		static Delegate cb_getEditSecuredQuestionRightId;
		static Delegate cb_setEditSecuredQuestionRightId_I;
		static Delegate cb_getFinishDate;
		static Delegate cb_setFinishDate_Ljava_lang_String_;
		/// <summary>
		/// FirstAnswer and FormAnswers have only get callbacks because the Java class exposes no
		/// setters for them.
		/// </summary>
		static Delegate cb_getFirstAnswer;
		static Delegate cb_getFormAnswers;
		static Delegate cb_getFormCount;
		static Delegate cb_setFormCount_I;
		static Delegate cb_getFormTemplateId;
		static Delegate cb_setFormTemplateId_J;
		static Delegate cb_getFormTemplateLinkId;
		static Delegate cb_setFormTemplateLinkId_I;
		static Delegate cb_getFormTemplateNodeTypeId;
		static Delegate cb_setFormTemplateNodeTypeId_I;
		static Delegate cb_getFormTitle;
		static Delegate cb_setFormTitle_I;
		static Delegate cb_getFormTypeId;
		static Delegate cb_setFormTypeId_I;
		static Delegate cb_getGoodAnswer;
		static Delegate cb_setGoodAnswer_Ljava_lang_String_;
		static Delegate cb_getHierarchical;
		static Delegate cb_setHierarchical_I;
		static Delegate cb_getInternalVersion;
		static Delegate cb_setInternalVersion_I;
		static Delegate cb_getLongQuestion;
		static Delegate cb_setLongQuestion_Ljava_lang_String_;
		static Delegate cb_getMultiAnswer;
		static Delegate cb_setMultiAnswer_I;
		static Delegate cb_getMultiselect;
		static Delegate cb_setMultiselect_I;
		static Delegate cb_getOrganisationId;
		static Delegate cb_setOrganisationId_J;
		static Delegate cb_getParentId;
		static Delegate cb_setParentId_J;
		static Delegate cb_getPhotoCount;
		static Delegate cb_setPhotoCount_I;
		static Delegate cb_getPredefinedAnswer;
		static Delegate cb_setPredefinedAnswer_I;
		static Delegate cb_getPredefinedAnswerCount;
		static Delegate cb_setPredefinedAnswerCount_I;
		static Delegate cb_getPredefinedAnswerGroupId;
		static Delegate cb_setPredefinedAnswerGroupId_I;
		static Delegate cb_getQuestionCount;
		static Delegate cb_setQuestionCount_I;
		static Delegate cb_getQuestionLogicAnswer;
		static Delegate cb_setQuestionLogicAnswer_Ljava_lang_String_;
		static Delegate cb_getQuestionLogicFormTemplateId;
		static Delegate cb_setQuestionLogicFormTemplateId_J;
		static Delegate cb_getQuestionTypeId;
		static Delegate cb_setQuestionTypeId_I;
		static Delegate cb_getRequiredQuestionCount;
		static Delegate cb_setRequiredQuestionCount_I;
		static Delegate cb_getSearchable;
		static Delegate cb_setSearchable_I;
		static Delegate cb_getShortQuestion;
		static Delegate cb_setShortQuestion_Ljava_lang_String_;
		static Delegate cb_getSortOrder;
		static Delegate cb_setSortOrder_I;
		static Delegate cb_getStartDate;
		static Delegate cb_setStartDate_Ljava_lang_String_;
		static Delegate cb_getTaskCount;
		static Delegate cb_setTaskCount_I;
		static Delegate cb_getTasksClosedBeforeFormClosed;
		static Delegate cb_setTasksClosedBeforeFormClosed_I;
		/// <summary>
		/// TotalActionCount likewise has only a get callback.
		/// </summary>
		static Delegate cb_getTotalActionCount;
		static Delegate cb_getVersion;
		static Delegate cb_setVersion_Ljava_lang_String_;
		static Delegate cb_getWorkflowTemplateId;
		static Delegate cb_setWorkflowTemplateId_J;
		/// <summary>
		/// Callbacks for the two plain methods, used when a managed subclass overrides
		/// AddEmptyAnswer or ReplaceAnswer.
		/// </summary>
		static Delegate cb_addEmptyAnswer;
		static Delegate cb_replaceAnswer_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_;

		/// <summary>
		/// Connector named in the getter's Register attribute; the runtime calls it when
		/// registering native methods for a managed subclass, and it returns the delegate Java will
		/// invoke for getActionCount.
		/// </summary>
		private static Delegate GetGetActionCountHandler ()
		{
			// Lazy creation: the delegate is built once and reused on every later registration.
			if (cb_getActionCount == null)
				cb_getActionCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActionCount);
			return cb_getActionCount;
		}

		/// <summary>
		/// Runs when Java calls getActionCount on a managed subclass instance: jnienv is the JNI
		/// environment and native__this the Java object the call was made on.
		/// </summary>
		private static int n_GetActionCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame; the peer found
			// or created here must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a subclass override runs; an override that calls base
			// goes back to Java non-virtually and does not recurse.
			return __this.ActionCount;
		}

		/// <summary>
		/// Connector for the set accessor, named in the setter's Register attribute.
		/// </summary>
		private static Delegate GetSetActionCount_IHandler ()
		{
			if (cb_setActionCount_I == null)
				cb_setActionCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActionCount_I);
			return cb_setActionCount_I;
		}

		/// <summary>
		/// Java passes the new int directly, with no conversion needed.
		/// </summary>
		private static void n_SetActionCount_I (IntPtr jnienv, IntPtr native__this, int actionCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property runs the subclass override of the set accessor.
			__this.ActionCount = actionCount;
		}

		/// <summary>
		/// Connector for the ActionTaskTypeId getter, built lazily like the others.
		/// </summary>
		private static Delegate GetGetActionTaskTypeIdHandler ()
		{
			if (cb_getActionTaskTypeId == null)
				cb_getActionTaskTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetActionTaskTypeId);
			return cb_getActionTaskTypeId;
		}

		/// <summary>
		/// Resolves the peer from the borrowed Java reference and returns the property, so the
		/// override's value goes back to Java.
		/// </summary>
		private static int n_GetActionTaskTypeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ActionTaskTypeId;
		}

		private static Delegate GetSetActionTaskTypeId_IHandler ()
		{
			if (cb_setActionTaskTypeId_I == null)
				cb_setActionTaskTypeId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActionTaskTypeId_I);
			return cb_setActionTaskTypeId_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value and is assigned through the virtual setter.
		/// </summary>
		private static void n_SetActionTaskTypeId_I (IntPtr jnienv, IntPtr native__this, int actionTaskTypeId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ActionTaskTypeId = actionTaskTypeId;
		}

		private static Delegate GetGetAllowOtherHandler ()
		{
			if (cb_getAllowOther == null)
				cb_getAllowOther = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAllowOther);
			return cb_getAllowOther;
		}

		/// <summary>
		/// Same inbound path for getAllowOther: find peer, read virtual property, return int.
		/// </summary>
		private static int n_GetAllowOther (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowOther;
		}

		private static Delegate GetSetAllowOther_IHandler ()
		{
			if (cb_setAllowOther_I == null)
				cb_setAllowOther_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAllowOther_I);
			return cb_setAllowOther_I;
		}

		/// <summary>
		/// Inbound setAllowOther: the Java int is assigned to the managed property unchanged.
		/// </summary>
		private static void n_SetAllowOther_I (IntPtr jnienv, IntPtr native__this, int allowOther)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowOther = allowOther;
		}

		private static Delegate GetGetAnswerReadOnlyHandler ()
		{
			if (cb_getAnswerReadOnly == null)
				cb_getAnswerReadOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnswerReadOnly);
			return cb_getAnswerReadOnly;
		}

		/// <summary>
		/// Inbound getAnswerReadOnly, returning the override's int.
		/// </summary>
		private static int n_GetAnswerReadOnly (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnswerReadOnly;
		}

		private static Delegate GetSetAnswerReadOnly_IHandler ()
		{
			if (cb_setAnswerReadOnly_I == null)
				cb_setAnswerReadOnly_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnswerReadOnly_I);
			return cb_setAnswerReadOnly_I;
		}

		/// <summary>
		/// Inbound setAnswerReadOnly, forwarding the int to the override.
		/// </summary>
		private static void n_SetAnswerReadOnly_I (IntPtr jnienv, IntPtr native__this, int answerReadOnly)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnswerReadOnly = answerReadOnly;
		}

		private static Delegate GetGetAnswerRequiredHandler ()
		{
			if (cb_getAnswerRequired == null)
				cb_getAnswerRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnswerRequired);
			return cb_getAnswerRequired;
		}

		/// <summary>
		/// Inbound getAnswerRequired; a managed exception thrown by the override is handled by the
		/// delegate wrapper at the JNI boundary rather than unwinding through Java frames.
		/// </summary>
		private static int n_GetAnswerRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnswerRequired;
		}

		private static Delegate GetSetAnswerRequired_IHandler ()
		{
			if (cb_setAnswerRequired_I == null)
				cb_setAnswerRequired_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnswerRequired_I);
			return cb_setAnswerRequired_I;
		}

		/// <summary>
		/// Inbound setAnswerRequired, assigning the Java int through the virtual setter.
		/// </summary>
		private static void n_SetAnswerRequired_I (IntPtr jnienv, IntPtr native__this, int answerRequired)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnswerRequired = answerRequired;
		}

		/// <summary>
		/// Connector for the string getter; the delegate returns IntPtr because Java expects a
		/// string reference back.
		/// </summary>
		private static Delegate GetGetBarcodePrefixHandler ()
		{
			if (cb_getBarcodePrefix == null)
				cb_getBarcodePrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBarcodePrefix);
			return cb_getBarcodePrefix;
		}

		/// <summary>
		/// Inbound getBarcodePrefix from Java on a managed subclass instance.
		/// </summary>
		private static IntPtr n_GetBarcodePrefix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the override's .NET string into a new local reference for Java to
			// receive; a null result goes back as a Java null.
			return JNIEnv.NewString (__this.BarcodePrefix);
		}

		/// <summary>
		/// Connector for the string setter; the delegate's third IntPtr is the incoming Java
		/// string.
		/// </summary>
		private static Delegate GetSetBarcodePrefix_Ljava_lang_String_Handler ()
		{
			if (cb_setBarcodePrefix_Ljava_lang_String_ == null)
				cb_setBarcodePrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBarcodePrefix_Ljava_lang_String_);
			return cb_setBarcodePrefix_Ljava_lang_String_;
		}

		/// <summary>
		/// native_barcodePrefix is a reference owned by the calling frame, not by this method.
		/// </summary>
		private static void n_SetBarcodePrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodePrefix)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer reads the characters but leaves the caller's reference in place; a
			// Java null becomes a .NET null.
			var barcodePrefix = JNIEnv.GetString (native_barcodePrefix, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter so the subclass override receives the converted
			// text.
			__this.BarcodePrefix = barcodePrefix;
		}

		private static Delegate GetGetCalculationExpressionHandler ()
		{
			if (cb_getCalculationExpression == null)
				cb_getCalculationExpression = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCalculationExpression);
			return cb_getCalculationExpression;
		}

		/// <summary>
		/// Inbound getCalculationExpression: the override's string becomes a new Java string
		/// returned to the caller.
		/// </summary>
		private static IntPtr n_GetCalculationExpression (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CalculationExpression);
		}

		private static Delegate GetSetCalculationExpression_Ljava_lang_String_Handler ()
		{
			if (cb_setCalculationExpression_Ljava_lang_String_ == null)
				cb_setCalculationExpression_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCalculationExpression_Ljava_lang_String_);
			return cb_setCalculationExpression_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setCalculationExpression: converts the borrowed Java string and hands it to the
		/// override.
		/// </summary>
		private static void n_SetCalculationExpression_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calculationExpression)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller's reference is left alone; JNI frees it when the native call returns.
			var calculationExpression = JNIEnv.GetString (native_calculationExpression, JniHandleOwnership.DoNotTransfer);
			__this.CalculationExpression = calculationExpression;
		}

		private static Delegate GetGetChooseLocationHandler ()
		{
			if (cb_getChooseLocation == null)
				cb_getChooseLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChooseLocation);
			return cb_getChooseLocation;
		}

		/// <summary>
		/// Inbound getChooseLocation returning the override's int.
		/// </summary>
		private static int n_GetChooseLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChooseLocation;
		}

		private static Delegate GetSetChooseLocation_IHandler ()
		{
			if (cb_setChooseLocation_I == null)
				cb_setChooseLocation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetChooseLocation_I);
			return cb_setChooseLocation_I;
		}

		/// <summary>
		/// Inbound setChooseLocation assigning the Java int.
		/// </summary>
		private static void n_SetChooseLocation_I (IntPtr jnienv, IntPtr native__this, int chooseLocation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChooseLocation = chooseLocation;
		}

		private static Delegate GetGetCommentCountHandler ()
		{
			if (cb_getCommentCount == null)
				cb_getCommentCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCommentCount);
			return cb_getCommentCount;
		}

		/// <summary>
		/// Inbound getCommentCount.
		/// </summary>
		private static int n_GetCommentCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CommentCount;
		}

		private static Delegate GetSetCommentCount_IHandler ()
		{
			if (cb_setCommentCount_I == null)
				cb_setCommentCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCommentCount_I);
			return cb_setCommentCount_I;
		}

		/// <summary>
		/// Inbound setCommentCount.
		/// </summary>
		private static void n_SetCommentCount_I (IntPtr jnienv, IntPtr native__this, int commentCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommentCount = commentCount;
		}

		private static Delegate GetGetDefaultAnswerHandler ()
		{
			if (cb_getDefaultAnswer == null)
				cb_getDefaultAnswer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultAnswer);
			return cb_getDefaultAnswer;
		}

		/// <summary>
		/// Inbound getDefaultAnswer; NewString below hands Java a fresh string reference.
		/// </summary>
		private static IntPtr n_GetDefaultAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultAnswer);
		}

		private static Delegate GetSetDefaultAnswer_Ljava_lang_String_Handler ()
		{
			if (cb_setDefaultAnswer_Ljava_lang_String_ == null)
				cb_setDefaultAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultAnswer_Ljava_lang_String_);
			return cb_setDefaultAnswer_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setDefaultAnswer; the Java string is read without taking ownership.
		/// </summary>
		private static void n_SetDefaultAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var defaultAnswer = JNIEnv.GetString (native_defaultAnswer, JniHandleOwnership.DoNotTransfer);
			__this.DefaultAnswer = defaultAnswer;
		}

		/// <summary>
		/// Connector for a long getter: the delegate type returns long to match the J signature.
		/// </summary>
		private static Delegate GetGetDefaultElementIdHandler ()
		{
			if (cb_getDefaultElementId == null)
				cb_getDefaultElementId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDefaultElementId);
			return cb_getDefaultElementId;
		}

		/// <summary>
		/// Inbound getDefaultElementId returning the full 64-bit value.
		/// </summary>
		private static long n_GetDefaultElementId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultElementId;
		}

		private static Delegate GetSetDefaultElementId_JHandler ()
		{
			if (cb_setDefaultElementId_J == null)
				cb_setDefaultElementId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDefaultElementId_J);
			return cb_setDefaultElementId_J;
		}

		/// <summary>
		/// Inbound setDefaultElementId; the long arrives unchanged from Java.
		/// </summary>
		private static void n_SetDefaultElementId_J (IntPtr jnienv, IntPtr native__this, long defaultElementId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DefaultElementId = defaultElementId;
		}

		private static Delegate GetGetDocumentCountHandler ()
		{
			if (cb_getDocumentCount == null)
				cb_getDocumentCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDocumentCount);
			return cb_getDocumentCount;
		}

		/// <summary>
		/// Inbound getDocumentCount.
		/// </summary>
		private static int n_GetDocumentCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocumentCount;
		}

		private static Delegate GetSetDocumentCount_IHandler ()
		{
			if (cb_setDocumentCount_I == null)
				cb_setDocumentCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDocumentCount_I);
			return cb_setDocumentCount_I;
		}

		/// <summary>
		/// Inbound setDocumentCount.
		/// </summary>
		private static void n_SetDocumentCount_I (IntPtr jnienv, IntPtr native__this, int documentCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DocumentCount = documentCount;
		}

		private static Delegate GetGetEditSecuredQuestionRightIdHandler ()
		{
			if (cb_getEditSecuredQuestionRightId == null)
				cb_getEditSecuredQuestionRightId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEditSecuredQuestionRightId);
			return cb_getEditSecuredQuestionRightId;
		}

		/// <summary>
		/// Inbound getEditSecuredQuestionRightId.
		/// </summary>
		private static int n_GetEditSecuredQuestionRightId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EditSecuredQuestionRightId;
		}

		private static Delegate GetSetEditSecuredQuestionRightId_IHandler ()
		{
			if (cb_setEditSecuredQuestionRightId_I == null)
				cb_setEditSecuredQuestionRightId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEditSecuredQuestionRightId_I);
			return cb_setEditSecuredQuestionRightId_I;
		}

		/// <summary>
		/// Inbound setEditSecuredQuestionRightId.
		/// </summary>
		private static void n_SetEditSecuredQuestionRightId_I (IntPtr jnienv, IntPtr native__this, int editSecuredQuestionRightId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EditSecuredQuestionRightId = editSecuredQuestionRightId;
		}

		private static Delegate GetGetFinishDateHandler ()
		{
			if (cb_getFinishDate == null)
				cb_getFinishDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFinishDate);
			return cb_getFinishDate;
		}

		/// <summary>
		/// Inbound getFinishDate returning a new Java string from the override's text.
		/// </summary>
		private static IntPtr n_GetFinishDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FinishDate);
		}

		private static Delegate GetSetFinishDate_Ljava_lang_String_Handler ()
		{
			if (cb_setFinishDate_Ljava_lang_String_ == null)
				cb_setFinishDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFinishDate_Ljava_lang_String_);
			return cb_setFinishDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setFinishDate converting the borrowed Java string.
		/// </summary>
		private static void n_SetFinishDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_finishDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var finishDate = JNIEnv.GetString (native_finishDate, JniHandleOwnership.DoNotTransfer);
			__this.FinishDate = finishDate;
		}

		private static Delegate GetGetFirstAnswerHandler ()
		{
			if (cb_getFirstAnswer == null)
				cb_getFirstAnswer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstAnswer);
			return cb_getFirstAnswer;
		}

		/// <summary>
		/// Inbound getFirstAnswer on a managed subclass instance.
		/// </summary>
		private static IntPtr n_GetFirstAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the FormAnswer's Java object,
			// or a null reference when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.FirstAnswer);
		}

		private static Delegate GetGetFormAnswersHandler ()
		{
			if (cb_getFormAnswers == null)
				cb_getFormAnswers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormAnswers);
			return cb_getFormAnswers;
		}

		/// <summary>
		/// Inbound getFormAnswers on a managed subclass instance.
		/// </summary>
		private static IntPtr n_GetFormAnswers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's IList to a Java list reference for the caller; a null list
			// is returned as a Java null.
			return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.FormAnswer>.ToLocalJniHandle (__this.FormAnswers);
		}

		private static Delegate GetGetFormCountHandler ()
		{
			if (cb_getFormCount == null)
				cb_getFormCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormCount);
			return cb_getFormCount;
		}

		/// <summary>
		/// Inbound getFormCount.
		/// </summary>
		private static int n_GetFormCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormCount;
		}

		private static Delegate GetSetFormCount_IHandler ()
		{
			if (cb_setFormCount_I == null)
				cb_setFormCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFormCount_I);
			return cb_setFormCount_I;
		}

		/// <summary>
		/// Inbound setFormCount.
		/// </summary>
		private static void n_SetFormCount_I (IntPtr jnienv, IntPtr native__this, int formCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FormCount = formCount;
		}

		private static Delegate GetGetFormTemplateIdHandler ()
		{
			if (cb_getFormTemplateId == null)
				cb_getFormTemplateId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFormTemplateId);
			return cb_getFormTemplateId;
		}

		/// <summary>
		/// Inbound getFormTemplateId, returning a long.
		/// </summary>
		private static long n_GetFormTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormTemplateId;
		}

		private static Delegate GetSetFormTemplateId_JHandler ()
		{
			if (cb_setFormTemplateId_J == null)
				cb_setFormTemplateId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFormTemplateId_J);
			return cb_setFormTemplateId_J;
		}

		/// <summary>
		/// Inbound setFormTemplateId with a long argument.
		/// </summary>
		private static void n_SetFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long formTemplateId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FormTemplateId = formTemplateId;
		}

		private static Delegate GetGetFormTemplateLinkIdHandler ()
		{
			if (cb_getFormTemplateLinkId == null)
				cb_getFormTemplateLinkId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormTemplateLinkId);
			return cb_getFormTemplateLinkId;
		}

		/// <summary>
		/// Inbound getFormTemplateLinkId, returning an int.
		/// </summary>
		private static int n_GetFormTemplateLinkId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormTemplateLinkId;
		}

		private static Delegate GetSetFormTemplateLinkId_IHandler ()
		{
			if (cb_setFormTemplateLinkId_I == null)
				cb_setFormTemplateLinkId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFormTemplateLinkId_I);
			return cb_setFormTemplateLinkId_I;
		}

		/// <summary>
		/// Inbound setFormTemplateLinkId.
		/// </summary>
		private static void n_SetFormTemplateLinkId_I (IntPtr jnienv, IntPtr native__this, int formTemplateLinkId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FormTemplateLinkId = formTemplateLinkId;
		}

		private static Delegate GetGetFormTemplateNodeTypeIdHandler ()
		{
			if (cb_getFormTemplateNodeTypeId == null)
				cb_getFormTemplateNodeTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormTemplateNodeTypeId);
			return cb_getFormTemplateNodeTypeId;
		}

		/// <summary>
		/// Inbound getFormTemplateNodeTypeId.
		/// </summary>
		private static int n_GetFormTemplateNodeTypeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormTemplateNodeTypeId;
		}

		private static Delegate GetSetFormTemplateNodeTypeId_IHandler ()
		{
			if (cb_setFormTemplateNodeTypeId_I == null)
				cb_setFormTemplateNodeTypeId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFormTemplateNodeTypeId_I);
			return cb_setFormTemplateNodeTypeId_I;
		}

		/// <summary>
		/// Inbound setFormTemplateNodeTypeId.
		/// </summary>
		private static void n_SetFormTemplateNodeTypeId_I (IntPtr jnienv, IntPtr native__this, int formTemplateNodeTypeId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FormTemplateNodeTypeId = formTemplateNodeTypeId;
		}

		private static Delegate GetGetFormTitleHandler ()
		{
			if (cb_getFormTitle == null)
				cb_getFormTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormTitle);
			return cb_getFormTitle;
		}

		/// <summary>
		/// Inbound getFormTitle, an int despite its name.
		/// </summary>
		private static int n_GetFormTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormTitle;
		}

		private static Delegate GetSetFormTitle_IHandler ()
		{
			if (cb_setFormTitle_I == null)
				cb_setFormTitle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFormTitle_I);
			return cb_setFormTitle_I;
		}

		/// <summary>
		/// Inbound setFormTitle with an int argument.
		/// </summary>
		private static void n_SetFormTitle_I (IntPtr jnienv, IntPtr native__this, int formTitle)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FormTitle = formTitle;
		}

		private static Delegate GetGetFormTypeIdHandler ()
		{
			if (cb_getFormTypeId == null)
				cb_getFormTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormTypeId);
			return cb_getFormTypeId;
		}

		/// <summary>
		/// Inbound getFormTypeId.
		/// </summary>
		private static int n_GetFormTypeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FormTypeId;
		}

		private static Delegate GetSetFormTypeId_IHandler ()
		{
			if (cb_setFormTypeId_I == null)
				cb_setFormTypeId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFormTypeId_I);
			return cb_setFormTypeId_I;
		}

		/// <summary>
		/// Inbound setFormTypeId.
		/// </summary>
		private static void n_SetFormTypeId_I (IntPtr jnienv, IntPtr native__this, int formTypeId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FormTypeId = formTypeId;
		}

		private static Delegate GetGetGoodAnswerHandler ()
		{
			if (cb_getGoodAnswer == null)
				cb_getGoodAnswer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGoodAnswer);
			return cb_getGoodAnswer;
		}

		/// <summary>
		/// Inbound getGoodAnswer; the returned reference is new and belongs to the Java caller.
		/// </summary>
		private static IntPtr n_GetGoodAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GoodAnswer);
		}

		private static Delegate GetSetGoodAnswer_Ljava_lang_String_Handler ()
		{
			if (cb_setGoodAnswer_Ljava_lang_String_ == null)
				cb_setGoodAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGoodAnswer_Ljava_lang_String_);
			return cb_setGoodAnswer_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setGoodAnswer; reads the Java string without releasing it.
		/// </summary>
		private static void n_SetGoodAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_goodAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var goodAnswer = JNIEnv.GetString (native_goodAnswer, JniHandleOwnership.DoNotTransfer);
			__this.GoodAnswer = goodAnswer;
		}

		private static Delegate GetGetHierarchicalHandler ()
		{
			if (cb_getHierarchical == null)
				cb_getHierarchical = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHierarchical);
			return cb_getHierarchical;
		}

		/// <summary>
		/// Inbound getHierarchical.
		/// </summary>
		private static int n_GetHierarchical (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hierarchical;
		}

		private static Delegate GetSetHierarchical_IHandler ()
		{
			if (cb_setHierarchical_I == null)
				cb_setHierarchical_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHierarchical_I);
			return cb_setHierarchical_I;
		}

		/// <summary>
		/// Inbound setHierarchical.
		/// </summary>
		private static void n_SetHierarchical_I (IntPtr jnienv, IntPtr native__this, int hierarchical)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hierarchical = hierarchical;
		}

		private static Delegate GetGetInternalVersionHandler ()
		{
			if (cb_getInternalVersion == null)
				cb_getInternalVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInternalVersion);
			return cb_getInternalVersion;
		}

		/// <summary>
		/// Inbound getInternalVersion.
		/// </summary>
		private static int n_GetInternalVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InternalVersion;
		}

		private static Delegate GetSetInternalVersion_IHandler ()
		{
			if (cb_setInternalVersion_I == null)
				cb_setInternalVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInternalVersion_I);
			return cb_setInternalVersion_I;
		}

		/// <summary>
		/// Inbound setInternalVersion.
		/// </summary>
		private static void n_SetInternalVersion_I (IntPtr jnienv, IntPtr native__this, int internalVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InternalVersion = internalVersion;
		}

		private static Delegate GetGetLongQuestionHandler ()
		{
			if (cb_getLongQuestion == null)
				cb_getLongQuestion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLongQuestion);
			return cb_getLongQuestion;
		}

		/// <summary>
		/// Inbound getLongQuestion returning a new Java string.
		/// </summary>
		private static IntPtr n_GetLongQuestion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LongQuestion);
		}

		private static Delegate GetSetLongQuestion_Ljava_lang_String_Handler ()
		{
			if (cb_setLongQuestion_Ljava_lang_String_ == null)
				cb_setLongQuestion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLongQuestion_Ljava_lang_String_);
			return cb_setLongQuestion_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setLongQuestion converting the borrowed string.
		/// </summary>
		private static void n_SetLongQuestion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_longQuestion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var longQuestion = JNIEnv.GetString (native_longQuestion, JniHandleOwnership.DoNotTransfer);
			__this.LongQuestion = longQuestion;
		}

		private static Delegate GetGetMultiAnswerHandler ()
		{
			if (cb_getMultiAnswer == null)
				cb_getMultiAnswer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMultiAnswer);
			return cb_getMultiAnswer;
		}

		/// <summary>
		/// Inbound getMultiAnswer.
		/// </summary>
		private static int n_GetMultiAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MultiAnswer;
		}

		private static Delegate GetSetMultiAnswer_IHandler ()
		{
			if (cb_setMultiAnswer_I == null)
				cb_setMultiAnswer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMultiAnswer_I);
			return cb_setMultiAnswer_I;
		}

		/// <summary>
		/// Inbound setMultiAnswer.
		/// </summary>
		private static void n_SetMultiAnswer_I (IntPtr jnienv, IntPtr native__this, int multiAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MultiAnswer = multiAnswer;
		}

		private static Delegate GetGetMultiselectHandler ()
		{
			if (cb_getMultiselect == null)
				cb_getMultiselect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMultiselect);
			return cb_getMultiselect;
		}

		/// <summary>
		/// Inbound getMultiselect.
		/// </summary>
		private static int n_GetMultiselect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Multiselect;
		}

		private static Delegate GetSetMultiselect_IHandler ()
		{
			if (cb_setMultiselect_I == null)
				cb_setMultiselect_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMultiselect_I);
			return cb_setMultiselect_I;
		}

		/// <summary>
		/// Inbound setMultiselect.
		/// </summary>
		private static void n_SetMultiselect_I (IntPtr jnienv, IntPtr native__this, int multiselect)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Multiselect = multiselect;
		}

		private static Delegate GetGetOrganisationIdHandler ()
		{
			if (cb_getOrganisationId == null)
				cb_getOrganisationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOrganisationId);
			return cb_getOrganisationId;
		}

		/// <summary>
		/// Inbound getOrganisationId, returning a long.
		/// </summary>
		private static long n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrganisationId;
		}

		private static Delegate GetSetOrganisationId_JHandler ()
		{
			if (cb_setOrganisationId_J == null)
				cb_setOrganisationId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetOrganisationId_J);
			return cb_setOrganisationId_J;
		}

		/// <summary>
		/// Inbound setOrganisationId with a long.
		/// </summary>
		private static void n_SetOrganisationId_J (IntPtr jnienv, IntPtr native__this, long organisationId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrganisationId = organisationId;
		}

		private static Delegate GetGetParentIdHandler ()
		{
			if (cb_getParentId == null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetParentId);
			return cb_getParentId;
		}

		/// <summary>
		/// Inbound getParentId, returning a long.
		/// </summary>
		private static long n_GetParentId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParentId;
		}

		private static Delegate GetSetParentId_JHandler ()
		{
			if (cb_setParentId_J == null)
				cb_setParentId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetParentId_J);
			return cb_setParentId_J;
		}

		/// <summary>
		/// Inbound setParentId with a long.
		/// </summary>
		private static void n_SetParentId_J (IntPtr jnienv, IntPtr native__this, long parentId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParentId = parentId;
		}

		private static Delegate GetGetPhotoCountHandler ()
		{
			if (cb_getPhotoCount == null)
				cb_getPhotoCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhotoCount);
			return cb_getPhotoCount;
		}

		/// <summary>
		/// Inbound getPhotoCount.
		/// </summary>
		private static int n_GetPhotoCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhotoCount;
		}

		private static Delegate GetSetPhotoCount_IHandler ()
		{
			if (cb_setPhotoCount_I == null)
				cb_setPhotoCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPhotoCount_I);
			return cb_setPhotoCount_I;
		}

		/// <summary>
		/// Inbound setPhotoCount.
		/// </summary>
		private static void n_SetPhotoCount_I (IntPtr jnienv, IntPtr native__this, int photoCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PhotoCount = photoCount;
		}

		private static Delegate GetGetPredefinedAnswerHandler ()
		{
			if (cb_getPredefinedAnswer == null)
				cb_getPredefinedAnswer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPredefinedAnswer);
			return cb_getPredefinedAnswer;
		}

		/// <summary>
		/// Inbound getPredefinedAnswer.
		/// </summary>
		private static int n_GetPredefinedAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PredefinedAnswer;
		}

		private static Delegate GetSetPredefinedAnswer_IHandler ()
		{
			if (cb_setPredefinedAnswer_I == null)
				cb_setPredefinedAnswer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPredefinedAnswer_I);
			return cb_setPredefinedAnswer_I;
		}

		/// <summary>
		/// Inbound setPredefinedAnswer.
		/// </summary>
		private static void n_SetPredefinedAnswer_I (IntPtr jnienv, IntPtr native__this, int predefinedAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PredefinedAnswer = predefinedAnswer;
		}

		private static Delegate GetGetPredefinedAnswerCountHandler ()
		{
			if (cb_getPredefinedAnswerCount == null)
				cb_getPredefinedAnswerCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPredefinedAnswerCount);
			return cb_getPredefinedAnswerCount;
		}

		/// <summary>
		/// Inbound getPredefinedAnswerCount.
		/// </summary>
		private static int n_GetPredefinedAnswerCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PredefinedAnswerCount;
		}

		private static Delegate GetSetPredefinedAnswerCount_IHandler ()
		{
			if (cb_setPredefinedAnswerCount_I == null)
				cb_setPredefinedAnswerCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPredefinedAnswerCount_I);
			return cb_setPredefinedAnswerCount_I;
		}

		/// <summary>
		/// Inbound setPredefinedAnswerCount.
		/// </summary>
		private static void n_SetPredefinedAnswerCount_I (IntPtr jnienv, IntPtr native__this, int predefinedAnswerCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PredefinedAnswerCount = predefinedAnswerCount;
		}

		private static Delegate GetGetPredefinedAnswerGroupIdHandler ()
		{
			if (cb_getPredefinedAnswerGroupId == null)
				cb_getPredefinedAnswerGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPredefinedAnswerGroupId);
			return cb_getPredefinedAnswerGroupId;
		}

		/// <summary>
		/// Inbound getPredefinedAnswerGroupId.
		/// </summary>
		private static int n_GetPredefinedAnswerGroupId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PredefinedAnswerGroupId;
		}

		private static Delegate GetSetPredefinedAnswerGroupId_IHandler ()
		{
			if (cb_setPredefinedAnswerGroupId_I == null)
				cb_setPredefinedAnswerGroupId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPredefinedAnswerGroupId_I);
			return cb_setPredefinedAnswerGroupId_I;
		}

		/// <summary>
		/// Inbound setPredefinedAnswerGroupId.
		/// </summary>
		private static void n_SetPredefinedAnswerGroupId_I (IntPtr jnienv, IntPtr native__this, int predefinedAnswerGroupId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PredefinedAnswerGroupId = predefinedAnswerGroupId;
		}

		private static Delegate GetGetQuestionCountHandler ()
		{
			if (cb_getQuestionCount == null)
				cb_getQuestionCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQuestionCount);
			return cb_getQuestionCount;
		}

		/// <summary>
		/// Inbound getQuestionCount.
		/// </summary>
		private static int n_GetQuestionCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QuestionCount;
		}

		private static Delegate GetSetQuestionCount_IHandler ()
		{
			if (cb_setQuestionCount_I == null)
				cb_setQuestionCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetQuestionCount_I);
			return cb_setQuestionCount_I;
		}

		/// <summary>
		/// Inbound setQuestionCount.
		/// </summary>
		private static void n_SetQuestionCount_I (IntPtr jnienv, IntPtr native__this, int questionCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QuestionCount = questionCount;
		}

		private static Delegate GetGetQuestionLogicAnswerHandler ()
		{
			if (cb_getQuestionLogicAnswer == null)
				cb_getQuestionLogicAnswer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuestionLogicAnswer);
			return cb_getQuestionLogicAnswer;
		}

		/// <summary>
		/// Inbound getQuestionLogicAnswer returning a new Java string.
		/// </summary>
		private static IntPtr n_GetQuestionLogicAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.QuestionLogicAnswer);
		}

		private static Delegate GetSetQuestionLogicAnswer_Ljava_lang_String_Handler ()
		{
			if (cb_setQuestionLogicAnswer_Ljava_lang_String_ == null)
				cb_setQuestionLogicAnswer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuestionLogicAnswer_Ljava_lang_String_);
			return cb_setQuestionLogicAnswer_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setQuestionLogicAnswer reading the borrowed Java string.
		/// </summary>
		private static void n_SetQuestionLogicAnswer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_questionLogicAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var questionLogicAnswer = JNIEnv.GetString (native_questionLogicAnswer, JniHandleOwnership.DoNotTransfer);
			__this.QuestionLogicAnswer = questionLogicAnswer;
		}

		private static Delegate GetGetQuestionLogicFormTemplateIdHandler ()
		{
			if (cb_getQuestionLogicFormTemplateId == null)
				cb_getQuestionLogicFormTemplateId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetQuestionLogicFormTemplateId);
			return cb_getQuestionLogicFormTemplateId;
		}

		/// <summary>
		/// Inbound getQuestionLogicFormTemplateId, returning a long.
		/// </summary>
		private static long n_GetQuestionLogicFormTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QuestionLogicFormTemplateId;
		}

		private static Delegate GetSetQuestionLogicFormTemplateId_JHandler ()
		{
			if (cb_setQuestionLogicFormTemplateId_J == null)
				cb_setQuestionLogicFormTemplateId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetQuestionLogicFormTemplateId_J);
			return cb_setQuestionLogicFormTemplateId_J;
		}

		/// <summary>
		/// Inbound setQuestionLogicFormTemplateId with a long.
		/// </summary>
		private static void n_SetQuestionLogicFormTemplateId_J (IntPtr jnienv, IntPtr native__this, long questionLogicFormTemplateId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QuestionLogicFormTemplateId = questionLogicFormTemplateId;
		}

		private static Delegate GetGetQuestionTypeIdHandler ()
		{
			if (cb_getQuestionTypeId == null)
				cb_getQuestionTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQuestionTypeId);
			return cb_getQuestionTypeId;
		}

		/// <summary>
		/// Inbound getQuestionTypeId.
		/// </summary>
		private static int n_GetQuestionTypeId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QuestionTypeId;
		}

		private static Delegate GetSetQuestionTypeId_IHandler ()
		{
			if (cb_setQuestionTypeId_I == null)
				cb_setQuestionTypeId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetQuestionTypeId_I);
			return cb_setQuestionTypeId_I;
		}

		/// <summary>
		/// Inbound setQuestionTypeId.
		/// </summary>
		private static void n_SetQuestionTypeId_I (IntPtr jnienv, IntPtr native__this, int questionTypeId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QuestionTypeId = questionTypeId;
		}

		private static Delegate GetGetRequiredQuestionCountHandler ()
		{
			if (cb_getRequiredQuestionCount == null)
				cb_getRequiredQuestionCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequiredQuestionCount);
			return cb_getRequiredQuestionCount;
		}

		/// <summary>
		/// Inbound getRequiredQuestionCount.
		/// </summary>
		private static int n_GetRequiredQuestionCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequiredQuestionCount;
		}

		private static Delegate GetSetRequiredQuestionCount_IHandler ()
		{
			if (cb_setRequiredQuestionCount_I == null)
				cb_setRequiredQuestionCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRequiredQuestionCount_I);
			return cb_setRequiredQuestionCount_I;
		}

		/// <summary>
		/// Inbound setRequiredQuestionCount.
		/// </summary>
		private static void n_SetRequiredQuestionCount_I (IntPtr jnienv, IntPtr native__this, int requiredQuestionCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequiredQuestionCount = requiredQuestionCount;
		}

		private static Delegate GetGetSearchableHandler ()
		{
			if (cb_getSearchable == null)
				cb_getSearchable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSearchable);
			return cb_getSearchable;
		}

		/// <summary>
		/// Inbound getSearchable.
		/// </summary>
		private static int n_GetSearchable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Searchable;
		}

		private static Delegate GetSetSearchable_IHandler ()
		{
			if (cb_setSearchable_I == null)
				cb_setSearchable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSearchable_I);
			return cb_setSearchable_I;
		}

		/// <summary>
		/// Inbound setSearchable.
		/// </summary>
		private static void n_SetSearchable_I (IntPtr jnienv, IntPtr native__this, int searchable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Searchable = searchable;
		}

		private static Delegate GetGetShortQuestionHandler ()
		{
			if (cb_getShortQuestion == null)
				cb_getShortQuestion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortQuestion);
			return cb_getShortQuestion;
		}

		/// <summary>
		/// Inbound getShortQuestion returning a new Java string.
		/// </summary>
		private static IntPtr n_GetShortQuestion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShortQuestion);
		}

		private static Delegate GetSetShortQuestion_Ljava_lang_String_Handler ()
		{
			if (cb_setShortQuestion_Ljava_lang_String_ == null)
				cb_setShortQuestion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShortQuestion_Ljava_lang_String_);
			return cb_setShortQuestion_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setShortQuestion reading the borrowed Java string.
		/// </summary>
		private static void n_SetShortQuestion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shortQuestion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var shortQuestion = JNIEnv.GetString (native_shortQuestion, JniHandleOwnership.DoNotTransfer);
			__this.ShortQuestion = shortQuestion;
		}

		private static Delegate GetGetSortOrderHandler ()
		{
			if (cb_getSortOrder == null)
				cb_getSortOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSortOrder);
			return cb_getSortOrder;
		}

		/// <summary>
		/// Inbound getSortOrder.
		/// </summary>
		private static int n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SortOrder;
		}

		private static Delegate GetSetSortOrder_IHandler ()
		{
			if (cb_setSortOrder_I == null)
				cb_setSortOrder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSortOrder_I);
			return cb_setSortOrder_I;
		}

		/// <summary>
		/// Inbound setSortOrder.
		/// </summary>
		private static void n_SetSortOrder_I (IntPtr jnienv, IntPtr native__this, int sortOrder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SortOrder = sortOrder;
		}

		private static Delegate GetGetStartDateHandler ()
		{
			if (cb_getStartDate == null)
				cb_getStartDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartDate);
			return cb_getStartDate;
		}

		/// <summary>
		/// Inbound getStartDate returning a new Java string.
		/// </summary>
		private static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartDate);
		}

		private static Delegate GetSetStartDate_Ljava_lang_String_Handler ()
		{
			if (cb_setStartDate_Ljava_lang_String_ == null)
				cb_setStartDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartDate_Ljava_lang_String_);
			return cb_setStartDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setStartDate reading the borrowed Java string.
		/// </summary>
		private static void n_SetStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var startDate = JNIEnv.GetString (native_startDate, JniHandleOwnership.DoNotTransfer);
			__this.StartDate = startDate;
		}

		private static Delegate GetGetTaskCountHandler ()
		{
			if (cb_getTaskCount == null)
				cb_getTaskCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTaskCount);
			return cb_getTaskCount;
		}

		/// <summary>
		/// Inbound getTaskCount.
		/// </summary>
		private static int n_GetTaskCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaskCount;
		}

		private static Delegate GetSetTaskCount_IHandler ()
		{
			if (cb_setTaskCount_I == null)
				cb_setTaskCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTaskCount_I);
			return cb_setTaskCount_I;
		}

		/// <summary>
		/// Inbound setTaskCount.
		/// </summary>
		private static void n_SetTaskCount_I (IntPtr jnienv, IntPtr native__this, int taskCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TaskCount = taskCount;
		}

		private static Delegate GetGetTasksClosedBeforeFormClosedHandler ()
		{
			if (cb_getTasksClosedBeforeFormClosed == null)
				cb_getTasksClosedBeforeFormClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTasksClosedBeforeFormClosed);
			return cb_getTasksClosedBeforeFormClosed;
		}

		/// <summary>
		/// Inbound getTasksClosedBeforeFormClosed.
		/// </summary>
		private static int n_GetTasksClosedBeforeFormClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TasksClosedBeforeFormClosed;
		}

		private static Delegate GetSetTasksClosedBeforeFormClosed_IHandler ()
		{
			if (cb_setTasksClosedBeforeFormClosed_I == null)
				cb_setTasksClosedBeforeFormClosed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTasksClosedBeforeFormClosed_I);
			return cb_setTasksClosedBeforeFormClosed_I;
		}

		/// <summary>
		/// Inbound setTasksClosedBeforeFormClosed.
		/// </summary>
		private static void n_SetTasksClosedBeforeFormClosed_I (IntPtr jnienv, IntPtr native__this, int tasksClosedBeforeFormClosed)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TasksClosedBeforeFormClosed = tasksClosedBeforeFormClosed;
		}

		/// <summary>
		/// Connector for the read-only total; no matching setter connector exists.
		/// </summary>
		private static Delegate GetGetTotalActionCountHandler ()
		{
			if (cb_getTotalActionCount == null)
				cb_getTotalActionCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalActionCount);
			return cb_getTotalActionCount;
		}

		/// <summary>
		/// Inbound getTotalActionCount, returning the override's int.
		/// </summary>
		private static int n_GetTotalActionCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalActionCount;
		}

		private static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Inbound getVersion returning a new Java string.
		/// </summary>
		private static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}

		private static Delegate GetSetVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setVersion_Ljava_lang_String_ == null)
				cb_setVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersion_Ljava_lang_String_);
			return cb_setVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound setVersion reading the borrowed Java string.
		/// </summary>
		private static void n_SetVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer);
			__this.Version = version;
		}

		private static Delegate GetGetWorkflowTemplateIdHandler ()
		{
			if (cb_getWorkflowTemplateId == null)
				cb_getWorkflowTemplateId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetWorkflowTemplateId);
			return cb_getWorkflowTemplateId;
		}

		/// <summary>
		/// Inbound getWorkflowTemplateId, returning a long.
		/// </summary>
		private static long n_GetWorkflowTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WorkflowTemplateId;
		}

		private static Delegate GetSetWorkflowTemplateId_JHandler ()
		{
			if (cb_setWorkflowTemplateId_J == null)
				cb_setWorkflowTemplateId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetWorkflowTemplateId_J);
			return cb_setWorkflowTemplateId_J;
		}

		/// <summary>
		/// Inbound setWorkflowTemplateId with a long.
		/// </summary>
		private static void n_SetWorkflowTemplateId_J (IntPtr jnienv, IntPtr native__this, long workflowTemplateId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WorkflowTemplateId = workflowTemplateId;
		}

		/// <summary>
		/// Connector named in AddEmptyAnswer's Register attribute, for subclasses that override the
		/// method.
		/// </summary>
		private static Delegate GetAddEmptyAnswerHandler ()
		{
			if (cb_addEmptyAnswer == null)
				cb_addEmptyAnswer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AddEmptyAnswer);
			return cb_addEmptyAnswer;
		}

		/// <summary>
		/// Inbound addEmptyAnswer on a managed subclass instance.
		/// </summary>
		private static IntPtr n_AddEmptyAnswer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and returns a new local reference to the resulting
			// FormAnswer's Java object, or a null reference for a null result.
			return JNIEnv.ToLocalJniHandle (__this.AddEmptyAnswer ());
		}

		/// <summary>
		/// Connector for ReplaceAnswer; the delegate takes two extra IntPtr arguments, one per
		/// FormAnswer.
		/// </summary>
		private static Delegate GetReplaceAnswer_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_Handler ()
		{
			if (cb_replaceAnswer_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ == null)
				cb_replaceAnswer_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReplaceAnswer_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_);
			return cb_replaceAnswer_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_;
		}

		/// <summary>
		/// Inbound replaceAnswer: both answer references belong to the calling frame, as does
		/// native__this.
		/// </summary>
		private static void n_ReplaceAnswer_Lcom_obratra_fieldview_model_FormAnswer_Lcom_obratra_fieldview_model_FormAnswer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_existingAnswer, IntPtr native_formAnswer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the first Java answer without taking ownership; a null reference yields null.
			var existingAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (native_existingAnswer, JniHandleOwnership.DoNotTransfer);
			// Same for the replacement answer, keeping the Java argument order.
			var formAnswer = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormAnswer> (native_formAnswer, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override receives both answers in the order
			// Java passed them.
			__this.ReplaceAnswer (existingAnswer, formAnswer);
		}
	}
}
