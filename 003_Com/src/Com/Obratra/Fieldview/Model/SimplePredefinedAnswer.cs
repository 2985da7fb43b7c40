/*
 * Exposes a Java model class to .NET as a managed peer that carries no bound methods. The static
 * _members table maps this type to the Java class path, and the class handle, JniPeerMembers,
 * ThresholdClass and ThresholdType all read from it. Managed objects of this type come only from
 * wrapping existing Java references through the protected constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	[global::Android.Runtime.Register ("com/obratra/fieldview/model/SimplePredefinedAnswer", DoNotGenerateAcw=true)]
	public partial class SimplePredefinedAnswer : global::Java.Lang.Object {

		/// <summary>
		/// Created once per type and shared by every instance; it is the single source for the Java
		/// class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/SimplePredefinedAnswer", typeof (SimplePredefinedAnswer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
		/// Wraps a Java object that already exists; transfer tells the base class whether to take
		/// over the JNI reference.
		/// </summary>
		protected SimplePredefinedAnswer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
