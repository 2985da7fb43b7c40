/*
 * Gives C# code access to a Java data-binding class for a view that holds six ImageView icons.
 * Each icon property reads or writes a Java instance field through JNI. The static Bind and
 * Inflate overloads call Java static methods of the same names and wrap the object they return.
 * All of these go through the shared _members table, which looks up fields, methods and
 * constructors on the Java class by name and JNI signature. The protected constructors either wrap
 * a Java object that already exists or create a new one from nine arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	/// <summary>
	/// The Register attribute binds this type to the named Java class. DoNotGenerateAcw=true keeps
	/// the build from emitting a Java wrapper class, because the Java class already exists. The
	/// type is abstract, so callers get instances from Bind or Inflate rather than by construction.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewAttachmentIconsBinding", DoNotGenerateAcw=true)]
	public abstract class ViewAttachmentIconsBinding : global::AndroidX.DataBinding.ViewDataBinding {
		
		/// <summary>
		/// The registered name matches the Java field that the string below reads and writes. The
		/// field name and the type descriptor after the dot must both match the Java declaration,
		/// or the field lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("iconAction")]
		public global::Android.Widget.ImageView IconAction {
			get {
				// Reads the field as a JNI local reference. TransferLocalRef gives that reference
				// to the returned wrapper, so the getter does not free it itself. A null Java
				// field yields a zero handle, and the getter returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconAction.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a new local reference for the value so it can be passed to SetValue. The
				// Java field then holds its own reference to the object.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("iconAction.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					// Deletes the temporary local reference in a finally block, so it is freed
					// even if SetValue throws. Without this, each assignment would leak one local
					// reference.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		/// <summary>
		/// Uses the same get and set pattern as IconAction, applied to the Java field iconComment.
		/// </summary>
		[global::Android.Runtime.Register ("iconComment")]
		public global::Android.Widget.ImageView IconComment {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconComment.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("iconComment.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		/// <summary>
		/// Uses the same pattern, applied to the Java field iconDocument.
		/// </summary>
		[global::Android.Runtime.Register ("iconDocument")]
		public global::Android.Widget.ImageView IconDocument {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconDocument.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("iconDocument.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		/// <summary>
		/// Uses the same pattern, applied to the Java field iconForm.
		/// </summary>
		[global::Android.Runtime.Register ("iconForm")]
		public global::Android.Widget.ImageView IconForm {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconForm.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("iconForm.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		/// <summary>
		/// Uses the same pattern, applied to the Java field iconOverflow.
		/// </summary>
		[global::Android.Runtime.Register ("iconOverflow")]
		public global::Android.Widget.ImageView IconOverflow {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconOverflow.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("iconOverflow.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		
		/// <summary>
		/// Uses the same pattern, applied to the Java field iconPhoto.
		/// </summary>
		[global::Android.Runtime.Register ("iconPhoto")]
		public global::Android.Widget.ImageView IconPhoto {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconPhoto.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("iconPhoto.Landroid/widget/ImageView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved. Code in the same
		/// assembly uses it when it needs the class reference directly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds one member table, shared by every instance, keyed by the Java class name and tied
		/// to this managed type. Every field access, constructor call and static call in the class
		/// resolves its target through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAttachmentIconsBinding", typeof (ViewAttachmentIconsBinding));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "None of the subclasses constructor are linked. It's safe to suppress this warning.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base wrapper the same member table, so inherited calls resolve against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "None of the subclasses constructor are linked. It's safe to suppress this warning.")]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance's type against this class handle and ThresholdType.
			// That comparison tells whether a call runs on this bound class itself or on a managed
			// subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "None of the subclasses constructor are linked. It's safe to suppress this warning.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the
		/// wrapper takes ownership of the handle or only refers to it.
		/// </summary>
		protected ViewAttachmentIconsBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It's safe to call an overridable method because none of the subclasses constructor are linked. It's safe to suppress this warning.")]
		protected unsafe ViewAttachmentIconsBinding (global::Java.Lang.Object _bindingComponent, global::Android.Views.View _root, int _localFieldCount, global::Android.Widget.ImageView iconAction, global::Android.Widget.ImageView iconComment, global::Android.Widget.ImageView iconDocument, global::Android.Widget.ImageView iconForm, global::Android.Widget.ImageView iconOverflow, global::Android.Widget.ImageView iconPhoto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, the method returns. Otherwise a
			// second Java object would be created for the same instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The nine stack slots follow the Java constructor signature in order. A null C#
				// argument becomes a zero handle, which Java sees as null. _localFieldCount is
				// passed as a plain int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (_bindingComponent == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bindingComponent).Handle);
				__args [1] = new JniArgumentValue (_root == null ? IntPtr.Zero : ((global::Java.Lang.Object) _root).Handle);
				__args [2] = new JniArgumentValue (_localFieldCount);
				__args [3] = new JniArgumentValue (iconAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconAction).Handle);
				__args [4] = new JniArgumentValue (iconComment == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconComment).Handle);
				__args [5] = new JniArgumentValue (iconDocument == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconDocument).Handle);
				__args [6] = new JniArgumentValue (iconForm == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconForm).Handle);
				__args [7] = new JniArgumentValue (iconOverflow == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconOverflow).Handle);
				__args [8] = new JniArgumentValue (iconPhoto == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconPhoto).Handle);
				// Allocates the Java object for GetType(), not for this class. A managed subclass
				// is therefore created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;)V", GetType (), __args);
				// Adopts the new local reference before the Java constructor runs. Any callback
				// from that constructor can then find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was just allocated, using the same
				// signature and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;)V", this, __args);
			} finally {
				// Only raw handles were handed to JNI. These calls keep each managed argument
				// reachable until the constructor call has finished, so none of them is collected
				// early.
				global::System.GC.KeepAlive (_bindingComponent);
				global::System.GC.KeepAlive (_root);
				global::System.GC.KeepAlive (iconAction);
				global::System.GC.KeepAlive (iconComment);
				global::System.GC.KeepAlive (iconDocument);
				global::System.GC.KeepAlive (iconForm);
				global::System.GC.KeepAlive (iconOverflow);
				global::System.GC.KeepAlive (iconPhoto);
			}
		}

		/// <summary>
		/// Calls the static Java bind method with an existing view. It returns the wrapped binding,
		/// or null when Java returns null.
		/// </summary>
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Bind (global::Android.Views.View view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is passed to Java as a zero handle rather than raising an error
				// here. What happens next is up to the Java method.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				// The returned local reference is handed to the wrapper. If the Java object
				// already has a managed wrapper, GetObject returns that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Marked obsolete. It also passes a binding component, which is sent to Java as null when
		/// the component argument is null.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Bind (global::Android.Views.View view, global::Java.Lang.Object? component)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (component);
			}
		}

		/// <summary>
		/// Calls the static Java inflate method with only an inflater. The Java side creates the
		/// view tree and returns a binding for it.
		/// </summary>
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Inflate (global::Android.Views.LayoutInflater inflater)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
			}
		}

		/// <summary>
		/// The root may be null. attachToRoot is passed to Java as a boolean to say whether the new
		/// view should be added to that root.
		/// </summary>
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// This is the third argument, matching the Z in the signature. Changing the order
				// of these slots would misalign them with the Java parameters.
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Marked obsolete. It works like the three-argument Inflate, with an extra component
		/// handle as the fourth slot, sent as null when no component is given.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup? root, bool attachToRoot, global::Java.Lang.Object? component)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				__args [3] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
				// Keeps the component alive along with the inflater and root until the Java call
				// has finished.
				global::System.GC.KeepAlive (component);
			}
		}

		/// <summary>
		/// Marked obsolete. It inflates with no parent view and passes only the inflater and a
		/// component, which may be null.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Inflate (global::Android.Views.LayoutInflater inflater, global::Java.Lang.Object? component)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				// Wraps the result in the same way as the other overloads. A null Java result
				// becomes a null return value.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (component);
			}
		}
	}
}
