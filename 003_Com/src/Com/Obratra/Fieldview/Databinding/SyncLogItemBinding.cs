/*
 * Exposes a Java data-binding class for a log row holding one TextView to managed code over JNI,
 * in three wrapper types. SyncLogItemBinding mirrors the abstract Java class: its static Bind and
 * Inflate overloads call the Java static factories and wrap whatever reference comes back, and
 * LogLineItem reads and writes the Java instance field directly on every access.
 * SyncLogItemBindingInvoker is a concrete subclass registered under the same Java class name, so
 * an object of the abstract type can be given a managed wrapper whose overrides forward to the
 * Java methods. SyncLogItemBindingImpl wraps the Java implementation class and also supplies the
 * native callbacks through which Java calls reach managed overrides. Each type holds its own
 * static JniPeerMembers table, and all of its JNI lookups go through that table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/SyncLogItemBinding", DoNotGenerateAcw=true)]
	public abstract class SyncLogItemBinding : global::AndroidX.DataBinding.ViewDataBinding {
		
		
		/// <summary>
		/// Nothing is cached on the managed side: each get and set goes to the Java field named
		/// logLineItem, so changes made from Java are seen at once.
		/// </summary>
		[global::Android.Runtime.Register ("logLineItem")]
		public global::Android.Widget.TextView LogLineItem {
			// The field read returns a local reference, and TransferLocalRef hands it to the
			// wrapper, which then releases it. If the Java field holds null the handle is zero and
			// the getter yields null despite the null-forgiving operator.
			get { return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("logLineItem.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
							// A null value becomes a zero handle, which stores Java null in the
							// field.
							global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			// The local reference is deleted in finally, so the JNI local reference table does not
			// grow even when SetValue throws.
			try {
				_members.InstanceFields.SetValue ("logLineItem.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
							} finally {
							global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
			}
						}
		}
		
		/// <summary>
		/// Returns the JNI class handle for the Java class, taken from the shared peer-members
		/// table instead of a separate lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Points the base class at this type's member table, so inherited JNI lookups resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type give the runtime the Java class and managed type at which
		/// this wrapper sits. The runtime uses them to tell a call on this exact type from one on a
		/// managed subclass.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected SyncLogItemBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/constructor[@name='SyncLogItemBinding' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='android.widget.TextView']]"
		[Register (".ctor", "(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;)V", "")]
		protected unsafe SyncLogItemBinding (global::Java.Lang.Object _bindingComponent, global::Android.Views.View _root, int _localFieldCount, global::Android.Widget.TextView logLineItem) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was handed a zero handle, so Handle is non-zero here only if
			// the runtime has already attached a Java object. In that case a second Java instance
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// All four arguments are packed into a stack buffer. Null managed arguments become
			// zero handles, which Java receives as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (_bindingComponent == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bindingComponent).Handle);
				__args [1] = new JniArgumentValue (_root == null ? IntPtr.Zero : ((global::Java.Lang.Object) _root).Handle);
				// The integer count is passed through unchanged as a JNI int.
				__args [2] = new JniArgumentValue (_localFieldCount);
				__args [3] = new JniArgumentValue (logLineItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLineItem).Handle);
				// Creation takes two steps. StartCreateInstance obtains the Java object for the
				// runtime type, which may be a managed subclass. SetHandle then binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor with the same
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;)V", this, __args);
			} finally {
				// The raw handles in the buffer are used during the JNI call, so these managed
				// objects are kept reachable until the call has returned.
				global::System.GC.KeepAlive (_bindingComponent);
				global::System.GC.KeepAlive (_root);
				global::System.GC.KeepAlive (logLineItem);
			}
		}
		
		/// <summary>
		/// One table per type, keyed by the Java class name, serves every field, constructor and
		/// method lookup in this class; the instance members reach it through JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/SyncLogItemBinding", typeof (SyncLogItemBinding));
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		/// <param name="view">The view corresponding to this binding.</param>
		/// <returns>The binding for the given view, or null.</returns>
		[Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Bind (global::Android.Views.View view)
		{
			// Calls the Java static bind with the view, or with Java null when view is null. The
			// returned local reference is taken over by the new wrapper; a null Java result gives
			// a null managed result.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", __args);
				return global::Java.Lang.Object.GetObject<SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='bind' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		/// <param name="view">The view corresponding to this binding.</param>
		/// <param name="component">The DataBindingComponent.</param>
		/// <returns>The binding for the given view, or null.</returns>
		[Obsolete ("deprecated")]
		[Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Bind (global::Android.Views.View view, global::Java.Lang.Object component)
		{
			// Same flow as the single-argument Bind, with the component passed as a second object
			// argument; a null component is sent as Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", __args);
				return global::Java.Lang.Object.GetObject<SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (component);
			}
		}

		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		/// <param name="inflater">The LayoutInflater used to inflate the binding.</param>
		/// <returns>The new binding instance.</returns>
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Calls the Java static inflate with only the inflater and wraps the returned binding,
			// taking ownership of its local reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", __args);
				return global::Java.Lang.Object.GetObject<SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		/// <summary>
		///  <para tool="javadoc-to-mdoc">attachToRoot=true will add the root as a parent, which will cause the inflated
		///  layout to be attached to the root.</para>
		/// </summary>
		/// <param name="inflater">The LayoutInflater used to inflate the binding.</param>
		/// <param name="root">The root to be used as the parent.</param>
		/// <param name="attachToRoot">Whether layout param should be assigned to the root.</param>
		/// <returns>The new binding instance.</returns>
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup root, bool attachToRoot)
		{
			// The root may be null, which Java receives as null. attachToRoot travels as a JNI
			// boolean, so Java sees exactly the value passed here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", __args);
				return global::Java.Lang.Object.GetObject<SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
			}
		}
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='inflate' and count(parameter)=4 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Object']]"
		/// <summary>
		///  <para tool="javadoc-to-mdoc">attachToRoot=true will add the root as a parent, which will cause the inflated
		///  layout to be attached to the root.</para>
		/// </summary>
		/// <param name="inflater">The LayoutInflater used to inflate the binding.</param>
		/// <param name="root">The root to be used as the parent.</param>
		/// <param name="attachToRoot">Whether layout param should be assigned to the root.</param>
		/// <param name="component">The DataBindingComponent.</param>
		/// <returns>The new binding instance.</returns>
		[Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup root, bool attachToRoot, global::Java.Lang.Object component)
		{
			// Four-argument form: inflater, root, attach flag and component are marshalled in that
			// order to match the JNI signature. Each object argument is kept alive until the call
			// returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				__args [3] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", __args);
				return global::Java.Lang.Object.GetObject<SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
				global::System.GC.KeepAlive (component);
			}
		}
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='java.lang.Object']]"
		/// <param name="inflater">The LayoutInflater used to inflate the binding.</param>
		/// <param name="component">The DataBindingComponent.</param>
		/// <returns>The new binding instance.</returns>
		[Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Java.Lang.Object component)
		{
			// Inflater and component are passed as object handles, with null sent as zero; the
			// result is wrapped like the other factories.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", __args);
				return global::Java.Lang.Object.GetObject<SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (component);
			}
		}
	}

	/// <summary>
	/// Registered under the abstract Java class's name so that a Java object of that class can be
	/// wrapped in a concrete managed type, since SyncLogItemBinding itself cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/SyncLogItemBinding", DoNotGenerateAcw=true)]
	internal class SyncLogItemBindingInvoker : SyncLogItemBinding {
		
		/// <summary>
		/// Only this handle-taking constructor exists, so instances come from wrapping existing
		/// Java objects.
		/// </summary>
		public SyncLogItemBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// A separate table keyed to the same Java class but recording the invoker as the managed
		/// type, so ThresholdType reports SyncLogItemBindingInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/SyncLogItemBinding", typeof (SyncLogItemBindingInvoker));

		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public override unsafe bool HasPendingBindings {
			// Has no managed body of its own; the getter asks the Java object for its value.
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				
				// Abstract invocation dispatches through the Java object's own class, so the Java
				// subclass's implementation answers. No arguments are passed.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			
			// Forwards to the Java object's executeBindings through virtual dispatch on the Java
			// side.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			
			// Forwards to the Java object's invalidateAll in the same way, with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			// The two ints pass by value; the object passes as a handle, or zero when null. The
			// boolean comes back from the Java implementation unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			// Variable id and value are marshalled like OnFieldChange's arguments; the Java result
			// says whether the variable was accepted.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}
		
	}

	/// <summary>
	/// Wraps the Java implementation class. Unlike the invoker, it connects each Java callback to a
	/// managed method, so a managed subclass can override the binding behaviour.
	/// </summary>
	[Register ("com/obratra/fieldview/databinding/SyncLogItemBindingImpl", DoNotGenerateAcw=true)]
	public class SyncLogItemBindingImpl : global::Com.Obratra.Fieldview.Databinding.SyncLogItemBinding {
		
		/// <summary>
		/// Class handle of the implementation class, distinct from the abstract class's class_ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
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
		/// Wraps an existing Java object without creating one, with ownership of the reference
		/// governed by transfer.
		/// </summary>
		protected SyncLogItemBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/constructor[@name='SyncLogItemBindingImpl' and count(parameter)=2 and parameter[1][@type='androidx.databinding.DataBindingComponent'] and parameter[2][@type='android.view.View']]"
		[Register (".ctor", "(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", "")]
		public unsafe SyncLogItemBindingImpl (global::Androidx.Databinding.IDataBindingComponent bindingComponent, global::Android.Views.View root) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the base constructor.
			// Otherwise it follows the same start, bind, finish sequence with the two-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The component is cast to Java.Lang.Object to reach its handle, so a non-null
				// argument must be a Java-backed object.
				__args [0] = new JniArgumentValue (bindingComponent == null ? IntPtr.Zero : ((global::Java.Lang.Object) bindingComponent).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (bindingComponent);
				global::System.GC.KeepAlive (root);
			}
		}
		
		/// <summary>
		/// The delegate is cached in a static field and built lazily on the first request. The
		/// Register attribute below names GetHasPendingBindingsHandler as the source of the
		/// callback for Java's hasPendingBindings.
		/// </summary>
		static Delegate? cb_hasPendingBindings;
		static Delegate GetHasPendingBindingsHandler ()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}

		/// <summary>
		/// Entry point when Java calls hasPendingBindings. It finds the managed wrapper for the
		/// Java this reference without taking ownership, because that reference belongs to the JNI
		/// call. It then reads the property, which runs any managed override.
		/// </summary>
		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingBindings;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				
				// Virtual invocation calls the Java method. When the call comes from a managed
				// subclass, it targets this class's Java implementation directly, so a base call
				// from an override does not loop back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
		
		/// <summary>
		/// Cached callback for executeBindings, built once and reused for every later registration
		/// request.
		/// </summary>
		static Delegate? cb_executeBindings;
		static Delegate GetExecuteBindingsHandler ()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExecuteBindings);
			return cb_executeBindings;
		}

		/// <summary>
		/// Java-to-managed path for executeBindings: resolves the wrapper, then calls the possibly
		/// overridden managed method.
		/// </summary>
		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteBindings ();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			// Calls the Java executeBindings through the same virtual-invocation rules as
			// HasPendingBindings, with no arguments.
			const string __id = "executeBindings.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Lazily created delegate for invalidateAll callbacks.
		/// </summary>
		static Delegate? cb_invalidateAll;
		static Delegate GetInvalidateAllHandler ()
		{
			if (cb_invalidateAll == null)
				cb_invalidateAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateAll);
			return cb_invalidateAll;
		}

		/// <summary>
		/// Java-to-managed path for invalidateAll; the wrapper lookup leaves ownership of the this
		/// reference with the JNI call.
		/// </summary>
		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			// Forwards to the Java invalidateAll implementation through virtual invocation.
			const string __id = "invalidateAll.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Delegate for the three-argument onFieldChange callback; its marshal type takes two ints
		/// around one object handle.
		/// </summary>
		static Delegate? cb_onFieldChange_ILjava_lang_Object_I;
		static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler ()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_Z) n_OnFieldChange_ILjava_lang_Object_I);
			return cb_onFieldChange_ILjava_lang_Object_I;
		}

		/// <summary>
		/// Receives the raw arguments from Java. Both object references are wrapped without taking
		/// ownership, and a null Java object becomes a null p1 despite the null-forgiving operator.
		/// The ints and the result pass through unchanged.
		/// </summary>
		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnFieldChange (localFieldId, p1, fieldId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			// Arguments go to Java in signature order: local field id, then the object or Java
			// null, then the field id. The boolean result is returned as given.
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}
		
		/// <summary>
		/// Lazily created delegate for setVariable callbacks from Java.
		/// </summary>
		static Delegate? cb_setVariable_ILjava_lang_Object_;
		static Delegate GetSetVariable_ILjava_lang_Object_Handler ()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for setVariable. The variable handle is wrapped without ownership,
		/// and null stays null. The managed override's result is returned to Java.
		/// </summary>
		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetVariable (variableId, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object? variable)
		{
			// The variable id and value are marshalled and the Java setVariable is invoked
			// virtually. The value is kept alive until the call returns.
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				__args [1] = new JniArgumentValue (variable == null ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (variable);
			}
		}
		
		/// <summary>
		/// Peer table for the implementation class; all Impl members and the callbacks' type
		/// lookups resolve against this Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/SyncLogItemBindingImpl", typeof (SyncLogItemBindingImpl));
	}
}
