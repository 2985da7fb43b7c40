/*
 * Exposes the Java class com.obratra.fieldview.model.FilterTileDetail to managed code through a
 * peer wrapper, so a managed object stands for one Java object. Each property getter and setter
 * forwards to the matching Java getX or setX method through the shared _members table, using a
 * "name.signature" key. The static n_ methods handle calls in the other direction, so a Java call
 * can reach a managed override. Each Get...Handler method creates that callback's delegate on
 * first use and caches it; the Register attributes name these methods so the runtime can bind
 * callbacks on demand. Strings cross the boundary as JNI local references that are created and
 * deleted around each call. The static FilterFromList passes a managed list to a Java static
 * method and wraps the Filter it returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FilterTileDetail", DoNotGenerateAcw=true)]
	public class FilterTileDetail : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='ASSET_CLASSIFICATION_ID']"
		[Register ("ASSET_CLASSIFICATION_ID")]
		public const string AssetClassificationId = (string) "Asset Classification";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='ASSET_ISSUED_BY_ORGANISATION_ID']"
		[Register ("ASSET_ISSUED_BY_ORGANISATION_ID")]
		public const string AssetIssuedByOrganisationId = (string) "Asset Issued By Org";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='ASSET_ISSUED_TO_ORGANISATION_ID']"
		[Register ("ASSET_ISSUED_TO_ORGANISATION_ID")]
		public const string AssetIssuedToOrganisationId = (string) "Asset Issued To Org";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='ASSET_OVERDUE']"
		[Register ("ASSET_OVERDUE")]
		public const string AssetOverdue = (string) "Asset Overdue";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='ASSET_STATUS']"
		[Register ("ASSET_STATUS")]
		public const string AssetStatus = (string) "Asset Status";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='ASSET_STATUS_DESCRIPTION']"
		[Register ("ASSET_STATUS_DESCRIPTION")]
		public const string AssetStatusDescription = (string) "Asset Status Description";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_EXPIRED']"
		[Register ("FORM_EXPIRED")]
		public const string FormExpired = (string) "Form Expired";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_ISSUED_BY_ORGANISATION_ID']"
		[Register ("FORM_ISSUED_BY_ORGANISATION_ID")]
		public const string FormIssuedByOrganisationId = (string) "Form Issued By Org";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_ISSUED_BY_USER_ID']"
		[Register ("FORM_ISSUED_BY_USER_ID")]
		public const string FormIssuedByUserId = (string) "Form Issued By User";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_ISSUED_DATE_RANGE']"
		[Register ("FORM_ISSUED_DATE_RANGE")]
		public const string FormIssuedDateRange = (string) "Form Issued Between";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_ISSUED_DATE_RELATIVE']"
		[Register ("FORM_ISSUED_DATE_RELATIVE")]
		public const string FormIssuedDateRelative = (string) "Form Issued In The Last";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_ISSUED_TO_ORGANISATION_ID']"
		[Register ("FORM_ISSUED_TO_ORGANISATION_ID")]
		public const string FormIssuedToOrganisationId = (string) "Form Issued To Org";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_STATUS']"
		[Register ("FORM_STATUS")]
		public const string FormStatus = (string) "Form Status";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_STATUS_DESCRIPTION']"
		[Register ("FORM_STATUS_DESCRIPTION")]
		public const string FormStatusDescription = (string) "Form Status Description";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_TEMPLATE_ID']"
		[Register ("FORM_TEMPLATE_ID")]
		public const string FormTemplateId = (string) "Form Template";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='FORM_TYPE_ID']"
		[Register ("FORM_TYPE_ID")]
		public const string FormTypeId = (string) "Form Type";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='PROCESS_ID']"
		[Register ("PROCESS_ID")]
		public const string ProcessId = (string) "Process";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='PROCESS_ISSUED_BY_ORGANISATION_ID']"
		[Register ("PROCESS_ISSUED_BY_ORGANISATION_ID")]
		public const string ProcessIssuedByOrganisationId = (string) "Process Issued By Org";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='PROCESS_ISSUED_TO_ORGANISATION_ID']"
		[Register ("PROCESS_ISSUED_TO_ORGANISATION_ID")]
		public const string ProcessIssuedToOrganisationId = (string) "Process Issued To Org";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='PROCESS_ISSUED_TO_USER_ID']"
		[Register ("PROCESS_ISSUED_TO_USER_ID")]
		public const string ProcessIssuedToUserId = (string) "Process Issued To User";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='PROCESS_PACKAGE_DESCRIPTION']"
		[Register ("PROCESS_PACKAGE_DESCRIPTION")]
		public const string ProcessPackageDescription = (string) "Process Package";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_ISSUED_BY_ORGANISATION_ID']"
		[Register ("TASK_ISSUED_BY_ORGANISATION_ID")]
		public const string TaskIssuedByOrganisationId = (string) "Task Issued By Org";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_ISSUED_BY_USER_ID']"
		[Register ("TASK_ISSUED_BY_USER_ID")]
		public const string TaskIssuedByUserId = (string) "Task Issued By User";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_ISSUED_DATE_RANGE']"
		[Register ("TASK_ISSUED_DATE_RANGE")]
		public const string TaskIssuedDateRange = (string) "Task Issued Between";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_ISSUED_DATE_RELATIVE']"
		[Register ("TASK_ISSUED_DATE_RELATIVE")]
		public const string TaskIssuedDateRelative = (string) "Task Issued In The Last";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_ISSUED_TO_ORGANISATION_ID']"
		[Register ("TASK_ISSUED_TO_ORGANISATION_ID")]
		public const string TaskIssuedToOrganisationId = (string) "Task Issued To Org";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_ISSUED_TO_USER_ID']"
		[Register ("TASK_ISSUED_TO_USER_ID")]
		public const string TaskIssuedToUserId = (string) "Task Issued To User";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_OVERDUE']"
		[Register ("TASK_OVERDUE")]
		public const string TaskOverdue = (string) "Task Overdue";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_PACKAGE_DESCRIPTION']"
		[Register ("TASK_PACKAGE_DESCRIPTION")]
		public const string TaskPackageDescription = (string) "Task Package";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_PRIORITY_DESCRIPTION']"
		[Register ("TASK_PRIORITY_DESCRIPTION")]
		public const string TaskPriorityDescription = (string) "Task Priority";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_STATUS']"
		[Register ("TASK_STATUS")]
		public const string TaskStatus = (string) "Task Status";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_STATUS_DESCRIPTION']"
		[Register ("TASK_STATUS_DESCRIPTION")]
		public const string TaskStatusDescription = (string) "Task Status Description";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/field[@name='TASK_TYPE_ID']"
		[Register ("TASK_TYPE_ID")]
		public const string TaskTypeId = (string) "Task Type";
		/// <summary>
		/// Holds the cached delegate for the getDeleted callback; it stays null until
		/// GetGetDeletedHandler is first called.
		/// </summary>
		static Delegate? cb_getDeleted;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Deleted getter names this method. The first call builds
		/// the delegate and later calls return the cached one. No lock is taken, so concurrent
		/// first calls may each build a delegate, and the last assignment is the one kept.
		/// </summary>
		static Delegate GetGetDeletedHandler ()
		{
			// The delegate type has to match n_GetDeleted's shape: two pointer parameters and an
			// int result.
			if (cb_getDeleted == null)
				cb_getDeleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDeleted);
			return cb_getDeleted;
		}

		/// <summary>
		/// Entry point for Java calls to getDeleted. It looks up the managed peer of native__this
		/// and returns its Deleted value. Because Deleted is virtual, a managed subclass override
		/// is what actually runs.
		/// </summary>
		static int n_GetDeleted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the caller, so this lookup must not
			// delete it. The null-forgiving operator only silences the compiler; a missing peer
			// would fail on the next line.
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int is a JNI primitive, so it is returned unchanged with no reference to manage.
			return __this.Deleted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setDeleted callback delegate, filled on first use by
		/// GetSetDeleted_IHandler.
		/// </summary>
		static Delegate? cb_setDeleted_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Deleted setter. It uses the same lazy caching as
		/// the getter's handler.
		/// </summary>
		static Delegate GetSetDeleted_IHandler ()
		{
			if (cb_setDeleted_I == null)
				cb_setDeleted_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDeleted_I);
			return cb_setDeleted_I;
		}

		/// <summary>
		/// Java calls to setDeleted arrive here. The int needs no conversion and goes straight into
		/// the virtual Deleted setter.
		/// </summary>
		static void n_SetDeleted_I (IntPtr jnienv, IntPtr native__this, int deleted)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Deleted = deleted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getFilterName callback delegate.
		/// </summary>
		static Delegate? cb_getFilterName;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterName getter. It builds the delegate once
		/// and then reuses it.
		/// </summary>
		static Delegate GetGetFilterNameHandler ()
		{
			if (cb_getFilterName == null)
				cb_getFilterName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterName);
			return cb_getFilterName;
		}

		/// <summary>
		/// Java calls to getFilterName arrive here. The managed string is read from the peer and
		/// returned to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetFilterName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a fresh local reference, and the Java caller receives it as the
			// return value, so it is not deleted here.
			return JNIEnv.NewString (__this.FilterName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setFilterName callback delegate.
		/// </summary>
		static Delegate? cb_setFilterName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterName setter.
		/// </summary>
		static Delegate GetSetFilterName_Ljava_lang_String_Handler ()
		{
			if (cb_setFilterName_Ljava_lang_String_ == null)
				cb_setFilterName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterName_Ljava_lang_String_);
			return cb_setFilterName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls to setFilterName arrive here. The Java string is copied into a managed string
		/// before it is assigned.
		/// </summary>
		static void n_SetFilterName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterName)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the characters and leaves the caller's reference alone, because
			// the JNI frame that passed it still owns it.
			var filterName = JNIEnv.GetString (native_filterName, JniHandleOwnership.DoNotTransfer)!;
			__this.FilterName = filterName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getFilterTileDetailId callback delegate.
		/// </summary>
		static Delegate? cb_getFilterTileDetailId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterTileDetailId getter.
		/// </summary>
		static Delegate GetGetFilterTileDetailIdHandler ()
		{
			if (cb_getFilterTileDetailId == null)
				cb_getFilterTileDetailId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterTileDetailId);
			return cb_getFilterTileDetailId;
		}

		/// <summary>
		/// Follows the same steps as n_GetFilterName but reads FilterTileDetailId.
		/// </summary>
		static IntPtr n_GetFilterTileDetailId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FilterTileDetailId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setFilterTileDetailId callback delegate.
		/// </summary>
		static Delegate? cb_setFilterTileDetailId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterTileDetailId setter.
		/// </summary>
		static Delegate GetSetFilterTileDetailId_Ljava_lang_String_Handler ()
		{
			if (cb_setFilterTileDetailId_Ljava_lang_String_ == null)
				cb_setFilterTileDetailId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterTileDetailId_Ljava_lang_String_);
			return cb_setFilterTileDetailId_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the same steps as n_SetFilterName_Ljava_lang_String_ but writes
		/// FilterTileDetailId.
		/// </summary>
		static void n_SetFilterTileDetailId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterTileDetailId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filterTileDetailId = JNIEnv.GetString (native_filterTileDetailId, JniHandleOwnership.DoNotTransfer)!;
			__this.FilterTileDetailId = filterTileDetailId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getFilterTileId callback delegate.
		/// </summary>
		static Delegate? cb_getFilterTileId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterTileId getter.
		/// </summary>
		static Delegate GetGetFilterTileIdHandler ()
		{
			if (cb_getFilterTileId == null)
				cb_getFilterTileId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterTileId);
			return cb_getFilterTileId;
		}

		/// <summary>
		/// Reads FilterTileId from the peer and returns it as a new Java string owned by the
		/// caller.
		/// </summary>
		static IntPtr n_GetFilterTileId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FilterTileId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setFilterTileId callback delegate.
		/// </summary>
		static Delegate? cb_setFilterTileId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterTileId setter.
		/// </summary>
		static Delegate GetSetFilterTileId_Ljava_lang_String_Handler ()
		{
			if (cb_setFilterTileId_Ljava_lang_String_ == null)
				cb_setFilterTileId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterTileId_Ljava_lang_String_);
			return cb_setFilterTileId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string without taking over its reference, then assigns it to
		/// FilterTileId.
		/// </summary>
		static void n_SetFilterTileId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterTileId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filterTileId = JNIEnv.GetString (native_filterTileId, JniHandleOwnership.DoNotTransfer)!;
			__this.FilterTileId = filterTileId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getFilterValue callback delegate.
		/// </summary>
		static Delegate? cb_getFilterValue;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterValue getter.
		/// </summary>
		static Delegate GetGetFilterValueHandler ()
		{
			if (cb_getFilterValue == null)
				cb_getFilterValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterValue);
			return cb_getFilterValue;
		}

		/// <summary>
		/// Reads FilterValue from the peer and returns it as a new Java string owned by the caller.
		/// </summary>
		static IntPtr n_GetFilterValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FilterValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setFilterValue callback delegate.
		/// </summary>
		static Delegate? cb_setFilterValue_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterValue setter.
		/// </summary>
		static Delegate GetSetFilterValue_Ljava_lang_String_Handler ()
		{
			if (cb_setFilterValue_Ljava_lang_String_ == null)
				cb_setFilterValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterValue_Ljava_lang_String_);
			return cb_setFilterValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string without taking over its reference, then assigns it to
		/// FilterValue.
		/// </summary>
		static void n_SetFilterValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterValue)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filterValue = JNIEnv.GetString (native_filterValue, JniHandleOwnership.DoNotTransfer)!;
			__this.FilterValue = filterValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getFilterValueText callback delegate.
		/// </summary>
		static Delegate? cb_getFilterValueText;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterValueText getter.
		/// </summary>
		static Delegate GetGetFilterValueTextHandler ()
		{
			if (cb_getFilterValueText == null)
				cb_getFilterValueText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterValueText);
			return cb_getFilterValueText;
		}

		/// <summary>
		/// Reads FilterValueText from the peer and returns it as a new Java string owned by the
		/// caller.
		/// </summary>
		static IntPtr n_GetFilterValueText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FilterValueText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setFilterValueText callback delegate.
		/// </summary>
		static Delegate? cb_setFilterValueText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FilterValueText setter.
		/// </summary>
		static Delegate GetSetFilterValueText_Ljava_lang_String_Handler ()
		{
			if (cb_setFilterValueText_Ljava_lang_String_ == null)
				cb_setFilterValueText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterValueText_Ljava_lang_String_);
			return cb_setFilterValueText_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string without taking over its reference, then assigns it to
		/// FilterValueText.
		/// </summary>
		static void n_SetFilterValueText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterValueText)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTileDetail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filterValueText = JNIEnv.GetString (native_filterValueText, JniHandleOwnership.DoNotTransfer)!;
			__this.FilterValueText = filterValueText;
		}
#pragma warning restore 0169

		/// <summary>
		/// One table per class links the JNI class name to this managed type and caches method IDs
		/// by their "name.signature" keys. Every constructor, property and static call in this
		/// class goes through it, so the class name here must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FilterTileDetail", typeof (FilterTileDetail));
		/// <summary>
		/// Gives the raw JNI class handle held by _members, for code that needs the class reference
		/// itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the base Java.Lang.Object machinery resolve
		/// members against FilterTileDetail and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class tell an instance of exactly this bound
		/// type from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is built around an existing Java object. The transfer value
		/// decides whether the wrapper takes over the given reference.
		/// </summary>
		protected FilterTileDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/constructor[@name='FilterTileDetail' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FilterTileDetail () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached, for example when Java created the object first.
			// Creating a second Java instance here would leave the first one without its peer, so
			// the constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass be created through its own Java
			// class, not this one.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, which keeps its own
			// reference and releases the local one.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs after SetHandle, so any callback made while the Java constructor runs can
			// already find this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/constructor[@name='FilterTileDetail' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FilterTileDetail (string? filterName, string? filterValue, string? filterValueText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an already attached handle means the
			// Java object exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each argument becomes a Java local reference; all three are released in the finally
			// block below.
			IntPtr native_filterName = JNIEnv.NewString (filterName);
			IntPtr native_filterValue = JNIEnv.NewString (filterValue);
			IntPtr native_filterValueText = JNIEnv.NewString (filterValueText);
			// The signature picks the Java constructor that takes three Strings, in the order
			// filterName, filterValue, filterValueText.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Three argument slots on the stack, filled in the same order as the signature.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filterName);
				__args [1] = new JniArgumentValue (native_filterValue);
				__args [2] = new JniArgumentValue (native_filterValueText);
				// StartCreateInstance and FinishCreateInstance get the same key and arguments, so
				// both refer to one Java constructor.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The finally block releases the temporary local references even if construction
				// throws. Without it, repeated calls would fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_filterName);
				JNIEnv.DeleteLocalRef (native_filterValue);
				JNIEnv.DeleteLocalRef (native_filterValueText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/method[@name='getDeleted' and count(parameter)=0]"
		public virtual unsafe int Deleted {
			// The getter's Register entry pairs Java's getDeleted with GetGetDeletedHandler, so a
			// Java call can be routed back to an override of this property.
			[Register ("getDeleted", "()I", "GetGetDeletedHandler")]
			get {
				const string __id = "getDeleted.()I";
				// A virtual call to getDeleted on the Java object; the int result needs no
				// reference cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDeleted", "(I)V", "GetSetDeleted_IHandler")]
			set {
				const string __id = "setDeleted.(I)V";
				// A single int argument, passed by value with no local reference to release.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/method[@name='getFilterName' and count(parameter)=0]"
		public virtual unsafe string? FilterName {
			// Pairs Java's getFilterName with the handler that routes Java calls back into this
			// getter.
			[Register ("getFilterName", "()Ljava/lang/String;", "GetGetFilterNameHandler")]
			get {
				const string __id = "getFilterName.()Ljava/lang/String;";
				// The Java method returns a local reference to a string, or a null reference if
				// the field is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef copies the characters and then deletes the local reference. A
				// null Java string comes back as a null managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilterName", "(Ljava/lang/String;)V", "GetSetFilterName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFilterName.(Ljava/lang/String;)V";
				// The managed value becomes a temporary Java string, and the finally block deletes
				// it once the setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing the reference only affects this call's frame; if the Java object
					// kept the string, it holds its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/method[@name='getFilterTileDetailId' and count(parameter)=0]"
		public virtual unsafe string? FilterTileDetailId {
			// Same pattern as FilterName: the getter copies and releases the returned string, and
			// the setter creates and deletes a temporary Java string.
			[Register ("getFilterTileDetailId", "()Ljava/lang/String;", "GetGetFilterTileDetailIdHandler")]
			get {
				const string __id = "getFilterTileDetailId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilterTileDetailId", "(Ljava/lang/String;)V", "GetSetFilterTileDetailId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFilterTileDetailId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/method[@name='getFilterTileId' and count(parameter)=0]"
		public virtual unsafe string? FilterTileId {
			// Same pattern as FilterName, applied to the getFilterTileId and setFilterTileId Java
			// methods.
			[Register ("getFilterTileId", "()Ljava/lang/String;", "GetGetFilterTileIdHandler")]
			get {
				const string __id = "getFilterTileId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilterTileId", "(Ljava/lang/String;)V", "GetSetFilterTileId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFilterTileId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/method[@name='getFilterValue' and count(parameter)=0]"
		public virtual unsafe string? FilterValue {
			// Same pattern as FilterName, applied to the getFilterValue and setFilterValue Java
			// methods.
			[Register ("getFilterValue", "()Ljava/lang/String;", "GetGetFilterValueHandler")]
			get {
				const string __id = "getFilterValue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilterValue", "(Ljava/lang/String;)V", "GetSetFilterValue_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFilterValue.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/method[@name='getFilterValueText' and count(parameter)=0]"
		public virtual unsafe string? FilterValueText {
			// Same pattern as FilterName, applied to getFilterValueText and setFilterValueText.
			[Register ("getFilterValueText", "()Ljava/lang/String;", "GetGetFilterValueTextHandler")]
			get {
				const string __id = "getFilterValueText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilterValueText", "(Ljava/lang/String;)V", "GetSetFilterValueText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFilterValueText.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FilterTileDetail']/method[@name='filterFromList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.obratra.fieldview.model.FilterTileDetail&gt;']]"
		[Register ("filterFromList", "(Ljava/util/List;)Lcom/obratra/fieldview/model/Filter;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.Filter? FilterFromList (IList<global::Com.Obratra.Fieldview.Model.FilterTileDetail?>? attributes)
		{
			// Converts the managed list into a Java list and returns a local reference to it,
			// which the finally block deletes.
			IntPtr native_attributes = global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.FilterTileDetail>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_attributes);
				// A static call, so no instance is involved; the key must match Java's
				// filterFromList signature exactly, including its Filter return type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("filterFromList.(Ljava/util/List;)Lcom/obratra/fieldview/model/Filter;", __args);
				// Wraps the returned Java Filter in its managed peer and takes over the local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_attributes);
				// Keeps the managed list reachable until the Java call has finished, so it cannot
				// be collected while Java may still use it.
				GC.KeepAlive (attributes);
			}
		}
	}
}
