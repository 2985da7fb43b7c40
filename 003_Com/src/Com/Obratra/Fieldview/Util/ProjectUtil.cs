/*
 * Exposes one static Java method that takes an Android Context and returns the current Project as
 * a managed wrapper. The context handle goes in a single argument slot, and the returned local
 * reference is handed to the wrapper lookup.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/ProjectUtil", DoNotGenerateAcw=true)]
	public partial class ProjectUtil : global::Java.Lang.Object {

		/// <summary>
		/// Peer-members table for the Java class; GetCurrentProject resolves its static method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/ProjectUtil", typeof (ProjectUtil));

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
		/// Constructor used to wrap an existing Java instance; transfer decides who owns
		/// javaReference.
		/// </summary>
		protected ProjectUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("getCurrentProject", "(Landroid/content/Context;)Lcom/obratra/fieldview/model/Project;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.Project? GetCurrentProject (global::Android.Content.Context? context)
		{
			const string __id = "getCurrentProject.(Landroid/content/Context;)Lcom/obratra/fieldview/model/Project;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// over freeing it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until the Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
