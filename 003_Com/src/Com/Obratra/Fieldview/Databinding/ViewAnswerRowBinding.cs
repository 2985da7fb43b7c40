/*
 * Wraps a Java data-binding class for a view row that holds one TextView and three FrameLayouts,
 * so managed code can read and set those child views and create or attach the binding. Each field
 * access and call is forwarded through JNI using name and signature strings that must match the
 * Java class exactly. The abstract ViewAnswerRowBinding carries the fields and the static Bind and
 * Inflate factories. ViewAnswerRowBindingInvoker gives the runtime something concrete to
 * instantiate when a Java object has no more specific managed type. ViewAnswerRowBindingImpl wraps
 * the concrete Java class and adds callbacks so Java can call managed overrides of the binding
 * lifecycle methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Obratra.Fieldview.Databinding;
namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewAnswerRowBinding", DoNotGenerateAcw=true)]
	public abstract class ViewAnswerRowBinding : global::AndroidX.DataBinding.ViewDataBinding {
		/// <summary>
		/// Shared lookup cache for the Java class's fields, methods and constructors; every member
		/// below resolves through it by string descriptor, so the class path here must match the
		/// path in the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAnswerRowBinding", typeof (ViewAnswerRowBinding));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/field[@name='formQuestionNotApplicable']"
		[Register ("formQuestionNotApplicable")]
		public global::Android.Widget.TextView FormQuestionNotApplicable {
			get {
				// Reads the Java field by its "name.Ltype;" descriptor and wraps the returned
				// local reference; TransferLocalRef hands that reference to the wrapper, which
				// releases it, so no local reference is left behind per read.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("formQuestionNotApplicable.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a fresh local JNI reference for the value only for the length of the
				// call; the Java field keeps its own reference once SetValue stores it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The descriptor must name the field and its exact Java type; a mismatch fails
					// the field lookup at run time, not at build time.
					_members.InstanceFields.SetValue ("formQuestionNotApplicable.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws, so
					// repeated sets cannot fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/field[@name='rowAnswerContainer']"
		[Register ("rowAnswerContainer")]
		public global::Android.Widget.FrameLayout RowAnswerContainer {
			get {
				// Same read pattern as FormQuestionNotApplicable, but for the FrameLayout field
				// rowAnswerContainer; the generic type argument and the descriptor must agree on
				// FrameLayout.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("rowAnswerContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same set pattern: a temporary local handle, stored into the Java field and then
				// deleted in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowAnswerContainer.Landroid/widget/FrameLayout;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/field[@name='rowAttachmentContainer']"
		[Register ("rowAttachmentContainer")]
		public global::Android.Widget.FrameLayout RowAttachmentContainer {
			get {
				// Reads rowAttachmentContainer and hands ownership of the local reference to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("rowAttachmentContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Temporary local handle that lives only for the SetValue call below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowAttachmentContainer.Landroid/widget/FrameLayout;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/field[@name='rowNotApplicableContainer']"
		[Register ("rowNotApplicableContainer")]
		public global::Android.Widget.FrameLayout RowNotApplicableContainer {
			get {
				// Reads rowNotApplicableContainer, whose descriptor must name FrameLayout to match
				// the Java field type.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("rowNotApplicableContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Temporary local handle, deleted in finally after the Java field has taken the
				// value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowNotApplicableContainer.Landroid/widget/FrameLayout;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the shared member cache; it is not a
		/// new reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base Java.Lang.Object machinery at this class's member cache, so
			// inherited lookups resolve against this Java class and not against ViewDataBinding.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the runtime which Java class and managed type
			// this wrapper level stands for, which it uses to choose virtual or non-virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in the member cache, compared with the instance's
			// runtime type when choosing how to dispatch.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected ViewAnswerRowBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/constructor[@name='ViewAnswerRowBinding' and count(parameter)=7 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='android.widget.TextView'] and parameter[5][@type='android.widget.FrameLayout'] and parameter[6][@type='android.widget.FrameLayout'] and parameter[7][@type='android.widget.FrameLayout']]"
		[Register (".ctor", "(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;)V", "")]
		protected unsafe ViewAnswerRowBinding (global::Java.Lang.Object _bindingComponent, global::Android.Views.View _root, int _localFieldCount, global::Android.Widget.TextView formQuestionNotApplicable, global::Android.Widget.FrameLayout rowAnswerContainer, global::Android.Widget.FrameLayout rowAttachmentContainer, global::Android.Widget.FrameLayout rowNotApplicableContainer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is non-zero here only when a
			// Java peer has already been attached to this instance; creating a second Java object
			// would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Seven argument slots, in the same order as the constructor's JNI signature; each
				// reference argument that is null is passed as IntPtr.Zero, which Java receives as
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (_bindingComponent == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bindingComponent).Handle);
				__args [1] = new JniArgumentValue (_root == null ? IntPtr.Zero : ((global::Java.Lang.Object) _root).Handle);
				// The int is passed by value, so it needs no reference handling or KeepAlive.
				__args [2] = new JniArgumentValue (_localFieldCount);
				__args [3] = new JniArgumentValue (formQuestionNotApplicable == null ? IntPtr.Zero : ((global::Java.Lang.Object) formQuestionNotApplicable).Handle);
				__args [4] = new JniArgumentValue (rowAnswerContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) rowAnswerContainer).Handle);
				__args [5] = new JniArgumentValue (rowAttachmentContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) rowAttachmentContainer).Handle);
				__args [6] = new JniArgumentValue (rowNotApplicableContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) rowNotApplicableContainer).Handle);
				// Passes the runtime type so that a managed subclass is matched to its own Java
				// class and not to this abstract one; the signature string selects the
				// seven-parameter Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;)V", this.GetType (), __args);
				// The handle must be bound to this wrapper before FinishCreateInstance runs the
				// Java constructor, so that any callbacks made during construction find this
				// managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;)V", this, __args);
			} finally {
				// Each KeepAlive holds the managed wrapper until the Java call returns, so its
				// Java reference is not released while the raw handle copied into __args is still
				// in use.
				GC.KeepAlive (_bindingComponent);
				GC.KeepAlive (_root);
				GC.KeepAlive (formQuestionNotApplicable);
				GC.KeepAlive (rowAnswerContainer);
				GC.KeepAlive (rowAttachmentContainer);
				GC.KeepAlive (rowNotApplicableContainer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Bind (global::Android.Views.View view)
		{
			// Calls the static Java bind on an existing view and wraps the result;
			// TransferLocalRef gives the returned local reference to the wrapper, and the return
			// type allows null.
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null view is sent to Java as a null reference and is not rejected on the managed
			// side.
			__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the view wrapper until the static call has finished with its raw handle.
				GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='bind' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		[Obsolete ("deprecated")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Bind (global::Android.Views.View view, global::Java.Lang.Object? component)
		{
			// Obsolete overload that also passes a binding component; it is marshalled the same
			// way, and a null component becomes a Java null.
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
			// The full descriptor picks the two-argument Java overload; if the string were
			// shortened to the one-argument form, it would call the other bind.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Inflates the row through the static Java inflate and wraps the binding it returns.
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The inflater's raw handle is only valid while its wrapper is alive, which the
			// KeepAlive in finally ensures.
			__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup root, bool attachToRoot)
		{
			// Three-argument inflate: the Java side receives the parent ViewGroup and the attach
			// flag; attachToRoot is sent as a JNI boolean, matching the Z in the descriptor.
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			// A null root is sent as Java null and is not checked here.
			__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
			__args [2] = new JniArgumentValue (attachToRoot);
			// The descriptor's parameter list (LayoutInflater, ViewGroup, Z) must match the Java
			// method exactly, or the lookup fails at run time.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (root);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='inflate' and count(parameter)=4 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Object']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		[Obsolete ("deprecated")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup root, bool attachToRoot, global::Java.Lang.Object? component)
		{
			// Obsolete four-argument form that adds a binding component after the attach flag; the
			// slot order follows the descriptor.
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
			__args [2] = new JniArgumentValue (attachToRoot);
			// The component is optional; null is passed through as IntPtr.Zero.
			__args [3] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three reference arguments are kept alive; attachToRoot is a value and needs
				// no KeepAlive.
				GC.KeepAlive (inflater);
				GC.KeepAlive (root);
				GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='java.lang.Object']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		[Obsolete ("deprecated")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Java.Lang.Object? component)
		{
			// Obsolete two-argument inflate taking only an inflater and a component, with no
			// parent and no attach flag.
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
			__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
			// The descriptor (LayoutInflater, Object) distinguishes this call from the three- and
			// four-argument inflate overloads.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (component);
			}
		}

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewAnswerRowBinding", DoNotGenerateAcw=true)]
	internal class ViewAnswerRowBindingInvoker : ViewAnswerRowBinding {
		/// <summary>
		/// Separate member cache for the same Java class, keyed to the invoker type, so the base
		/// class's cache and dispatch checks stay tied to the abstract type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAnswerRowBinding", typeof (ViewAnswerRowBindingInvoker));

		/// <summary>
		/// The only constructor wraps an existing Java object; the invoker never creates a Java
		/// instance itself.
		/// </summary>
		public ViewAnswerRowBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				// Always uses Java virtual dispatch, so the Java object's own implementation
				// answers; there is no managed override behind an invoker to call back into.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasPendingBindings.()Z", this, null);
				return __rm;
			}
		}

		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			// Forwards executeBindings to whatever implementation the Java object's class
			// provides.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("executeBindings.()V", this, null);
		}

		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			// Forwards invalidateAll through Java virtual dispatch with no arguments, hence the
			// null argument pointer.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("invalidateAll.()V", this, null);
		}

		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			// Marshals the two field ids as ints and the changed object as a handle, in the order
			// of the (ILjava/lang/Object;I)Z signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onFieldChange.(ILjava/lang/Object;I)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// Forwards setVariable and returns Java's boolean result unchanged; a null variable
		/// reaches Java as null.
		/// </summary>
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object variable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				__args [1] = new JniArgumentValue (variable == null ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("setVariable.(ILjava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (variable);
			}
		}

	}

	/// <summary>
	/// Wraps the concrete Java implementation class; unlike the invoker, each overridable method
	/// here also has a static callback that Java can use to reach a managed override.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewAnswerRowBindingImpl", DoNotGenerateAcw=true)]
	public class ViewAnswerRowBindingImpl : global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding {
		/// <summary>
		/// Member cache for the implementation class, separate from the abstract base's cache
		/// because the Java class path differs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAnswerRowBindingImpl", typeof (ViewAnswerRowBindingImpl));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ViewAnswerRowBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBindingImpl']/constructor[@name='ViewAnswerRowBindingImpl' and count(parameter)=2 and parameter[1][@type='androidx.databinding.DataBindingComponent'] and parameter[2][@type='android.view.View']]"
		[Register (".ctor", "(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", "")]
		public unsafe ViewAnswerRowBindingImpl (global::Androidx.Databinding.IDataBindingComponent? bindingComponent, global::Android.Views.View root) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the base constructor, returns early when a Java peer is already attached, and
			// otherwise creates a new Java object through the two-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bindingComponent == null ? IntPtr.Zero : ((global::Java.Lang.Object) bindingComponent).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// The descriptor names DataBindingComponent and View; the interface argument is
				// sent by handle through a cast to Java.Lang.Object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", this.GetType (), __args);
				// Binds the new handle before FinishCreateInstance so that callbacks fired inside
				// the Java constructor resolve to this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", this, __args);
			} finally {
				GC.KeepAlive (bindingComponent);
				GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Cached delegate for the hasPendingBindings callback; it is created once, on the first
		/// request, and then reused.
		/// </summary>
		static Delegate? cb_hasPendingBindings;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute's connector; the runtime calls it when
		/// registering native methods, so that a Java override can reach n_HasPendingBindings.
		/// </summary>
		static Delegate GetHasPendingBindingsHandler ()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}

		/// <summary>
		/// Entry point called from Java: it finds the managed peer for the Java this and reads the
		/// managed property, so a managed subclass override takes effect.
		/// </summary>
		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference belongs to the calling Java frame and must
			// not be released by the wrapper.
			var __this = global::Java.Lang.Object.GetObject<ViewAnswerRowBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingBindings;
		}
#pragma warning restore 0169

#pragma warning disable 0649
		public override unsafe bool HasPendingBindings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBindingImpl']/method[@name='hasPendingBindings' and count(parameter)=0]"
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				// InvokeVirtualBooleanMethod makes a non-virtual call when the runtime type is a
				// managed subclass, so a base call from an override reaches the Java
				// implementation and does not loop back through n_HasPendingBindings.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasPendingBindings.()Z", this, null);
				return __rm;
			}
		}
#pragma warning restore 0649

		/// <summary>
		/// Cached delegate for the executeBindings callback, filled in lazily by the handler below.
		/// </summary>
		static Delegate? cb_executeBindings;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate once; later requests return the cached instance.
		/// </summary>
		static Delegate GetExecuteBindingsHandler ()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExecuteBindings);
			return cb_executeBindings;
		}

		/// <summary>
		/// Java-to-managed path for executeBindings: resolve the peer, then call the possibly
		/// overridden managed method.
		/// </summary>
		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewAnswerRowBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteBindings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBindingImpl']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			// Calls the Java executeBindings, choosing virtual or non-virtual dispatch as
			// described for HasPendingBindings.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("executeBindings.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for invalidateAll; null until the first handler request.
		/// </summary>
		static Delegate? cb_invalidateAll;
#pragma warning disable 0169
		static Delegate GetInvalidateAllHandler ()
		{
			if (cb_invalidateAll == null)
				cb_invalidateAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateAll);
			return cb_invalidateAll;
		}

		/// <summary>
		/// Routes Java's invalidateAll call to the managed method on the resolved peer.
		/// </summary>
		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewAnswerRowBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBindingImpl']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			// Invokes the Java implementation of invalidateAll with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("invalidateAll.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for onFieldChange, whose marshaller takes two ints and one object handle
		/// and returns a boolean.
		/// </summary>
		static Delegate? cb_onFieldChange_ILjava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler ()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_Z) n_OnFieldChange_ILjava_lang_Object_I);
			return cb_onFieldChange_ILjava_lang_Object_I;
		}

		/// <summary>
		/// Receives the raw Java arguments, wraps the object handle without taking ownership, and
		/// passes the ints through unchanged to the managed override.
		/// </summary>
		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewAnswerRowBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The object handle is borrowed from the Java caller, hence DoNotTransfer; the wrapper
			// does not free it.
			var __object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnFieldChange (localFieldId, __object, fieldId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBindingImpl']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			// Marshals the arguments in signature order and calls the Java onFieldChange; the
			// object stays alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onFieldChange.(ILjava/lang/Object;I)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// Cached delegate for setVariable, built on the first request and reused after that.
		/// </summary>
		static Delegate? cb_setVariable_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetVariable_ILjava_lang_Object_Handler ()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for setVariable: resolves both the peer and the variable from
		/// borrowed handles, then returns the override's boolean to Java.
		/// </summary>
		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewAnswerRowBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var variable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetVariable (variableId, variable);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBindingImpl']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object variable)
		{
			// Sends the variable id as an int and the variable as a handle, then returns Java's
			// boolean result unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				__args [1] = new JniArgumentValue (variable == null ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setVariable.(ILjava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (variable);
			}
		}
	}
}
