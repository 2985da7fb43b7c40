/*
 * Exposes the static methods of a Java class to C#, each of which returns an Android Intent, along
 * with three string constants. Every call follows the same path. Managed arguments become JNI
 * argument values, with strings and byte arrays first copied into new Java objects. The static
 * method is invoked through the shared _members table by its name and JNI signature. The returned
 * local reference is wrapped as a managed Intent. Native values are created before the try block
 * and released in its finally block, after the result has been wrapped, so they are freed even
 * when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']"
	[Register ("com/obratra/fieldview/util/IntentFactory", DoNotGenerateAcw=true)]
	public class IntentFactory : Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to the Java class named by its JNI path. This one static table
		/// resolves and caches the class and method IDs that every call below uses.
		/// StaticMethods.InvokeObjectMethod looks each method up by the key "name.signature", so a
		/// typo in a signature string fails only when that method is first called at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/IntentFactory", typeof (IntentFactory));

		/// <summary>
		/// Returns the raw JNI handle of the Java class taken from _members, without going through
		/// any instance. Internal code can use it wherever a class reference is needed, for example
		/// when checking whether a Java object is an instance of this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared peer table to the Java.Lang.Object base. Instance-side JNI work for
		/// this type then resolves against the same Java class as the static calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this peer belongs to. The value comes from the same
		/// _members table, so it always agrees with class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs the managed type with the Java class reported by ThresholdClass, so the runtime
		/// can match wrappers to the right managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// value tells the base class whether it now owns the handle, for example a local reference
		/// that it must release or replace with a global one.
		/// </summary>
		protected IntentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='APP_PACKAGE_CLIENT']"
		[Register ("APP_PACKAGE_CLIENT")]
		public const string AppPackageClient = (string) "com.obratra.fieldview";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='BROADCAST_RECEIVER_PERMISSION']"
		[Register ("BROADCAST_RECEIVER_PERMISSION")]
		public const string BroadcastReceiverPermission = (string) "com.obratra.fieldview.BROADCAST";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='WEB_LOGIN_ACTIVITY']"
		[Register ("WEB_LOGIN_ACTIVITY")]
		public const string WebLoginActivity = (string) "com.obratra.fieldview.WebLoginActivity";
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFileOpeningIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[Register ("getFileOpeningIntent", "(Landroid/content/Context;Landroid/net/Uri;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFileOpeningIntent (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			// The try block covers only the call. The finally block keeps the managed argument
			// wrappers reachable until Java has returned.
			try {
				// Room for exactly two arguments on the stack, one for each parameter in the
				// "(Context;Uri)" signature. Stack memory is freed automatically when the method
				// returns, so no cleanup is needed for it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes a zero handle, which Java receives as null. Any
				// other argument passes the handle of its existing Java peer, without copying the
				// object.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Runs the Java static method that has exactly this two-parameter signature. The
				// key string must match both the name and the descriptor, or the method lookup
				// fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFileOpeningIntent.(Landroid/content/Context;Landroid/net/Uri;)Landroid/content/Intent;", __args);
				// Takes ownership of the local reference that Java returned and wraps it as an
				// Intent. A zero handle, meaning Java returned null, gives a null Intent.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrappers alive until this point. Otherwise the garbage
				// collector could collect them, and release their Java handles, while Java is
				// still using the raw handles passed in __args.
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFileOpeningIntent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='java.lang.String']]"
		[Register ("getFileOpeningIntent", "(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFileOpeningIntent (global::Android.Content.Context context, global::Android.Net.Uri uri, string mimeType)
		{
			// Creates a Java string from the managed mimeType and holds a JNI local reference to
			// it. This happens before the try block, so the finally block below always has a value
			// to release.
			var native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Passes the new Java string's local reference. Unlike context and uri, which
				// already have Java peers, this string exists only for the duration of this call.
				__args [2] = new JniArgumentValue (native_mimeType);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFileOpeningIntent.(Landroid/content/Context;Landroid/net/Uri;Ljava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local reference made by NewString. On a long-running thread the JNI
				// local reference table would otherwise keep filling up. The deletion runs before
				// the KeepAlive calls, and only after the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_mimeType);
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFileOpeningIntent' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.lang.String']]"
		[Register ("getFileOpeningIntent", "(Landroid/net/Uri;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFileOpeningIntent (global::Android.Net.Uri uri, string mimetype)
		{
			// The same overload pattern as the three-argument version, but without a Context, so
			// the key selects the "(Uri;String)" signature.
			var native_mimetype = JNIEnv.NewString (mimetype);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (native_mimetype);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFileOpeningIntent.(Landroid/net/Uri;Ljava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mimetype);
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFormActivityForId", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForId (string formId)
		{
			// The formId is turned into a Java string. This method has no Java-peer arguments, so
			// the finally block only needs to delete this one local reference.
			var native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForId.(Ljava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForTemplate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFormActivityForTemplate", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForTemplate (string formId)
		{
			// Same parameter type as GetFormActivityForId, but the key calls a different Java
			// method, getFormActivityForTemplate with the "(String)" signature.
			var native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForTemplate.(Ljava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForTemplate' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='com.obratra.fieldview.model.Location'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("getFormActivityForTemplate", "(Ljava/lang/String;JLcom/obratra/fieldview/model/Location;FF)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForTemplate (string formId, long elementImageId, global::Com.Obratra.Fieldview.Model.Location selectedLocation, float xPos, float yPos)
		{
			var native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_formId);
				// A long argument is passed by value as a JNI long, the 'J' in the signature. For
				// example, elementImageId 7 reaches Java as the long 7, with no object created.
				__args [1] = new JniArgumentValue (elementImageId);
				__args [2] = new JniArgumentValue ((selectedLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedLocation).Handle);
				// Floats are passed by value as JNI floats. Both 'F' characters in the descriptor
				// must line up with xPos and yPos in this exact order, or Java reads the
				// coordinates swapped.
				__args [3] = new JniArgumentValue (xPos);
				__args [4] = new JniArgumentValue (yPos);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForTemplate.(Ljava/lang/String;JLcom/obratra/fieldview/model/Location;FF)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
				GC.KeepAlive (selectedLocation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForTemplate' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("getFormActivityForTemplate", "(Ljava/lang/String;JFF)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForTemplate (string formId, long elementImageId, float xPos, float yPos)
		{
			// Same as the Location overload but with no Location argument. That is why the
			// signature is "(String;JFF)" and only the string reference needs cleanup.
			var native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_formId);
				__args [1] = new JniArgumentValue (elementImageId);
				__args [2] = new JniArgumentValue (xPos);
				__args [3] = new JniArgumentValue (yPos);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForTemplate.(Ljava/lang/String;JFF)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForTemplate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getFormActivityForTemplate", "(J)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForTemplate (long formTemplateId)
		{
			// With only a primitive argument there is nothing to release, so no try/finally is
			// needed. For example, formTemplateId 42 is sent to "getFormActivityForTemplate.(J)".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (formTemplateId);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForTemplate.(J)Landroid/content/Intent;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForTemplate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("getFormActivityForTemplate", "(JZ)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForTemplate (long formTemplateId, bool isFormAction)
		{
			// Two slots: a long followed by a boolean. For example, calling this with (42, true)
			// invokes the "(JZ)" method with jlong 42 and jboolean true.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (formTemplateId);
			// A bool is sent as a JNI boolean, the 'Z' in the signature, which selects this
			// overload over the "(J)" one.
			__args [1] = new JniArgumentValue (isFormAction);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForTemplate.(JZ)Landroid/content/Intent;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForTemplate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("getFormActivityForTemplate", "(JLjava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForTemplate (long formTemplateId, string barcode)
		{
			// The barcode string is marshalled the same way as formId above. Only the Java string
			// needs deleting, because formTemplateId is a primitive.
			var native_barcode = JNIEnv.NewString (barcode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (formTemplateId);
				__args [1] = new JniArgumentValue (native_barcode);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForTemplate.(JLjava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_barcode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForTemplate' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("getFormActivityForTemplate", "(JLjava/lang/String;I)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForTemplate (long formTemplateId, string parentId, int parentTypeId)
		{
			// Creates the Java string for parentId. parentTypeId travels as a plain JNI int, the
			// 'I' in "(JLjava/lang/String;I)".
			var native_parentId = JNIEnv.NewString (parentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (formTemplateId);
				__args [1] = new JniArgumentValue (native_parentId);
				// The int is passed by value. For example, parentTypeId 3 arrives in Java as int
				// 3.
				__args [2] = new JniArgumentValue (parentTypeId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForTemplate.(JLjava/lang/String;I)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parentId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFormActivityForTemplate' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.obratra.fieldview.model.Location'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("getFormActivityForTemplate", "(JJLcom/obratra/fieldview/model/Location;FF)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFormActivityForTemplate (long formTemplateId, long elementImageId, global::Com.Obratra.Fieldview.Model.Location selectedLocation, float xPos, float yPos)
		{
			// The Location argument is the only reference here and it already has a Java peer, so
			// the finally block just keeps it alive. No local reference is created in this method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (formTemplateId);
				__args [1] = new JniArgumentValue (elementImageId);
				__args [2] = new JniArgumentValue ((selectedLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedLocation).Handle);
				__args [3] = new JniArgumentValue (xPos);
				__args [4] = new JniArgumentValue (yPos);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormActivityForTemplate.(JJLcom/obratra/fieldview/model/Location;FF)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (selectedLocation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFullscreenImageActivity' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='long'] and parameter[3][@type='byte[]']]"
		[Register ("getFullscreenImageActivity", "(Landroid/content/Context;J[B)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetFullscreenImageActivity (global::Android.Content.Context context, long templateId, byte[] blob)
		{
			// Copies the managed bytes into a new Java byte[] and holds a local reference to it.
			// Java works on this copy, not on the managed array itself.
			var native_blob = JNIEnv.NewArray (blob);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (templateId);
				__args [2] = new JniArgumentValue (native_blob);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFullscreenImageActivity.(Landroid/content/Context;J[B)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and delete run only when blob is not null. For a null blob no
				// array handle was created that would need releasing.
				if (blob != null) {
					// Copies the contents of the Java array back into blob, so any bytes the Java
					// method changed become visible to the caller. The local reference is deleted
					// only after this copy.
					JNIEnv.CopyArray (native_blob, blob);
					JNIEnv.DeleteLocalRef (native_blob);
				}
				GC.KeepAlive (context);
				GC.KeepAlive (blob);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getHelpWebViewActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getHelpWebViewActivity", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetHelpWebViewActivity (string helpUrl)
		{
			// helpUrl is marshalled into a Java string and released in the finally block, in the
			// same pattern as the other single-string overloads.
			var native_helpUrl = JNIEnv.NewString (helpUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_helpUrl);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHelpWebViewActivity.(Ljava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_helpUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getImageAnnotateActivity' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getImageAnnotateActivity", "(Landroid/net/Uri;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetImageAnnotateActivity (global::Android.Net.Uri imageFileUri)
		{
			// This overload takes the image as a Uri peer, so it only needs a KeepAlive. The
			// string overload that follows has to create and delete a Java string instead.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imageFileUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageFileUri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getImageAnnotateActivity.(Landroid/net/Uri;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (imageFileUri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getImageAnnotateActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getImageAnnotateActivity", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetImageAnnotateActivity (string mediaId)
		{
			// Same name as the Uri overload. The key's "(Ljava/lang/String;)" descriptor is what
			// selects the Java method that takes a media id.
			var native_mediaId = JNIEnv.NewString (mediaId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mediaId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getImageAnnotateActivity.(Ljava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mediaId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getImageAnnotateActivityForCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getImageAnnotateActivityForCache", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetImageAnnotateActivityForCache (string mediaId)
		{
			// A separate Java method from GetImageAnnotateActivity(string), even though the
			// parameter types are the same. The two are told apart only by name.
			var native_mediaId = JNIEnv.NewString (mediaId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mediaId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getImageAnnotateActivityForCache.(Ljava/lang/String;)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mediaId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getLoginActivity' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getLoginActivity", "(Z)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetLoginActivity (bool clearTop)
		{
			// Takes a boolean argument, unlike the LoginActivity property further down, which
			// calls the no-argument "()" overload of the same Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clearTop);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getLoginActivity.(Z)Landroid/content/Intent;", __args);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='COMMS_TEST_ACTIVITY']"
		public static unsafe global::Android.Content.Intent CommsTestActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getCommsTestActivity' and count(parameter)=0]"
			[Register ("getCommsTestActivity", "()Landroid/content/Intent;", "")]
			get {
				// Passing null as the argument pointer calls the no-argument "()" signature. Each
				// read of this property makes a new JNI call, because the result is not cached on
				// the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getCommsTestActivity.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='DASHBOARD_ACTIVITY']"
		public static unsafe global::Android.Content.Intent DashboardActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getDashboardActivity' and count(parameter)=0]"
			[Register ("getDashboardActivity", "()Landroid/content/Intent;", "")]
			get {
				// Follows the same no-argument pattern as CommsTestActivity. The returned local
				// reference is taken over by the wrapper, so the caller does not need to release
				// anything.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getDashboardActivity.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='FEEDBACK_WEB_VIEW_ACTIVITY']"
		public static unsafe global::Android.Content.Intent FeedbackWebViewActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getFeedbackWebViewActivity' and count(parameter)=0]"
			[Register ("getFeedbackWebViewActivity", "()Landroid/content/Intent;", "")]
			get {
				// A no-argument Java call. A null return from Java gives a null Intent here.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getFeedbackWebViewActivity.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='LOCATION_INTENT']"
		public static unsafe global::Android.Content.Intent LocationIntent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getLocationIntent' and count(parameter)=0]"
			[Register ("getLocationIntent", "()Landroid/content/Intent;", "")]
			get {
				// Each read calls getLocationIntent again, so two reads may return different
				// wrapper objects.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getLocationIntent.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='LOCATION_SETTINGS_INTENT']"
		public static unsafe global::Android.Content.Intent LocationSettingsIntent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getLocationSettingsIntent' and count(parameter)=0]"
			[Register ("getLocationSettingsIntent", "()Landroid/content/Intent;", "")]
			get {
				// A no-argument call to getLocationSettingsIntent, with its result wrapped the
				// same way as the other properties.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getLocationSettingsIntent.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='LOGIN_ACTIVITY']"
		public static unsafe global::Android.Content.Intent LoginActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getLoginActivity' and count(parameter)=0]"
			[Register ("getLoginActivity", "()Landroid/content/Intent;", "")]
			get {
				// Shares the Java method name with GetLoginActivity(bool). The "()" in the key
				// picks the parameterless overload.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getLoginActivity.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='PRIVACY_WEB_VIEW_ACTIVITY']"
		public static unsafe global::Android.Content.Intent PrivacyWebViewActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getPrivacyWebViewActivity' and count(parameter)=0]"
			[Register ("getPrivacyWebViewActivity", "()Landroid/content/Intent;", "")]
			get {
				// A no-argument call, resolved and cached through _members the first time it is
				// read.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getPrivacyWebViewActivity.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='PROJECT_GRAPH_ACTIVITY']"
		public static unsafe global::Android.Content.Intent ProjectGraphActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getProjectGraphActivity' and count(parameter)=0]"
			[Register ("getProjectGraphActivity", "()Landroid/content/Intent;", "")]
			get {
				// The same property pattern: no arguments, nothing to release, and ownership of
				// the result moves to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getProjectGraphActivity.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='SETTINGS_ACTIVITY']"
		public static unsafe global::Android.Content.Intent SettingsActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getSettingsActivity' and count(parameter)=0]"
			[Register ("getSettingsActivity", "()Landroid/content/Intent;", "")]
			get {
				// A no-argument static call. Because this is a property getter, the Java call runs
				// on every access.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getSettingsActivity.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/field[@name='SWITCH_PROJECT_ACTIVITY']"
		public static unsafe global::Android.Content.Intent SwitchProjectActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getSwitchProjectActivity' and count(parameter)=0]"
			[Register ("getSwitchProjectActivity", "()Landroid/content/Intent;", "")]
			get {
				// The last of the no-argument properties, wrapped in the same way as the others.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.StaticMethods.InvokeObjectMethod ("getSwitchProjectActivity.()Landroid/content/Intent;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='IntentFactory']/method[@name='getViewUrlIntent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("getViewUrlIntent", "(Landroid/content/Context;Ljava/lang/String;Z)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetViewUrlIntent (global::Android.Content.Context context, string url, bool reuseBrowserWindow)
		{
			// The url is made into a Java string before the try block, so the finally block can
			// delete it whether or not the call throws.
			var native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_url);
				// The bool is passed as the trailing 'Z' in "(Context;String;Z)". The argument
				// order must match the descriptor exactly.
				__args [2] = new JniArgumentValue (reuseBrowserWindow);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getViewUrlIntent.(Landroid/content/Context;Ljava/lang/String;Z)Landroid/content/Intent;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string that was created for url, and then keeps context alive
				// until the Java call has finished with its handle.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (context);
			}
		}
	}
}
