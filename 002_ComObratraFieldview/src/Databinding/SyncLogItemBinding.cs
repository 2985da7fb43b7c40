/*
 * Exposes a Java data-binding class for a layout that holds a single TextView, so managed code can
 * create, inflate or attach it and read its view. Every member works the same way: it packs its
 * arguments into JNI values, calls the Java member named by its registered signature through the
 * shared _members table, and wraps any returned Java reference as a managed object. Null managed
 * arguments become null Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Obratra.Fieldview.Databinding {
	/// <summary>
	/// The attribute ties this managed type to its Java class. DoNotGenerateAcw=true stops a
	/// separate Java wrapper class from being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/SyncLogItemBinding", DoNotGenerateAcw=true)]
	public abstract class SyncLogItemBinding : global::AndroidX.DataBinding.ViewDataBinding {
		/// <summary>
		/// This is the one lookup table that every constructor, static method and field accessor
		/// below uses to resolve Java members by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/obratra/fieldview/databinding/SyncLogItemBinding", typeof (SyncLogItemBinding));
		/// <summary>
		/// Returns the JNI handle of the Java class behind this type. It comes from the same peer
		/// table as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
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
			// This reports this class's JNI type to the base class so that member calls resolve
			// against this class rather than a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. transfer
		/// says whether the wrapper takes over the reference.
		/// </summary>
		protected SyncLogItemBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;)V", "")]
		protected unsafe SyncLogItemBinding (global::Java.Lang.Object _bindingComponent, global::Android.Views.View _root, int _localFieldCount, global::Android.Widget.TextView logLineItem) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. It is already nonzero only when a Java instance
			// was bound to this object while the base constructor ran, and creating a second Java
			// object then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;
					
			try {
				// Four arguments go onto the stack in the order of the Java signature: component,
				// root view, local field count and the TextView.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) _bindingComponent) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bindingComponent).Handle);
				__args [1] = new JniArgumentValue (((object) _root) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _root).Handle);
				__args [2] = new JniArgumentValue (_localFieldCount);
				__args [3] = new JniArgumentValue (((object) logLineItem) == null ? IntPtr.Zero : ((global::Java.Lang.Object) logLineItem).Handle);
				// StartCreateInstance allocates the Java object for GetType(), so a subclass gets
				// its own Java type. SetHandle must adopt the local reference before
				// FinishCreateInstance runs the Java constructor on that object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/TextView;)V", this, __args);
			} finally {
				// The raw handles in __args are not tracked by the garbage collector. Keeping the
				// wrappers alive until the JNI calls return stops their Java references from being
				// released mid-call.
				GC.KeepAlive (_bindingComponent);
				GC.KeepAlive (_root);
				GC.KeepAlive (logLineItem);
			}
		}
		[Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Bind (global::Android.Views.View view)
		{
			// The id joins the Java method name and its JNI signature. The lookup table uses it to
			// find and cache the static method.
			const string __id = "bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// This calls the Java static bind method with the existing view.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// reference is released by the wrapper machinery rather than leaked.
				return global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
			}
		}
		/// <summary>
		/// This overload is marked obsolete and differs from Bind(View) only by passing a component
		/// object as a second Java argument.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Bind (global::Android.Views.View view, global::Java.Lang.Object component)
		{
			const string __id = "bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) view) == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (((object) component) == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (component);
			}
		}
		/// <summary>
		/// This creates the layout's views through the given inflater and returns a new binding for
		/// them. It passes no parent and no attach flag.
		/// </summary>
		[Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Inflate (global::Android.Views.LayoutInflater inflater)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) inflater) == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
			}
		}
		/// <summary>
		/// root gives the parent for layout parameters. attachToRoot says whether the inflated view
		/// is added to that parent. A null root is passed to Java as null.
		/// </summary>
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup root, bool attachToRoot)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) inflater) == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (((object) root) == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// The bool is marshalled as a JNI boolean in the third argument slot, matching the
				// Z in the signature.
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (root);
			}
		}
		/// <summary>
		/// This overload is obsolete. It adds a component object as a fourth argument after the
		/// attach flag.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup root, bool attachToRoot, global::Java.Lang.Object component)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) inflater) == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (((object) root) == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				__args [3] = new JniArgumentValue (((object) component) == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (root);
				GC.KeepAlive (component);
			}
		}
		/// <summary>
		/// This overload is obsolete. It pairs the inflater with a component object and passes
		/// neither root nor attach flag.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;", "")]
		public static unsafe SyncLogItemBinding Inflate (global::Android.Views.LayoutInflater inflater, global::Java.Lang.Object component)
		{
			const string __id = "inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/SyncLogItemBinding;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) inflater) == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (((object) component) == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.SyncLogItemBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (inflater);
				GC.KeepAlive (component);
			}
		}
		#pragma warning disable 0649
		/// <summary>
		/// This property maps to the Java instance field logLineItem. It does no caching, so every
		/// get and set goes across JNI.
		/// </summary>
		[Register ("logLineItem")]
		public global::Android.Widget.TextView LogLineItem {
			get {
				const string __id = "logLineItem.Landroid/widget/TextView;";
				// The getter reads the field on each access, so it reflects any change made on the
				// Java side.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "logLineItem.Landroid/widget/TextView;";
				// The setter turns the managed value into a fresh local JNI reference; a null
				// value gives a zero handle.
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					// The local reference is only needed for the SetValue call. Deleting it in
					// finally frees its slot in the JNI local reference table even if the
					// assignment throws.
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}
		#pragma warning restore 0649
	}
}
