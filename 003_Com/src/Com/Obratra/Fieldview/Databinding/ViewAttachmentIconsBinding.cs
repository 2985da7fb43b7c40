/*
 * Exposes a Java data-binding class to C#: six ImageView fields of the Java object become
 * properties read and written through JNI, and the static Bind and Inflate methods forward to the
 * Java factories of the same names and wrap the returned object. Every lookup goes through a
 * static JniPeerMembers table keyed on the Java class name, and each member is addressed by its
 * name plus JNI signature, so those strings must match the Java declarations exactly. Because the
 * class is abstract, the invoker subclass below wraps Java instances that have no closer managed
 * type and forwards the abstract ViewDataBinding members to the Java object's implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	/// <java-name>
	/// com/obratra/fieldview/databinding/ViewAttachmentIconsBinding
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewAttachmentIconsBinding", DoNotGenerateAcw=true)]
	public abstract class ViewAttachmentIconsBinding : global::AndroidX.DataBinding.ViewDataBinding {
		/// <java-name>
		/// iconAction
		/// </java-name>
		[global::Android.Runtime.Register ("iconAction")]
		public global::Android.Widget.ImageView IconAction {
			// Reads the Java field by its name and type descriptor. The returned local reference
			// is handed to GetObject with TransferLocalRef, so the wrapper takes it over and no
			// separate delete is needed. If the field holds null the handle is zero and the result
			// is null; the null-forgiving operator only silences the compiler and checks nothing.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconAction.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Writing converts the managed ImageView to a fresh JNI local reference, stores it
			// into the Java field and deletes that local reference in the finally block. The Java
			// field keeps its own reference, so deleting the local one does not clear the field.
			set {
							IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						// A null value gives a zero handle, which stores null in the Java field.
						try {				_members.InstanceFields.SetValue ("iconAction.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					// Without this delete, each assignment would leak one local reference, and
					// many assignments within one native frame could overflow the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}			}
		}
		/// <java-name>
		/// iconComment
		/// </java-name>
		[global::Android.Runtime.Register ("iconComment")]
		public global::Android.Widget.ImageView IconComment {
			// Same read pattern as IconAction, with only the field name in the key changed. A
			// misspelt key is not caught at compile time and only fails when the field lookup
			// runs.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconComment.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Mirrors the IconAction setter: the local reference is created and stored, then
			// released whether or not SetValue throws.
			set {
							IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {				_members.InstanceFields.SetValue ("iconComment.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			}
		}
		/// <java-name>
		/// iconDocument
		/// </java-name>
		[global::Android.Runtime.Register ("iconDocument")]
		public global::Android.Widget.ImageView IconDocument {
			// The key format is the field name, a dot, then the JNI descriptor;
			// Landroid/widget/ImageView; denotes android.widget.ImageView.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconDocument.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
							IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {				_members.InstanceFields.SetValue ("iconDocument.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			}
		}
		/// <java-name>
		/// iconForm
		/// </java-name>
		[global::Android.Runtime.Register ("iconForm")]
		public global::Android.Widget.ImageView IconForm {
			// Each getter call crosses JNI and may either create a wrapper or return the peer
			// already registered for that Java object, so code that uses a view repeatedly can
			// keep the result rather than re-read the property.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconForm.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
							IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {				_members.InstanceFields.SetValue ("iconForm.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			}
		}
		/// <java-name>
		/// iconOverflow
		/// </java-name>
		[global::Android.Runtime.Register ("iconOverflow")]
		public global::Android.Widget.ImageView IconOverflow {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconOverflow.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
							IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {				_members.InstanceFields.SetValue ("iconOverflow.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			}
		}
		/// <java-name>
		/// iconPhoto
		/// </java-name>
		[global::Android.Runtime.Register ("iconPhoto")]
		public global::Android.Widget.ImageView IconPhoto {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (_members.InstanceFields.GetObjectValue ("iconPhoto.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
							IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {				_members.InstanceFields.SetValue ("iconPhoto.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}			}
		}
		/// <summary>
		/// Raw JNI class reference of the Java class, taken from the shared member table. It
		/// belongs to that table, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so inherited calls resolve
		/// against the Java class named in that table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructors are preserved by the preserve pass in the Xamarin.Android SDK")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the runtime type with this threshold to decide whether an
		/// inherited Java method is called virtually or non-virtually.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructors are preserved by the preserve pass in the Xamarin.Android SDK")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. For this abstract type it reports the type's own
		/// peer type, while the invoker overrides it with its own type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Type.GetType (string) could be linker trimmed away. Keep used to limit accessing the runtime type only. Activation uses Class Handle via JNI → Type.GetTypeFromHandle (IntPtr) → [Dynamically accessed members] ctor.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base whether to
		/// take over, copy or leave the passed reference, and it is used when Java hands an
		/// instance to managed code.
		/// </summary>
		protected ViewAttachmentIconsBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from managed code. The base first receives a zero handle, and
		/// then the Java constructor with this exact signature is called with the nine arguments.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;)V", "")]
		protected unsafe ViewAttachmentIconsBinding (global::Java.Lang.Object? _bindingComponent, global::Android.Views.View? _root, int _localFieldCount, global::Android.Widget.ImageView? iconAction, global::Android.Widget.ImageView? iconComment, global::Android.Widget.ImageView? iconDocument, global::Android.Widget.ImageView? iconForm, global::Android.Widget.ImageView? iconOverflow, global::Android.Widget.ImageView? iconPhoto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this managed object is being built for a Java
			// object that exists already. Returning here avoids constructing a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The nine slots follow the order of the JNI signature: the binding component, the
				// root view, the int field count, then the six image views. Each null reference
				// argument becomes a zero handle, which is Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (_bindingComponent == null ? IntPtr.Zero : ((global::Java.Lang.Object) _bindingComponent).Handle);
				__args [1] = new JniArgumentValue (_root == null ? IntPtr.Zero : ((global::Java.Lang.Object) _root).Handle);
				// The int goes across by value as a JNI int, with no handle involved.
				__args [2] = new JniArgumentValue (_localFieldCount);
				__args [3] = new JniArgumentValue (iconAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconAction).Handle);
				__args [4] = new JniArgumentValue (iconComment == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconComment).Handle);
				__args [5] = new JniArgumentValue (iconDocument == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconDocument).Handle);
				__args [6] = new JniArgumentValue (iconForm == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconForm).Handle);
				__args [7] = new JniArgumentValue (iconOverflow == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconOverflow).Handle);
				__args [8] = new JniArgumentValue (iconPhoto == null ? IntPtr.Zero : ((global::Java.Lang.Object) iconPhoto).Handle);
				// Passing GetType() lets a managed subclass have its own Java class constructed.
				// In that case the object can be allocated here and its constructor run in
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;)V", GetType (), __args);
				// The handle is set between the two steps so that this managed peer is registered
				// before the Java constructor runs. Any call back into managed code during
				// construction can then find it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Landroid/view/View;ILandroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;Landroid/widget/ImageView;)V", this, __args);
			} finally {
				// Each argument is kept reachable until the JNI calls finish. Only raw handles
				// were copied into the argument block, and a collected wrapper could release its
				// Java reference in the middle of the call.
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

		// The following are fields from: com/obratra/fieldview/databinding/ViewAttachmentIconsBinding

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAttachmentIconsBinding", typeof (ViewAttachmentIconsBinding));

		// The following are methods from: com/obratra/fieldview/databinding/ViewAttachmentIconsBinding

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Bind (global::Android.Views.View? view)
		{
			// Calls the Java static bind(View) and wraps its result. The returned local reference
			// is transferred to the wrapper, and a zero result handle gives null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The key joins the method name and the JNI signature with a dot, so overloads
				// differ only in the signature part.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bind.(Landroid/view/View;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Deprecated overload that also passes a binding component object as the second Java
		/// argument; otherwise it works the same as Bind(View).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("bind", "(Landroid/view/View;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Bind (global::Android.Views.View? view, global::Java.Lang.Object? component)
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
		/// Forwards to the Java static inflate(LayoutInflater) and wraps the returned binding. The
		/// inflater is only borrowed and is kept alive until the call returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Inflate (global::Android.Views.LayoutInflater? inflater)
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
		/// Three-argument inflate that passes through the parent view group and the attach flag.
		/// attachToRoot is marshalled as a JNI boolean, the Z in the signature, and a null root is
		/// sent as Java null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Inflate (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? root, bool attachToRoot)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [2] = new JniArgumentValue (attachToRoot);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Deprecated four-argument inflate that adds a binding component after the attach flag, in
		/// the order of its signature.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;ZLjava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Inflate (global::Android.Views.LayoutInflater? inflater, global::Android.Views.ViewGroup? root, bool attachToRoot, global::Java.Lang.Object? component)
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
				global::System.GC.KeepAlive (component);
			}
		}

		/// <summary>
		/// Deprecated inflate that takes an inflater and a component but no root; the component is
		/// the second Java argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "This call site plays into the opening and closing of ACW type hierarchies in androidtypemap.json. It is safe and some other call site will keep these types alive statically because otherwise ACW generation would be broken.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("inflate", "(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding? Inflate (global::Android.Views.LayoutInflater? inflater, global::Java.Lang.Object? component)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (inflater == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflater).Handle);
				__args [1] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("inflate.(Landroid/view/LayoutInflater;Ljava/lang/Object;)Lcom/obratra/fieldview/databinding/ViewAttachmentIconsBinding;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (inflater);
				global::System.GC.KeepAlive (component);
			}
		}

	}


	/// <java-name>
	/// com/obratra/fieldview/databinding/ViewAttachmentIconsBinding
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewAttachmentIconsBinding", DoNotGenerateAcw=true)]
	internal class ViewAttachmentIconsBindingInvoker : global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding {

		/// <summary>
		/// Only wraps an existing Java object. Unlike the base's nine-argument constructor, it
		/// never creates a Java instance.
		/// </summary>
		public ViewAttachmentIconsBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own member table, so the lookups below use the same Java class
		/// name with the invoker as the managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructors are preserved by the preserve pass in the Xamarin.Android SDK")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returning the invoker type makes the base treat calls from this wrapper as virtual. The
		/// abstract members need this so that the Java object's concrete implementation runs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:UnrecognizedReflectionPattern", Justification = "Type.GetType (string) could be linker trimmed away. Keep used to limit accessing the runtime type only. Activation uses Class Handle via JNI → Type.GetTypeFromHandle (IntPtr) → [Dynamically accessed members] ctor.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// InvokeAbstractBooleanMethod calls hasPendingBindings virtually on the Java object, which
		/// reaches whichever Java class implements it. The null argument block means the method
		/// takes no arguments.
		/// </summary>
		public override unsafe bool HasPendingBindings {
			[global::Android.Runtime.Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Forwards executeBindings with no arguments by virtual JNI dispatch, so the Java object's
		/// implementation does the work.
		/// </summary>
		[global::Android.Runtime.Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards invalidateAll in the same way. Any Java exception thrown surfaces from the
		/// invoke call.
		/// </summary>
		[global::Android.Runtime.Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Passes the three arguments in signature order (int, object, int), sending a null object
		/// as Java null, and returns the boolean the Java implementation gives.
		/// </summary>
		[global::Android.Runtime.Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the object argument alive until the JNI call returns, since only its
				// handle was copied.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Forwards setVariable with an int argument and an object argument, and returns the Java
		/// boolean result unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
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

		/// <summary>
		/// Separate member table for the invoker. It has the same Java class name as the base's
		/// table but is bound to the invoker type, which is what ThresholdType and JniPeerMembers
		/// above report.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAttachmentIconsBinding", typeof (ViewAttachmentIconsBindingInvoker));

	}
}
