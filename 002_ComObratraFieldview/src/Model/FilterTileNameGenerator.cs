/*
 * Wraps the Java class com.obratra.fieldview.model.FilterTileNameGenerator. BuildNameFor passes a
 * POIType handle to Java's buildNameFor and copies the returned string, while n_BuildNameFor
 * carries calls from Java back into a managed override. The class offers only a handle
 * constructor, so instances come from existing Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileNameGenerator']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FilterTileNameGenerator", DoNotGenerateAcw=true)]
	public class FilterTileNameGenerator : global::Java.Lang.Object {
		static Delegate? cb_buildNameFor_Lcom_obratra_fieldview_model_POIType_;
#pragma warning disable 0169
		static Delegate GetBuildNameFor_Lcom_obratra_fieldview_model_POIType_Handler ()
		{
			// The delegate is created on the first request and cached; the Register attribute on
			// BuildNameFor names this handler.
			if (cb_buildNameFor_Lcom_obratra_fieldview_model_POIType_ == null)
				cb_buildNameFor_Lcom_obratra_fieldview_model_POIType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildNameFor_Lcom_obratra_fieldview_model_POIType_);
			return cb_buildNameFor_Lcom_obratra_fieldview_model_POIType_;
		}

		static IntPtr n_BuildNameFor_Lcom_obratra_fieldview_model_POIType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_poiType)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileNameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The POIType peer is looked up without taking over the caller's reference.
			var poiType = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.POIType> (native_poiType, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is returned to Java as a new local reference owned by the caller.
			IntPtr __ret = JNIEnv.NewString (__this.BuildNameFor (poiType));
			return __ret;
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FilterTileNameGenerator", typeof (FilterTileNameGenerator));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FilterTileNameGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileNameGenerator']/method[@name='buildNameFor' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.POIType']]"
		[Register ("buildNameFor", "(Lcom/obratra/fieldview/model/POIType;)Ljava/lang/String;", "GetBuildNameFor_Lcom_obratra_fieldview_model_POIType_Handler")]
		public virtual unsafe string? BuildNameFor (global::Com.Obratra.Fieldview.Model.POIType? poiType)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null poiType is sent as a null reference; otherwise the peer's existing handle
				// is passed.
				__args [0] = new JniArgumentValue (poiType == null ? IntPtr.Zero : ((global::Java.Lang.Object) poiType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildNameFor.(Lcom/obratra/fieldview/model/POIType;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps poiType reachable until Java returns, so its handle stays valid during the
				// call.
				GC.KeepAlive (poiType);
			}
		}
	}
}
