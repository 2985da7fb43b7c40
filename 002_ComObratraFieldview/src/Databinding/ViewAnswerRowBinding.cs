/*
 * Wraps a Java data-binding class, registered under its JNI name, for .NET code. The four view
 * properties read and write fields on the Java object through JNI field access. The static Bind
 * and Inflate overloads forward to the matching Java static methods and wrap the returned Java
 * object. The protected seven-argument constructor creates the Java instance itself. Every member
 * resolves Java classes, fields and methods through the one static _members table, and each
 * returned reference is a local reference handed to the wrapper, which then owns it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewAnswerRowBinding", DoNotGenerateAcw=true)]
	public abstract class ViewAnswerRowBinding : global::AndroidX.DataBinding.ViewDataBinding
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/field[@name='formQuestionNotApplicable']"
		[Register ("formQuestionNotApplicable")]
		public global::Android.Widget.TextView FormQuestionNotApplicable {
			// Reads the Java field on every access instead of caching a wrapper, so a value
			// assigned on the Java side is seen at once. The lookup key is the field name plus its
			// JNI type descriptor, and both must match the Java declaration exactly or the lookup
			// fails at run time.
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper
				// that GetObject returns, so the caller never deletes it.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("formQuestionNotApplicable.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java field itself, so later reads through this getter return
			// the new view.
			set {
				// A fresh local reference is made only for the duration of the call, because
				// SetValue needs a raw JNI reference rather than a managed wrapper.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formQuestionNotApplicable.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
				// Runs even if SetValue throws, so each call deletes exactly the one local
				// reference it created. The Java field keeps its own reference to the assigned
				// object.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/field[@name='rowAnswerContainer']"
		[Register ("rowAnswerContainer")]
		public global::Android.Widget.FrameLayout RowAnswerContainer {
			// Same read path as FormQuestionNotApplicable, but with a FrameLayout descriptor, so
			// the Java field must be declared with exactly that type.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("rowAnswerContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference lives only across the SetValue call and is released in the
				// finally block below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowAnswerContainer.Landroid/widget/FrameLayout;", this, new JniObjectReference (native_value));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/field[@name='rowAttachmentContainer']"
		[Register ("rowAttachmentContainer")]
		public global::Android.Widget.FrameLayout RowAttachmentContainer {
			// Reads the attachment container field through the same descriptor-based lookup,
			// returning a wrapper that owns the local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("rowAttachmentContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create-set-delete sequence as the other setters, so an exception in
				// SetValue still frees the temporary reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowAttachmentContainer.Landroid/widget/FrameLayout;", this, new JniObjectReference (native_value));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/field[@name='rowNotApplicableContainer']"
		[Register ("rowNotApplicableContainer")]
		public global::Android.Widget.FrameLayout RowNotApplicableContainer {
			// Third FrameLayout field, looked up by its own name, so each of the three containers
			// resolves independently even though they share a type.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (_members.InstanceFields.GetObjectValue ("rowNotApplicableContainer.Landroid/widget/FrameLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed view to a temporary JNI reference for the field write.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rowNotApplicableContainer.Landroid/widget/FrameLayout;", this, new JniObjectReference (native_value));
				} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// JNI handle of this Java class object, taken from the shared _members table, so it is the
		/// same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debuggers and most editor completion because it is plumbing for the runtime
		/// rather than for callers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes inherited base-class members resolve fields
			// and methods against this Java class, not the parent's.
			get { return _members; }
		}

		/// <summary>
		/// Hidden for the same reason as JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the runtime which class level this wrapper
			// describes, both on the Java side and the managed side.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from debuggers and editor completion like the other runtime properties.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type registered in _members, not GetType(), so it stays
			// ViewAnswerRowBinding even when the instance is a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by Bind or Inflate through
		/// GetObject. The transfer value decides whether the wrapper takes over the incoming
		/// reference.
		/// </summary>
		protected ViewAnswerRowBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/constructor[@name='ViewAnswerRowBinding' and count(parameter)=7 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='android.widget.TextView'] and parameter[5][@type='android.widget.FrameLayout'] and parameter[6][@type='android.widget.FrameLayout'] and parameter[7][@type='android.widget.FrameLayout']]"
		[Register (".ctor", "(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;)V", "")]
		protected unsafe ViewAnswerRowBinding (global::Java.Lang.Object _bindingComponent, global::Android.Views.View _root, int _localFieldCount, global::Android.Widget.TextView formQuestionNotApplicable, global::Android.Widget.FrameLayout rowAnswerContainer, global::Android.Widget.FrameLayout rowAttachmentContainer, global::Android.Widget.FrameLayout rowNotApplicableContainer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// returning here avoids creating a second Java instance for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed in the exact order of the JNI constructor signature. A null
				// managed argument becomes a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((_bindingComponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bindingComponent).Handle);
				__args [1] = new JniArgumentValue ((_root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _root).Handle);
				// The local field count is passed as a plain JNI int with no conversion.
				__args [2] = new JniArgumentValue (_localFieldCount);
				__args [3] = new JniArgumentValue ((formQuestionNotApplicable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formQuestionNotApplicable).Handle);
				__args [4] = new JniArgumentValue ((rowAnswerContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowAnswerContainer).Handle);
				__args [5] = new JniArgumentValue ((rowAttachmentContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowAttachmentContainer).Handle);
				__args [6] = new JniArgumentValue ((rowNotApplicableContainer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowNotApplicableContainer).Handle);
				// Passing this.GetType() lets a managed subclass be matched to its own Java class
				// rather than always to this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;)V", this.GetType (), __args);
				// SetHandle runs between the two creation steps, so this wrapper owns the new
				// reference before FinishCreateInstance does its part. If StartCreateInstance
				// throws, no handle is attached.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;Landroid/widget/FrameLayout;)V", this, __args);
			} finally {
				// Each KeepAlive holds an argument's wrapper until the JNI calls are done. This
				// stops the garbage collector from finalizing the wrapper and releasing the raw
				// handle while Java still uses it.
				global::System.GC.KeepAlive (_bindingComponent);
				global::System.GC.KeepAlive (_root);
				global::System.GC.KeepAlive (formQuestionNotApplicable);
				global::System.GC.KeepAlive (rowAnswerContainer);
				global::System.GC.KeepAlive (rowAttachmentContainer);
				global::System.GC.KeepAlive (rowNotApplicableContainer);
			}
		}

		/// <summary>
		/// Built once for the type. Its class name string must match the Register attribute on the
		/// class, or member lookups resolve against a different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAnswerRowBinding", typeof (ViewAnswerRowBinding));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Bind (global::Android.Views.View? view)
		{
			// Member lookups use the key "name.signature", and the signature must match the Java
			// static method exactly.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as a zero handle. What Java does with a null view is up to
				// the Java bind method.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
				// If Java returns null, the zero handle makes GetObject return null, which is why
				// the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Deprecated overload that also forwards a component object to the Java method as its
		/// second argument.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='bind' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Bind (global::Android.Views.View? view, global::Java.Lang.Object? component)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// A null component is sent as Java null, just like a null view.
				__args [1] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Inflate (global::Android.Views.LayoutInflater? inflater)
		{
			// Single-argument overload that forwards only the inflater, with no parent group or
			// attach flag.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Inflate (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? root, bool attachToRoot)
		{
			// Forwards a parent group and an attach flag to the Java inflate method. The root may
			// be null, in which case Java receives null for the parent.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// The managed bool is converted to a JNI boolean argument.
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
				// The wrapped result takes ownership of the returned local reference, the same as
				// every other factory in this class.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='inflate' and count(parameter)=4 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Object']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Inflate (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? root, bool attachToRoot, global::Java.Lang.Object? component)
		{
			// Deprecated four-argument form that adds a component object after the attach flag.
			// The argument order must follow the signature string.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				__args [3] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps every reference-type argument alive past the call; the bool needs no
				// KeepAlive.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
				global::System.GC.KeepAlive (component);
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='java.lang.Object']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding? Inflate (global::Android.Views.LayoutInflater? inflater, global::Java.Lang.Object? component)
		{
			// Deprecated form that takes only an inflater and a component object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAnswerRowBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers reachable until Java has finished using their handles.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (component);
			}
		}

	}
}
