/*
 * Binds a Java class that has a public no-argument constructor and one static boolean query.
 * ContainsPoint forwards a Context, a long location id and a PointF to the Java method
 * containsPoint and returns its answer. Both the constructor and the query resolve through the
 * static _members table at the end of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationPolygon']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/LocationPolygon", DoNotGenerateAcw=true)]
	public partial class LocationPolygon : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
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
		/// Wraps an existing Java object; the runtime uses it, while callers wanting a new instance
		/// use the no-argument constructor.
		/// </summary>
		protected LocationPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationPolygon']/constructor[@name='LocationPolygon' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocationPolygon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, as during activation from Java.
			if (Handle != IntPtr.Zero)
				return;


			// There are no constructor arguments, so null stands in for the argument array.
			// SetHandle takes over the returned local reference before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationPolygon']/method[@name='containsPoint' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='android.graphics.PointF']]"
		[Register ("containsPoint", "(Landroid/content/Context;JLandroid/graphics/PointF;)Z", "")]
		public static unsafe bool ContainsPoint (global::Android.Content.Context? context, long locationId, global::Android.Graphics.PointF? point)
		{
			// Static call, so no instance is needed. The arguments go in signature order: Context,
			// long, PointF.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (locationId);
				__args [2] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// InvokeBooleanMethod turns the JNI boolean into a C# bool; a null context or
				// point is sent to Java as null.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("containsPoint.(Landroid/content/Context;JLandroid/graphics/PointF;)Z", __args);
				return __rm;
			} finally {
				// Keeps context and point reachable until the Java call returns; locationId is a
				// value copy and needs none.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Member table for the Java class; ContainsPoint and the constructor look up their method
		/// IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/LocationPolygon", typeof (LocationPolygon));
	}
}
