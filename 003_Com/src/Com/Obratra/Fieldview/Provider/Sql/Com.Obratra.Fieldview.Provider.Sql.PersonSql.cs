/*
 * Exposes a Java class to managed code with four static methods that each take a Uri: three return
 * a SqlQuery object and one returns a string. Every method builds a one-slot JNI argument array
 * from the Uri's handle and invokes the Java method through the shared _members table. It then
 * converts the returned local reference, either wrapping it in a managed SqlQuery peer or copying
 * it into a managed string. A finally block keeps the Uri alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/PersonSql", DoNotGenerateAcw=true)]
	public partial class PersonSql : Java.Lang.Object {

		/// <summary>
		/// Static JNI class handle shared by all instances and static calls, resolved through
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class uses these two members to tell whether a call targets exactly this class
		/// or must be dispatched virtually to a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped; the transfer mode decides who frees
		/// its reference.
		/// </summary>
		protected PersonSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/constructor[@name='PersonSql' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PersonSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a Java instance is already bound, for example when a subclass or
			// the runtime set the handle first.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is bound before FinishCreateInstance runs the Java constructor, so
			// callbacks from that constructor find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name, caching the class and method lookups
		/// used by every member here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/PersonSql", typeof (PersonSql));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/method[@name='getDistributionPersons' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getDistributionPersons", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetDistributionPersons (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Uri becomes a Java null reference instead of a managed exception.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDistributionPersons.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// GetObject wraps the returned reference as a managed SqlQuery and takes ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, the Uri could be collected while Java is still reading its handle.
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/method[@name='getPerson' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPerson", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetPerson (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same single-Uri marshaling as GetDistributionPersons, invoking getPerson.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPerson.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/method[@name='getPersonExists' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPersonExists", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetPersonExists (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Invokes getPersonExists with the same one-argument pattern; the answer comes
				// back as a SqlQuery object, not a boolean.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPersonExists.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/method[@name='peopleWithinOrganisation' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("peopleWithinOrganisation", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string PeopleWithinOrganisation (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The signature declares a String result, so here the reference is copied into a
				// managed string rather than wrapped as SqlQuery.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("peopleWithinOrganisation.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the hold on the Uri only after the string has been copied out of the
				// Java result.
				global::System.GC.KeepAlive (uri);
			}
		}

	}
}
