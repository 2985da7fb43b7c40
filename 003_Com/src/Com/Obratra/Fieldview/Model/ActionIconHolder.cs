/*
 * Wraps a Java object that holds five ImageView fields, so managed code can read and write those
 * fields, build an instance through the Java static factory From, and call resetIconsAndBadges.
 * Every property and method finds its Java member through the shared _members cache, using a
 * name-plus-signature string that must match the Java class exactly. A managed subclass that
 * overrides ResetIconsAndBadges is reached from Java through the lazily built
 * cb_resetIconsAndBadges delegate and n_ResetIconsAndBadges. Constructing from managed code
 * creates the Java object; wrapping an existing Java object uses the protected (IntPtr,
 * JniHandleOwnership) constructor.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/ActionIconHolder", DoNotGenerateAcw=true)]
	public class ActionIconHolder : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='actionIcon']"
		[Register ("actionIcon")]
		public global::Android.Widget.ImageView? ActionIcon {
			get {
				// Reads the Java field as a fresh local reference. TransferLocalRef hands that
				// reference to the returned wrapper, which releases it, so each read leaves no
				// local reference behind.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("actionIcon.Landroid/widget/ImageView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference for value to pass to SetValue. The Java field
				// then keeps its own reference to the view, independent of this one.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("actionIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is freed even when SetValue
					// throws. Repeated sets would otherwise fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='commentIcon']"
		[Register ("commentIcon")]
		public global::Android.Widget.ImageView? CommentIcon {
			get {
				// Same read and ownership pattern as ActionIcon. Only the field name in the lookup
				// string differs.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("commentIcon.Landroid/widget/ImageView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Same temporary-reference pattern as the ActionIcon setter, aimed at the
					// commentIcon field.
					_members.InstanceFields.SetValue ("commentIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='documentIcon']"
		[Register ("documentIcon")]
		public global::Android.Widget.ImageView? DocumentIcon {
			get {
				// Reads documentIcon, with the same transfer of the local reference to the
				// wrapper.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("documentIcon.Landroid/widget/ImageView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("documentIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='overflowIcon']"
		[Register ("overflowIcon")]
		public global::Android.Widget.ImageView? OverflowIcon {
			get {
				// Reads overflowIcon, with the same transfer of the local reference to the
				// wrapper.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("overflowIcon.Landroid/widget/ImageView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("overflowIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='photoIcon']"
		[Register ("photoIcon")]
		public global::Android.Widget.ImageView? PhotoIcon {
			get {
				// Reads photoIcon, with the same transfer of the local reference to the wrapper.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("photoIcon.Landroid/widget/ImageView;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("photoIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java class handle for this type, read from _members. It is the same handle that
		/// ThresholdClass returns.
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
			// ThresholdClass and ThresholdType report this class's own Java class and managed type
			// to the base object, rather than those of Java.Lang.Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. transfer states whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected ActionIconHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type cache of the Java class reference and of the field and method IDs it has looked
		/// up. It is keyed by the strings passed to InstanceFields, InstanceMethods and
		/// StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/ActionIconHolder", typeof (ActionIconHolder));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ActionIconHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object was bound during base construction, for
			// example when Java created it first. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java
			// counterpart class. The handle is set before FinishCreateInstance runs the Java ()V
			// constructor, so a callback into managed code during that constructor finds this
			// wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/method[@name='from' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("from", "(Landroid/content/Context;Landroid/view/View;IIII)Lcom/obratra/fieldview/model/ActionIconHolder;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.ActionIconHolder? From (global::Android.Content.Context? context, global::Android.Views.View? parent, int commentCount, int photoCount, int actionCount, int documentCount)
		{
			try {
				// The six JNI arguments are kept on the stack. A null context or parent becomes
				// IntPtr.Zero, which Java sees as null, and the four counts are passed as Java
				// ints.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				__args [2] = new JniArgumentValue (commentCount);
				__args [3] = new JniArgumentValue (photoCount);
				__args [4] = new JniArgumentValue (actionCount);
				__args [5] = new JniArgumentValue (documentCount);
				// Static call. The returned local reference is taken over and released by the
				// wrapper built on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Landroid/content/Context;Landroid/view/View;IIII)Lcom/obratra/fieldview/model/ActionIconHolder;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ActionIconHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context and parent reachable until the JNI call returns, so the handles
				// read above stay valid for the whole call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (parent);
			}
		}

		static Delegate? cb_resetIconsAndBadges;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third Register argument on ResetIconsAndBadges. Renaming it
		/// breaks the path by which Java reaches a managed override. The delegate is built once and
		/// cached in cb_resetIconsAndBadges.
		/// </summary>
		static Delegate GetResetIconsAndBadgesHandler ()
		{
			if (cb_resetIconsAndBadges is null)
				cb_resetIconsAndBadges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetIconsAndBadges);
			return cb_resetIconsAndBadges;
		}

		static void n_ResetIconsAndBadges (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame. The
			// call below is virtual, so a managed override runs.
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.ActionIconHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetIconsAndBadges ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/method[@name='resetIconsAndBadges' and count(parameter)=0]"
		[Register ("resetIconsAndBadges", "()V", "GetResetIconsAndBadgesHandler")]
		public virtual unsafe void ResetIconsAndBadges ()
		{
			// Dispatches to the Java method by name and signature, with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetIconsAndBadges.()V", this, null);
		}

	}
}
