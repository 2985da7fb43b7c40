/*
 * Exposes the Java class com.obratra.fieldview.model.MediaMetadata to C# as a wrapper with seven
 * read-write properties: a date-time string, a media ID string, GPS accuracy, latitude and
 * longitude as nullable java.lang.Double, and integer X and Y resolutions. Each property getter or
 * setter looks up its Java method by name and JNI signature through the shared static _members
 * table, then invokes it on the Java instance behind Handle. Each accessor also has a static n_
 * callback and a lazily cached delegate, so a Java call on an object whose managed type overrides
 * the property reaches the managed override. Construction must set Handle before any property is
 * used, since every accessor calls through it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Obratra.Fieldview.Model {
	// Metadata.generateApi()
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/MediaMetadata", DoNotGenerateAcw=true)]
	public class MediaMetadata : global::Java.Lang.Object {
		/// <summary>
		/// Caches type and method lookups for the Java class named here; the constructor and every
		/// accessor below resolve their Java methods through this one static instance, keyed by a
		/// method name joined to a JNI signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/MediaMetadata", typeof (MediaMetadata));

		internal static IntPtr class_ref {
			get {
				// Returns the JNI handle of the Java class itself, not of any instance, so the
				// value is the same for every MediaMetadata object.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared lookup table to the Java.Lang.Object base, so base-class machinery
		/// resolves members against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle that the member table belongs to; it is read
		/// together with ThresholdType below when a managed subclass derives from this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:PreserveMembersTypesOnTypes",
		    Justification = "The nature of Java bindings requires us to preserve members of base types and interfaces " +
		                    "which may only appear in the generated Java Bridge `.class` file. Those generated types " +
		                    "have no connection to trimming.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Names the managed type that the shared member table was built for, which can differ from
		/// GetType() on a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:PreserveMembersTypesOnTypes",
		    Justification = "The nature of Java bindings requires us to preserve members of base types and interfaces " +
		                    "which may only appear in the generated Java Bridge `.class` file. Those generated types " +
		                    "have no connection to trimming.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells whether
		/// this wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected MediaMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/constructor[@name='MediaMetadata' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MediaMetadata () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero Handle means a Java instance is
			// already attached by the time this body runs, and creating another would leave that
			// one orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of a constructor that takes no arguments and returns
			// void.
			const string __id = "()V";
			// Passing GetType() instead of this class lets a managed subclass get an instance of
			// its own Java counterpart. This start call pairs with FinishCreateInstance below, and
			// SetHandle must run between the two.
			var __ptr = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this wrapper take over the local reference from the start
			// call, so it is not released separately here.
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the Java side now that Handle points at the new Java
			// object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate built on first request, so later lookups reuse a single delegate
		/// instead of wrapping n_GetDateTimeTaken again each time.
		/// </summary>
		static Delegate cb_getDateTimeTaken;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the DateTimeTaken getter; the
		/// runtime finds it by that name to bind the Java method to n_GetDateTimeTaken.
		/// </summary>
		static Delegate GetGetDateTimeTakenHandler ()
		{
			if (cb_getDateTimeTaken == null)
				cb_getDateTimeTaken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateTimeTaken);
			return cb_getDateTimeTaken;
		}

		/// <summary>
		/// Runs when Java calls getDateTimeTaken on an object backed by a managed instance; jnienv
		/// and native__this come straight from the JNI call.
		/// </summary>
		static IntPtr n_GetDateTimeTaken (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer borrows native__this: the JNI caller still owns that reference, so the
			// wrapper must not free it.
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property through virtual dispatch, so a managed override supplies the
			// value, then turns the C# string into a new Java string reference returned to Java.
			return JNIEnv.NewString (__this.DateTimeTaken);
		}
#pragma warning restore 0169

		static Delegate cb_setDateTimeTaken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateTimeTaken_Ljava_lang_String_Handler ()
		{
			if (cb_setDateTimeTaken_Ljava_lang_String_ == null)
				cb_setDateTimeTaken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDateTimeTaken_Ljava_lang_String_);
			return cb_setDateTimeTaken_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setDateTimeTaken; it turns the Java argument into a C# string and
		/// assigns the managed property, which again dispatches to any override.
		/// </summary>
		static void n_SetDateTimeTaken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateTimeTaken)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java text into a C# string without taking the incoming reference, which
			// stays owned by the caller.
			string? dateTimeTaken = global::Android.Runtime.JNIEnv.GetString (native_dateTimeTaken, JniHandleOwnership.DoNotTransfer);
			__this.DateTimeTaken = dateTimeTaken;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable string held by the Java object; the getter calls getDateTimeTaken and the
		/// setter calls setDateTimeTaken, both as virtual Java calls on this instance.
		/// </summary>
		public virtual unsafe string? DateTimeTaken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='getDateTimeTaken' and count(parameter)=0]"
			[Register ("getDateTimeTaken", "()Ljava/lang/String;", "GetGetDateTimeTakenHandler")]
			get {
				// The id joins the Java method name and its JNI signature; "()Ljava/lang/String;"
				// means no arguments and a String result.
				const string __id = "getDateTimeTaken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetString, which copies
				// the text and then releases that reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='setDateTimeTaken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDateTimeTaken", "(Ljava/lang/String;)V", "GetSetDateTimeTaken_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try block; the finally below deletes this
				// local reference once the call returns or throws, so repeated sets do not pile up
				// local references.
				IntPtr native_dateTimeTaken = JNIEnv.NewString (value);
				const string __id = "setDateTimeTaken.(Ljava/lang/String;)V";
				try {
					// One stack slot, matching the single String parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_dateTimeTaken);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_dateTimeTaken);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for DateTimeTaken, here for getGpsAccuracy.
		/// </summary>
		static Delegate cb_getGpsAccuracy;
#pragma warning disable 0169
		static Delegate GetGetGpsAccuracyHandler ()
		{
			if (cb_getGpsAccuracy == null)
				cb_getGpsAccuracy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpsAccuracy);
			return cb_getGpsAccuracy;
		}

		/// <summary>
		/// Returns the managed GpsAccuracy value to a Java caller of getGpsAccuracy.
		/// </summary>
		static IntPtr n_GetGpsAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property already holds a Java Double, so ToLocalJniHandle only makes a local
			// reference to it for the JNI return, with no value conversion.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GpsAccuracy);
		}
#pragma warning restore 0169

		static Delegate cb_setGpsAccuracy_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetGpsAccuracy_Ljava_lang_Double_Handler ()
		{
			if (cb_setGpsAccuracy_Ljava_lang_Double_ == null)
				cb_setGpsAccuracy_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGpsAccuracy_Ljava_lang_Double_);
			return cb_setGpsAccuracy_Ljava_lang_Double_;
		}

		/// <summary>
		/// Runs when Java calls setGpsAccuracy; the Double argument is wrapped and assigned to the
		/// managed property.
		/// </summary>
		static void n_SetGpsAccuracy_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gpsAccuracy)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Double reference in a managed peer without taking ownership of
			// it.
			global::Java.Lang.Double? gpsAccuracy = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_gpsAccuracy, JniHandleOwnership.DoNotTransfer);
			__this.GpsAccuracy = gpsAccuracy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed java.lang.Double instead of double, so the Java side can hold null when no
		/// accuracy is set.
		/// </summary>
		public virtual unsafe global::Java.Lang.Double? GpsAccuracy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='getGpsAccuracy' and count(parameter)=0]"
			[Register ("getGpsAccuracy", "()Ljava/lang/Double;", "GetGetGpsAccuracyHandler")]
			get {
				// "()Ljava/lang/Double;" means no arguments and a java.lang.Double result.
				const string __id = "getGpsAccuracy.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned Java.Lang.Double peer own the local reference
				// from the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='setGpsAccuracy' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[Register ("setGpsAccuracy", "(Ljava/lang/Double;)V", "GetSetGpsAccuracy_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setGpsAccuracy.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null;
					// otherwise the existing Double handle is passed directly and no new reference
					// is created.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Double reachable until the Java call has ended, so its
					// handle stays valid while Java reads it; unlike the String setters there is
					// no local reference to delete.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGpsLatitude, built once by the handler below.
		/// </summary>
		static Delegate cb_getGpsLatitude;
#pragma warning disable 0169
		static Delegate GetGetGpsLatitudeHandler ()
		{
			if (cb_getGpsLatitude == null)
				cb_getGpsLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpsLatitude);
			return cb_getGpsLatitude;
		}

		static IntPtr n_GetGpsLatitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as GpsAccuracy: a local reference to the Double the managed property
			// holds.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GpsLatitude);
		}
#pragma warning restore 0169

		static Delegate cb_setGpsLatitude_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetGpsLatitude_Ljava_lang_Double_Handler ()
		{
			if (cb_setGpsLatitude_Ljava_lang_Double_ == null)
				cb_setGpsLatitude_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGpsLatitude_Ljava_lang_Double_);
			return cb_setGpsLatitude_Ljava_lang_Double_;
		}

		static void n_SetGpsLatitude_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gpsLatitude)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the incoming reference; ownership stays with the Java caller.
			global::Java.Lang.Double? gpsLatitude = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_gpsLatitude, JniHandleOwnership.DoNotTransfer);
			__this.GpsLatitude = gpsLatitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable latitude as java.lang.Double, marshalled exactly like GpsAccuracy.
		/// </summary>
		public virtual unsafe global::Java.Lang.Double? GpsLatitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='getGpsLatitude' and count(parameter)=0]"
			[Register ("getGpsLatitude", "()Ljava/lang/Double;", "GetGetGpsLatitudeHandler")]
			get {
				const string __id = "getGpsLatitude.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps and takes ownership of the local reference returned by getGpsLatitude.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='setGpsLatitude' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[Register ("setGpsLatitude", "(Ljava/lang/Double;)V", "GetSetGpsLatitude_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setGpsLatitude.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Zero handle for null, otherwise the wrapper's own handle, passed without
					// copying the Double.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until setGpsLatitude returns, so its handle is not
					// released during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGpsLongitude, built once by the handler below.
		/// </summary>
		static Delegate cb_getGpsLongitude;
#pragma warning disable 0169
		static Delegate GetGetGpsLongitudeHandler ()
		{
			if (cb_getGpsLongitude == null)
				cb_getGpsLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpsLongitude);
			return cb_getGpsLongitude;
		}

		static IntPtr n_GetGpsLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Local reference to the managed property's Double, as needed for a JNI object return.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GpsLongitude);
		}
#pragma warning restore 0169

		static Delegate cb_setGpsLongitude_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetGpsLongitude_Ljava_lang_Double_Handler ()
		{
			if (cb_setGpsLongitude_Ljava_lang_Double_ == null)
				cb_setGpsLongitude_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGpsLongitude_Ljava_lang_Double_);
			return cb_setGpsLongitude_Ljava_lang_Double_;
		}

		static void n_SetGpsLongitude_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gpsLongitude)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the incoming Double reference without taking ownership.
			global::Java.Lang.Double? gpsLongitude = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_gpsLongitude, JniHandleOwnership.DoNotTransfer);
			__this.GpsLongitude = gpsLongitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable longitude as java.lang.Double, following the same getter and setter steps as
		/// latitude.
		/// </summary>
		public virtual unsafe global::Java.Lang.Double? GpsLongitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='getGpsLongitude' and count(parameter)=0]"
			[Register ("getGpsLongitude", "()Ljava/lang/Double;", "GetGetGpsLongitudeHandler")]
			get {
				const string __id = "getGpsLongitude.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference inside the new Double peer.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='setGpsLongitude' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[Register ("setGpsLongitude", "(Ljava/lang/Double;)V", "GetSetGpsLongitude_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setGpsLongitude.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null longitude goes to Java as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value reachable until the Java call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMediaID, built once by the handler below.
		/// </summary>
		static Delegate cb_getMediaID;
#pragma warning disable 0169
		static Delegate GetGetMediaIDHandler ()
		{
			if (cb_getMediaID == null)
				cb_getMediaID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaID);
			return cb_getMediaID;
		}

		static IntPtr n_GetMediaID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed MediaID, possibly from an override, and creates a new Java string
			// for the return.
			return JNIEnv.NewString (__this.MediaID);
		}
#pragma warning restore 0169

		static Delegate cb_setMediaID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMediaID_Ljava_lang_String_Handler ()
		{
			if (cb_setMediaID_Ljava_lang_String_ == null)
				cb_setMediaID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMediaID_Ljava_lang_String_);
			return cb_setMediaID_Ljava_lang_String_;
		}

		static void n_SetMediaID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaID)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into C# while leaving the incoming reference owned by the
			// caller.
			string? mediaID = global::Android.Runtime.JNIEnv.GetString (native_mediaID, JniHandleOwnership.DoNotTransfer);
			__this.MediaID = mediaID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable media ID string, marshalled the same way as DateTimeTaken: a new Java string on
		/// set, copied back to C# on get.
		/// </summary>
		public virtual unsafe string? MediaID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='getMediaID' and count(parameter)=0]"
			[Register ("getMediaID", "()Ljava/lang/String;", "GetGetMediaIDHandler")]
			get {
				const string __id = "getMediaID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the text, then releases the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='setMediaID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMediaID", "(Ljava/lang/String;)V", "GetSetMediaID_Ljava_lang_String_Handler")]
			set {
				// The local reference created here is deleted in the finally block whether or not
				// setMediaID throws.
				IntPtr native_mediaID = JNIEnv.NewString (value);
				const string __id = "setMediaID.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_mediaID);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_mediaID);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getXResolution; its callback returns a plain int.
		/// </summary>
		static Delegate cb_getXResolution;
#pragma warning disable 0169
		static Delegate GetGetXResolutionHandler ()
		{
			if (cb_getXResolution == null)
				cb_getXResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetXResolution);
			return cb_getXResolution;
		}

		/// <summary>
		/// A primitive int crosses JNI as a plain value, so no reference is created or released in
		/// this callback.
		/// </summary>
		static int n_GetXResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.XResolution;
		}
#pragma warning restore 0169

		static Delegate cb_setXResolution_I;
#pragma warning disable 0169
		static Delegate GetSetXResolution_IHandler ()
		{
			if (cb_setXResolution_I == null)
				cb_setXResolution_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetXResolution_I);
			return cb_setXResolution_I;
		}

		/// <summary>
		/// The int argument arrives by value and is assigned straight to the managed property.
		/// </summary>
		static void n_SetXResolution_I (IntPtr jnienv, IntPtr native__this, int XResolution)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.XResolution = XResolution;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain Java int; unlike the Double properties it cannot be null.
		/// </summary>
		public virtual unsafe int XResolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='getXResolution' and count(parameter)=0]"
			[Register ("getXResolution", "()I", "GetGetXResolutionHandler")]
			get {
				const string __id = "getXResolution.()I";
				// "()I" signature: the int comes back directly, with no handle to convert or
				// release.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='setXResolution' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setXResolution", "(I)V", "GetSetXResolution_IHandler")]
			set {
				const string __id = "setXResolution.(I)V";
				// No try/finally here, because an int argument holds no JNI reference. For
				// example, setting 1920 puts 1920 in the single slot and calls
				// setXResolution(1920).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getYResolution, mirroring XResolution.
		/// </summary>
		static Delegate cb_getYResolution;
#pragma warning disable 0169
		static Delegate GetGetYResolutionHandler ()
		{
			if (cb_getYResolution == null)
				cb_getYResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetYResolution);
			return cb_getYResolution;
		}

		static int n_GetYResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed YResolution value directly as a JNI int.
			return __this.YResolution;
		}
#pragma warning restore 0169

		static Delegate cb_setYResolution_I;
#pragma warning disable 0169
		static Delegate GetSetYResolution_IHandler ()
		{
			if (cb_setYResolution_I == null)
				cb_setYResolution_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetYResolution_I);
			return cb_setYResolution_I;
		}

		/// <summary>
		/// Assigns the incoming int to the managed property, which dispatches to any override.
		/// </summary>
		static void n_SetYResolution_I (IntPtr jnienv, IntPtr native__this, int YResolution)
		{
			global::Com.Obratra.Fieldview.Model.MediaMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.MediaMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.YResolution = YResolution;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain Java int height value, handled exactly like XResolution.
		/// </summary>
		public virtual unsafe int YResolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='getYResolution' and count(parameter)=0]"
			[Register ("getYResolution", "()I", "GetGetYResolutionHandler")]
			get {
				const string __id = "getYResolution.()I";
				// The int result needs no conversion or release.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='MediaMetadata']/method[@name='setYResolution' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setYResolution", "(I)V", "GetSetYResolution_IHandler")]
			set {
				const string __id = "setYResolution.(I)V";
				// One int slot on the stack; nothing needs releasing or keeping alive after the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
