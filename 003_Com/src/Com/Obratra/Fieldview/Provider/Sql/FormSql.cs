/*
 * Forwards calls from C# to the static methods of the Java class named in the Register attribute
 * below, over JNI. Methods and properties share one path. Any arguments go into a stack-allocated
 * JniArgumentValue buffer. The shared _members cache then finds the Java method by its name and
 * JNI signature and invokes it. The returned local reference is turned into a managed string,
 * SqlQuery, ObjectSqlQuery or ObjectSqlQuery array that takes ownership of it. Uri and
 * ContentValues arguments travel as their existing Java handles and are held alive until the call
 * returns, while string arguments are copied into Java strings that are freed afterwards; apart
 * from the static _members cache nothing is shared, and no call order is enforced here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql
{
	/// <summary>
	/// Ties this managed type to the Java class at the given JNI path. DoNotGenerateAcw=true tells
	/// the Android build not to produce a Java callable wrapper for this type, because the Java
	/// class already exists and managed code only calls into it.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/FormSql", DoNotGenerateAcw=true)]
	public class FormSql : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type cached in _members. The new
		/// modifier hides the class_ref of Java.Lang.Object, so code in this type gets this class
		/// rather than java.lang.Object. It names the class itself, never an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static cache used by every member below. It resolves the Java class once by its JNI name
		/// and looks up each method the first time its "name.(signature)" key is used. Every key
		/// string in this class must therefore match the Java declaration exactly, or the lookup
		/// fails when that member is first called. It also maps the Java class back to FormSql when
		/// instances are wrapped.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/FormSql", typeof (FormSql));

		/// <summary>
		/// Hands the shared _members cache to inherited Java.Lang.Object machinery, so JNI calls
		/// made through the base class resolve against this Java class. It is hidden from the
		/// debugger and editor completion because callers never need it directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle that Java.Lang.Object uses with ThresholdType. A call coming from a
		/// managed subclass must skip the subclass override and reach this class's Java
		/// implementation non-virtually, and this handle names that class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. The base class compares an instance's runtime
		/// type against it: an exact FormSql can be dispatched virtually, while a managed subclass
		/// is routed non-virtually to ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses this constructor
		/// when it needs a managed FormSql for a handle it already holds. The transfer value
		/// decides whether this wrapper takes over that JNI reference or leaves it with the caller.
		/// </summary>
		protected FormSql (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor; the signature "()V" means
		/// no parameters and a void result. The base call passes IntPtr.Zero with DoNotTransfer, so
		/// no handle is attached yet, and the body then builds the Java object and attaches it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FormSql () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was attached before this body ran, for
			// instance while the object is being activated from Java. Creating a second Java
			// object here would leave the wrapper pointing at a peer other than the one Java
			// holds.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type from GetType() rather than typeof(FormSql), so a managed
			// subclass gets a Java object of its own Java type. The result is a local reference
			// that must be attached before construction is finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper own the handle. The wrapper keeps its own
			// reference and releases the local one, so the local reference must not be used or
			// deleted again after this line.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the "()V" constructor on the attached object where
			// the earlier step only obtained it. It has to follow SetHandle, because it works on
			// the handle this wrapper now owns.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Calls the static Java getter getFormTypesForFilter on every read; nothing is cached on
		/// the managed side. Two reads therefore make two JNI calls and can return different
		/// strings if the Java side changed in between. There is no setter, so the value can only
		/// be read.
		/// </summary>
		public static unsafe string? FormTypesForFilter {
			[global::Android.Runtime.Register ("getFormTypesForFilter", "()Ljava/lang/String;", "")]
			get {
				// The null argument pointer matches the empty parameter list in
				// "()Ljava/lang/String;". GetString copies the Java string into a managed string
				// and, under TransferLocalRef, frees the returned local reference, so the managed
				// result outlives it.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getFormTypesForFilter.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same read path as FormTypesForFilter but reaches the Java getter
		/// getFormTypesWhichHaveAccessibleFormTemplates. Each access is a fresh JNI call, and a
		/// null Java result comes back as null, as the nullable string type allows.
		/// </summary>
		public static unsafe string? FormTypesWhichHaveAccessibleFormTemplates {
			[global::Android.Runtime.Register ("getFormTypesWhichHaveAccessibleFormTemplates", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getFormTypesWhichHaveAccessibleFormTemplates.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Invokes the static Java method areFormActionsClosed with one Uri and wraps its result as
		/// a SqlQuery, not a bool. The descriptor lists one android.net.Uri parameter and a
		/// SqlQuery result. The C# parameter and the GetObject type argument must agree with it,
		/// because only raw handles cross the boundary.
		/// </summary>
		[global::Android.Runtime.Register ("areFormActionsClosed", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? AreFormActionsClosed (global::Android.Net.Uri? uri)
		{
			try {
				// The argument buffer lives on the stack for this call only, which is why the
				// method is unsafe. Its length, 1, equals the number of parameters in the
				// descriptor; a mismatch would hand Java the wrong number of values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uri is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// Uri's existing JNI handle is passed, so no new reference is created and nothing
				// needs freeing afterwards.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// If the Java method throws, the exception surfaces here as a managed exception.
				// The finally block still runs, so uri is kept alive on every path out of the
				// method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("areFormActionsClosed.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// GetObject returns the managed wrapper for the returned handle and, under
				// TransferLocalRef, takes over the local reference. A null Java result yields
				// null, hence the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed uri reachable until the Java call has returned. Only its raw
				// handle was stored in the buffer. Without this line the collector could finalize
				// the wrapper and release that handle while Java is still reading it.
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns an array rather than a single object. The leading [ in the result part of the
		/// descriptor marks a Java array of ObjectSqlQuery, which is converted into a managed
		/// ObjectSqlQuery array.
		/// </summary>
		[global::Android.Runtime.Register ("clearFormGroupCountsOnLogicalGroupDisabled", "(Landroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]? ClearFormGroupCountsOnLogicalGroupDisabled (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("clearFormGroupCountsOnLogicalGroupDisabled.(Landroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				// GetArray returns System.Array, so the cast to ObjectSqlQuery[] is required. The
				// element type passed in must match the element class in the descriptor, and a
				// null Java array comes back as null.
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Takes a Uri and a long. In "(Landroid/net/Uri;J)" the J is a Java long, so
		/// rootTemplateId passes through as a 64-bit value; 42 here arrives in Java as 42L. The
		/// buffer is filled in declaration order, Uri in slot 0 and the long in slot 1.
		/// </summary>
		[global::Android.Runtime.Register ("createFirstTemporaryTable", "(Landroid/net/Uri;J)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? CreateFirstTemporaryTable (global::Android.Net.Uri? uri, long rootTemplateId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The JniArgumentValue(long) overload stores a jlong that matches the J slot. If
				// the parameter were changed to int, a different overload would be chosen and the
				// value would no longer fit the descriptor.
				__args [1] = new JniArgumentValue (rootTemplateId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createFirstTemporaryTable.(Landroid/net/Uri;J)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Has no try/finally because its only argument is a primitive long, so there is no managed
		/// wrapper to keep alive and no JNI reference to free. This class does not check whether
		/// CreateFirstTemporaryTable ran before it.
		/// </summary>
		[global::Android.Runtime.Register ("createSecondTemporaryTable", "(J)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? CreateSecondTemporaryTable (long rootTemplateId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rootTemplateId);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createSecondTemporaryTable.(J)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards one Uri to deleteAddedDynamicTableGroupRows and wraps the single ObjectSqlQuery
		/// it returns. Unlike ClearFormGroupCountsOnLogicalGroupDisabled, the result descriptor is
		/// L...; rather than [L...;, so GetObject is used instead of GetArray.
		/// </summary>
		[global::Android.Runtime.Register ("deleteAddedDynamicTableGroupRows", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? DeleteAddedDynamicTableGroupRows (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deleteAddedDynamicTableGroupRows.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Takes and returns strings. formID is copied into a new Java string whose local reference
		/// belongs to this method, and the Java result is copied back into a managed string before
		/// its own local reference is released.
		/// </summary>
		[global::Android.Runtime.Register ("deleteForm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? DeleteForm (string? formID)
		{
			// Created before the try so the finally block only deletes a reference that exists. If
			// this line throws, there is nothing to release.
			IntPtr native_formID = global::Android.Runtime.JNIEnv.NewString (formID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formID);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deleteForm.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string made above, even when the call throws. Strings need
				// this step instead of GC.KeepAlive because no managed wrapper owns the handle.
				// Skipping it inside a long loop could exhaust the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formID);
			}
		}

		/// <summary>
		/// No arguments, so null is passed as the argument pointer and nothing has to be cleaned
		/// up. GetString copies the returned Java string and releases its local reference.
		/// </summary>
		[global::Android.Runtime.Register ("dropFirstTemporaryTable", "()Ljava/lang/String;", "")]
		public static unsafe string? DropFirstTemporaryTable ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("dropFirstTemporaryTable.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Mirrors DropFirstTemporaryTable but reaches dropSecondTemporaryTable. The two are
		/// independent calls, and nothing here tracks whether the matching Create method was called
		/// first.
		/// </summary>
		[global::Android.Runtime.Register ("dropSecondTemporaryTable", "()Ljava/lang/String;", "")]
		public static unsafe string? DropSecondTemporaryTable ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("dropSecondTemporaryTable.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns a string rather than a query object. GetString copies the Java characters, so
		/// the managed result stays valid after the returned local reference is released.
		/// </summary>
		[global::Android.Runtime.Register ("getAnswerRequired", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetAnswerRequired (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAnswerRequired.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Same Uri-to-string path as GetAnswerRequired; only the Java method name in the lookup
		/// key differs. A misspelled key would still compile but would fail when the method is
		/// first invoked.
		/// </summary>
		[global::Android.Runtime.Register ("getBarcodeQuestionTemplate", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetBarcodeQuestionTemplate (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBarcodeQuestionTemplate.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Wraps the SqlQuery returned by getChildForms. GetObject can hand back an existing
		/// managed wrapper when one already exists for the same Java object, so callers should not
		/// rely on getting a fresh instance from each call.
		/// </summary>
		[global::Android.Runtime.Register ("getChildForms", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetChildForms (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getChildForms.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Passes a string and a bool. "(Ljava/lang/String;Z)" means a Java String followed by a
		/// boolean, so whereClause goes in slot 0 and forLogicalGroup in slot 1. The whereClause
		/// text reaches Java unchanged; nothing here checks or escapes it.
		/// </summary>
		[global::Android.Runtime.Register ("getDefaultAnswers", "(Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string? GetDefaultAnswers (string? whereClause, bool forLogicalGroup)
		{
			// Copied into a new Java string that this method owns until the finally block deletes
			// it. Only the handle, not the managed string, goes into the buffer.
			IntPtr native_whereClause = global::Android.Runtime.JNIEnv.NewString (whereClause);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_whereClause);
				// The bool overload of JniArgumentValue stores a jboolean, matching the Z in the
				// descriptor; true arrives in Java as true and false as false.
				__args [1] = new JniArgumentValue (forLogicalGroup);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultAnswers.(Ljava/lang/String;Z)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_whereClause);
			}
		}

		/// <summary>
		/// Forwards the Uri to getDocuments and wraps the SqlQuery it returns. The Uri object is
		/// not copied; Java receives the same Java object the caller holds.
		/// </summary>
		[global::Android.Runtime.Register ("getDocuments", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetDocuments (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDocuments.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Each call runs the Java getForm method again and returns the SqlQuery it builds. No
		/// managed caching is added, so repeated calls with the same uri make repeated JNI calls.
		/// </summary>
		[global::Android.Runtime.Register ("getForm", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetForm (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getForm.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// uri is used only as a Java argument. Nothing here parses or validates its path or query,
		/// so a malformed uri reaches getFormAnswer as it is.
		/// </summary>
		[global::Android.Runtime.Register ("getFormAnswer", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormAnswer (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormAnswer.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Despite the Count in the name, the result is a SqlQuery wrapper, not a number. Any count
		/// has to be read from that object by the caller.
		/// </summary>
		[global::Android.Runtime.Register ("getFormAnswerCommentCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormAnswerCommentCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormAnswerCommentCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Also returns a SqlQuery wrapper rather than an integer, differing from
		/// GetFormAnswerCommentCount only in the Java method it reaches.
		/// </summary>
		[global::Android.Runtime.Register ("getFormAnswerPhotoCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormAnswerPhotoCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormAnswerPhotoCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Plural counterpart of GetFormAnswer at the JNI level: the signatures are identical, and
		/// only the key "getFormAnswers.(...)" selects the other Java method.
		/// </summary>
		[global::Android.Runtime.Register ("getFormAnswers", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormAnswers.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns the Java method's string result as a managed string; null is possible, so
		/// callers must check it before use.
		/// </summary>
		[global::Android.Runtime.Register ("getFormElementsForTemplate", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetFormElementsForTemplate (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormElementsForTemplate.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Forwards the Uri to getFormLocationAnswer and wraps the SqlQuery it returns. A null uri
		/// is passed to Java as null rather than rejected here.
		/// </summary>
		[global::Android.Runtime.Register ("getFormLocationAnswer", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormLocationAnswer (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormLocationAnswer.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// One Uri in, one SqlQuery out. The try/finally exists only to keep uri alive through the
		/// call; the method allocates no JNI references of its own that need freeing.
		/// </summary>
		[global::Android.Runtime.Register ("getFormStructureWithAnswers", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormStructureWithAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormStructureWithAnswers.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// One of two overloads that share the Java name getFormTemplate. This one sends a Uri and
		/// expects a SqlQuery. Java tells the overloads apart only by signature, so the descriptor
		/// in the key is what selects this version.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplate", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormTemplate (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplate.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// The other getFormTemplate overload. "(J)Ljava/lang/String;" takes a long and returns a
		/// String, so formTemplateId, for example 7, is passed as 7L and the result comes back as
		/// text. It needs no try/finally because a primitive has nothing to keep alive or free.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplate", "(J)Ljava/lang/String;", "")]
		public static unsafe string? GetFormTemplate (long formTemplateId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (formTemplateId);
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getFormTemplate.(J)Ljava/lang/String;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns the Java string from getFormTemplateAllowGood as is. No conversion to bool or
		/// number happens here, so callers interpret the text themselves.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateAllowGood", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetFormTemplateAllowGood (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateAllowGood.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Same shape as GetAnswerRequired but bound to getFormTemplateAnswerRequired. Each call
		/// copies a new managed string, so repeated calls do not share one instance.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateAnswerRequired", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetFormTemplateAnswerRequired (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateAnswerRequired.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Wraps the SqlQuery from getFormTemplateBlobForOwner. Only the query wrapper crosses JNI
		/// here; no binary data is transferred by this call.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateBlobForOwner", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormTemplateBlobForOwner (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateBlobForOwner.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Passes the Uri to getFormTemplateByBarcodePrefix. Any barcode prefix has to be carried
		/// inside the Uri, since it is the only argument.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateByBarcodePrefix", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormTemplateByBarcodePrefix (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateByBarcodePrefix.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Uri-only counterpart to GetDefaultAnswers, which instead takes a where clause string and
		/// a flag. This one returns the Java string from getFormTemplateDefaultAnswers.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateDefaultAnswers", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetFormTemplateDefaultAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateDefaultAnswers.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Wraps the SqlQuery from getFormTemplateGoodAnswers. A null result from Java comes back
		/// as null, not as an empty query.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateGoodAnswers", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormTemplateGoodAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateGoodAnswers.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns a single string from getFormTemplateGroups. Any list structure inside it is not
		/// split or parsed on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateGroups", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetFormTemplateGroups (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateGroups.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns the identifier as a string rather than a number. Callers needing a numeric id
		/// must parse it and handle null.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateLinkID", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetFormTemplateLinkID (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateLinkID.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Wraps the SqlQuery from getFormTemplateList; the Uri alone determines which Java call is
		/// made, with no extra parameters.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateList", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormTemplateList (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateList.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Singular form; the signature matches GetFormTemplateWithAnswerForAnswer and
		/// GetFormTemplateWithAnswersForForm, so only the Java method name in the key separates the
		/// three.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateWithAnswer", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormTemplateWithAnswer (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateWithAnswer.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Another Uri-to-SqlQuery forwarder, reaching getFormTemplateWithAnswerForAnswer. Its
		/// local SqlQuery reference is handed to the wrapper and not kept by this method.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateWithAnswerForAnswer", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormTemplateWithAnswerForAnswer (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateWithAnswerForAnswer.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Forwards to getFormTemplateWithAnswersForForm.
		/// GetUnsecuredFormTemplateWithAnswersForForm has exactly the same parameter and result
		/// types, so mixing up the two C# calls would still compile.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplateWithAnswersForForm", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormTemplateWithAnswersForForm (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateWithAnswersForForm.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Takes a Uri, unlike the FormTypesForFilter property, which calls a parameterless Java
		/// getter. The result is the Java string returned by getFormTemplatesForFilter.
		/// </summary>
		[global::Android.Runtime.Register ("getFormTemplatesForFilter", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetFormTemplatesForFilter (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplatesForFilter.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns a string from getFormsAtLocationWithNoParent rather than a query object, so
		/// results arrive already materialized as text.
		/// </summary>
		[global::Android.Runtime.Register ("getFormsAtLocationWithNoParent", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetFormsAtLocationWithNoParent (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormsAtLocationWithNoParent.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Wraps the SqlQuery from getLastFormByBarcode. The choice of which form counts as last is
		/// made entirely on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("getLastFormByBarcode", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetLastFormByBarcode (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLastFormByBarcode.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Same Uri-to-SqlQuery path as GetLastFormByBarcode but reaching
		/// getLastOpenFormByPrefixAndBarcode. Any prefix and barcode have to be encoded in the
		/// single Uri argument.
		/// </summary>
		[global::Android.Runtime.Register ("getLastOpenFormByPrefixAndBarcode", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetLastOpenFormByPrefixAndBarcode (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLastOpenFormByPrefixAndBarcode.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Takes a Uri where GetDefaultAnswers takes a where clause string and a bool. The two
		/// reach different Java methods and are not overloads of each other.
		/// </summary>
		[global::Android.Runtime.Register ("getLogicalGroupDefaultAnswers", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetLogicalGroupDefaultAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLogicalGroupDefaultAnswers.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// The identifier comes back as a string, not a long. A missing value arrives as null, so
		/// callers must guard before parsing it.
		/// </summary>
		[global::Android.Runtime.Register ("getMostRecentFormTemplateId", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetMostRecentFormTemplateId (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMostRecentFormTemplateId.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Wraps the SqlQuery from getNotReadOnlyChildForms. Apart from the Java method name it is
		/// identical to GetChildForms.
		/// </summary>
		[global::Android.Runtime.Register ("getNotReadOnlyChildForms", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetNotReadOnlyChildForms (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNotReadOnlyChildForms.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Forwards to getOpenFormActions. The returned SqlQuery wrapper owns its reference, and
		/// nothing on the Java side is closed when this method returns.
		/// </summary>
		[global::Android.Runtime.Register ("getOpenFormActions", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetOpenFormActions (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOpenFormActions.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns the Java string from getPredefinedAnswer. A null uri is sent to Java as null
		/// rather than checked here.
		/// </summary>
		[global::Android.Runtime.Register ("getPredefinedAnswer", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetPredefinedAnswer (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPredefinedAnswer.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// SqlQuery counterpart in the predefined-answer group. The Action suffix only changes the
		/// Java method called; the JNI shape is the same as the other Uri-to-SqlQuery methods.
		/// </summary>
		[global::Android.Runtime.Register ("getPredefinedAnswerAction", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetPredefinedAnswerAction (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPredefinedAnswerAction.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns a string, whereas GetPredefinedAnswers returns a SqlQuery. The result type
		/// follows each Java method's descriptor, not the naming pattern.
		/// </summary>
		[global::Android.Runtime.Register ("getPredefinedAnswerGroup", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetPredefinedAnswerGroup (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPredefinedAnswerGroup.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Wraps the SqlQuery from getPredefinedAnswers. Its only argument is the Uri handle, which
		/// is kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("getPredefinedAnswers", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetPredefinedAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPredefinedAnswers.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Despite the Id in the name, the descriptor returns a SqlQuery, not a long or string. The
		/// caller obtains the id through that object.
		/// </summary>
		[global::Android.Runtime.Register ("getRootFormTemplateId", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetRootFormTemplateId (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRootFormTemplateId.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Forwards the Uri to getSqlAnswers and wraps the SqlQuery it returns. No SQL text is
		/// built or inspected in C#.
		/// </summary>
		[global::Android.Runtime.Register ("getSqlAnswers", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetSqlAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSqlAnswers.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// The only one of the four numbered parts that takes rootTemplateId.
		/// "(Landroid/net/Uri;J)" puts the Uri in slot 0 and the long in slot 1. This class imposes
		/// no order between Part1 to Part4; each is an independent JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("getUnansweredRequiredQuestionsPart1", "(Landroid/net/Uri;J)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetUnansweredRequiredQuestionsPart1 (global::Android.Net.Uri? uri, long rootTemplateId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (rootTemplateId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnansweredRequiredQuestionsPart1.(Landroid/net/Uri;J)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Second numbered part. It takes only the Uri; no root template id is passed, unlike
		/// Part1.
		/// </summary>
		[global::Android.Runtime.Register ("getUnansweredRequiredQuestionsPart2", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetUnansweredRequiredQuestionsPart2 (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnansweredRequiredQuestionsPart2.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Third numbered part, with the same signature as Part2 and Part4. Only the key text
		/// "getUnansweredRequiredQuestionsPart3" decides which Java method runs.
		/// </summary>
		[global::Android.Runtime.Register ("getUnansweredRequiredQuestionsPart3", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetUnansweredRequiredQuestionsPart3 (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnansweredRequiredQuestionsPart3.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Fourth numbered part, again Uri-only and returning a SqlQuery. Any result combining
		/// across the parts must happen in the caller.
		/// </summary>
		[global::Android.Runtime.Register ("getUnansweredRequiredQuestionsPart4", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetUnansweredRequiredQuestionsPart4 (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnansweredRequiredQuestionsPart4.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Identical in shape to GetFormTemplateWithAnswersForForm but reaches the Java method
		/// getUnsecuredFormTemplateWithAnswersForForm. The choice between them rests entirely on
		/// which C# method is called.
		/// </summary>
		[global::Android.Runtime.Register ("getUnsecuredFormTemplateWithAnswersForForm", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetUnsecuredFormTemplateWithAnswersForForm (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnsecuredFormTemplateWithAnswersForForm.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns a SqlQuery, not a bool, even though the name reads as a yes-or-no check. The
		/// answer has to be read from the query object.
		/// </summary>
		[global::Android.Runtime.Register ("isFormClosed", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? IsFormClosed (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("isFormClosed.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Also a SqlQuery rather than a bool. Apart from the Java name it follows the same path as
		/// IsFormClosed.
		/// </summary>
		[global::Android.Runtime.Register ("isFormComplete", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? IsFormComplete (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("isFormComplete.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// "(JJLandroid/net/Uri;)" means two longs then a Uri, so deviceId fills slot 0, startId
		/// slot 1 and uri slot 2. Both ids are long, so swapping them at a call site would compile
		/// and silently send the wrong values. The result is an ObjectSqlQuery array.
		/// </summary>
		[global::Android.Runtime.Register ("markAnswersInGroupAsDeleted", "(JJLandroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]? MarkAnswersInGroupAsDeleted (long deviceId, long startId, global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (deviceId);
				__args [1] = new JniArgumentValue (startId);
				__args [2] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("markAnswersInGroupAsDeleted.(JJLandroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Same three-argument shape as MarkAnswersInGroupAsDeleted. Only uri needs GC.KeepAlive,
		/// because the two longs are copied by value into the buffer.
		/// </summary>
		[global::Android.Runtime.Register ("populateDistributionOnWorkflowChange", "(JJLandroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]? PopulateDistributionOnWorkflowChange (long deviceId, long startId, global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (deviceId);
				__args [1] = new JniArgumentValue (startId);
				__args [2] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("populateDistributionOnWorkflowChange.(JJLandroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Forwards deviceId, startId and uri, in that order, to
		/// populateRequiredQuestionForDynamicTableRow and converts the returned Java array into
		/// ObjectSqlQuery[].
		/// </summary>
		[global::Android.Runtime.Register ("populateRequiredQuestionForDynamicTableRow", "(JJLandroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]? PopulateRequiredQuestionForDynamicTableRow (long deviceId, long startId, global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (deviceId);
				__args [1] = new JniArgumentValue (startId);
				__args [2] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("populateRequiredQuestionForDynamicTableRow.(JJLandroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Last of the four (long, long, Uri) methods. The buffer holds three slots, matching the
		/// three parameters in the descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("populateRequiredQuestionsFromTemplate", "(JJLandroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]? PopulateRequiredQuestionsFromTemplate (long deviceId, long startId, global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (deviceId);
				__args [1] = new JniArgumentValue (startId);
				__args [2] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("populateRequiredQuestionsFromTemplate.(JJLandroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns one ObjectSqlQuery rather than an array. The result descriptor has no leading [,
		/// which is why GetObject is used here.
		/// </summary>
		[global::Android.Runtime.Register ("setFormRequiredQuestionAnswered", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? SetFormRequiredQuestionAnswered (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("setFormRequiredQuestionAnswered.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Returns an array, whereas SetFormRequiredQuestionAnswered returns a single object. The [
		/// in the result descriptor decides which conversion applies.
		/// </summary>
		[global::Android.Runtime.Register ("setLogicalGroupRequiredQuestionsEnabled", "(Landroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]? SetLogicalGroupRequiredQuestionsEnabled (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("setLogicalGroupRequiredQuestionsEnabled.(Landroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Takes a Uri and a ContentValues. Both are passed as handles to the caller's existing
		/// Java objects, so any change Java makes to values is visible to the caller afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("undoFormGroupCountTree", "(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UndoFormGroupCountTree (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// A null values is sent as IntPtr.Zero, which Java sees as null; otherwise the
				// handle of the existing ContentValues is passed without making a copy.
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("undoFormGroupCountTree.(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				// values is kept alive for the same reason as uri. Both raw handles were copied
				// into the buffer, so each managed wrapper needs its own KeepAlive call.
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Uri-only update that returns one ObjectSqlQuery. It has no ContentValues, so anything
		/// Java needs has to be carried by the Uri.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormActionCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormActionCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormActionCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Passes uri and values to updateFormAnswerHasAction. The Java method receives the
		/// caller's ContentValues object itself, not a snapshot taken at call time.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormAnswerHasAction", "(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormAnswerHasAction (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormAnswerHasAction.(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Same (Uri, ContentValues) to ObjectSqlQuery shape as UpdateFormAnswerHasAction. Both
		/// arguments are kept alive in the finally block, even when the Java call throws.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormElementId", "(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormElementId (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormElementId.(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// The only (Uri, ContentValues) method here that returns an array. Its result goes through
		/// GetArray and is cast to ObjectSqlQuery[].
		/// </summary>
		[global::Android.Runtime.Register ("updateFormExpiry", "(Landroid/net/Uri;Landroid/content/ContentValues;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]? UpdateFormExpiry (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormExpiry.(Landroid/net/Uri;Landroid/content/ContentValues;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Has the same signature as UndoFormGroupCountTree. The two differ only in the Java method
		/// name, so the C# name chosen at the call site decides which one runs.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormGroupCountTree", "(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormGroupCountTree (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormGroupCountTree.(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Forwards uri and values to updateFormIssuedToOrganisationId and wraps the single
		/// ObjectSqlQuery it returns.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormIssuedToOrganisationId", "(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormIssuedToOrganisationId (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormIssuedToOrganisationId.(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Uri-only update; any new parent value has to be carried inside the Uri, since no
		/// ContentValues is passed.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormParent", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormParent (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormParent.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Takes only a Uri and returns an ObjectSqlQuery. No count is computed or returned as a
		/// number on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormRequiredQuestionCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormRequiredQuestionCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormRequiredQuestionCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Unlike UpdateFormRequiredQuestionCount, this one also passes a ContentValues, so its
		/// second argument slot and second KeepAlive are required.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormRequiredQuestionsAnsweredCount", "(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormRequiredQuestionsAnsweredCount (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormRequiredQuestionsAnsweredCount.(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Uri-only; the two-slot pattern of the ContentValues methods does not apply, and the
		/// buffer has a single entry.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormTotalQuestionCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormTotalQuestionCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormTotalQuestionCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Last of the (Uri, ContentValues) updates. As with the others, values goes by handle, and
		/// both wrappers are kept alive until updateFormWorkflowId returns or throws.
		/// </summary>
		[global::Android.Runtime.Register ("updateFormWorkflowId", "(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery? UpdateFormWorkflowId (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateFormWorkflowId.(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
			}
		}

	}
}
