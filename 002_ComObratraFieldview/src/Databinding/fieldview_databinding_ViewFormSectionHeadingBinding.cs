/*
 * Exposes the abstract Java binding class for the form section heading view. It also holds the
 * invoker the runtime uses when a Java instance's class has no managed wrapper of its own. The
 * abstract class reads and writes two TextView fields directly on the Java object. Its static Bind
 * and Inflate factories call the matching Java statics and wrap the binding they return as the
 * abstract type. When the runtime has no more specific managed type for the returned object, it
 * uses ViewFormSectionHeadingBindingInvoker. The Invoker's overrides call the five binding members
 * on the Java object with abstract dispatch. Both classes name the same Java class, but each keeps
 * its own _members table, keyed to its own managed type.
 */
using System;

using Android.Runtime;
using Java.Interop;


namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']"
	[global::Android.Runtime.Register("com/obratra/fieldview/databinding/ViewFormSectionHeadingBinding", DoNotGenerateAcw=true)]
	public abstract class ViewFormSectionHeadingBinding : global::AndroidX.DataBinding.ViewDataBinding {
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/field[@name='formElementTitle']"
		[global::Android.Runtime.Register ("formElementTitle")]
		public global::Android.Widget.TextView FormElementTitle {
			// Each read fetches the current value of the Java field. No copy is kept on the
			// managed side.
			get {
				const string __id = "formElementTitle.Landroid/widget/TextView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field read returns a local reference, and TransferLocalRef hands it to the
				// wrapper, which releases it. A null Java field still comes back as null, despite
				// the non-nullable type and the ! operator.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "formElementTitle.Landroid/widget/TextView;";
				// Makes a fresh local reference to the value, or a zero handle when value is null.
				// A zero handle stores null in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Once the value is stored, the Java field holds its own reference. The
					// temporary local reference is therefore deleted here, even if SetValue
					// throws, so repeated sets do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/field[@name='formReadOnlyNotice']"
		[global::Android.Runtime.Register ("formReadOnlyNotice")]
		public global::Android.Widget.TextView FormReadOnlyNotice {
			// Uses the same pattern as FormElementTitle, against the formReadOnlyNotice field. The
			// part after the dot must match the Java field's type.
			get {
				const string __id = "formReadOnlyNotice.Landroid/widget/TextView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "formReadOnlyNotice.Landroid/widget/TextView;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding? Bind (global::Android.Views.View view)
		{
			// Binds a view that has already been inflated. The Java static receives the view
			// handle and returns a local reference, which is transferred to the wrapper. A zero
			// result becomes null, which is why the return type is nullable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is passed as a zero handle.
				__args [0] = new JniArgumentValue (view is null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps view alive until the static call returns, because its handle was read
				// before the call.
				GC.KeepAlive (view);
			}
		}
	
		/// <summary>
		/// Does the same as Bind(view), with a component object in the second slot of the
		/// descriptor.
		/// </summary>
		[global::System.ObsoleteAttribute("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='bind' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding? Bind (global::Android.Views.View view, global::Java.Lang.Object? component)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (view is null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (component is null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay alive because both handles were read before the call.
				GC.KeepAlive (view);
				GC.KeepAlive (component);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Sends only the inflater, with no parent and no attach flag.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (inflater is null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot)
		{
			// The root may be null and then goes to Java as a zero handle. The arguments must
			// follow the descriptor order: inflater, root, then the boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater is null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (root is null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// attachToRoot fills the Z slot as a plain Java boolean.
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the object arguments need KeepAlive, because attachToRoot has no handle.
				GC.KeepAlive (inflater);
				GC.KeepAlive (root);
			}
		}
	
		/// <summary>
		/// Matches the three-argument Inflate, with a component object added in the last slot.
		/// </summary>
		[global::System.ObsoleteAttribute("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='inflate' and count(parameter)=4 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Object']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot, global::Java.Lang.Object? component)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (inflater is null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (root is null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				// A null component is sent as a zero handle, like the other object arguments.
				__args [3] = new JniArgumentValue (component is null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (root);
				GC.KeepAlive (component);
			}
		}
	
		/// <summary>
		/// Pairs the inflater with a component object and sends no root or attach flag.
		/// </summary>
		[global::System.ObsoleteAttribute("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='java.lang.Object']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Java.Lang.Object? component)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (inflater is null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (component is null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormSectionHeadingBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (component);
			}
		}
	
		/// <summary>
		/// The field accessors and the static Bind and Inflate calls in this class all resolve
		/// through this table, which is keyed to the abstract type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/databinding/ViewFormSectionHeadingBinding", typeof (ViewFormSectionHeadingBinding));
	
		/// <summary>
		/// Hides the base class_ref with the handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// The class is abstract, so only subclasses and the Invoker call this constructor. Each
		/// passes an existing Java reference and its ownership mode on to ViewDataBinding.
		/// </summary>
		protected ViewFormSectionHeadingBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Registered under the same Java class name as the abstract type. This lets it wrap a Java
	/// instance of that class that has no managed type of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewFormSectionHeadingBinding", DoNotGenerateAcw=true)]
	internal class ViewFormSectionHeadingBindingInvoker : ViewFormSectionHeadingBinding {
	
		/// <summary>
		/// The constructor is public so that the runtime can build the Invoker around a Java
		/// handle.
		/// </summary>
		public ViewFormSectionHeadingBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {} 

		/// <summary>
		/// Returns the Invoker's own _members, declared at the end of this class, not the abstract
		/// type's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Invoker itself as the managed peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public override unsafe bool HasPendingBindings {
			// This override and the four after it call InvokeAbstract* rather than the
			// InvokeVirtual* used by the Impl wrapper. The Java object's own class therefore
			// supplies the implementation.
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
		
				// There are no arguments, and the boolean comes straight from the Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
		
			// Runs the Java object's own executeBindings. The member stays protected, matching the
			// base member it overrides.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
		
			// Calls invalidateAll on the Java object with no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			// p0, p1 and p2 follow the Java order int, object, int. A null p1 is sent as a zero
			// handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onFieldChange.(ILjava/lang/Object;I)Z", this, __args);
				return __rm;
			} finally {
				// Keeps p1 alive until the call returns, so its handle stays valid while Java uses
				// it.
				GC.KeepAlive (p1);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			// Works like OnFieldChange but with two arguments. Here p1 is declared nullable, and a
			// null p1 becomes a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("setVariable.(ILjava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p1);
			}
		}
	
		/// <summary>
		/// Names the same Java class as the abstract type's table but is keyed to the Invoker type.
		/// Every call the Invoker makes resolves through this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/databinding/ViewFormSectionHeadingBinding", typeof (ViewFormSectionHeadingBindingInvoker));
	}
}
