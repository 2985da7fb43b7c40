/*
 * Exposes the Java class com.obratra.fieldview.provider.uri.Uris to .NET: each static property
 * reads one static android.net.Uri field of that class over JNI, and AppendPathToRootUri calls the
 * matching static Java method with a string argument. All field and method access goes through the
 * single _members table, which is bound to the JNI class name and looks members up by
 * name-plus-signature strings, so those strings must match the Java side exactly. Nothing is
 * cached on the managed side: every property get and every call crosses into Java and wraps the
 * returned local reference in a managed Android.Net.Uri. The rest of the members tie the type into
 * the Java.Lang.Object peer machinery and let an instance be built through the Java no-argument
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Uri {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/uri/Uris", DoNotGenerateAcw=true)]
	public class Uris : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ASSET_FORMS']"
		[Register ("ASSET_FORMS")]
		public static global::Android.Net.Uri AssetForms {
			get {
				// Reads the Java static field ASSET_FORMS through _members using the key
				// "ASSET_FORMS.Landroid/net/Uri;", which is the field name, a dot, then the JNI
				// descriptor of android.net.Uri (L, the slash-separated class name, and a closing
				// semicolon).
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ASSET_FORMS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ASSET_ID']"
		[Register ("ASSET_ID")]
		public static global::Android.Net.Uri AssetId {
			get {
				// Every get of AssetId crosses JNI again; this class keeps no copy, so the value
				// returned is whatever ASSET_ID holds in Java at the moment of the call.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ASSET_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ASSET_LIST']"
		[Register ("ASSET_LIST")]
		public static global::Android.Net.Uri AssetList {
			get {
				// GetObjectValue returns a local reference; passing its Handle with
				// TransferLocalRef makes the new Uri wrapper own and release it, so no
				// DeleteLocalRef is written here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ASSET_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ASSET_NEW_ID']"
		[Register ("ASSET_NEW_ID")]
		public static global::Android.Net.Uri AssetNewId {
			get {
				// If the Java field ASSET_NEW_ID holds null the handle is zero and GetObject
				// yields null; the trailing ! only silences the nullable warning and does not
				// throw.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ASSET_NEW_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ASSET_PARENT_LOCATION']"
		[Register ("ASSET_PARENT_LOCATION")]
		public static global::Android.Net.Uri AssetParentLocation {
			get {
				// The prefix of the key must equal the Register name ASSET_PARENT_LOCATION
				// character for character; a mismatch is not caught at build time and only fails
				// when the property is first read.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ASSET_PARENT_LOCATION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ASSET_TASKS']"
		[Register ("ASSET_TASKS")]
		public static global::Android.Net.Uri AssetTasks {
			get {
				// Static access only: no Uris instance or instance handle is needed, just the Java
				// class that _members resolved from "com/obratra/fieldview/provider/uri/Uris".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ASSET_TASKS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ASSET_WORKFLOW_TEMPLATE_FILTERS']"
		[Register ("ASSET_WORKFLOW_TEMPLATE_FILTERS")]
		public static global::Android.Net.Uri AssetWorkflowTemplateFilters {
			get {
				// Same pattern as the getters above, for ASSET_WORKFLOW_TEMPLATE_FILTERS: the
				// managed name is the Java name in PascalCase, while the lookup key keeps the Java
				// spelling.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ASSET_WORKFLOW_TEMPLATE_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='AUDIT_LOG']"
		[Register ("AUDIT_LOG")]
		public static global::Android.Net.Uri AuditLog {
			get {
				// Looks up the static field AUDIT_LOG by name and type descriptor; if the Java
				// class lacks a field of that name and type, the read fails instead of returning
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("AUDIT_LOG.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='AUDIT_LOG_DETAIL']"
		[Register ("AUDIT_LOG_DETAIL")]
		public static global::Android.Net.Uri AuditLogDetail {
			get {
				// Returns a fresh wrap of the field AUDIT_LOG_DETAIL on each read, so callers that
				// need the value repeatedly can hold on to the returned Uri rather than calling
				// the getter in a loop.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("AUDIT_LOG_DETAIL.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='BARCODE_EXISTS_IN_ELEMENT']"
		[Register ("BARCODE_EXISTS_IN_ELEMENT")]
		public static global::Android.Net.Uri BarcodeExistsInElement {
			get {
				// Reads BARCODE_EXISTS_IN_ELEMENT; the descriptor part "Landroid/net/Uri;" fixes
				// the expected field type, so changing the Java field's type would break this
				// lookup.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("BARCODE_EXISTS_IN_ELEMENT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='BUILD_ELEMENT_TREE']"
		[Register ("BUILD_ELEMENT_TREE")]
		public static global::Android.Net.Uri BuildElementTree {
			get {
				// The local reference for BUILD_ELEMENT_TREE is handed over with TransferLocalRef,
				// which keeps the JNI local reference table from filling up when the getter is
				// called many times.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("BUILD_ELEMENT_TREE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CALIBRATION_POINTS_FOR_CHILD_LOCATIONS']"
		[Register ("CALIBRATION_POINTS_FOR_CHILD_LOCATIONS")]
		public static global::Android.Net.Uri CalibrationPointsForChildLocations {
			get {
				// Reads CALIBRATION_POINTS_FOR_CHILD_LOCATIONS through the shared _members table;
				// the key string is the only link between this property and the Java field.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CALIBRATION_POINTS_FOR_CHILD_LOCATIONS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CALIBRATION_POINTS_FOR_LOCATION']"
		[Register ("CALIBRATION_POINTS_FOR_LOCATION")]
		public static global::Android.Net.Uri CalibrationPointsForLocation {
			get {
				// For CALIBRATION_POINTS_FOR_LOCATION a null Java value reaches the caller as null
				// even though the property type is declared non-nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CALIBRATION_POINTS_FOR_LOCATION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CAUSE']"
		[Register ("CAUSE")]
		public static global::Android.Net.Uri Cause {
			get {
				// Reads the static field CAUSE; the key is "CAUSE.Landroid/net/Uri;", the shortest
				// example of the name-dot-descriptor form used throughout.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CAUSE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CHECK_USER_RIGHT_BY_ID']"
		[Register ("CHECK_USER_RIGHT_BY_ID")]
		public static global::Android.Net.Uri CheckUserRightById {
			get {
				// Reads CHECK_USER_RIGHT_BY_ID; the property has no setter, so managed code can
				// only read the Java value, never assign it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CHECK_USER_RIGHT_BY_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CHECK_USER_RIGHT_BY_NAME']"
		[Register ("CHECK_USER_RIGHT_BY_NAME")]
		public static global::Android.Net.Uri CheckUserRightByName {
			get {
				// Reads CHECK_USER_RIGHT_BY_NAME by name and descriptor; each get is a separate
				// JNI round trip, so the cost scales with how often it is called.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CHECK_USER_RIGHT_BY_NAME.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CHILD_FORMS']"
		[Register ("CHILD_FORMS")]
		public static global::Android.Net.Uri ChildForms {
			get {
				// Wraps the local reference from CHILD_FORMS in a managed Android.Net.Uri of the
				// requested type; ownership of that reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CHILD_FORMS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CHILD_TASKS']"
		[Register ("CHILD_TASKS")]
		public static global::Android.Net.Uri ChildTasks {
			get {
				// Reads CHILD_TASKS; like every getter here it depends on _members having been
				// initialised, which the static readonly field guarantees before first use.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CHILD_TASKS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CLIPBOARD_ITEM']"
		[Register ("CLIPBOARD_ITEM")]
		public static global::Android.Net.Uri ClipboardItem {
			get {
				// Reads CLIPBOARD_ITEM with the key "CLIPBOARD_ITEM.Landroid/net/Uri;"; renaming
				// the property in C# is safe, renaming the key is not.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CLIPBOARD_ITEM.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CLIPBOARD_ITEM_LIST']"
		[Register ("CLIPBOARD_ITEM_LIST")]
		public static global::Android.Net.Uri ClipboardItemList {
			get {
				// Reads CLIPBOARD_ITEM_LIST; the result is never stored in a managed field, so a
				// later change on the Java side shows up on the next read.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CLIPBOARD_ITEM_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='COMMENT']"
		[Register ("COMMENT")]
		public static global::Android.Net.Uri Comment {
			get {
				// Reads the static field COMMENT; a zero handle comes back as null, the ! operator
				// has no effect at run time.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("COMMENT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='COMMENTS_FOR_OWNER']"
		[Register ("COMMENTS_FOR_OWNER")]
		public static global::Android.Net.Uri CommentsForOwner {
			get {
				// Reads COMMENTS_FOR_OWNER; the JNI type descriptor in the key must stay in sync
				// with the Java field type, here android.net.Uri.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("COMMENTS_FOR_OWNER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CREATE_DOCUMENT_CACHE']"
		[Register ("CREATE_DOCUMENT_CACHE")]
		public static global::Android.Net.Uri CreateDocumentCache {
			get {
				// Reads CREATE_DOCUMENT_CACHE over JNI and hands the local reference to the
				// wrapper via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CREATE_DOCUMENT_CACHE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CURRENT_WORKFLOW_TEMPLATE_DETAIL']"
		[Register ("CURRENT_WORKFLOW_TEMPLATE_DETAIL")]
		public static global::Android.Net.Uri CurrentWorkflowTemplateDetail {
			get {
				// Reads CURRENT_WORKFLOW_TEMPLATE_DETAIL; the managed name
				// CurrentWorkflowTemplateDetail is derived by dropping underscores and
				// capitalising each word.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CURRENT_WORKFLOW_TEMPLATE_DETAIL.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CUSTOM_VARIABLE_COLUMN_LOOKUP']"
		[Register ("CUSTOM_VARIABLE_COLUMN_LOOKUP")]
		public static global::Android.Net.Uri CustomVariableColumnLookup {
			get {
				// Reads CUSTOM_VARIABLE_COLUMN_LOOKUP through _members.StaticFields; no instance
				// of Uris is created or touched.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CUSTOM_VARIABLE_COLUMN_LOOKUP.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CUSTOM_VARIABLE_COMPLEX']"
		[Register ("CUSTOM_VARIABLE_COMPLEX")]
		public static global::Android.Net.Uri CustomVariableComplex {
			get {
				// Reads CUSTOM_VARIABLE_COMPLEX; any failure in the JNI lookup surfaces as an
				// exception from this getter rather than as a null result.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CUSTOM_VARIABLE_COMPLEX.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CUSTOM_VARIABLE_ROW_LOOKUP']"
		[Register ("CUSTOM_VARIABLE_ROW_LOOKUP")]
		public static global::Android.Net.Uri CustomVariableRowLookup {
			get {
				// Reads CUSTOM_VARIABLE_ROW_LOOKUP fresh on every call; nothing in this class
				// memoises the value.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CUSTOM_VARIABLE_ROW_LOOKUP.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='CUSTOM_VARIABLE_SIMPLE']"
		[Register ("CUSTOM_VARIABLE_SIMPLE")]
		public static global::Android.Net.Uri CustomVariableSimple {
			get {
				// Reads CUSTOM_VARIABLE_SIMPLE; the key prefix and the Register attribute name
				// carry the same Java name and must be changed together.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("CUSTOM_VARIABLE_SIMPLE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DEVICE']"
		[Register ("DEVICE")]
		public static global::Android.Net.Uri Device {
			get {
				// Reads the static field DEVICE with key "DEVICE.Landroid/net/Uri;" and wraps it,
				// transferring the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DEVICE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DEVICE_NAME']"
		[Register ("DEVICE_NAME")]
		public static global::Android.Net.Uri DeviceName {
			get {
				// Reads DEVICE_NAME; if Java holds null here the caller receives null despite the
				// non-nullable declaration.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DEVICE_NAME.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DISTRIBUTE']"
		[Register ("DISTRIBUTE")]
		public static global::Android.Net.Uri Distribute {
			get {
				// Reads DISTRIBUTE; each call costs one JNI static field read plus a wrapper
				// lookup or allocation.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DISTRIBUTE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DISTRIBUTION_DELETE']"
		[Register ("DISTRIBUTION_DELETE")]
		public static global::Android.Net.Uri DistributionDelete {
			get {
				// Reads DISTRIBUTION_DELETE by name and descriptor via the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DISTRIBUTION_DELETE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DISTRIBUTION_OGRANISATIONS']"
		[Register ("DISTRIBUTION_OGRANISATIONS")]
		public static global::Android.Net.Uri DistributionOgranisations {
			get {
				// Reads DISTRIBUTION_OGRANISATIONS; the key must keep this exact spelling because
				// it is matched against the Java field name verbatim.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DISTRIBUTION_OGRANISATIONS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DISTRIBUTION_PEOPLE']"
		[Register ("DISTRIBUTION_PEOPLE")]
		public static global::Android.Net.Uri DistributionPeople {
			get {
				// Reads DISTRIBUTION_PEOPLE and passes ownership of the returned local reference
				// to the Uri wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DISTRIBUTION_PEOPLE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DOCUMENT']"
		[Register ("DOCUMENT")]
		public static global::Android.Net.Uri Document {
			get {
				// Reads the static field DOCUMENT; the property is read-only on the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DOCUMENT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DOCUMENT_CACHE_DELETE']"
		[Register ("DOCUMENT_CACHE_DELETE")]
		public static global::Android.Net.Uri DocumentCacheDelete {
			get {
				// Reads DOCUMENT_CACHE_DELETE; the value is looked up at call time, never stored.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DOCUMENT_CACHE_DELETE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DYNAMIC_TABLE_GROUP_DELETE_ADDED_ROWS']"
		[Register ("DYNAMIC_TABLE_GROUP_DELETE_ADDED_ROWS")]
		public static global::Android.Net.Uri DynamicTableGroupDeleteAddedRows {
			get {
				// Reads DYNAMIC_TABLE_GROUP_DELETE_ADDED_ROWS; long Java names stay unchanged in
				// the key, only the managed name is reshaped to PascalCase.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DYNAMIC_TABLE_GROUP_DELETE_ADDED_ROWS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DYNAMIC_TABLE_GROUP_ROW_COMMENT_COUNT']"
		[Register ("DYNAMIC_TABLE_GROUP_ROW_COMMENT_COUNT")]
		public static global::Android.Net.Uri DynamicTableGroupRowCommentCount {
			get {
				// Reads DYNAMIC_TABLE_GROUP_ROW_COMMENT_COUNT through _members.StaticFields with
				// its name-dot-descriptor key.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DYNAMIC_TABLE_GROUP_ROW_COMMENT_COUNT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DYNAMIC_TABLE_GROUP_ROW_PHOTO_COUNT']"
		[Register ("DYNAMIC_TABLE_GROUP_ROW_PHOTO_COUNT")]
		public static global::Android.Net.Uri DynamicTableGroupRowPhotoCount {
			get {
				// Reads DYNAMIC_TABLE_GROUP_ROW_PHOTO_COUNT; a missing Java field makes this
				// getter throw on first access.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DYNAMIC_TABLE_GROUP_ROW_PHOTO_COUNT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='DYNAMIC_TABLE_GROUP_ROW_POPULATE_REQUIRED_QUESTIONS']"
		[Register ("DYNAMIC_TABLE_GROUP_ROW_POPULATE_REQUIRED_QUESTIONS")]
		public static global::Android.Net.Uri DynamicTableGroupRowPopulateRequiredQuestions {
			get {
				// Reads DYNAMIC_TABLE_GROUP_ROW_POPULATE_REQUIRED_QUESTIONS; the wrapper takes
				// over the local reference, so nothing needs freeing here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("DYNAMIC_TABLE_GROUP_ROW_POPULATE_REQUIRED_QUESTIONS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ELEMENT_CLASSIFICATION_FILTERS']"
		[Register ("ELEMENT_CLASSIFICATION_FILTERS")]
		public static global::Android.Net.Uri ElementClassificationFilters {
			get {
				// Reads ELEMENT_CLASSIFICATION_FILTERS; a null Java value gives a null result, the
				// ! does not guard against it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ELEMENT_CLASSIFICATION_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ELEMENT_CLASSIFICATION_LIST']"
		[Register ("ELEMENT_CLASSIFICATION_LIST")]
		public static global::Android.Net.Uri ElementClassificationList {
			get {
				// Reads ELEMENT_CLASSIFICATION_LIST freshly from Java on each get.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ELEMENT_CLASSIFICATION_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ELEMENT_DUPLICATE_BARCODE']"
		[Register ("ELEMENT_DUPLICATE_BARCODE")]
		public static global::Android.Net.Uri ElementDuplicateBarcode {
			get {
				// Reads ELEMENT_DUPLICATE_BARCODE via the key
				// "ELEMENT_DUPLICATE_BARCODE.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ELEMENT_DUPLICATE_BARCODE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ELEMENT_DUPLICATE_DECRIPTION_IN_BRANCH']"
		[Register ("ELEMENT_DUPLICATE_DECRIPTION_IN_BRANCH")]
		public static global::Android.Net.Uri ElementDuplicateDecriptionInBranch {
			get {
				// Reads ELEMENT_DUPLICATE_DECRIPTION_IN_BRANCH; the key spelling follows the Java
				// field exactly and must not be altered on its own.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ELEMENT_DUPLICATE_DECRIPTION_IN_BRANCH.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ELEMENT_MAX_SORT_ORDER']"
		[Register ("ELEMENT_MAX_SORT_ORDER")]
		public static global::Android.Net.Uri ElementMaxSortOrder {
			get {
				// Reads ELEMENT_MAX_SORT_ORDER; the descriptor in the key ties the lookup to a
				// field of type android.net.Uri.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ELEMENT_MAX_SORT_ORDER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ELEMENT_PATH']"
		[Register ("ELEMENT_PATH")]
		public static global::Android.Net.Uri ElementPath {
			get {
				// Reads ELEMENT_PATH and wraps it, moving the local reference into the wrapper
				// with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ELEMENT_PATH.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FILTER_TILE']"
		[Register ("FILTER_TILE")]
		public static global::Android.Net.Uri FilterTile {
			get {
				// Reads FILTER_TILE; each read is an independent JNI call with no managed cache.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FILTER_TILE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FILTER_TILE_DETAIL']"
		[Register ("FILTER_TILE_DETAIL")]
		public static global::Android.Net.Uri FilterTileDetail {
			get {
				// Reads FILTER_TILE_DETAIL; the managed property name and the Java field name
				// differ only in casing and underscores.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FILTER_TILE_DETAIL.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FIND_DOCUMENT_CACHE']"
		[Register ("FIND_DOCUMENT_CACHE")]
		public static global::Android.Net.Uri FindDocumentCache {
			get {
				// Reads FIND_DOCUMENT_CACHE through the shared _members table, so it uses the same
				// class binding as every other member.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FIND_DOCUMENT_CACHE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FIND_OLD_DOCUMENT_CACHE']"
		[Register ("FIND_OLD_DOCUMENT_CACHE")]
		public static global::Android.Net.Uri FindOldDocumentCache {
			get {
				// Reads FIND_OLD_DOCUMENT_CACHE; if Java holds null the result is null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FIND_OLD_DOCUMENT_CACHE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM']"
		[Register ("FORM")]
		public static global::Android.Net.Uri Form {
			get {
				// Reads the static field FORM with key "FORM.Landroid/net/Uri;"; no Uris instance
				// is involved.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORMS_AT_LOCATION_WITH_NO_PARENT']"
		[Register ("FORMS_AT_LOCATION_WITH_NO_PARENT")]
		public static global::Android.Net.Uri FormsAtLocationWithNoParent {
			get {
				// Reads FORMS_AT_LOCATION_WITH_NO_PARENT; the local reference is released by the
				// wrapper, not by this getter.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORMS_AT_LOCATION_WITH_NO_PARENT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ALL_ACTIONS_CLOSED']"
		[Register ("FORM_ALL_ACTIONS_CLOSED")]
		public static global::Android.Net.Uri FormAllActionsClosed {
			get {
				// Reads FORM_ALL_ACTIONS_CLOSED; the value reflects the Java field at the time of
				// the call.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ALL_ACTIONS_CLOSED.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWER']"
		[Register ("FORM_ANSWER")]
		public static global::Android.Net.Uri FormAnswer {
			get {
				// Reads FORM_ANSWER; a lookup failure for this name and type raises an exception
				// from the getter.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWERS_FOR_FORM']"
		[Register ("FORM_ANSWERS_FOR_FORM")]
		public static global::Android.Net.Uri FormAnswersForForm {
			get {
				// Reads FORM_ANSWERS_FOR_FORM; compare UnsecuredFormAnswersForForm, which reads a
				// different Java field with its own key.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWERS_FOR_FORM.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWERS_FOR_QUESTION']"
		[Register ("FORM_ANSWERS_FOR_QUESTION")]
		public static global::Android.Net.Uri FormAnswersForQuestion {
			get {
				// Reads FORM_ANSWERS_FOR_QUESTION by name and JNI descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWERS_FOR_QUESTION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWER_COMMENT_COUNT']"
		[Register ("FORM_ANSWER_COMMENT_COUNT")]
		public static global::Android.Net.Uri FormAnswerCommentCount {
			get {
				// Reads FORM_ANSWER_COMMENT_COUNT and wraps the result as a managed
				// Android.Net.Uri.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWER_COMMENT_COUNT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWER_DELETE_LAST_AUDIT_LOG']"
		[Register ("FORM_ANSWER_DELETE_LAST_AUDIT_LOG")]
		public static global::Android.Net.Uri FormAnswerDeleteLastAuditLog {
			get {
				// Reads FORM_ANSWER_DELETE_LAST_AUDIT_LOG; nothing is cached, so each access
				// crosses JNI.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWER_DELETE_LAST_AUDIT_LOG.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWER_PHOTO_COUNT']"
		[Register ("FORM_ANSWER_PHOTO_COUNT")]
		public static global::Android.Net.Uri FormAnswerPhotoCount {
			get {
				// Reads FORM_ANSWER_PHOTO_COUNT; null in Java means null here, the !
				// notwithstanding.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWER_PHOTO_COUNT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWER_REQUIRED']"
		[Register ("FORM_ANSWER_REQUIRED")]
		public static global::Android.Net.Uri FormAnswerRequired {
			get {
				// Reads FORM_ANSWER_REQUIRED; the key prefix must match the Register name above
				// it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWER_REQUIRED.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWER_UPDATE_HAS_ACTION']"
		[Register ("FORM_ANSWER_UPDATE_HAS_ACTION")]
		public static global::Android.Net.Uri FormAnswerUpdateHasAction {
			get {
				// Reads FORM_ANSWER_UPDATE_HAS_ACTION through _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWER_UPDATE_HAS_ACTION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ANSWER_WITH_QUESTION']"
		[Register ("FORM_ANSWER_WITH_QUESTION")]
		public static global::Android.Net.Uri FormAnswerWithQuestion {
			get {
				// Reads FORM_ANSWER_WITH_QUESTION; TransferLocalRef hands the returned reference
				// to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ANSWER_WITH_QUESTION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_CLOSED']"
		[Register ("FORM_CLOSED")]
		public static global::Android.Net.Uri FormClosed {
			get {
				// Reads FORM_CLOSED fresh on each get.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_CLOSED.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_COMPLETE']"
		[Register ("FORM_COMPLETE")]
		public static global::Android.Net.Uri FormComplete {
			get {
				// Reads FORM_COMPLETE with the key "FORM_COMPLETE.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_COMPLETE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_DELETE']"
		[Register ("FORM_DELETE")]
		public static global::Android.Net.Uri FormDelete {
			get {
				// Reads FORM_DELETE; read-only, there is no managed way to assign the Java field
				// through this class.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_DELETE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ELEMENT_LIST']"
		[Register ("FORM_ELEMENT_LIST")]
		public static global::Android.Net.Uri FormElementList {
			get {
				// Reads FORM_ELEMENT_LIST; the lookup is by exact name and type, so a type change
				// in Java breaks it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ELEMENT_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_GET_OPEN_ACTIONS']"
		[Register ("FORM_GET_OPEN_ACTIONS")]
		public static global::Android.Net.Uri FormGetOpenActions {
			get {
				// Reads FORM_GET_OPEN_ACTIONS; the Java field name keeps its GET prefix in the key
				// while the property becomes FormGetOpenActions.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_GET_OPEN_ACTIONS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_ID']"
		[Register ("FORM_ID")]
		public static global::Android.Net.Uri FormId {
			get {
				// Reads FORM_ID and transfers the local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_LIST']"
		[Register ("FORM_LIST")]
		public static global::Android.Net.Uri FormList {
			get {
				// Reads FORM_LIST; each get is a separate JNI field read.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_LOGICAL_GROUP_CLEAR_GROUP_COUNTS']"
		[Register ("FORM_LOGICAL_GROUP_CLEAR_GROUP_COUNTS")]
		public static global::Android.Net.Uri FormLogicalGroupClearGroupCounts {
			get {
				// Reads FORM_LOGICAL_GROUP_CLEAR_GROUP_COUNTS; a null field value comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_LOGICAL_GROUP_CLEAR_GROUP_COUNTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_LOGICAL_GROUP_REQUIRED_QUESTIONS_ENABLED']"
		[Register ("FORM_LOGICAL_GROUP_REQUIRED_QUESTIONS_ENABLED")]
		public static global::Android.Net.Uri FormLogicalGroupRequiredQuestionsEnabled {
			get {
				// Reads FORM_LOGICAL_GROUP_REQUIRED_QUESTIONS_ENABLED by name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_LOGICAL_GROUP_REQUIRED_QUESTIONS_ENABLED.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_MARK_ANSWERS_IN_GROUP_AS_DELETED']"
		[Register ("FORM_MARK_ANSWERS_IN_GROUP_AS_DELETED")]
		public static global::Android.Net.Uri FormMarkAnswersInGroupAsDeleted {
			get {
				// Reads FORM_MARK_ANSWERS_IN_GROUP_AS_DELETED through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_MARK_ANSWERS_IN_GROUP_AS_DELETED.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_POPULATE_DISTRIBUTION_ON_WORKFLOW_CHANGE']"
		[Register ("FORM_POPULATE_DISTRIBUTION_ON_WORKFLOW_CHANGE")]
		public static global::Android.Net.Uri FormPopulateDistributionOnWorkflowChange {
			get {
				// Reads FORM_POPULATE_DISTRIBUTION_ON_WORKFLOW_CHANGE; the value is not stored on
				// the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_POPULATE_DISTRIBUTION_ON_WORKFLOW_CHANGE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_POPULATE_REQUIRED_QUESTIONS']"
		[Register ("FORM_POPULATE_REQUIRED_QUESTIONS")]
		public static global::Android.Net.Uri FormPopulateRequiredQuestions {
			get {
				// Reads FORM_POPULATE_REQUIRED_QUESTIONS and wraps it, the wrapper owning the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_POPULATE_REQUIRED_QUESTIONS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_REQUIRED_QUESTION']"
		[Register ("FORM_REQUIRED_QUESTION")]
		public static global::Android.Net.Uri FormRequiredQuestion {
			get {
				// Reads FORM_REQUIRED_QUESTION; a failed lookup throws from this getter.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_REQUIRED_QUESTION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPATE_STATIC_TABLES']"
		[Register ("FORM_TEMPATE_STATIC_TABLES")]
		public static global::Android.Net.Uri FormTempateStaticTables {
			get {
				// Reads FORM_TEMPATE_STATIC_TABLES; this key, the Register name and the Java field
				// must all keep this same spelling for the lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPATE_STATIC_TABLES.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_ALLOW_GOOD']"
		[Register ("FORM_TEMPLATE_ALLOW_GOOD")]
		public static global::Android.Net.Uri FormTemplateAllowGood {
			get {
				// Reads FORM_TEMPLATE_ALLOW_GOOD via its name-dot-descriptor key.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_ALLOW_GOOD.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_ANSWER_REQUIRED']"
		[Register ("FORM_TEMPLATE_ANSWER_REQUIRED")]
		public static global::Android.Net.Uri FormTemplateAnswerRequired {
			get {
				// Reads FORM_TEMPLATE_ANSWER_REQUIRED; null in Java surfaces as null here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_ANSWER_REQUIRED.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_BARCODE_QUESTION']"
		[Register ("FORM_TEMPLATE_BARCODE_QUESTION")]
		public static global::Android.Net.Uri FormTemplateBarcodeQuestion {
			get {
				// Reads FORM_TEMPLATE_BARCODE_QUESTION fresh from Java on every access.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_BARCODE_QUESTION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_BLOB_FOR_OWNER']"
		[Register ("FORM_TEMPLATE_BLOB_FOR_OWNER")]
		public static global::Android.Net.Uri FormTemplateBlobForOwner {
			get {
				// Reads FORM_TEMPLATE_BLOB_FOR_OWNER; ownership of the local reference passes to
				// the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_BLOB_FOR_OWNER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_BY_PREFIX']"
		[Register ("FORM_TEMPLATE_BY_PREFIX")]
		public static global::Android.Net.Uri FormTemplateByPrefix {
			get {
				// Reads FORM_TEMPLATE_BY_PREFIX by exact field name and android.net.Uri type.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_BY_PREFIX.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_DEFAULT_ANSWERS']"
		[Register ("FORM_TEMPLATE_DEFAULT_ANSWERS")]
		public static global::Android.Net.Uri FormTemplateDefaultAnswers {
			get {
				// Reads FORM_TEMPLATE_DEFAULT_ANSWERS through _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_DEFAULT_ANSWERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_DYNAMIC_TABLE_DEFAULT_ANSWERS']"
		[Register ("FORM_TEMPLATE_DYNAMIC_TABLE_DEFAULT_ANSWERS")]
		public static global::Android.Net.Uri FormTemplateDynamicTableDefaultAnswers {
			get {
				// Reads FORM_TEMPLATE_DYNAMIC_TABLE_DEFAULT_ANSWERS; no instance of Uris is
				// needed.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_DYNAMIC_TABLE_DEFAULT_ANSWERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_FILTERS']"
		[Register ("FORM_TEMPLATE_FILTERS")]
		public static global::Android.Net.Uri FormTemplateFilters {
			get {
				// Reads FORM_TEMPLATE_FILTERS; the key prefix mirrors the Register name.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_FOR_ANSWER']"
		[Register ("FORM_TEMPLATE_FOR_ANSWER")]
		public static global::Android.Net.Uri FormTemplateForAnswer {
			get {
				// Reads FORM_TEMPLATE_FOR_ANSWER; each call is its own JNI round trip.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_FOR_ANSWER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_FOR_FORM']"
		[Register ("FORM_TEMPLATE_FOR_FORM")]
		public static global::Android.Net.Uri FormTemplateForForm {
			get {
				// Reads FORM_TEMPLATE_FOR_FORM and wraps the result as Android.Net.Uri.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_FOR_FORM.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_GOOD_ANSWERS']"
		[Register ("FORM_TEMPLATE_GOOD_ANSWERS")]
		public static global::Android.Net.Uri FormTemplateGoodAnswers {
			get {
				// Reads FORM_TEMPLATE_GOOD_ANSWERS; a null Java value yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_GOOD_ANSWERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_GROUP']"
		[Register ("FORM_TEMPLATE_GROUP")]
		public static global::Android.Net.Uri FormTemplateGroup {
			get {
				// Reads FORM_TEMPLATE_GROUP with the key "FORM_TEMPLATE_GROUP.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_GROUP.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_GROUP_LIST']"
		[Register ("FORM_TEMPLATE_GROUP_LIST")]
		public static global::Android.Net.Uri FormTemplateGroupList {
			get {
				// Reads FORM_TEMPLATE_GROUP_LIST; nothing is cached between calls.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_GROUP_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_ID']"
		[Register ("FORM_TEMPLATE_ID")]
		public static global::Android.Net.Uri FormTemplateId {
			get {
				// Reads FORM_TEMPLATE_ID; the wrapper takes over the local reference via
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_LINK_ID']"
		[Register ("FORM_TEMPLATE_LINK_ID")]
		public static global::Android.Net.Uri FormTemplateLinkId {
			get {
				// Reads FORM_TEMPLATE_LINK_ID by name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_LINK_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_LIST']"
		[Register ("FORM_TEMPLATE_LIST")]
		public static global::Android.Net.Uri FormTemplateList {
			get {
				// Reads FORM_TEMPLATE_LIST through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_LOGICAL_GROUP_DEFAULT_ANSWERS']"
		[Register ("FORM_TEMPLATE_LOGICAL_GROUP_DEFAULT_ANSWERS")]
		public static global::Android.Net.Uri FormTemplateLogicalGroupDefaultAnswers {
			get {
				// Reads FORM_TEMPLATE_LOGICAL_GROUP_DEFAULT_ANSWERS; a missing Java field makes
				// this throw.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_LOGICAL_GROUP_DEFAULT_ANSWERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_MOST_RECENT']"
		[Register ("FORM_TEMPLATE_MOST_RECENT")]
		public static global::Android.Net.Uri FormTemplateMostRecent {
			get {
				// Reads FORM_TEMPLATE_MOST_RECENT fresh on every get.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_MOST_RECENT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TEMPLATE_STATIC_TABLE_DEFAULT_ANSWERS']"
		[Register ("FORM_TEMPLATE_STATIC_TABLE_DEFAULT_ANSWERS")]
		public static global::Android.Net.Uri FormTemplateStaticTableDefaultAnswers {
			get {
				// Reads FORM_TEMPLATE_STATIC_TABLE_DEFAULT_ANSWERS; null in Java gives null here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TEMPLATE_STATIC_TABLE_DEFAULT_ANSWERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TYPE_FILTERS']"
		[Register ("FORM_TYPE_FILTERS")]
		public static global::Android.Net.Uri FormTypeFilters {
			get {
				// Reads FORM_TYPE_FILTERS and passes the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TYPE_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_TYPE_LIST']"
		[Register ("FORM_TYPE_LIST")]
		public static global::Android.Net.Uri FormTypeList {
			get {
				// Reads FORM_TYPE_LIST via its name-dot-descriptor key.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_TYPE_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UNANSWERED_REQUIRED_QUESTIONS_PART1']"
		[Register ("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART1")]
		public static global::Android.Net.Uri FormUnansweredRequiredQuestionsPart1 {
			get {
				// Reads FORM_UNANSWERED_REQUIRED_QUESTIONS_PART1; the trailing digit stays in both
				// the key and the managed name, giving FormUnansweredRequiredQuestionsPart1.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART1.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UNANSWERED_REQUIRED_QUESTIONS_PART2']"
		[Register ("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART2")]
		public static global::Android.Net.Uri FormUnansweredRequiredQuestionsPart2 {
			get {
				// Reads FORM_UNANSWERED_REQUIRED_QUESTIONS_PART2, a separate Java field from PART1
				// with its own key; the four PART getters share nothing but the naming.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART2.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UNANSWERED_REQUIRED_QUESTIONS_PART3']"
		[Register ("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART3")]
		public static global::Android.Net.Uri FormUnansweredRequiredQuestionsPart3 {
			get {
				// Reads FORM_UNANSWERED_REQUIRED_QUESTIONS_PART3; each of the PART getters is an
				// independent JNI read.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART3.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UNANSWERED_REQUIRED_QUESTIONS_PART4']"
		[Register ("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART4")]
		public static global::Android.Net.Uri FormUnansweredRequiredQuestionsPart4 {
			get {
				// Reads FORM_UNANSWERED_REQUIRED_QUESTIONS_PART4; any ordering among the PART
				// values is left to the callers, this getter imposes none.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART4.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UNDO_TEMPLATE_GROUP_COUNT_TREE']"
		[Register ("FORM_UNDO_TEMPLATE_GROUP_COUNT_TREE")]
		public static global::Android.Net.Uri FormUndoTemplateGroupCountTree {
			get {
				// Reads FORM_UNDO_TEMPLATE_GROUP_COUNT_TREE through _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UNDO_TEMPLATE_GROUP_COUNT_TREE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_ACTION_COUNT']"
		[Register ("FORM_UPDATE_ACTION_COUNT")]
		public static global::Android.Net.Uri FormUpdateActionCount {
			get {
				// Reads FORM_UPDATE_ACTION_COUNT; the result is not stored on the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_ACTION_COUNT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_ELEMENT_ID']"
		[Register ("FORM_UPDATE_ELEMENT_ID")]
		public static global::Android.Net.Uri FormUpdateElementId {
			get {
				// Reads FORM_UPDATE_ELEMENT_ID and wraps it, the wrapper owning the reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_ELEMENT_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_FORM_EXPIRY']"
		[Register ("FORM_UPDATE_FORM_EXPIRY")]
		public static global::Android.Net.Uri FormUpdateFormExpiry {
			get {
				// Reads FORM_UPDATE_FORM_EXPIRY; a null field value yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_FORM_EXPIRY.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_ISSUED_TO_ORGANISATION_ID']"
		[Register ("FORM_UPDATE_ISSUED_TO_ORGANISATION_ID")]
		public static global::Android.Net.Uri FormUpdateIssuedToOrganisationId {
			get {
				// Reads FORM_UPDATE_ISSUED_TO_ORGANISATION_ID by exact name and type.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_ISSUED_TO_ORGANISATION_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_PARENT_ID']"
		[Register ("FORM_UPDATE_PARENT_ID")]
		public static global::Android.Net.Uri FormUpdateParentId {
			get {
				// Reads FORM_UPDATE_PARENT_ID; each get crosses JNI.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_PARENT_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_REQUIRED_QUESTION_COUNTS']"
		[Register ("FORM_UPDATE_REQUIRED_QUESTION_COUNTS")]
		public static global::Android.Net.Uri FormUpdateRequiredQuestionCounts {
			get {
				// Reads FORM_UPDATE_REQUIRED_QUESTION_COUNTS; the key prefix must match the
				// Register name.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_REQUIRED_QUESTION_COUNTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_TEMPLATE_GROUP_COUNT_TREE']"
		[Register ("FORM_UPDATE_TEMPLATE_GROUP_COUNT_TREE")]
		public static global::Android.Net.Uri FormUpdateTemplateGroupCountTree {
			get {
				// Reads FORM_UPDATE_TEMPLATE_GROUP_COUNT_TREE; a failed lookup throws here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_TEMPLATE_GROUP_COUNT_TREE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_TOTAL_QUESTION_COUNTS']"
		[Register ("FORM_UPDATE_TOTAL_QUESTION_COUNTS")]
		public static global::Android.Net.Uri FormUpdateTotalQuestionCounts {
			get {
				// Reads FORM_UPDATE_TOTAL_QUESTION_COUNTS and transfers the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_TOTAL_QUESTION_COUNTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_UPDATE_WORKFLOW']"
		[Register ("FORM_UPDATE_WORKFLOW")]
		public static global::Android.Net.Uri FormUpdateWorkflow {
			get {
				// Reads FORM_UPDATE_WORKFLOW via the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_UPDATE_WORKFLOW.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_WITH_ANSWERS']"
		[Register ("FORM_WITH_ANSWERS")]
		public static global::Android.Net.Uri FormWithAnswers {
			get {
				// Reads FORM_WITH_ANSWERS fresh from Java.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_WITH_ANSWERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='FORM_WORKFLOW_TEMPLATE_FILTERS']"
		[Register ("FORM_WORKFLOW_TEMPLATE_FILTERS")]
		public static global::Android.Net.Uri FormWorkflowTemplateFilters {
			get {
				// Reads FORM_WORKFLOW_TEMPLATE_FILTERS; null in Java means null here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("FORM_WORKFLOW_TEMPLATE_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='GET_CLOCK_INCONSISTENCIES']"
		[Register ("GET_CLOCK_INCONSISTENCIES")]
		public static global::Android.Net.Uri GetClockInconsistencies {
			get {
				// Reads GET_CLOCK_INCONSISTENCIES; despite the GET in its name this is a field
				// read, not a method call, and it passes no arguments.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("GET_CLOCK_INCONSISTENCIES.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='GET_FORM_LOCATION_ANSWER']"
		[Register ("GET_FORM_LOCATION_ANSWER")]
		public static global::Android.Net.Uri GetFormLocationAnswer {
			get {
				// Reads GET_FORM_LOCATION_ANSWER, likewise a static field read with key
				// "GET_FORM_LOCATION_ANSWER.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("GET_FORM_LOCATION_ANSWER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ISSUED_BY_ORGANISATION_FILTERS']"
		[Register ("ISSUED_BY_ORGANISATION_FILTERS")]
		public static global::Android.Net.Uri IssuedByOrganisationFilters {
			get {
				// Reads ISSUED_BY_ORGANISATION_FILTERS and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ISSUED_BY_ORGANISATION_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ISSUED_TO_ORGANISATION_FILTERS']"
		[Register ("ISSUED_TO_ORGANISATION_FILTERS")]
		public static global::Android.Net.Uri IssuedToOrganisationFilters {
			get {
				// Reads ISSUED_TO_ORGANISATION_FILTERS; nothing is cached.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ISSUED_TO_ORGANISATION_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ISSUED_TO_ORGANISATION_FROM_PACKAGE']"
		[Register ("ISSUED_TO_ORGANISATION_FROM_PACKAGE")]
		public static global::Android.Net.Uri IssuedToOrganisationFromPackage {
			get {
				// Reads ISSUED_TO_ORGANISATION_FROM_PACKAGE; the wrapper owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ISSUED_TO_ORGANISATION_FROM_PACKAGE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ISSUED_TO_USER_FILTERS']"
		[Register ("ISSUED_TO_USER_FILTERS")]
		public static global::Android.Net.Uri IssuedToUserFilters {
			get {
				// Reads ISSUED_TO_USER_FILTERS by name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ISSUED_TO_USER_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LAST_FORM_BY_BARCODE']"
		[Register ("LAST_FORM_BY_BARCODE")]
		public static global::Android.Net.Uri LastFormByBarcode {
			get {
				// Reads LAST_FORM_BY_BARCODE; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LAST_FORM_BY_BARCODE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LAST_OPEN_FORM_BY_PREFIX_AND_BARCODE']"
		[Register ("LAST_OPEN_FORM_BY_PREFIX_AND_BARCODE")]
		public static global::Android.Net.Uri LastOpenFormByPrefixAndBarcode {
			get {
				// Reads LAST_OPEN_FORM_BY_PREFIX_AND_BARCODE through _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LAST_OPEN_FORM_BY_PREFIX_AND_BARCODE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LAST_SYNC_DATE']"
		[Register ("LAST_SYNC_DATE")]
		public static global::Android.Net.Uri LastSyncDate {
			get {
				// Reads LAST_SYNC_DATE; the value is looked up on every call.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LAST_SYNC_DATE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LAST_SYNC_VALID']"
		[Register ("LAST_SYNC_VALID")]
		public static global::Android.Net.Uri LastSyncValid {
			get {
				// Reads LAST_SYNC_VALID; a missing field or type mismatch throws from this getter.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LAST_SYNC_VALID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LIBRARY_TASK']"
		[Register ("LIBRARY_TASK")]
		public static global::Android.Net.Uri LibraryTask {
			get {
				// Reads LIBRARY_TASK and transfers the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LIBRARY_TASK.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LIBRARY_TASK_EXISTS']"
		[Register ("LIBRARY_TASK_EXISTS")]
		public static global::Android.Net.Uri LibraryTaskExists {
			get {
				// Reads LIBRARY_TASK_EXISTS with key "LIBRARY_TASK_EXISTS.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LIBRARY_TASK_EXISTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATIONS']"
		[Register ("LOCATIONS")]
		public static global::Android.Net.Uri Locations {
			get {
				// Reads LOCATIONS; no instance of Uris is involved.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATIONS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATION_FROM_BARCODE']"
		[Register ("LOCATION_FROM_BARCODE")]
		public static global::Android.Net.Uri LocationFromBarcode {
			get {
				// Reads LOCATION_FROM_BARCODE fresh from Java each time.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATION_FROM_BARCODE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATION_FROM_ELEMENT_IMAGE_ID']"
		[Register ("LOCATION_FROM_ELEMENT_IMAGE_ID")]
		public static global::Android.Net.Uri LocationFromElementImageId {
			get {
				// Reads LOCATION_FROM_ELEMENT_IMAGE_ID; null in Java surfaces as null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATION_FROM_ELEMENT_IMAGE_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATION_ID']"
		[Register ("LOCATION_ID")]
		public static global::Android.Net.Uri LocationId {
			get {
				// Reads LOCATION_ID by exact name and android.net.Uri type.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATION_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATION_PATH']"
		[Register ("LOCATION_PATH")]
		public static global::Android.Net.Uri LocationPath {
			get {
				// Reads LOCATION_PATH; the key prefix mirrors the Register name.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATION_PATH.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATION_RECT']"
		[Register ("LOCATION_RECT")]
		public static global::Android.Net.Uri LocationRect {
			get {
				// Reads LOCATION_RECT and hands the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATION_RECT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATION_RECTS_THAT_CONTAIN_POINT']"
		[Register ("LOCATION_RECTS_THAT_CONTAIN_POINT")]
		public static global::Android.Net.Uri LocationRectsThatContainPoint {
			get {
				// Reads LOCATION_RECTS_THAT_CONTAIN_POINT through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATION_RECTS_THAT_CONTAIN_POINT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATION_SUMMARY']"
		[Register ("LOCATION_SUMMARY")]
		public static global::Android.Net.Uri LocationSummary {
			get {
				// Reads LOCATION_SUMMARY; nothing is memoised.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATION_SUMMARY.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOCATION_UPDATE_WORKFLOW']"
		[Register ("LOCATION_UPDATE_WORKFLOW")]
		public static global::Android.Net.Uri LocationUpdateWorkflow {
			get {
				// Reads LOCATION_UPDATE_WORKFLOW; a failed lookup throws rather than returning
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOCATION_UPDATE_WORKFLOW.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='LOG_LOGIN']"
		[Register ("LOG_LOGIN")]
		public static global::Android.Net.Uri LogLogin {
			get {
				// Reads LOG_LOGIN via its name-dot-descriptor key.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("LOG_LOGIN.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='MEDIA']"
		[Register ("MEDIA")]
		public static global::Android.Net.Uri Media {
			get {
				// Reads MEDIA; the shortest keys follow the same form as the longest ones, name
				// then ".Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("MEDIA.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='MEDIA_FOR_OWNER']"
		[Register ("MEDIA_FOR_OWNER")]
		public static global::Android.Net.Uri MediaForOwner {
			get {
				// Reads MEDIA_FOR_OWNER; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("MEDIA_FOR_OWNER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='MEDIA_ID']"
		[Register ("MEDIA_ID")]
		public static global::Android.Net.Uri MediaId {
			get {
				// Reads MEDIA_ID and wraps it, transferring the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("MEDIA_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='MEDIA_METADATA']"
		[Register ("MEDIA_METADATA")]
		public static global::Android.Net.Uri MediaMetadata {
			get {
				// Reads MEDIA_METADATA fresh on every get.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("MEDIA_METADATA.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='MEDIA_OWNER']"
		[Register ("MEDIA_OWNER")]
		public static global::Android.Net.Uri MediaOwner {
			get {
				// Reads MEDIA_OWNER by exact name and type.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("MEDIA_OWNER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='MESSAGES']"
		[Register ("MESSAGES")]
		public static global::Android.Net.Uri Messages {
			get {
				// Reads MESSAGES through _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("MESSAGES.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='NEWSFEED_MESSAGES']"
		[Register ("NEWSFEED_MESSAGES")]
		public static global::Android.Net.Uri NewsfeedMessages {
			get {
				// Reads NEWSFEED_MESSAGES; the value is not stored.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("NEWSFEED_MESSAGES.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='NOT_READ_ONLY_CHILD_FORMS']"
		[Register ("NOT_READ_ONLY_CHILD_FORMS")]
		public static global::Android.Net.Uri NotReadOnlyChildForms {
			get {
				// Reads NOT_READ_ONLY_CHILD_FORMS; the wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("NOT_READ_ONLY_CHILD_FORMS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ORGANISATIONS_WHICH_CONTAIN_PERSONS']"
		[Register ("ORGANISATIONS_WHICH_CONTAIN_PERSONS")]
		public static global::Android.Net.Uri OrganisationsWhichContainPersons {
			get {
				// Reads ORGANISATIONS_WHICH_CONTAIN_PERSONS; null in Java yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ORGANISATIONS_WHICH_CONTAIN_PERSONS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ORGANISATION_FROM_ID']"
		[Register ("ORGANISATION_FROM_ID")]
		public static global::Android.Net.Uri OrganisationFromId {
			get {
				// Reads ORGANISATION_FROM_ID; a separate field and key from
				// ORGANISATION_FROM_ORG_ID below.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ORGANISATION_FROM_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ORGANISATION_FROM_ORG_ID']"
		[Register ("ORGANISATION_FROM_ORG_ID")]
		public static global::Android.Net.Uri OrganisationFromOrgId {
			get {
				// Reads ORGANISATION_FROM_ORG_ID with key
				// "ORGANISATION_FROM_ORG_ID.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ORGANISATION_FROM_ORG_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ORGANISATION_LIST']"
		[Register ("ORGANISATION_LIST")]
		public static global::Android.Net.Uri OrganisationList {
			get {
				// Reads ORGANISATION_LIST; each get is its own JNI call.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ORGANISATION_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ORGANISATION_TOP_LEVEL']"
		[Register ("ORGANISATION_TOP_LEVEL")]
		public static global::Android.Net.Uri OrganisationTopLevel {
			get {
				// Reads ORGANISATION_TOP_LEVEL and transfers the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ORGANISATION_TOP_LEVEL.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='OVERNIGHT_SYNC_SCHEDULE_SETTINGS']"
		[Register ("OVERNIGHT_SYNC_SCHEDULE_SETTINGS")]
		public static global::Android.Net.Uri OvernightSyncScheduleSettings {
			get {
				// Reads OVERNIGHT_SYNC_SCHEDULE_SETTINGS by name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("OVERNIGHT_SYNC_SCHEDULE_SETTINGS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PACKAGE_FILTERS']"
		[Register ("PACKAGE_FILTERS")]
		public static global::Android.Net.Uri PackageFilters {
			get {
				// Reads PACKAGE_FILTERS; a failed lookup throws.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PACKAGE_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PACKAGE_ISSUED_TO']"
		[Register ("PACKAGE_ISSUED_TO")]
		public static global::Android.Net.Uri PackageIssuedTo {
			get {
				// Reads PACKAGE_ISSUED_TO through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PACKAGE_ISSUED_TO.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PACKAGE_NAME_LIST']"
		[Register ("PACKAGE_NAME_LIST")]
		public static global::Android.Net.Uri PackageNameList {
			get {
				// Reads PACKAGE_NAME_LIST fresh from Java.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PACKAGE_NAME_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PERSON']"
		[Register ("PERSON")]
		public static global::Android.Net.Uri Person {
			get {
				// Reads PERSON; null in Java means null here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PERSON.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PERSON_EXISTS']"
		[Register ("PERSON_EXISTS")]
		public static global::Android.Net.Uri PersonExists {
			get {
				// Reads PERSON_EXISTS and wraps it as Android.Net.Uri.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PERSON_EXISTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PERSON_ID']"
		[Register ("PERSON_ID")]
		public static global::Android.Net.Uri PersonId {
			get {
				// Reads PERSON_ID; the key prefix must stay equal to the Register name.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PERSON_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PERSON_LIST']"
		[Register ("PERSON_LIST")]
		public static global::Android.Net.Uri PersonList {
			get {
				// Reads PERSON_LIST; nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PERSON_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PREDEFINED_ANSWER_ACTION']"
		[Register ("PREDEFINED_ANSWER_ACTION")]
		public static global::Android.Net.Uri PredefinedAnswerAction {
			get {
				// Reads PREDEFINED_ANSWER_ACTION; the wrapper takes the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PREDEFINED_ANSWER_ACTION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PREDEFINED_ANSWER_GROUP']"
		[Register ("PREDEFINED_ANSWER_GROUP")]
		public static global::Android.Net.Uri PredefinedAnswerGroup {
			get {
				// Reads PREDEFINED_ANSWER_GROUP by exact name and type.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PREDEFINED_ANSWER_GROUP.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PREDEFINED_ANSWER_ID']"
		[Register ("PREDEFINED_ANSWER_ID")]
		public static global::Android.Net.Uri PredefinedAnswerId {
			get {
				// Reads PREDEFINED_ANSWER_ID via _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PREDEFINED_ANSWER_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PREDEFINED_ANSWER_LIST']"
		[Register ("PREDEFINED_ANSWER_LIST")]
		public static global::Android.Net.Uri PredefinedAnswerList {
			get {
				// Reads PREDEFINED_ANSWER_LIST; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PREDEFINED_ANSWER_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PRIORITY']"
		[Register ("PRIORITY")]
		public static global::Android.Net.Uri Priority {
			get {
				// Reads PRIORITY with key "PRIORITY.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PRIORITY.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PRIORITY_FILTERS']"
		[Register ("PRIORITY_FILTERS")]
		public static global::Android.Net.Uri PriorityFilters {
			get {
				// Reads PRIORITY_FILTERS fresh on each get.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PRIORITY_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROCESS_FILTER']"
		[Register ("PROCESS_FILTER")]
		public static global::Android.Net.Uri ProcessFilter {
			get {
				// Reads PROCESS_FILTER; a failed lookup throws from this getter.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROCESS_FILTER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROCESS_ID']"
		[Register ("PROCESS_ID")]
		public static global::Android.Net.Uri ProcessId {
			get {
				// Reads PROCESS_ID and transfers the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROCESS_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROCESS_LIST_FOR_LOCATION']"
		[Register ("PROCESS_LIST_FOR_LOCATION")]
		public static global::Android.Net.Uri ProcessListForLocation {
			get {
				// Reads PROCESS_LIST_FOR_LOCATION through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROCESS_LIST_FOR_LOCATION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROCESS_TASKS']"
		[Register ("PROCESS_TASKS")]
		public static global::Android.Net.Uri ProcessTasks {
			get {
				// Reads PROCESS_TASKS; the value is not stored.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROCESS_TASKS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROCESS_TASK_ID']"
		[Register ("PROCESS_TASK_ID")]
		public static global::Android.Net.Uri ProcessTaskId {
			get {
				// Reads PROCESS_TASK_ID; null in Java yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROCESS_TASK_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROCESS_TASK_WORKFLOW']"
		[Register ("PROCESS_TASK_WORKFLOW")]
		public static global::Android.Net.Uri ProcessTaskWorkflow {
			get {
				// Reads PROCESS_TASK_WORKFLOW by name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROCESS_TASK_WORKFLOW.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROJECT_NAME']"
		[Register ("PROJECT_NAME")]
		public static global::Android.Net.Uri ProjectName {
			get {
				// Reads PROJECT_NAME; each read crosses JNI.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROJECT_NAME.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROJECT_PERSON']"
		[Register ("PROJECT_PERSON")]
		public static global::Android.Net.Uri ProjectPerson {
			get {
				// Reads PROJECT_PERSON and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROJECT_PERSON.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='PROJECT_SETTINGS']"
		[Register ("PROJECT_SETTINGS")]
		public static global::Android.Net.Uri ProjectSettings {
			get {
				// Reads PROJECT_SETTINGS; the wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("PROJECT_SETTINGS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='RELEVANT_LOCATIONS']"
		[Register ("RELEVANT_LOCATIONS")]
		public static global::Android.Net.Uri RelevantLocations {
			get {
				// Reads RELEVANT_LOCATIONS fresh from Java.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("RELEVANT_LOCATIONS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='RESOLUTION_PERIOD']"
		[Register ("RESOLUTION_PERIOD")]
		public static global::Android.Net.Uri ResolutionPeriod {
			get {
				// Reads RESOLUTION_PERIOD; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("RESOLUTION_PERIOD.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='ROOT_LOCATION']"
		[Register ("ROOT_LOCATION")]
		public static global::Android.Net.Uri RootLocation {
			get {
				// Reads ROOT_LOCATION; AppendPathToRootUri below is a separate Java method call
				// and does not read through this getter.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("ROOT_LOCATION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='SCHEMA_VERSION_TABLE']"
		[Register ("SCHEMA_VERSION_TABLE")]
		public static global::Android.Net.Uri SchemaVersionTable {
			get {
				// Reads SCHEMA_VERSION_TABLE through _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("SCHEMA_VERSION_TABLE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='SCORE']"
		[Register ("SCORE")]
		public static global::Android.Net.Uri Score {
			get {
				// Reads SCORE with key "SCORE.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("SCORE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='SCURVE_GRAPH_TILE_DATA']"
		[Register ("SCURVE_GRAPH_TILE_DATA")]
		public static global::Android.Net.Uri ScurveGraphTileData {
			get {
				// Reads SCURVE_GRAPH_TILE_DATA; the managed name becomes ScurveGraphTileData, with
				// only the first letter of each word capitalised.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("SCURVE_GRAPH_TILE_DATA.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='SCURVE_SERIES']"
		[Register ("SCURVE_SERIES")]
		public static global::Android.Net.Uri ScurveSeries {
			get {
				// Reads SCURVE_SERIES and transfers the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("SCURVE_SERIES.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='SEARCH']"
		[Register ("SEARCH")]
		public static global::Android.Net.Uri Search {
			get {
				// Reads SEARCH; nothing is cached between calls.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("SEARCH.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='SETTINGS']"
		[Register ("SETTINGS")]
		public static global::Android.Net.Uri Settings {
			get {
				// Reads SETTINGS by exact name and type; distinct from PROJECT_SETTINGS and
				// USER_SETTING, which have their own keys.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("SETTINGS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='SQL_ANSWER_LIST']"
		[Register ("SQL_ANSWER_LIST")]
		public static global::Android.Net.Uri SqlAnswerList {
			get {
				// Reads SQL_ANSWER_LIST; a failed lookup throws.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("SQL_ANSWER_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='STATIC_TABLE_GROUP_ROW_COMMENT_COUNT']"
		[Register ("STATIC_TABLE_GROUP_ROW_COMMENT_COUNT")]
		public static global::Android.Net.Uri StaticTableGroupRowCommentCount {
			get {
				// Reads STATIC_TABLE_GROUP_ROW_COMMENT_COUNT through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("STATIC_TABLE_GROUP_ROW_COMMENT_COUNT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='STATIC_TABLE_GROUP_ROW_PHOTO_COUNT']"
		[Register ("STATIC_TABLE_GROUP_ROW_PHOTO_COUNT")]
		public static global::Android.Net.Uri StaticTableGroupRowPhotoCount {
			get {
				// Reads STATIC_TABLE_GROUP_ROW_PHOTO_COUNT; null in Java yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("STATIC_TABLE_GROUP_ROW_PHOTO_COUNT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='SYNC_STATUS_FILE']"
		[Register ("SYNC_STATUS_FILE")]
		public static global::Android.Net.Uri SyncStatusFile {
			get {
				// Reads SYNC_STATUS_FILE fresh on each get.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("SYNC_STATUS_FILE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_COLUMN_HEADER']"
		[Register ("TABLE_GROUP_COLUMN_HEADER")]
		public static global::Android.Net.Uri TableGroupColumnHeader {
			get {
				// Reads TABLE_GROUP_COLUMN_HEADER and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_COLUMN_HEADER.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_DYNAMIC_ROWS']"
		[Register ("TABLE_GROUP_DYNAMIC_ROWS")]
		public static global::Android.Net.Uri TableGroupDynamicRows {
			get {
				// Reads TABLE_GROUP_DYNAMIC_ROWS by name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_DYNAMIC_ROWS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_DYNAMIC_ROW_ANSWERS']"
		[Register ("TABLE_GROUP_DYNAMIC_ROW_ANSWERS")]
		public static global::Android.Net.Uri TableGroupDynamicRowAnswers {
			get {
				// Reads TABLE_GROUP_DYNAMIC_ROW_ANSWERS; the wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_DYNAMIC_ROW_ANSWERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_DYNAMIC_ROW_IDS']"
		[Register ("TABLE_GROUP_DYNAMIC_ROW_IDS")]
		public static global::Android.Net.Uri TableGroupDynamicRowIds {
			get {
				// Reads TABLE_GROUP_DYNAMIC_ROW_IDS via _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_DYNAMIC_ROW_IDS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_ROW_COMMENTS']"
		[Register ("TABLE_GROUP_ROW_COMMENTS")]
		public static global::Android.Net.Uri TableGroupRowComments {
			get {
				// Reads TABLE_GROUP_ROW_COMMENTS; the value is not stored.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_ROW_COMMENTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_ROW_FORMS']"
		[Register ("TABLE_GROUP_ROW_FORMS")]
		public static global::Android.Net.Uri TableGroupRowForms {
			get {
				// Reads TABLE_GROUP_ROW_FORMS; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_ROW_FORMS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_ROW_PHOTOS']"
		[Register ("TABLE_GROUP_ROW_PHOTOS")]
		public static global::Android.Net.Uri TableGroupRowPhotos {
			get {
				// Reads TABLE_GROUP_ROW_PHOTOS with key
				// "TABLE_GROUP_ROW_PHOTOS.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_ROW_PHOTOS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_ROW_TASKS']"
		[Register ("TABLE_GROUP_ROW_TASKS")]
		public static global::Android.Net.Uri TableGroupRowTasks {
			get {
				// Reads TABLE_GROUP_ROW_TASKS; each get is one JNI field read.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_ROW_TASKS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_STATIC_CHECK']"
		[Register ("TABLE_GROUP_STATIC_CHECK")]
		public static global::Android.Net.Uri TableGroupStaticCheck {
			get {
				// Reads TABLE_GROUP_STATIC_CHECK and transfers the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_STATIC_CHECK.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_STATIC_COLUMNS']"
		[Register ("TABLE_GROUP_STATIC_COLUMNS")]
		public static global::Android.Net.Uri TableGroupStaticColumns {
			get {
				// Reads TABLE_GROUP_STATIC_COLUMNS; a failed lookup throws.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_STATIC_COLUMNS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_GROUP_STATIC_ROWS']"
		[Register ("TABLE_GROUP_STATIC_ROWS")]
		public static global::Android.Net.Uri TableGroupStaticRows {
			get {
				// Reads TABLE_GROUP_STATIC_ROWS through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_GROUP_STATIC_ROWS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TABLE_KEYS']"
		[Register ("TABLE_KEYS")]
		public static global::Android.Net.Uri TableKeys {
			get {
				// Reads TABLE_KEYS fresh from Java.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TABLE_KEYS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK']"
		[Register ("TASK")]
		public static global::Android.Net.Uri Task {
			get {
				// Reads TASK; the managed property Task is a static member of Uris and lives apart
				// from System.Threading.Tasks.Task, so code in this class must qualify the latter
				// if it ever needs it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_LIST']"
		[Register ("TASK_LIST")]
		public static global::Android.Net.Uri TaskList {
			get {
				// Reads TASK_LIST; null in Java yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_RIGHT']"
		[Register ("TASK_RIGHT")]
		public static global::Android.Net.Uri TaskRight {
			get {
				// Reads TASK_RIGHT by exact name and type.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_RIGHT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_TYPE']"
		[Register ("TASK_TYPE")]
		public static global::Android.Net.Uri TaskType {
			get {
				// Reads TASK_TYPE and wraps it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_TYPE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_TYPE_FIELD_LIST']"
		[Register ("TASK_TYPE_FIELD_LIST")]
		public static global::Android.Net.Uri TaskTypeFieldList {
			get {
				// Reads TASK_TYPE_FIELD_LIST; the wrapper takes the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_TYPE_FIELD_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_TYPE_FILTERS']"
		[Register ("TASK_TYPE_FILTERS")]
		public static global::Android.Net.Uri TaskTypeFilters {
			get {
				// Reads TASK_TYPE_FILTERS via _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_TYPE_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_TYPE_LIST']"
		[Register ("TASK_TYPE_LIST")]
		public static global::Android.Net.Uri TaskTypeList {
			get {
				// Reads TASK_TYPE_LIST; nothing is cached.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_TYPE_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_UPDATE_ELEMENT_ID']"
		[Register ("TASK_UPDATE_ELEMENT_ID")]
		public static global::Android.Net.Uri TaskUpdateElementId {
			get {
				// Reads TASK_UPDATE_ELEMENT_ID; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_UPDATE_ELEMENT_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_UPDATE_ISSUED_TO_ORGANISATION_ID']"
		[Register ("TASK_UPDATE_ISSUED_TO_ORGANISATION_ID")]
		public static global::Android.Net.Uri TaskUpdateIssuedToOrganisationId {
			get {
				// Reads TASK_UPDATE_ISSUED_TO_ORGANISATION_ID by name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_UPDATE_ISSUED_TO_ORGANISATION_ID.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_UPDATE_WORKFLOW']"
		[Register ("TASK_UPDATE_WORKFLOW")]
		public static global::Android.Net.Uri TaskUpdateWorkflow {
			get {
				// Reads TASK_UPDATE_WORKFLOW; a failed lookup throws.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_UPDATE_WORKFLOW.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_USAGE']"
		[Register ("TASK_USAGE")]
		public static global::Android.Net.Uri TaskUsage {
			get {
				// Reads TASK_USAGE and transfers the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_USAGE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='TASK_WORKFLOW_TEMPLATE_FILTERS']"
		[Register ("TASK_WORKFLOW_TEMPLATE_FILTERS")]
		public static global::Android.Net.Uri TaskWorkflowTemplateFilters {
			get {
				// Reads TASK_WORKFLOW_TEMPLATE_FILTERS fresh on each get.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("TASK_WORKFLOW_TEMPLATE_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='UNREAD_MESSAGE']"
		[Register ("UNREAD_MESSAGE")]
		public static global::Android.Net.Uri UnreadMessage {
			get {
				// Reads UNREAD_MESSAGE through the shared _members table.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("UNREAD_MESSAGE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='UNSECURED_FORM_ANSWERS_FOR_FORM']"
		[Register ("UNSECURED_FORM_ANSWERS_FOR_FORM")]
		public static global::Android.Net.Uri UnsecuredFormAnswersForForm {
			get {
				// Reads UNSECURED_FORM_ANSWERS_FOR_FORM, a different Java field from
				// FORM_ANSWERS_FOR_FORM; the two getters never share a value.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("UNSECURED_FORM_ANSWERS_FOR_FORM.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='UPDATE_FORM_RIGHTS']"
		[Register ("UPDATE_FORM_RIGHTS")]
		public static global::Android.Net.Uri UpdateFormRights {
			get {
				// Reads UPDATE_FORM_RIGHTS; null in Java yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("UPDATE_FORM_RIGHTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='UPDATE_RIGHTS']"
		[Register ("UPDATE_RIGHTS")]
		public static global::Android.Net.Uri UpdateRights {
			get {
				// Reads UPDATE_RIGHTS with key "UPDATE_RIGHTS.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("UPDATE_RIGHTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='USERS']"
		[Register ("USERS")]
		public static global::Android.Net.Uri Users {
			get {
				// Reads USERS and wraps the result.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("USERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='USERS_FOR_ORGANIZATION']"
		[Register ("USERS_FOR_ORGANIZATION")]
		public static global::Android.Net.Uri UsersForOrganization {
			get {
				// Reads USERS_FOR_ORGANIZATION; this key uses the Z spelling while other keys in
				// the class use S, and each must match its own Java field.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("USERS_FOR_ORGANIZATION.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='USERS_OLD_2_24']"
		[Register ("USERS_OLD_2_24")]
		public static global::Android.Net.Uri UsersOld224 {
			get {
				// Reads USERS_OLD_2_24; underscores between digits are dropped in the managed
				// name, so USERS_OLD_2_24 becomes UsersOld224.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("USERS_OLD_2_24.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='USERS_OLD_2_28']"
		[Register ("USERS_OLD_2_28")]
		public static global::Android.Net.Uri UsersOld228 {
			get {
				// Reads USERS_OLD_2_28, named UsersOld228 by the same rule; keep the underscores
				// in the key, where they are part of the Java name.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("USERS_OLD_2_28.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='USER_FILTERS']"
		[Register ("USER_FILTERS")]
		public static global::Android.Net.Uri UserFilters {
			get {
				// Reads USER_FILTERS; the wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("USER_FILTERS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='USER_MESSAGE_READ']"
		[Register ("USER_MESSAGE_READ")]
		public static global::Android.Net.Uri UserMessageRead {
			get {
				// Reads USER_MESSAGE_READ by exact name and type.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("USER_MESSAGE_READ.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='USER_RIGHTS']"
		[Register ("USER_RIGHTS")]
		public static global::Android.Net.Uri UserRights {
			get {
				// Reads USER_RIGHTS; a failed lookup throws.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("USER_RIGHTS.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='USER_SETTING']"
		[Register ("USER_SETTING")]
		public static global::Android.Net.Uri UserSetting {
			get {
				// Reads USER_SETTING through _members.StaticFields.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("USER_SETTING.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW']"
		[Register ("WORKFLOW")]
		public static global::Android.Net.Uri Workflow {
			get {
				// Reads WORKFLOW; nothing is memoised between calls.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW_SIGNATURE']"
		[Register ("WORKFLOW_SIGNATURE")]
		public static global::Android.Net.Uri WorkflowSignature {
			get {
				// Reads WORKFLOW_SIGNATURE; a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW_SIGNATURE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW_TEMPLATE_DETAIL_CLOSED']"
		[Register ("WORKFLOW_TEMPLATE_DETAIL_CLOSED")]
		public static global::Android.Net.Uri WorkflowTemplateDetailClosed {
			get {
				// Reads WORKFLOW_TEMPLATE_DETAIL_CLOSED; the WORKFLOW_TEMPLATE_DETAIL getters are
				// separate fields, each with its own key.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW_TEMPLATE_DETAIL_CLOSED.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW_TEMPLATE_DETAIL_COMPLETE']"
		[Register ("WORKFLOW_TEMPLATE_DETAIL_COMPLETE")]
		public static global::Android.Net.Uri WorkflowTemplateDetailComplete {
			get {
				// Reads WORKFLOW_TEMPLATE_DETAIL_COMPLETE and transfers the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW_TEMPLATE_DETAIL_COMPLETE.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW_TEMPLATE_DETAIL_CURRENT']"
		[Register ("WORKFLOW_TEMPLATE_DETAIL_CURRENT")]
		public static global::Android.Net.Uri WorkflowTemplateDetailCurrent {
			get {
				// Reads WORKFLOW_TEMPLATE_DETAIL_CURRENT; distinct from
				// CURRENT_WORKFLOW_TEMPLATE_DETAIL, whose key orders the words differently.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW_TEMPLATE_DETAIL_CURRENT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW_TEMPLATE_DETAIL_ELEMENT']"
		[Register ("WORKFLOW_TEMPLATE_DETAIL_ELEMENT")]
		public static global::Android.Net.Uri WorkflowTemplateDetailElement {
			get {
				// Reads WORKFLOW_TEMPLATE_DETAIL_ELEMENT by name and descriptor.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW_TEMPLATE_DETAIL_ELEMENT.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW_TEMPLATE_DETAIL_FIRST']"
		[Register ("WORKFLOW_TEMPLATE_DETAIL_FIRST")]
		public static global::Android.Net.Uri WorkflowTemplateDetailFirst {
			get {
				// Reads WORKFLOW_TEMPLATE_DETAIL_FIRST fresh from Java.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW_TEMPLATE_DETAIL_FIRST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW_TEMPLATE_DETAIL_FORM']"
		[Register ("WORKFLOW_TEMPLATE_DETAIL_FORM")]
		public static global::Android.Net.Uri WorkflowTemplateDetailForm {
			get {
				// Reads WORKFLOW_TEMPLATE_DETAIL_FORM; the wrapper takes the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW_TEMPLATE_DETAIL_FORM.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORKFLOW_TEMPLATE_DETAIL_TASK']"
		[Register ("WORKFLOW_TEMPLATE_DETAIL_TASK")]
		public static global::Android.Net.Uri WorkflowTemplateDetailTask {
			get {
				// Reads WORKFLOW_TEMPLATE_DETAIL_TASK; null in Java yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORKFLOW_TEMPLATE_DETAIL_TASK.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/field[@name='WORK_LIST']"
		[Register ("WORK_LIST")]
		public static global::Android.Net.Uri WorkList {
			get {
				// Reads WORK_LIST, the last of the field getters, with key
				// "WORK_LIST.Landroid/net/Uri;".
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri?>(_members.StaticFields.GetObjectValue ("WORK_LIST.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Gives the raw JNI handle of the bound Java class; new hides the base class member of the
		/// same name so that code in this type gets the Uris class rather than the base's.
		/// </summary>
		internal static new nint class_ref {
			get {
				// The handle comes from the class that _members resolved, so it is only as valid
				// as that binding and is not a new reference the caller must free.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single table behind every field read and method call in this class; it binds the JNI
		/// class name "com/obratra/fieldview/provider/uri/Uris" to the managed type, and all the
		/// string keys above are looked up against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/uri/Uris", typeof (Uris));

		/// <summary>
		/// Hidden from the debugger and editor; reports the shared _members table so the
		/// Java.Lang.Object base uses this class's bindings for Uris instances.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static instance every time, so all Uris objects share one member
			// table.
			get {
				return _members;
			}
		}

		/// <summary>
		/// Hidden from tooling; supplies the Java class handle that the base class pairs with
		/// ThresholdType when handling calls for this type and its subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get {
				// Same handle as class_ref, taken from the resolved peer type of _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from tooling; supplies the managed type recorded in _members, here typeof(Uris),
		/// as the other half of the threshold pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// Comes from the typeof(Uris) passed when _members was built, so it stays Uris
				// even for a subclass instance.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether it takes over
		/// javaReference as a local reference, or only refers to it without owning it.
		/// </summary>
		protected Uris (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base is called with IntPtr.Zero and DoNotTransfer so that no handle exists yet and
		/// this constructor can create the Java object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Uris () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and this managed object is being
			// attached to it, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor; GetType() lets
			// StartCreateInstance use the Java class for the runtime type, which differs from Uris
			// only when a subclass is being built.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set between the two calls so that this managed object is already the
			// peer of the new Java instance when construction finishes; TransferLocalRef hands the
			// local reference over to it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature used to start it; the two
			// signatures must match.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.uri']/class[@name='Uris']/method[@name='appendPathToRootUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("appendPathToRootUri", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri AppendPathToRootUri (string? path)
		{
			// Converts path to a Java string held as a local reference; a null path gives a zero
			// handle, which the Java method receives as null.
			IntPtr native_path = JNIEnv.NewString (path);
			// The try ensures the string's local reference is deleted even when the Java call
			// throws.
			try {
				// One stack slot for the single String parameter; stackalloc keeps the argument
				// buffer off the managed heap and is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// Invokes the static Java method by the key
				// "appendPathToRootUri.(Ljava/lang/String;)Landroid/net/Uri;", its name plus a JNI
				// signature taking one String and returning android.net.Uri; argument count and
				// types here must match that signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("appendPathToRootUri.(Ljava/lang/String;)Landroid/net/Uri;", __args);
				// The returned local reference is owned by the new wrapper; if the Java method
				// returns null the result is null, since the ! has no run-time effect.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees only the argument string; the result reference was already handed to the
				// wrapper, so it must not be deleted here as well.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

	}
}
