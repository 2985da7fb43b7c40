/*
 * Gives managed code access to a Java data-binding class for one layout: seven widget properties
 * and static Bind/Inflate factories. Each widget property reads or writes a Java instance field
 * through GetWidget and SetWidget, looked up by a "name.descriptor" key, so every get fetches the
 * field's current value rather than a cached copy. The factories place their arguments in a stack
 * array, call the matching Java static method and wrap the returned local reference as a managed
 * peer. Because the class is abstract, ViewFormQuestionBindingInvoker supplies a concrete type
 * whose overrides forward each abstract member to Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding
{
	[Register("com/obratra/fieldview/databinding/ViewFormQuestionBinding", DoNotGenerateAcw = true)]
	public abstract class ViewFormQuestionBinding : AndroidX.DataBinding.ViewDataBinding
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/databinding/ViewFormQuestionBinding", typeof(ViewFormQuestionBinding));

		/// <summary>
		/// Reads the field's object reference and hands it to GetObject with TransferLocalRef, so
		/// the returned wrapper owns and frees that local reference and the caller has nothing to
		/// release. The key must match the Java field's name and type descriptor exactly, or the
		/// field lookup fails.
		/// </summary>
		private T GetWidget<T>(string fieldId) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T>(_members.InstanceFields.GetObjectValue(fieldId, this).Handle, JniHandleOwnership.TransferLocalRef);
		}

		private void SetWidget(string fieldId, IJavaObject value)
		{
			// Creates a fresh local reference for value, so the field store below does not depend
			// on the lifetime of the wrapper's own handle.
			nint handle = JNIEnv.ToLocalJniHandle(value);
			try
			{
				// Once the field is set, the Java field holds the object itself, so the local
				// reference is not needed after this call.
				_members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(handle));
			}
			finally
			{
				// Freed in finally, so the local reference is released even when SetValue throws;
				// a JNI frame can hold only a limited number of local references.
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <summary>
		/// Maps to the Java field formQuestion. The descriptor in the key fixes its type as
		/// LinearLayout, so changing the widget type means changing the key and the type argument
		/// together.
		/// </summary>
		[Register("formQuestion")]
		public LinearLayout FormQuestion
		{
			get { return GetWidget<LinearLayout>("formQuestion.Landroid/widget/LinearLayout;"); }
			set { SetWidget("formQuestion.Landroid/widget/LinearLayout;", value); }
		}

		[Register("formQuestionAnswer")]
		public LinearLayout FormQuestionAnswer
		{
			get { return GetWidget<LinearLayout>("formQuestionAnswer.Landroid/widget/LinearLayout;"); }
			set { SetWidget("formQuestionAnswer.Landroid/widget/LinearLayout;", value); }
		}

		/// <summary>
		/// This key's descriptor names TableLayout and the next property's names TableRow; each
		/// must agree with the type argument given to GetWidget.
		/// </summary>
		[Register("formQuestionAnswerContainer")]
		public TableLayout FormQuestionAnswerContainer
		{
			get { return GetWidget<TableLayout>("formQuestionAnswerContainer.Landroid/widget/TableLayout;"); }
			set { SetWidget("formQuestionAnswerContainer.Landroid/widget/TableLayout;", value); }
		}

		[Register("formQuestionAnswerRow")]
		public TableRow FormQuestionAnswerRow
		{
			get { return GetWidget<TableRow>("formQuestionAnswerRow.Landroid/widget/TableRow;"); }
			set { SetWidget("formQuestionAnswerRow.Landroid/widget/TableRow;", value); }
		}

		[Register("formQuestionContainer")]
		public LinearLayout FormQuestionContainer
		{
			get { return GetWidget<LinearLayout>("formQuestionContainer.Landroid/widget/LinearLayout;"); }
			set { SetWidget("formQuestionContainer.Landroid/widget/LinearLayout;", value); }
		}

		[Register("formQuestionNotApplicable")]
		public TextView FormQuestionNotApplicable
		{
			get { return GetWidget<TextView>("formQuestionNotApplicable.Landroid/widget/TextView;"); }
			set { SetWidget("formQuestionNotApplicable.Landroid/widget/TextView;", value); }
		}

		[Register("formQuestionTitle")]
		public TextView FormQuestionTitle
		{
			get { return GetWidget<TextView>("formQuestionTitle.Landroid/widget/TextView;"); }
			set { SetWidget("formQuestionTitle.Landroid/widget/TextView;", value); }
		}

		/// <summary>
		/// Raw handle of the Java class, taken from _members.
		/// </summary>
		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Lets the runtime wrap an existing Java object; since the class is abstract, it is only
		/// reached through a subclass such as the invoker below.
		/// </summary>
		protected ViewFormQuestionBinding(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", "")]
		public static unsafe ViewFormQuestionBinding Bind(View view)
		{
			try
			{
				// One slot for the view. A null view is sent as a zero handle, which Java receives
				// as null.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
				// A static call keyed by name and full signature, which picks the one-argument
				// bind overload.
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", args);
				// TransferLocalRef hands the returned local reference to the wrapper. When the
				// Java object's class has no managed type of its own, the abstract return type is
				// resolved through ViewFormQuestionBindingInvoker.
				return Java.Lang.Object.GetObject<ViewFormQuestionBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps view reachable until the Java call returns, so its handle stays valid for
				// the whole call.
				GC.KeepAlive(view);
			}
		}

		[Obsolete("deprecated")]
		[Register("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", "")]
		public static unsafe ViewFormQuestionBinding Bind(View view, Java.Lang.Object component)
		{
			try
			{
				// Two slots in signature order, view then component; either may be null and is
				// then sent as a zero handle.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
				args[1] = new JniArgumentValue(component == null ? IntPtr.Zero : component.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", args);
				return Java.Lang.Object.GetObject<ViewFormQuestionBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(view);
				GC.KeepAlive(component);
			}
		}

		[Register("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", "")]
		public static unsafe ViewFormQuestionBinding Inflate(LayoutInflater inflater)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", args);
				return Java.Lang.Object.GetObject<ViewFormQuestionBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(inflater);
			}
		}

		[Register("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", "")]
		public static unsafe ViewFormQuestionBinding Inflate(LayoutInflater inflater, ViewGroup root, bool attachToRoot)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
				args[1] = new JniArgumentValue(root == null ? IntPtr.Zero : root.Handle);
				// attachToRoot is passed as a JNI boolean in the third slot, matching the
				// (LayoutInflater, ViewGroup, boolean) order of the signature.
				args[2] = new JniArgumentValue(attachToRoot);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", args);
				return Java.Lang.Object.GetObject<ViewFormQuestionBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(inflater);
				GC.KeepAlive(root);
			}
		}

		[Obsolete("deprecated")]
		[Register("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", "")]
		public static unsafe ViewFormQuestionBinding Inflate(LayoutInflater inflater, ViewGroup root, bool attachToRoot, Java.Lang.Object component)
		{
			try
			{
				// Four slots whose order is fixed by the signature string below: inflater, root,
				// attachToRoot, component.
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
				args[1] = new JniArgumentValue(root == null ? IntPtr.Zero : root.Handle);
				args[2] = new JniArgumentValue(attachToRoot);
				args[3] = new JniArgumentValue(component == null ? IntPtr.Zero : component.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", args);
				return Java.Lang.Object.GetObject<ViewFormQuestionBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Only the reference-typed arguments need KeepAlive; attachToRoot is a value and
				// holds no handle.
				GC.KeepAlive(inflater);
				GC.KeepAlive(root);
				GC.KeepAlive(component);
			}
		}

		[Obsolete("deprecated")]
		[Register("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", "")]
		public static unsafe ViewFormQuestionBinding Inflate(LayoutInflater inflater, Java.Lang.Object component)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
				args[1] = new JniArgumentValue(component == null ? IntPtr.Zero : component.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormQuestionBinding;", args);
				return Java.Lang.Object.GetObject<ViewFormQuestionBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(inflater);
				GC.KeepAlive(component);
			}
		}
	}

	/// <summary>
	/// Concrete peer type for Java objects typed as ViewFormQuestionBinding whose class has no
	/// managed subclass. It has its own _members for the same Java class. Its overrides call the
	/// InvokeAbstract methods, which dispatch virtually to the Java object's own implementation.
	/// </summary>
	[Register("com/obratra/fieldview/databinding/ViewFormQuestionBinding", DoNotGenerateAcw = true)]
	internal class ViewFormQuestionBindingInvoker : ViewFormQuestionBinding
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/databinding/ViewFormQuestionBinding", typeof(ViewFormQuestionBindingInvoker));

		/// <summary>
		/// Public so the runtime can create it from a handle when wrapping such objects.
		/// </summary>
		public ViewFormQuestionBindingInvoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		public override unsafe bool HasPendingBindings
		{
			[Register("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod("hasPendingBindings.()Z", this, null); }
		}

		[Register("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod("executeBindings.()V", this, null);
		}

		[Register("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod("invalidateAll.()V", this, null);
		}

		[Register("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange(int localFieldId, Java.Lang.Object @object, int fieldId)
		{
			try
			{
				// Marshals the arguments in the same order as the Java signature (int, Object,
				// int), with a null object sent as a zero handle.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(localFieldId);
				args[1] = new JniArgumentValue(@object == null ? IntPtr.Zero : @object.Handle);
				args[2] = new JniArgumentValue(fieldId);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod("onFieldChange.(ILjava/lang/Object;I)Z", this, args);
			}
			finally
			{
				GC.KeepAlive(@object);
			}
		}

		[Register("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable(int variableId, Java.Lang.Object variable)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(variableId);
				args[1] = new JniArgumentValue(variable == null ? IntPtr.Zero : variable.Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod("setVariable.(ILjava/lang/Object;)Z", this, args);
			}
			finally
			{
				GC.KeepAlive(variable);
			}
		}
	}
}
