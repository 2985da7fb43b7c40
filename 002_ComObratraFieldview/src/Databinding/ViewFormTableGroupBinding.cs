/*
 * Exposes an abstract Java data-binding class to managed code. Nine properties read and write view
 * fields on the Java object, and six static methods call the Java bind and inflate factories and
 * wrap what they return. Every access goes through the static _members table declared below the
 * properties, which looks up each Java field or method by its name joined with its JNI type
 * descriptor. Getters take ownership of the local reference that JNI returns; setters create their
 * own local reference and delete it in a finally block. ViewFormTableGroupBindingInvoker is the
 * concrete wrapper for Java instances of this abstract type, and it forwards the abstract
 * data-binding members to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewFormTableGroupBinding", DoNotGenerateAcw=true)]
	public abstract class ViewFormTableGroupBinding : global::AndroidX.DataBinding.ViewDataBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableColumnHeaders']"
		[Register ("formTableColumnHeaders")]
		public global::Android.Widget.TableLayout FormTableColumnHeaders {
			get {
				// The key is the field name plus its JNI type descriptor; if the Java field
				// changes type, this string must change with it.
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableColumnHeaders.Landroid/widget/TableLayout;", this);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// which then releases it; without this, every read would leave a JNI local
				// reference behind. A Java null field gives a zero handle here.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TableLayout> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Turns the managed view into a new local reference. A null value gives a zero
				// handle, which stores Java null in the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formTableColumnHeaders.Landroid/widget/TableLayout;", this, new JniObjectReference (native_value));
				} finally {
					// In finally so that the local reference is freed even if SetValue throws. The
					// Java field keeps its own reference to the view, so freeing this one does not
					// clear it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableColumnHeadersRow']"
		[Register ("formTableColumnHeadersRow")]
		public global::Android.Widget.TableRow FormTableColumnHeadersRow {
			get {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableColumnHeadersRow.Landroid/widget/TableRow;", this);
				// Same read path as FormTableColumnHeaders, but wrapped as TableRow. GetObject<T>
				// casts to the requested type, so the descriptor and T must name the same Java
				// class.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TableRow> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formTableColumnHeadersRow.Landroid/widget/TableRow;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableColumnHeadersScrollView']"
		[Register ("formTableColumnHeadersScrollView")]
		public global::Android.Widget.HorizontalScrollView FormTableColumnHeadersScrollView {
			get {
				// The descriptor names HorizontalScrollView, and the GetObject type argument on
				// the next line must agree with it.
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableColumnHeadersScrollView.Landroid/widget/HorizontalScrollView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.HorizontalScrollView> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes go straight to the Java field; nothing is cached on the managed side,
					// so the next read of any caller sees the new view.
					_members.InstanceFields.SetValue ("formTableColumnHeadersScrollView.Landroid/widget/HorizontalScrollView;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableCorner']"
		[Register ("formTableCorner")]
		public global::Android.Widget.TableLayout FormTableCorner {
			get {
				// Reads a second TableLayout field; only the field name in the key separates it
				// from FormTableColumnHeaders and the other TableLayout fields.
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableCorner.Landroid/widget/TableLayout;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TableLayout> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formTableCorner.Landroid/widget/TableLayout;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableCornerRow']"
		[Register ("formTableCornerRow")]
		public global::Android.Widget.TableRow FormTableCornerRow {
			get {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableCornerRow.Landroid/widget/TableRow;", this);
				// Each read asks JNI again, so two reads can return different wrappers if the
				// field was reassigned in between.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TableRow> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formTableCornerRow.Landroid/widget/TableRow;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableGroupAddRow']"
		[Register ("formTableGroupAddRow")]
		public global::Android.Widget.ImageButton FormTableGroupAddRow {
			get {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableGroupAddRow.Landroid/widget/ImageButton;", this);
				// ImageButton descriptor. A value stored through the setter below is visible here
				// on the next read.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageButton> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formTableGroupAddRow.Landroid/widget/ImageButton;", this, new JniObjectReference (native_value));
				} finally {
					// Same cleanup rule as the other setters: one local reference is created per
					// write and always deleted.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableGroupContainer']"
		[Register ("formTableGroupContainer")]
		public global::Android.Widget.LinearLayout FormTableGroupContainer {
			get {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableGroupContainer.Landroid/widget/LinearLayout;", this);
				// LinearLayout descriptor; the wrapper type and the descriptor must stay in step.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formTableGroupContainer.Landroid/widget/LinearLayout;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableGroupTable']"
		[Register ("formTableGroupTable")]
		public global::Android.Widget.TableLayout FormTableGroupTable {
			get {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableGroupTable.Landroid/widget/TableLayout;", this);
				// Reads the TableLayout field formTableGroupTable, keyed like the other fields by
				// name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TableLayout> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formTableGroupTable.Landroid/widget/TableLayout;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/field[@name='formTableRowHeaders']"
		[Register ("formTableRowHeaders")]
		public global::Android.Widget.TableLayout FormTableRowHeaders {
			get {
				global::Java.Interop.JniObjectReference __v = _members.InstanceFields.GetObjectValue ("formTableRowHeaders.Landroid/widget/TableLayout;", this);
				// Last of the four TableLayout fields; the same ownership rule applies: the
				// wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TableLayout> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("formTableRowHeaders.Landroid/widget/TableLayout;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Declared after the properties, but as a static readonly initializer it is set before any
		/// instance of the type exists, so the property accessors above can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewFormTableGroupBinding", typeof (ViewFormTableGroupBinding));

		/// <summary>
		/// Hides the inherited class_ref and gives the JNI class handle of this abstract Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Points to this abstract class's own Java class, not the data-binding base class it
			// extends.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because the class is abstract; wrappers are created through
		/// ViewFormTableGroupBindingInvoker or through a subclass.
		/// </summary>
		protected ViewFormTableGroupBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding Bind (global::Android.Views.View view)
		{
			// Static method id: name plus descriptor. The return type in the descriptor is this
			// binding class.
			const string __id = "bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as a zero handle, which is Java null; how bind handles that
				// is decided on the Java side.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Static call, so no instance is passed, only the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes ownership of the returned local reference, as the field
				// getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// view was passed only as a raw handle, so it must stay reachable until the Java
				// call has returned.
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='bind' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding? Bind (global::Android.Views.View view, global::Java.Lang.Object? component)
		{
			const string __id = "bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// component may be null and is then sent as a zero handle, like view.
				__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (view);
				// Both arguments were passed only as raw handles, so both are kept alive through
				// the call.
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The inflater is the only argument; this overload passes no parent, so no root is
				// supplied to Java.
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;";
			try {
				// Three slots in descriptor order: inflater, root, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// root may be null; it is then sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// attachToRoot is passed as a JNI boolean value rather than a handle.
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				// attachToRoot is a value type and needs no KeepAlive; only the two object
				// arguments do.
				global::System.GC.KeepAlive (root);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='inflate' and count(parameter)=4 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot, global::Java.Lang.Object? component)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;";
			try {
				// Four slots; the order must match the descriptor: inflater, root, boolean,
				// component.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				// component goes in the fourth slot, after the boolean, as the descriptor
				// requires.
				__args [3] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
				// All three object arguments stay reachable until the Java inflate returns.
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Java.Lang.Object? component)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewFormTableGroupBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				// This overload passes component directly after the inflater, with no root or
				// boolean.
				__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				// Keeps the inflater and component alive while Java still holds their handles.
				global::System.GC.KeepAlive (component);
			}
		}

	}

	/// <summary>
	/// Registered under the same Java class name as ViewFormTableGroupBinding. It is the concrete
	/// type that can wrap a Java instance of that abstract class, since the abstract class itself
	/// cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewFormTableGroupBinding", DoNotGenerateAcw=true)]
	internal class ViewFormTableGroupBindingInvoker : global::Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding {

		/// <summary>
		/// Public so that the runtime can construct it from a raw handle; transfer decides whether
		/// the wrapper owns the handle.
		/// </summary>
		public ViewFormTableGroupBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type, so that lookups through it report the
		/// invoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewFormTableGroupBinding", typeof (ViewFormTableGroupBindingInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::System.Boolean HasPendingBindings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
			
				// InvokeAbstract dispatches virtually, so the implementation in the Java object's
				// runtime class runs; the abstract declaration has no body to call directly.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			
			// Forwards to the Java object's own executeBindings with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			
			// Forwards to the Java object's invalidateAll; it has no arguments and returns
			// nothing.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				// Parameters p0, p1 and p2 fill the slots in the same order as localFieldId, the
				// object and fieldId in the Impl class.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// Virtual dispatch again, so the Java runtime class's onFieldChange decides the
				// result.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// p1 is the only object argument, so it is the only one that needs to be kept
				// alive.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent as Java null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The boolean comes from the Java object's setVariable and is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so that p1 stays reachable until the call
				// has fully ended.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
