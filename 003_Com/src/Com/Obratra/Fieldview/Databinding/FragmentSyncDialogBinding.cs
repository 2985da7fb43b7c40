/*
 * Exposes a Java data-binding class to C# through JNI. The Java class holds a share image button,
 * a RecyclerView named log, a progress bar and two text views. Its properties read and replace
 * those Java view fields, and its protected constructors either wrap an existing Java object or
 * create a new one. Its static Bind and Inflate methods call the Java factories and wrap the
 * binding they return. Each member of the abstract class resolves fields and methods through the
 * one static _members table keyed by the Java class name, and each call keeps its managed
 * arguments alive until JNI returns. A separate internal concrete subclass supplies the abstract
 * data-binding members by forwarding them to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/FragmentSyncDialogBinding", DoNotGenerateAcw=true)]
	public abstract class FragmentSyncDialogBinding : global::AndroidX.DataBinding.ViewDataBinding {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='actionShare']"
		[Register ("actionShare")]
		public global::Android.Widget.ImageButton ActionShare {
			// Reads the Java field through _members using a "name.signature" key, which yields a
			// local JNI reference. TransferLocalRef hands that reference to GetObject, which wraps
			// it and takes over its release, so the getter must not delete it itself.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageButton> (_members.InstanceFields.GetObjectValue ("actionShare.Landroid/widget/ImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter only writes the Java field. It does not attach, detach or re-inflate any
			// view.
			set {
				// ToLocalJniHandle makes a fresh local reference just for this call. The finally
				// block deletes it even when SetValue throws, because local references are limited
				// per JNI frame. The Java field keeps its own reference once assigned, so deleting
				// the local one does not clear it.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("actionShare.Landroid/widget/ImageButton;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='log']"
		[Register ("log")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView Log {
			// Uses the same read as ActionShare, typed as the AndroidX RecyclerView. The type
			// signature in the key must match the Java field's declared type exactly, or the field
			// lookup fails.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("log.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The local handle lives only for this call. Afterwards the Java field refers to the
			// RecyclerView, not to this handle.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("log.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='progressBar']"
		[Register ("progressBar")]
		public global::Android.Widget.ProgressBar ProgressBar {
			// Returns whatever the Java object currently stores in progressBar. Nothing is cached
			// on the managed side, so each get is a fresh JNI field read.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBar.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Uses the same handle lifetime as the other setters: create a local reference, write
			// the field, delete the reference in finally.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Landroid/widget/ProgressBar;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='syncDetail']"
		[Register ("syncDetail")]
		public global::Android.Widget.TextView SyncDetail {
			// SyncDetail and SyncStep are both TextView fields. Only the field name at the front
			// of the key tells them apart, so exchanging the two key strings would exchange the
			// views without any error.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("syncDetail.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The same create, write and delete sequence applies here. A failed write still
			// releases the local reference.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("syncDetail.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='syncStep']"
		[Register ("syncStep")]
		public global::Android.Widget.TextView SyncStep {
			// Reads syncStep with the same key format, "name.Ltype;", as the other four view
			// fields.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("syncStep.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes syncStep. Like every setter here, it passes a JniObjectReference built from
			// the temporary local handle.
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("syncStep.Landroid/widget/TextView;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle of the Java binding class. It is declared new so that code reading this
		/// type's class_ref gets this class rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes members inherited from ViewDataBinding look up fields
		/// and methods on the Java binding class when they run on this object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that corresponds to this managed type; the runtime pairs
		/// it with ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Both threshold overrides read from _members, so they stay consistent with the class name
		/// given to it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether the new wrapper takes
		/// ownership of javaReference or only borrows it.
		/// </summary>
		protected FragmentSyncDialogBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once when the type is initialized. The class name here must match the Register
		/// attribute, because every field key and method signature in this class is resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/FragmentSyncDialogBinding", typeof (FragmentSyncDialogBinding));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/constructor[@name='FragmentSyncDialogBinding' and count(parameter)=8 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='android.widget.ImageButton'] and parameter[5][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[6][@type='android.widget.ProgressBar'] and parameter[7][@type='android.widget.TextView'] and parameter[8][@type='android.widget.TextView']]"
		[Register (".ctor", "(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageButton;Landroidx/recyclerview/widget/RecyclerView;Landroid/widget/ProgressBar;Landroid/widget/TextView;Landroid/widget/TextView;)V", "")]
		protected unsafe FragmentSyncDialogBinding (global::Java.Lang.Object _bindingComponent, global::Android.Views.View _root, int _localFieldCount, global::Android.Widget.ImageButton actionShare, global::AndroidX.RecyclerView.Widget.RecyclerView log, global::Android.Widget.ProgressBar progressBar, global::Android.Widget.TextView syncDetail, global::Android.Widget.TextView syncStep) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero Handle means this peer is already
			// bound to a Java object. Returning early keeps that object instead of allocating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The eight slots follow the order of the Java constructor signature. A null
				// managed argument becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((_bindingComponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bindingComponent).Handle);
				__args [1] = new JniArgumentValue ((_root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _root).Handle);
				// The local field count is a primitive int and is passed by value, with no handle
				// involved.
				__args [2] = new JniArgumentValue (_localFieldCount);
				__args [3] = new JniArgumentValue ((actionShare == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionShare).Handle);
				__args [4] = new JniArgumentValue ((log == null) ? IntPtr.Zero : ((global::Java.Lang.Object) log).Handle);
				__args [5] = new JniArgumentValue ((progressBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressBar).Handle);
				__args [6] = new JniArgumentValue ((syncDetail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) syncDetail).Handle);
				__args [7] = new JniArgumentValue ((syncStep == null) ? IntPtr.Zero : ((global::Java.Lang.Object) syncStep).Handle);
				// Passing the runtime type lets StartCreateInstance allocate the Java class
				// registered for a managed subclass rather than this abstract class. SetHandle
				// binds the peer before FinishCreateInstance runs the Java constructor, so a call
				// back into managed code during construction finds this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageButton;Landroidx/recyclerview/widget/RecyclerView;Landroid/widget/ProgressBar;Landroid/widget/TextView;Landroid/widget/TextView;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageButton;Landroidx/recyclerview/widget/RecyclerView;Landroid/widget/ProgressBar;Landroid/widget/TextView;Landroid/widget/TextView;)V", this, __args);
			} finally {
				// The argument array holds raw handles only. These calls stop the managed wrappers
				// from being collected, which would release their Java references, until the JNI
				// constructor call has finished.
				global::System.GC.KeepAlive (_bindingComponent);
				global::System.GC.KeepAlive (_root);
				global::System.GC.KeepAlive (actionShare);
				global::System.GC.KeepAlive (log);
				global::System.GC.KeepAlive (progressBar);
				global::System.GC.KeepAlive (syncDetail);
				global::System.GC.KeepAlive (syncStep);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding Bind (global::Android.Views.View view)
		{
			// Calls the static Java bind(View) on the binding class and wraps the binding it
			// returns. TransferLocalRef gives the wrapper ownership of the returned local
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The key includes the full JNI signature, return type as well, which is what
				// selects the one-argument overload over the two-argument one.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only view's handle went into the argument array, so the wrapper is kept alive
				// until the static call returns.
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='bind' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding Bind (global::Android.Views.View view, global::Java.Lang.Object? component)
		{
			// Obsolete two-argument form of bind. A null component is sent to Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Calls the static Java inflate(LayoutInflater) and wraps the binding it returns. No
			// parent view is passed in this form.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot)
		{
			// A null root is sent as Java null. attachToRoot crosses as a JNI boolean in the third
			// slot, matching the Z in the signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='inflate' and count(parameter)=4 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot, global::Java.Lang.Object? component)
		{
			// Obsolete four-argument form: the three-argument call plus a component that may be
			// null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				__args [3] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Java.Lang.Object? component)
		{
			// Obsolete two-argument form taking an inflater and a component. Like every factory
			// here, it keeps its managed arguments alive in finally.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (component);
			}
		}

	}

	/// <summary>
	/// Registered to the same Java class as the abstract type, this concrete subclass lets the
	/// runtime create a managed wrapper for a Java object of that abstract class. Its overrides
	/// forward the data-binding members to the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/FragmentSyncDialogBinding", DoNotGenerateAcw=true)]
	internal class FragmentSyncDialogBindingInvoker : FragmentSyncDialogBinding {
		/// <summary>
		/// This is the only constructor. It wraps an existing handle, so this type never creates a
		/// new Java object.
		/// </summary>
		public FragmentSyncDialogBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this type's own table, so its forwarding calls use its own registration.
		/// </summary>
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
		/// Uses the same Java class name as FragmentSyncDialogBinding, but its managed peer type is
		/// FragmentSyncDialogBindingInvoker, which is what ThresholdType reports for this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/FragmentSyncDialogBinding", typeof (FragmentSyncDialogBindingInvoker));

		/// <summary>
		/// InvokeAbstractBooleanMethod dispatches virtually on the Java object with no arguments,
		/// so the Java object's own hasPendingBindings supplies the answer.
		/// </summary>
		public override unsafe global::System.Boolean HasPendingBindings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			// Runs the Java executeBindings on this object. No managed work happens here.
			const string __id = "executeBindings.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			// Forwards invalidateAll to the Java object by virtual dispatch with no arguments.
			const string __id = "invalidateAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe global::System.Boolean OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			// p0 and p2 cross as ints, and p1 is sent as Java null when null. The Java method's
			// boolean result is returned unchanged.
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe global::System.Boolean SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			// Passes the variable id and value to the Java setVariable and returns its boolean. p1
			// is kept alive in finally because only its handle was passed.
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
