/*
 * Gives C# code access to a Java data-binding class for a sync dialog layout, so managed code can
 * read or replace its five view fields and call its static bind and inflate factories. Every
 * member goes through the shared static _members table, which finds Java fields and methods by
 * name and JNI signature string. Getters wrap the returned Java reference as a managed object, and
 * setters write a temporary local reference and then release it. Factories copy their arguments
 * into a stack-allocated JNI argument array, call the Java static method, wrap the result, and
 * keep the managed arguments alive until the call returns. The class is abstract, so managed code
 * gets instances from Bind, Inflate or a subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/FragmentSyncDialogBinding", DoNotGenerateAcw=true)]
	public abstract partial class FragmentSyncDialogBinding : global::AndroidX.DataBinding.ViewDataBinding {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='actionShare']"
		[Register ("actionShare")]
		public global::Android.Widget.ImageButton? ActionShare {
			// The lookup key is the Java field name, a dot, then its JNI type descriptor, and both
			// must match the Java field exactly or the lookup fails. GetObjectValue returns a
			// local reference, and TransferLocalRef hands it to GetObject, which wraps it in a
			// managed object and takes over freeing it. A null Java field gives a zero handle and
			// so a null result, which is why the property type is nullable.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageButton> (_members.InstanceFields.GetObjectValue ("actionShare.Landroid/widget/ImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes IntPtr.Zero, so assigning null stores Java null in the
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("actionShare.Landroid/widget/ImageButton;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws. The Java field keeps its own reference to the
					// view, so freeing this local reference does not clear the field, but skipping
					// it would leak entries in the limited JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='log']"
		[Register ("log")]
		public global::AndroidX.RecyclerView.Widget.RecyclerView? Log {
			// Same read pattern as ActionShare, but with a RecyclerView descriptor.
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceFields.GetObjectValue ("log.Landroidx/recyclerview/widget/RecyclerView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write-then-release pattern as the ActionShare setter.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("log.Landroidx/recyclerview/widget/RecyclerView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='progressBar']"
		[Register ("progressBar")]
		public global::Android.Widget.ProgressBar? ProgressBar {
			// Same read pattern, with the ProgressBar descriptor.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ProgressBar> (_members.InstanceFields.GetObjectValue ("progressBar.Landroid/widget/ProgressBar;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write-then-release pattern, with the ProgressBar descriptor.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("progressBar.Landroid/widget/ProgressBar;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='syncDetail']"
		[Register ("syncDetail")]
		public global::Android.Widget.TextView? SyncDetail {
			// Same read pattern, with a TextView descriptor. SyncStep uses the same type and
			// differs only in the field name.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("syncDetail.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write-then-release pattern, with the TextView descriptor.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("syncDetail.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/field[@name='syncStep']"
		[Register ("syncStep")]
		public global::Android.Widget.TextView? SyncStep {
			// Same read pattern, with a TextView descriptor and the syncStep field name.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("syncStep.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write-then-release pattern, with the TextView descriptor.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("syncStep.Landroid/widget/TextView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Hides the inherited class_ref so that code in this type gets the JNI class handle for
		/// this Java class, not the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands this type's member table to the inherited code, so calls made through the base
			// class resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the inherited code which Java class this managed layer stands for, using the
			// same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, taken from the same _members table so the
			// two always describe the same layer.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists, as GetObject does in the getters and
		/// factories. The transfer argument says whether this object takes over the handle or
		/// copies it.
		/// </summary>
		protected FragmentSyncDialogBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The type is initialized before any member of it is used, so the getters and factories
		/// above can rely on this table even though it appears after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/FragmentSyncDialogBinding", typeof (FragmentSyncDialogBinding));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/constructor[@name='FragmentSyncDialogBinding' and count(parameter)=8 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='android.widget.ImageButton'] and parameter[5][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[6][@type='android.widget.ProgressBar'] and parameter[7][@type='android.widget.TextView'] and parameter[8][@type='android.widget.TextView']]"
		[Register (".ctor", "(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageButton;Landroidx/recyclerview/widget/RecyclerView;Landroid/widget/ProgressBar;Landroid/widget/TextView;Landroid/widget/TextView;)V", "")]
		protected unsafe FragmentSyncDialogBinding (global::Java.Lang.Object _bindingComponent, global::Android.Views.View _root, int _localFieldCount, global::Android.Widget.ImageButton? actionShare, global::AndroidX.RecyclerView.Widget.RecyclerView? log, global::Android.Widget.ProgressBar? progressBar, global::Android.Widget.TextView? syncDetail, global::Android.Widget.TextView? syncStep) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. A nonzero handle
			// means it was already set during base construction, and creating a second Java object
			// would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Eight slots, in the same order as the JNI signature below. The memory is freed
				// when the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Each reference argument becomes its Java handle, or IntPtr.Zero, which Java sees
				// as null. The cast to Java.Lang.Object is there only to read Handle.
				__args [0] = new JniArgumentValue ((_bindingComponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bindingComponent).Handle);
				__args [1] = new JniArgumentValue ((_root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _root).Handle);
				// An int is passed by value and needs no handle.
				__args [2] = new JniArgumentValue (_localFieldCount);
				__args [3] = new JniArgumentValue ((actionShare == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionShare).Handle);
				__args [4] = new JniArgumentValue ((log == null) ? IntPtr.Zero : ((global::Java.Lang.Object) log).Handle);
				__args [5] = new JniArgumentValue ((progressBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressBar).Handle);
				__args [6] = new JniArgumentValue ((syncDetail == null) ? IntPtr.Zero : ((global::Java.Lang.Object) syncDetail).Handle);
				__args [7] = new JniArgumentValue ((syncStep == null) ? IntPtr.Zero : ((global::Java.Lang.Object) syncStep).Handle);
				// Passing GetType() rather than the abstract type lets a managed subclass get its
				// matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageButton;Landroidx/recyclerview/widget/RecyclerView;Landroid/widget/ProgressBar;Landroid/widget/TextView;Landroid/widget/TextView;)V", GetType (), __args);
				// Attaches the new Java object to this managed object before FinishCreateInstance
				// runs the Java constructor. Any call back into managed code during that
				// constructor can then find this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and argument array that
				// created the instance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageButton;Landroidx/recyclerview/widget/RecyclerView;Landroid/widget/ProgressBar;Landroid/widget/TextView;Landroid/widget/TextView;)V", this, __args);
			} finally {
				// Keeps each managed wrapper reachable until the JNI calls finish, so a finalizer
				// cannot release a handle that is still held in __args.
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
		public static  unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding? Bind (global::Android.Views.View view)
		{
			// Calls the static Java bind on an existing view. The view parameter is not nullable,
			// but null still goes through as a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The key is the method name, a dot, then its full JNI signature. The returned
				// local reference is owned by GetObject on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				// A Java null result becomes null here, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps view alive until after the JNI call, the same as in the constructor.
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='bind' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static  unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding? Bind (global::Android.Views.View view, global::Java.Lang.Object? component)
		{
			// Deprecated overload that also passes a component object, which may be null and then
			// reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='android.view.LayoutInflater']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static  unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			// Calls the static Java inflate with only an inflater. The result is wrapped the same
			// way as in Bind.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static  unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup root, bool attachToRoot)
		{
			// The parent and attach flag are passed unchanged to the Java inflate. The boolean is
			// marshalled by value, like the int in the constructor.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// JniArgumentValue stores the bool as a JNI boolean, which the Z in the signature
				// expects.
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='inflate' and count(parameter)=4 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static  unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot, global::Java.Lang.Object? component)
		{
			// Deprecated overload. Here root is nullable, unlike in the three-argument form, and
			// the component is passed after the flag.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				__args [3] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				// Wraps the returned reference, and a null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only reference arguments need KeepAlive. attachToRoot is a value and has no
				// handle to protect.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
				global::System.GC.KeepAlive (component);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='java.lang.Object']]"
		[Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", "")]
		public static  unsafe global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Java.Lang.Object? component)
		{
			// Deprecated overload that passes an inflater and an optional component, with no
			// parent or attach flag.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((inflater == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/FragmentSyncDialogBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments alive until the Java call returns, so their handles in
				// __args stay valid.
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (component);
			}
		}

	}
}
