/*
 * Wraps a Java event that carries one arbitrary Java object as its tag, so managed code can create
 * the event and read the tag back. All members go through the static _members table, which ties
 * this type to its JNI class. The public constructor creates the Java instance and attaches its
 * handle to this wrapper, while the protected one only wraps a handle that already exists. Tag
 * calls Java's getTag, and n_GetTag is the reverse path by which Java reaches a managed Tag
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='ImageUpdateEvent']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/event/ImageUpdateEvent", DoNotGenerateAcw=true)]
	public class ImageUpdateEvent : global::Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type with ThresholdType and ThresholdClass to choose
		/// between a virtual Java call and one aimed at this class, which matters once a managed
		/// subclass exists.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as GetObject does in the Tag getter; no Java
		/// instance is created.
		/// </summary>
		protected ImageUpdateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='ImageUpdateEvent']/constructor[@name='ImageUpdateEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe ImageUpdateEvent (global::Java.Lang.Object? tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java instance, so
			// creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag goes over as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", this.GetType (), __args);
				// SetHandle sits between the start and finish steps so this wrapper is bound to
				// the new Java object before creation completes; TransferLocalRef hands the local
				// reference over to it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps tag alive until its handle has been passed through the constructor call.
				GC.KeepAlive (tag);
			}
		}

		static Delegate? cb_getTag;
#pragma warning disable CS0618 // Type or member is obsolete
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag is null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTag);
			return cb_getTag;
		}

		/// <summary>
		/// Runs when Java calls getTag on an object backed by a managed subclass: it finds the
		/// existing wrapper without taking ownership of the handle, reads Tag so any override runs,
		/// and returns a new local reference.
		/// </summary>
		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Event.ImageUpdateEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Tag);
		}
#pragma warning restore CS0618 // Type or member is obsolete

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		public virtual unsafe global::Java.Lang.Object Tag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='ImageUpdateEvent']/method[@name='getTag' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/Object;", "GetGetTagHandler")]
			get {
				const string __id = "getTag.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned wrapper takes over and releases the local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static readonly XAPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/event/ImageUpdateEvent", typeof (ImageUpdateEvent));
	}
}
