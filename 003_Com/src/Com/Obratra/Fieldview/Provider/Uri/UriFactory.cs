using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Obratra.Fieldview.Provider.Uri
{
	/// <summary>
	/// The Register attribute ties this C# type to the Java class whose slash-separated name it
	/// holds, and that name is what the JNI lookups below resolve. DoNotGenerateAcw = true tells
	/// the Android build not to emit a Java callable wrapper for the type, so the named Java class
	/// has to exist in the app's Java code already. If the Java class is renamed or moved, this
	/// string, the one passed to XAPeerMembers and the Java class must all change together, or
	/// every static field access fails at run time when the class cannot be found.
	/// </summary>
	[Register("com/obratra/fieldview/provider/uri/UriFactory", DoNotGenerateAcw = true)]
	public class UriFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Each string constant carries a Register attribute naming the Java static field it
		/// mirrors. Being a C# const, its literal is copied into every calling assembly at build
		/// time, so an edit here reaches callers only after they are rebuilt. The Java class keeps
		/// its own copy of each value, so both sides must be changed together, or C# and Java code
		/// will use different keys for the same thing. The C# name is a PascalCase form of the
		/// Register name, and the value is a separate string that does not always follow either.
		/// </summary>
		[Register("ASSET_FORMS")]
		public const string AssetForms = "asset_forms";
		[Register("ASSET_ID")]
		public const string AssetId = "asset_id";
		[Register("ASSET_LIST")]
		public const string AssetList = "asset_list";
		[Register("ASSET_NEW_ID")]
		public const string AssetNewId = "asset_new_id";
		[Register("ASSET_PARENT_LOCATION")]
		public const string AssetParentLocation = "asset_parent_location";
		[Register("ASSET_TASKS")]
		public const string AssetTasks = "asset_tasks";
		/// <summary>
		/// The value mixes capitals into an otherwise snake_case key ("workFlow", "Template",
		/// "Filters"). Ordinary string equality in both .NET and Java is case-sensitive, so these
		/// letters are part of the key and must be copied exactly. Writing the value by hand from
		/// the member name, as asset_workflow_template_filters, gives a different string that
		/// matches nothing keyed on this constant.
		/// </summary>
		[Register("ASSET_WORKFLOW_TEMPLATE_FILTERS")]
		public const string AssetWorkflowTemplateFilters = "asset_workFlow_Template_Filters";
		[Register("AUDIT_LOG")]
		public const string AuditLog = "audit_log";
		[Register("AUDIT_LOG_DETAIL")]
		public const string AuditLogDetail = "audit_log_detail";
		[Register("AUTHORITY")]
		public const string Authority = "com.obratra.fieldview.DataProvider";
		[Register("BARCODE_EXISTS_IN_ELEMENT")]
		public const string BarcodeExistsInElement = "barcode_exists_in_element";
		[Register("BASE_AUTHORITY")]
		public const string BaseAuthority = "com.obratra.fieldview";
		[Register("BUILD_ELEMENT_TREE")]
		public const string BuildElementTree = "build_element_tree";
		[Register("CALIBRATION_POINTS_FOR_CHILD_LOCATIONS")]
		public const string CalibrationPointsForChildLocations = "calibration_points_for_child_locations";
		[Register("CALIBRATION_POINTS_FOR_LOCATION")]
		public const string CalibrationPointsForLocation = "calibration_points_for_location";
		[Register("CAUSE")]
		public const string Cause = "cause";
		[Register("CHECK_USER_RIGHT_BY_ID")]
		public const string CheckUserRightById = "check_user_right_by_id";
		[Register("CHECK_USER_RIGHT_BY_NAME")]
		public const string CheckUserRightByName = "check_user_right_by_name";
		[Register("CHILD_FORMS")]
		public const string ChildForms = "child_forms";
		[Register("CHILD_TASKS")]
		public const string ChildTasks = "child_tasks";
		[Register("CLIPBOARD_ITEM")]
		public const string ClipboardItem = "clipboard_item";
		[Register("CLIPBOARD_ITEM_LIST")]
		public const string ClipboardItemList = "clipboad_item_list";
		[Register("COMMENT")]
		public const string Comment = "comment";
		[Register("COMMENTS_FOR_OWNER")]
		public const string CommentsForOwner = "comments_for_owner";
		/// <summary>
		/// The four document-cache keys (CreateDocumentCache, DocumentCacheDelete,
		/// FindDocumentCache, FindOldDocumentCache) shorten "document" to "doc" in their values,
		/// for example "create_doc_cache". A text search for "document_cache" finds their names but
		/// not their values, so searching by the "doc_" spelling is needed to find where the
		/// literal itself is used.
		/// </summary>
		[Register("CREATE_DOCUMENT_CACHE")]
		public const string CreateDocumentCache = "create_doc_cache";
		[Register("CURRENT_WORKFLOW_TEMPLATE_DETAIL")]
		public const string CurrentWorkflowTemplateDetail = "current_workflow_template_detail";
		[Register("CUSTOM_VARIABLE_COLUMN_LOOKUP")]
		public const string CustomVariableColumnLookup = "custom_variable_column_lookup";
		[Register("CUSTOM_VARIABLE_COMPLEX")]
		public const string CustomVariableComplex = "custom_variable_complex";
		[Register("CUSTOM_VARIABLE_ROW_LOOKUP")]
		public const string CustomVariableRowLookup = "custom_variable_row_lookup";
		[Register("CUSTOM_VARIABLE_SIMPLE")]
		public const string CustomVariableSimple = "custom_variable_simple";
		/// <summary>
		/// The deep-zoom values do not follow the member names: DeepzoomLayout is "deepzoom",
		/// DeepzoomTile is just "tile" and DeepzoomUri is the camelCase "deepzoomUri". A value
		/// therefore cannot be rebuilt from its name and has to be read here; any key compared
		/// against these must use the exact characters shown, including the capital U in
		/// deepzoomUri.
		/// </summary>
		[Register("DEEPZOOM_LAYOUT")]
		public const string DeepzoomLayout = "deepzoom";
		[Register("DEEPZOOM_TILE")]
		public const string DeepzoomTile = "tile";
		/// <summary>
		/// Several keys in this class use camelCase values rather than snake_case: this one,
		/// notReadOnlyChildForms, organisationFromOrgId, organisationFromPersonId,
		/// organisationFromUser, poiAtPosition, taskTypeFields, updateFormRights and updateRights.
		/// The style of a value is not predictable from its neighbours, so a new key should be
		/// compared against the existing literals, not guessed from the naming pattern.
		/// </summary>
		[Register("DEEPZOOM_URI")]
		public const string DeepzoomUri = "deepzoomUri";
		[Register("DEVICE")]
		public const string Device = "device";
		[Register("DEVICE_NAME")]
		public const string DeviceName = "device_name";
		[Register("DISTRIBUTE")]
		public const string Distribute = "distribute";
		[Register("DISTRIBUTION_DELETE")]
		public const string DistributionDelete = "distribution_delete";
		/// <summary>
		/// The member name is plural, DistributionOrganisations, while the value is the singular
		/// "distribution_organisation". OrganisationList is simply "organisation". Neither value is
		/// derived from its name, so the singular and plural forms have to be kept exactly as
		/// written here and on the Java side.
		/// </summary>
		[Register("DISTRIBUTION_ORGANISATIONS")]
		public const string DistributionOrganisations = "distribution_organisation";
		[Register("DISTRIBUTION_PEOPLE")]
		public const string DistributionPeople = "distribution_people";
		[Register("DOCUMENT")]
		public const string Document = "document";
		[Register("DOCUMENT_CACHE_DELETE")]
		public const string DocumentCacheDelete = "doc_cache_delete";
		[Register("DYNAMIC_TABLE_GROUP_DELETE_ADDED_ROWS")]
		public const string DynamicTableGroupDeleteAddedRows = "dynamic_table_group_delete_added_rows";
		[Register("DYNAMIC_TABLE_GROUP_ROW_COMMENT_COUNT")]
		public const string DynamicTableGroupRowCommentCount = "dynamic_table_group_row_comment_count";
		[Register("DYNAMIC_TABLE_GROUP_ROW_PHOTO_COUNT")]
		public const string DynamicTableGroupRowPhotoCount = "dynamic_table_group_row_photo_count";
		[Register("DYNAMIC_TABLE_GROUP_ROW_POPULATE_REQUIRED_QUESTIONS")]
		public const string DynamicTableGroupRowPopulateRequiredQuestions = "dynamic_table_group_row_populate_required_questions";
		[Register("ELEMENT_CLASSIFICATION_FILTERS")]
		public const string ElementClassificationFilters = "element_classification_filters";
		[Register("ELEMENT_CLASSIFICATION_LIST")]
		public const string ElementClassificationList = "element_classification_list";
		[Register("ELEMENT_DUPLICATE_BARCODE")]
		public const string ElementDuplicateBarcode = "element_duplicate_barcode";
		[Register("ELEMENT_DUPLICATE_DECRIPTION_IN_BRANCH")]
		public const string ElementDuplicateDecriptionInBranch = "element_duplicate_description_in_branch";
		[Register("ELEMENT_MAX_SORT_ORDER")]
		public const string ElementMaxSortOrder = "element_max_sort_order";
		[Register("ELEMENT_PATH")]
		public const string ElementPath = "element_path";
		[Register("FILTER_TILE")]
		public const string FilterTile = "filter_tile";
		[Register("FILTER_TILE_DETAIL")]
		public const string FilterTileDetail = "filter_tile_detail";
		[Register("FIND_DOCUMENT_CACHE")]
		public const string FindDocumentCache = "find_doc_cache";
		[Register("FIND_OLD_DOCUMENT_CACHE")]
		public const string FindOldDocumentCache = "find_old_doc_cache";
		/// <summary>
		/// Form is the bare "form", while FormId and ParamFormId, further down, both hold
		/// "form_id". Every other form key extends the "form_" prefix with more words, so a value
		/// test that checks only for a leading "form" or "form_" would accept many different keys
		/// at once; the whole literal has to be compared.
		/// </summary>
		[Register("FORM")]
		public const string Form = "form";
		[Register("FORMS_AT_LOCATION_WITH_NO_PARENT")]
		public const string FormsAtLocationWithNoParent = "forms_at_location_with_no_parent";
		[Register("FORM_ALL_ACTIONS_CLOSED")]
		public const string FormAllActionsClosed = "form_all_action_closed";
		[Register("FORM_ANSWER")]
		public const string FormAnswer = "form_answer";
		[Register("FORM_ANSWERS_FOR_FORM")]
		public const string FormAnswersForForm = "form_answers_for_form";
		/// <summary>
		/// The name says answers, plural, but the value is "form_answer_for_question" with a
		/// singular answer, while FormAnswersForForm keeps the plural in "form_answers_for_form".
		/// Deriving either value from the name gives a wrong string in one of the two cases.
		/// </summary>
		[Register("FORM_ANSWERS_FOR_QUESTION")]
		public const string FormAnswersForQuestion = "form_answer_for_question";
		[Register("FORM_ANSWER_COMMENT_COUNT")]
		public const string FormAnswerCommentCount = "form_answer_comment_count";
		[Register("FORM_ANSWER_DELETE")]
		public const string FormAnswerDelete = "form_answer_delete";
		/// <summary>
		/// FormAnswerDeleteLastAuditLog has the value "delete_last_audit_log", without the
		/// "form_answer" prefix its name and Register name carry. Code that groups keys by the
		/// "form_answer" prefix of their values will not find this one.
		/// </summary>
		[Register("FORM_ANSWER_DELETE_LAST_AUDIT_LOG")]
		public const string FormAnswerDeleteLastAuditLog = "delete_last_audit_log";
		[Register("FORM_ANSWER_PHOTO_COUNT")]
		public const string FormAnswerPhotoCount = "form_answer_photo_count";
		[Register("FORM_ANSWER_REQUIRED")]
		public const string FormAnswerRequired = "form_answer_required";
		[Register("FORM_ANSWER_UPDATE_HAS_ACTION")]
		public const string FormAnswerUpdateHasAction = "form_answer_update_has_action";
		[Register("FORM_ANSWER_WITH_QUESTION")]
		public const string FormAnswerWithQuestion = "form_answer_with_question";
		[Register("FORM_CLOSED")]
		public const string FormClosed = "form_closed";
		[Register("FORM_COMPLETE")]
		public const string FormComplete = "form_complete";
		[Register("FORM_DELETE")]
		public const string FormDelete = "form_delete";
		[Register("FORM_ELEMENT_LIST")]
		public const string FormElementList = "form_element_list";
		[Register("FORM_GET_OPEN_ACTIONS")]
		public const string FormGetOpenActions = "form_get_open_actions";
		/// <summary>
		/// FormId here and ParamFormId further down hold the same value, "form_id", though they
		/// carry different Register names. Since equal literals cannot be told apart at run time, a
		/// reader receiving "form_id" cannot know which constant the sender used; both serve as the
		/// same key.
		/// </summary>
		[Register("FORM_ID")]
		public const string FormId = "form_id";
		[Register("FORM_LIST")]
		public const string FormList = "form_list";
		[Register("FORM_LOGICAL_GROUP_CLEAR_GROUP_COUNTS")]
		public const string FormLogicalGroupClearGroupCounts = "form_logical_group_clear_group_counts";
		[Register("FORM_LOGICAL_GROUP_REQUIRED_QUESTIONS_ENABLED")]
		public const string FormLogicalGroupRequiredQuestionsEnabled = "form_logical_group_required_questions_enabled";
		[Register("FORM_MARK_ANSWERS_IN_GROUP_AS_DELETED")]
		public const string FormMarkAnswersInGroupAsDeleted = "form_mark_answers_in_group_as_deleted";
		[Register("FORM_POPULATE_DISTRIBUTION_ON_WORKFLOW_CHANGE")]
		public const string FormPopulateDistributionOnWorkflowChange = "form_populate_distribution_on_workflow_change";
		[Register("FORM_POPULATE_REQUIRED_QUESTIONS")]
		public const string FormPopulateRequiredQuestions = "form_populate_required_questions";
		[Register("FORM_REQUIRED_QUESTION")]
		public const string FormRequiredQuestion = "form_required_question";
		[Register("FORM_TEMPATE_STATIC_TABLES")]
		public const string FormTempateStaticTables = "form_template_static_tables";
		[Register("FORM_TEMPLATE_ALLOW_GOOD")]
		public const string FormTemplateAllowGood = "form_template_allow_good";
		[Register("FORM_TEMPLATE_ANSWER_REQUIRED")]
		public const string FormTemplateAnswerRequired = "form_template_answer_required";
		[Register("FORM_TEMPLATE_BARCODE_QUESTION")]
		public const string FormTemplateBarcodeQuestion = "form_template_barcode_question";
		[Register("FORM_TEMPLATE_BLOB_AUTHORITY")]
		public const string FormTemplateBlobAuthority = "com.obratra.fieldview.FormTemplateBlobDataProvider";
		/// <summary>
		/// The value "blob_for_owner" lacks the "form_template_" prefix its name carries, unlike
		/// almost all of its neighbours. Code that filters keys by that prefix will miss it.
		/// </summary>
		[Register("FORM_TEMPLATE_BLOB_FOR_OWNER")]
		public const string FormTemplateBlobForOwner = "blob_for_owner";
		/// <summary>
		/// FormTemplateBlobRoot is a plain string, not a Uri; turning it into one takes a parse
		/// call such as Android.Net.Uri.Parse. FormTemplateBlobUri offers a ready Uri object, but
		/// that one comes from a Java field, so its value is set on the Java side and may not equal
		/// this string.
		/// </summary>
		[Register("FORM_TEMPLATE_BLOB_ROOT")]
		public const string FormTemplateBlobRoot = "content://com.obratra.fieldview.FormTemplateBlobDataProvider";
		[Register("FORM_TEMPLATE_BY_PREFIX")]
		public const string FormTemplateByPrefix = "form_template_by_prefix";
		/// <summary>
		/// Nearby values differ from their names in number or words: FormTemplateDefaultAnswers is
		/// the singular "form_template_default_answer", FormTemplateDynamicTableDefaultAnswers
		/// drops "dynamic" to give "form_template_table_default_answers", and FormTemplateForAnswer
		/// is the plural "form_template_for_answers". Each value must be copied from here, not
		/// rebuilt from its name.
		/// </summary>
		[Register("FORM_TEMPLATE_DEFAULT_ANSWERS")]
		public const string FormTemplateDefaultAnswers = "form_template_default_answer";
		[Register("FORM_TEMPLATE_DYNAMIC_TABLE_DEFAULT_ANSWERS")]
		public const string FormTemplateDynamicTableDefaultAnswers = "form_template_table_default_answers";
		[Register("FORM_TEMPLATE_FILTERS")]
		public const string FormTemplateFilters = "form_template_filters";
		[Register("FORM_TEMPLATE_FOR_ANSWER")]
		public const string FormTemplateForAnswer = "form_template_for_answers";
		[Register("FORM_TEMPLATE_FOR_FORM")]
		public const string FormTemplateForForm = "form_template_for_form";
		[Register("FORM_TEMPLATE_GOOD_ANSWERS")]
		public const string FormTemplateGoodAnswers = "form_template_good_answers";
		[Register("FORM_TEMPLATE_GROUP")]
		public const string FormTemplateGroup = "form_template_group";
		[Register("FORM_TEMPLATE_GROUP_LIST")]
		public const string FormTemplateGroupList = "form_template_group_list";
		/// <summary>
		/// FormTemplateId and FormTemplateLinkId hold the same strings as ParamFormTemplateId and
		/// ParamFormTemplateLinkId, "form_template_id" and "form_template_link_id". The two groups
		/// are interchangeable at run time even though their names suggest separate uses.
		/// </summary>
		[Register("FORM_TEMPLATE_ID")]
		public const string FormTemplateId = "form_template_id";
		[Register("FORM_TEMPLATE_LINK_ID")]
		public const string FormTemplateLinkId = "form_template_link_id";
		[Register("FORM_TEMPLATE_LIST")]
		public const string FormTemplateList = "form_template_list";
		[Register("FORM_TEMPLATE_LOGICAL_GROUP_DEFAULT_ANSWERS")]
		public const string FormTemplateLogicalGroupDefaultAnswers = "form_template_logical_group_default_answers";
		[Register("FORM_TEMPLATE_MOST_RECENT")]
		public const string FormTemplateMostRecent = "form_template_most_recent";
		[Register("FORM_TEMPLATE_STATIC_TABLE_DEFAULT_ANSWERS")]
		public const string FormTemplateStaticTableDefaultAnswers = "form_template_static_table_default_answers";
		[Register("FORM_TYPE_FILTERS")]
		public const string FormTypeFilters = "form_type_filters";
		[Register("FORM_TYPE_LIST")]
		public const string FormTypeList = "form_type_list";
		/// <summary>
		/// The four parts shorten "part" to "p" in their values, "..._p1" to "..._p4". Their
		/// integer counterparts in URI_CODES are the consecutive values 233, 234, 235 and 236 in
		/// the same order, so part N maps to 232 + N; for part 3 that is 235.
		/// </summary>
		[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART1")]
		public const string FormUnansweredRequiredQuestionsPart1 = "form_unanswered_required_questions_p1";
		[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART2")]
		public const string FormUnansweredRequiredQuestionsPart2 = "form_unanswered_required_questions_p2";
		[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART3")]
		public const string FormUnansweredRequiredQuestionsPart3 = "form_unanswered_required_questions_p3";
		[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART4")]
		public const string FormUnansweredRequiredQuestionsPart4 = "form_unanswered_required_questions_p4";
		[Register("FORM_UNDO_TEMPLATE_GROUP_COUNT_TREE")]
		public const string FormUndoTemplateGroupCountTree = "form_undo_template_group_count_tree";
		[Register("FORM_UPDATE_ACTION_COUNT")]
		public const string FormUpdateActionCount = "form_update_action_count";
		[Register("FORM_UPDATE_ELEMENT_ID")]
		public const string FormUpdateElementId = "form_update_element_id";
		/// <summary>
		/// FormUpdateFormExpiry, FormUpdateHasComments and FormUpdateHasImages start their values
		/// with the plural "forms_", while the other form-update keys use "form_". A prefix test on
		/// "form_update" does not match these three.
		/// </summary>
		[Register("FORM_UPDATE_FORM_EXPIRY")]
		public const string FormUpdateFormExpiry = "forms_update_form_expiry";
		[Register("FORM_UPDATE_HAS_COMMENTS")]
		public const string FormUpdateHasComments = "forms_update_has_comments";
		[Register("FORM_UPDATE_HAS_IMAGES")]
		public const string FormUpdateHasImages = "forms_update_has_images";
		/// <summary>
		/// The Register name here spells ISSED and ORGANISTAION, while the matching URI code
		/// registers FORM_UPDATE_ISSUED_TO_ORGANISATION_ID. Code that pairs a string key with its
		/// integer code by comparing Register names will not pair these two; the pairing has to be
		/// made by hand. The value, "form_update_issued_to_organisation_id", follows neither
		/// spelling.
		/// </summary>
		[Register("FORM_UPDATE_ISSED_TO_ORGANISTAION_ID")]
		public const string FormUpdateIssedToOrganistaionId = "form_update_issued_to_organisation_id";
		[Register("FORM_UPDATE_PARENT_ID")]
		public const string FormUpdateParentId = "form_update_parent_id";
		/// <summary>
		/// FormUpdateRequiredQuestionCount and FormUpdateRequiredQuestionCounts differ only in the
		/// capital U of "form_Update": "form_Update_required_question_count" against
		/// "form_update_required_question_count". Case-sensitive comparison keeps them apart, but
		/// any lower-casing or case-insensitive match makes the two keys collide, so keys must be
		/// compared exactly.
		/// </summary>
		[Register("FORM_UPDATE_REQUIRED_QUESTION_COUNT")]
		public const string FormUpdateRequiredQuestionCount = "form_Update_required_question_count";
		[Register("FORM_UPDATE_REQUIRED_QUESTION_COUNTS")]
		public const string FormUpdateRequiredQuestionCounts = "form_update_required_question_count";
		[Register("FORM_UPDATE_TEMPLATE_GROUP_COUNT_TREE")]
		public const string FormUpdateTemplateGroupCountTree = "form_update_template_group_count_tree";
		/// <summary>
		/// The name ends in Counts, but the value ends in the singular "count":
		/// "form_update_total_question_count". Its integer code is 115, one after
		/// FormUpdateRequiredQuestionCounts at 114.
		/// </summary>
		[Register("FORM_UPDATE_TOTAL_QUESTION_COUNTS")]
		public const string FormUpdateTotalQuestionCounts = "form_update_total_question_count";
		[Register("FORM_UPDATE_WORKFLOW")]
		public const string FormUpdateWorkflow = "form_update_workflow";
		[Register("FORM_WITH_ANSWERS")]
		public const string FormWithAnswers = "form_with_answers";
		/// <summary>
		/// Like the asset and task variants, this workflow-template filter value has capitals
		/// inside it, "form_workFlow_Template_Filters"; the three values differ only in their first
		/// word, so a change of case in one makes it inconsistent with the other two.
		/// </summary>
		[Register("FORM_WORKFLOW_TEMPLATE_FILTERS")]
		public const string FormWorkflowTemplateFilters = "form_workFlow_Template_Filters";
		[Register("GET_CLOCK_INCONSISTENCIES")]
		public const string GetClockInconsistencies = "get_clock_inconsistencies";
		[Register("GET_FORM_LOCATION_ANSWER")]
		public const string GetFormLocationAnswer = "get_form_location_answer";
		/// <summary>
		/// The issued-by, issued-to and issued-to-user filter values capitalise the words after
		/// "issued", as in "issued_By_Organisation_Filters", while IssuedToOrganisationFromPackage
		/// below is all lower case. The letters must be kept exactly because the keys are compared
		/// case-sensitively.
		/// </summary>
		[Register("ISSUED_BY_ORGANISATION_FILTERS")]
		public const string IssuedByOrganisationFilters = "issued_By_Organisation_Filters";
		[Register("ISSUED_TO_ORGANISATION_FILTERS")]
		public const string IssuedToOrganisationFilters = "issued_To_Organisation_Filters";
		[Register("ISSUED_TO_ORGANISATION_FROM_PACKAGE")]
		public const string IssuedToOrganisationFromPackage = "issued_to_organisation_from_package";
		[Register("ISSUED_TO_USER_FILTERS")]
		public const string IssuedToUserFilters = "issued_To_User_Filters";
		[Register("LAST_FORM_BY_BARCODE")]
		public const string LastFormByBarcode = "last_form_by_barcode";
		[Register("LAST_OPEN_FORM_BY_PREFIX_AND_BARCODE")]
		public const string LastOpenFormByPrefixAndBarcode = "last_open_form_by_prefix_and_barcode";
		/// <summary>
		/// LastSyncDate and LastSyncValid are separate keys with integer codes 266 and 195. Their
		/// values are plain snake_case copies of their Register names in lower case, the pattern
		/// that most, but not all, members of this class follow.
		/// </summary>
		[Register("LAST_SYNC_DATE")]
		public const string LastSyncDate = "last_sync_date";
		[Register("LAST_SYNC_VALID")]
		public const string LastSyncValid = "last_sync_valid";
		[Register("LIBRARY_TASK")]
		public const string LibraryTask = "library_task";
		[Register("LIBRARY_TASK_EXISTS")]
		public const string LibraryTaskExists = "library_task_exists";
		/// <summary>
		/// The Register name here is LOCATION_CONTENT while the value is just "location". In
		/// URI_CODES there is no LOCATION_CONTENT; instead LOCATION is 1 and LOCATIONS is 0, so the
		/// string keys and the integer codes are separate sets whose names do not line up one to
		/// one.
		/// </summary>
		[Register("LOCATION_CONTENT")]
		public const string LocationContent = "location";
		[Register("LOCATION_FROM_BARCODE")]
		public const string LocationFromBarcode = "location_from_barcode";
		[Register("LOCATION_FROM_ELEMENT_IMAGE_ID")]
		public const string LocationFromElementImageId = "location_from_element_image_id";
		[Register("LOCATION_ID")]
		public const string LocationId = "location_id";
		/// <summary>
		/// LOCATION_PATH_CONTENT and LOCATION_SUMMARY_CONTENT end in _CONTENT, while their
		/// counterparts among the integer codes are LOCATION_PATH (6) and LOCATION_SUMMARY (14).
		/// Matching the two sets by name requires dropping that suffix.
		/// </summary>
		[Register("LOCATION_PATH_CONTENT")]
		public const string LocationPathContent = "location_path";
		[Register("LOCATION_RECT")]
		public const string LocationRect = "location_rect";
		[Register("LOCATION_RECTS_THAT_CONTAIN_POINT")]
		public const string LocationRectsThatContainPoint = "location_rects_that_contain_point";
		[Register("LOCATION_SUMMARY_CONTENT")]
		public const string LocationSummaryContent = "location_summary";
		/// <summary>
		/// The value "location_workflow" omits the "update" in the name. ProcessTaskWorkflow below
		/// does the same with "process_workflow", while TaskUpdateWorkflow and FormUpdateWorkflow
		/// keep "update" in their values.
		/// </summary>
		[Register("LOCATION_UPDATE_WORKFLOW")]
		public const string LocationUpdateWorkflow = "location_workflow";
		[Register("LOG_LOGIN")]
		public const string LogLogin = "log_login";
		[Register("MARKERS")]
		public const string Markers = "markers";
		[Register("MEDIA")]
		public const string Media = "media";
		[Register("MEDIA_FOR_OWNER")]
		public const string MediaForOwner = "media_for_owner";
		[Register("MEDIA_ID")]
		public const string MediaId = "media_id";
		[Register("MEDIA_METADATA")]
		public const string MediaMetadata = "media_metadata";
		[Register("MESSAGES")]
		public const string Messages = "messages";
		[Register("NEWSFEED_MESSAGES")]
		public const string NewsfeedMessages = "newsfeed_messages";
		/// <summary>
		/// The camelCase value "notReadOnlyChildForms" sits beside ChildForms, whose value is the
		/// snake_case "child_forms". The two are distinct keys, and their integer codes are 268 and
		/// 146.
		/// </summary>
		[Register("NOT_READ_ONLY_CHILD_FORMS")]
		public const string NotReadOnlyChildForms = "notReadOnlyChildForms";
		[Register("ORGANISATIONS_WHICH_CONTAIN_PERSONS")]
		public const string OrganisationsWhichContainPersons = "organisations_which_contain_persons";
		[Register("ORGANISATION_FROM_ORG_ID")]
		public const string OrganisationFromOrgId = "organisationFromOrgId";
		[Register("ORGANISATION_FROM_PERSON_ID")]
		public const string OrganisationFromPersonId = "organisationFromPersonId";
		[Register("ORGANISATION_FROM_USER")]
		public const string OrganisationFromUser = "organisationFromUser";
		/// <summary>
		/// OrganisationList has the value "organisation", the same word that starts many other
		/// keys, such as "organisations_which_contain_persons", and occurs inside others, such as
		/// "distribution_organisation". Only a full-string comparison tells them apart.
		/// </summary>
		[Register("ORGANISATION_LIST")]
		public const string OrganisationList = "organisation";
		/// <summary>
		/// Unlike the path-segment keys, OrganisationTopLevel is a dotted name beginning with
		/// BaseAuthority, "com.obratra.fieldview.Organisation_top_level", with a capital O after
		/// the last dot. It shares the authority prefix, so a change to BaseAuthority means
		/// updating this literal too.
		/// </summary>
		[Register("ORGANISATION_TOP_LEVEL")]
		public const string OrganisationTopLevel = "com.obratra.fieldview.Organisation_top_level";
		[Register("OVERNIGHT_SYNC_SCHEDULE_SETTINGS")]
		public const string OvernightSyncScheduleSettings = "overnight_sync_schedule_settings";
		[Register("P2D2_BASE_ROOT")]
		public const string P2d2BaseRoot = "content://com.obratra.fieldview";
		[Register("P2D2_ROOT")]
		public const string P2d2Root = "content://com.obratra.fieldview.DataProvider";
		[Register("PACKAGE_FILTERS")]
		public const string PackageFilters = "package_Filters";
		[Register("PACKAGE_ID")]
		public const string PackageId = "package_id";
		[Register("PACKAGE_ISSUED_TO")]
		public const string PackageIssuedTo = "package_issued_to";
		[Register("PACKAGE_NAME_LIST")]
		public const string PackageNameList = "package_name_list";
		/// <summary>
		/// The Param constants are short parameter names, and several share a value with another
		/// member: ParamSearch, ParamLibraryTaskSearch and Search are all "search"; three members
		/// hold "issuedToOrganisationId"; two hold "organisationId"; two hold "taskTypeId". Equal
		/// literals are the same key at run time, so a reader cannot know which constant the sender
		/// meant.
		/// </summary>
		[Register("PARAM_ANSWER")]
		public const string ParamAnswer = "answer";
		/// <summary>
		/// The value "use_asset_filter" adds "use_" to the words of the name. Looking the value up
		/// here, not deriving it, avoids sending a key that nothing reads.
		/// </summary>
		[Register("PARAM_ASSET_FILTER")]
		public const string ParamAssetFilter = "use_asset_filter";
		[Register("PARAM_BARCODE")]
		public const string ParamBarcode = "barcode";
		[Register("PARAM_BARCODE_PREFIX")]
		public const string ParamBarcodePrefix = "barcode_prefix";
		[Register("PARAM_CHILD_BOOL")]
		public const string ParamChildBool = "child_bool";
		[Register("PARAM_CUSTOM_VARIABLE_COLUMN_VALUE")]
		public const string ParamCustomVariableColumnValue = "custom_variable_column_value";
		[Register("PARAM_CUSTOM_VARIABLE_ID")]
		public const string ParamCustomVariableId = "custom_variable_id";
		[Register("PARAM_CUSTOM_VARIABLE_ROW_VALUE")]
		public const string ParamCustomVariableRowValue = "custom_variable_row_value";
		/// <summary>
		/// Document parameters again shorten the word, to "doc_id" and "doc_type". These are the
		/// same "doc" spelling as the document-cache keys above.
		/// </summary>
		[Register("PARAM_DOCUMENT_ID")]
		public const string ParamDocumentId = "doc_id";
		[Register("PARAM_DOCUMENT_TYPE")]
		public const string ParamDocumentType = "doc_type";
		[Register("PARAM_ELEMENT_DESCRIPTION")]
		public const string ParamElementDescription = "element_description";
		/// <summary>
		/// ParamElementId is "elementID", with both final letters capitalised, while
		/// ParamElementImageId is "elementImageId" and ParamElementDescription is
		/// "element_description". The element parameters use three different styles, so each must
		/// be copied exactly.
		/// </summary>
		[Register("PARAM_ELEMENT_ID")]
		public const string ParamElementId = "elementID";
		[Register("PARAM_ELEMENT_IMAGE_ID")]
		public const string ParamElementImageId = "elementImageId";
		[Register("PARAM_ENABLED")]
		public const string ParamEnabled = "enabled";
		[Register("PARAM_FORM_ANSWER_LINK_ID")]
		public const string ParamFormAnswerLinkId = "form_answer_link_id";
		/// <summary>
		/// ParamFormId equals FormId, "form_id", so the two are interchangeable at run time;
		/// changing one of them without the other splits a single key into two.
		/// </summary>
		[Register("PARAM_FORM_ID")]
		public const string ParamFormId = "form_id";
		[Register("PARAM_FORM_PARENT_ID")]
		public const string ParamFormParentId = "form_parent_id";
		[Register("PARAM_FORM_REQUIRED_QUESTION_ANSWERED")]
		public const string ParamFormRequiredQuestionAnswered = "form_required_question_answered";
		/// <summary>
		/// ParamFormTemplateId and ParamFormTemplateLinkId equal FormTemplateId and
		/// FormTemplateLinkId. Editing one member of either pair without its twin means code
		/// written against the two names no longer agrees on the key.
		/// </summary>
		[Register("PARAM_FORM_TEMPLATE_ID")]
		public const string ParamFormTemplateId = "form_template_id";
		[Register("PARAM_FORM_TEMPLATE_LINK_ID")]
		public const string ParamFormTemplateLinkId = "form_template_link_id";
		[Register("PARAM_FORM_TEMPLATE_STATIC_COLUMN_ID")]
		public const string ParamFormTemplateStaticColumnId = "form_template_static_column_id";
		[Register("PARAM_FORM_TYPE")]
		public const string ParamFormType = "form_type";
		[Register("PARAM_FOR_LOGICAL_GROUP")]
		public const string ParamForLogicalGroup = "for_logical_group";
		[Register("PARAM_FOR_PROCESSES")]
		public const string ParamForProcesses = "for_processes";
		[Register("PARAM_HIDE_STATIC_TILES")]
		public const string ParamHideStaticTiles = "include_static_tiles";
		/// <summary>
		/// ParamIncludeEmptyRow is the camelCase "includeEmptyRow", and ParamIsSyncing below is
		/// "isSyncing"; both differ in style from snake_case parameters such as "limit_number".
		/// </summary>
		[Register("PARAM_INCLUDE_EMPTY_ROW")]
		public const string ParamIncludeEmptyRow = "includeEmptyRow";
		[Register("PARAM_ISSUED_TO_ORGANISATION_ID")]
		public const string ParamIssuedToOrganisationId = "issued_to_organisation_id";
		[Register("PARAM_IS_SYNCING")]
		public const string ParamIsSyncing = "isSyncing";
		/// <summary>
		/// The library-task parameters have short values: "description", "package",
		/// "package_description" and "search". The value "package" is also the leading word of
		/// several other keys, such as "package_id", so a test must compare the whole string.
		/// </summary>
		[Register("PARAM_LIBRARY_TASK_DESCRIPTION")]
		public const string ParamLibraryTaskDescription = "description";
		/// <summary>
		/// "issuedToOrganisationId" is held by ParamLibraryTaskIssuedToOrganisationId,
		/// ParamPackageListIssuedToOrganisationId and ParamResolutionIssuedToOrganisationId. It
		/// differs from the snake_case "issued_to_organisation_id" of ParamIssuedToOrganisationId,
		/// so those are two different keys despite their similar names.
		/// </summary>
		[Register("PARAM_LIBRARY_TASK_ISSUED_TO_ORGANISATION_ID")]
		public const string ParamLibraryTaskIssuedToOrganisationId = "issuedToOrganisationId";
		[Register("PARAM_LIBRARY_TASK_PACKAGE_DESCRIPTION")]
		public const string ParamLibraryTaskPackageDescription = "package_description";
		[Register("PARAM_LIBRARY_TASK_PACKAGE_ID")]
		public const string ParamLibraryTaskPackageId = "package";
		/// <summary>
		/// ParamLibraryTaskSearch is "search", the same literal as ParamSearch and the top-level
		/// Search; all three names produce one key.
		/// </summary>
		[Register("PARAM_LIBRARY_TASK_SEARCH")]
		public const string ParamLibraryTaskSearch = "search";
		/// <summary>
		/// ParamLimitNumber and ParamLimitOffset are two keys, "limit_number" and "limit_offset".
		/// Only their names are shown here; what reads them and what it does with their values is
		/// not.
		/// </summary>
		[Register("PARAM_LIMIT_NUMBER")]
		public const string ParamLimitNumber = "limit_number";
		[Register("PARAM_LIMIT_OFFSET")]
		public const string ParamLimitOffset = "limit_offset";
		/// <summary>
		/// ParamLocationCounts is "getCounts" and ParamLocationDetail is "detail"; neither value
		/// repeats the "location" of its name, so searching by the word location will not find
		/// their uses.
		/// </summary>
		[Register("PARAM_LOCATION_COUNTS")]
		public const string ParamLocationCounts = "getCounts";
		[Register("PARAM_LOCATION_DETAIL")]
		public const string ParamLocationDetail = "detail";
		[Register("PARAM_MEDIA_TYPE_ID")]
		public const string ParamMediaTypeId = "media_type_id";
		[Register("PARAM_PACKAGE_LIST_ISSUED_TO_ORGANISATION_ID")]
		public const string ParamPackageListIssuedToOrganisationId = "issuedToOrganisationId";
		/// <summary>
		/// ParamPackageListOrganisationId and ParamPersonOrganisationId both hold "organisationId",
		/// the camelCase form, while ParamUserOrganisationId further down is
		/// "user_organisation_id". Equal strings mean that package-list and person code use the
		/// same key.
		/// </summary>
		[Register("PARAM_PACKAGE_LIST_ORGANISATION_ID")]
		public const string ParamPackageListOrganisationId = "organisationId";
		[Register("PARAM_PACKAGE_LIST_TOPLEVEL")]
		public const string ParamPackageListToplevel = "topLevel";
		[Register("PARAM_PARENT_ID")]
		public const string ParamParentId = "parent_id";
		[Register("PARAM_PERSON_FORENAME")]
		public const string ParamPersonForename = "person_forename";
		[Register("PARAM_PERSON_ORGANISATION_ID")]
		public const string ParamPersonOrganisationId = "organisationId";
		[Register("PARAM_PERSON_SURNAME")]
		public const string ParamPersonSurname = "person_surname";
		/// <summary>
		/// ParamPointX and ParamPointY are "pointX" and "pointY", while the Params constants PosX
		/// and PosY further down are "posX" and "posY". The two pairs are different keys; code
		/// reading one pair will not see values written under the other.
		/// </summary>
		[Register("PARAM_POINT_X")]
		public const string ParamPointX = "pointX";
		[Register("PARAM_POINT_Y")]
		public const string ParamPointY = "pointY";
		[Register("PARAM_PREDEFINED_ANSWER_ID")]
		public const string ParamPredefinedAnswerId = "predefined_answer_id";
		[Register("PARAM_PREDEFINED_ANSWER_PARENT_ID")]
		public const string ParamPredefinedAnswerParentId = "predefined_answer_parent_id";
		[Register("PARAM_PROCESS_DETAILS")]
		public const string ParamProcessDetails = "process_details";
		[Register("PARAM_RESOLUTION_ISSUED_TO_ORGANISATION_ID")]
		public const string ParamResolutionIssuedToOrganisationId = "issuedToOrganisationId";
		[Register("PARAM_RESOLUTION_PACKAGE_DESCRIPTION")]
		public const string ParamResolutionPackageDescription = "packageDescription";
		/// <summary>
		/// ParamResolutionTaskTypeId and ParamTaskUsageTaskTypeId share the value "taskTypeId", so
		/// they are one key under two names.
		/// </summary>
		[Register("PARAM_RESOLUTION_TASK_TYPE_ID")]
		public const string ParamResolutionTaskTypeId = "taskTypeId";
		[Register("PARAM_RIGHT_ID")]
		public const string ParamRightId = "right_id";
		[Register("PARAM_RIGHT_NAME")]
		public const string ParamRightName = "right_name";
		[Register("PARAM_SEARCH")]
		public const string ParamSearch = "search";
		[Register("PARAM_SERIES")]
		public const string ParamSeries = "series";
		[Register("PARAM_SETTING_NAME")]
		public const string ParamSettingName = "setting_name";
		[Register("PARAM_TASK_ISSUED_BY_ORGANISATION_ID")]
		public const string ParamTaskIssuedByOrganisationId = "task_issued_by_organisation_id";
		[Register("PARAM_TASK_ISSUED_TO_ORGANISATION_ID")]
		public const string ParamTaskIssuedToOrganisationId = "task_issued_to_organisation_id";
		[Register("PARAM_TASK_USAGE_TASK_TYPE_ID")]
		public const string ParamTaskUsageTaskTypeId = "taskTypeId";
		[Register("PARAM_TASK_USAGE_USER_ID")]
		public const string ParamTaskUsageUserId = "userId";
		/// <summary>
		/// ParamUserId is "user_id" while ParamTaskUsageUserId is "userId". Both refer to a user id
		/// by name but are different keys, so the sender has to use the same constant as the
		/// reader.
		/// </summary>
		[Register("PARAM_USER_ID")]
		public const string ParamUserId = "user_id";
		/// <summary>
		/// The value "inactiveExceptionForUserId" does not follow the name
		/// PARAM_USER_INACTIVE_EXCEPTION; like other camelCase values here it must be copied
		/// exactly.
		/// </summary>
		[Register("PARAM_USER_INACTIVE_EXCEPTION")]
		public const string ParamUserInactiveException = "inactiveExceptionForUserId";
		[Register("PARAM_USER_ORGANISATION_ID")]
		public const string ParamUserOrganisationId = "user_organisation_id";
		/// <summary>
		/// The closedness filter ends in "_value",
		/// "workflow_template_detail_closedness_filter_value", while the completedness filter below
		/// ends at "filter". The two names run in parallel but their values do not.
		/// </summary>
		[Register("PARAM_WORK_FLOW_TEMPLATE_DETAIL_CLOSEDNESS_FILTER")]
		public const string ParamWorkFlowTemplateDetailClosednessFilter = "workflow_template_detail_closedness_filter_value";
		[Register("PARAM_WORK_FLOW_TEMPLATE_DETAIL_COMPLETEDNESS_FILTER")]
		public const string ParamWorkFlowTemplateDetailCompletednessFilter = "workflow_template_detail_completedness_filter";
		[Register("PARAM_WORK_FLOW_TEMPLATE_DETAIL_ID")]
		public const string ParamWorkFlowTemplateDetailId = "workflow_template_detail_id";
		[Register("PARAM_WORK_FLOW_TEMPLATE_ID")]
		public const string ParamWorkFlowTemplateId = "workflow_template_id";
		/// <summary>
		/// Person is "person", PersonId "person_id", PersonList "person_list" and PersonExists
		/// "person_exists". Their integer codes are 149, 85, 30 and 124, which shows that codes are
		/// not assigned in the order of the names.
		/// </summary>
		[Register("PERSON")]
		public const string Person = "person";
		[Register("PERSON_EXISTS")]
		public const string PersonExists = "person_exists";
		[Register("PERSON_ID")]
		public const string PersonId = "person_id";
		[Register("PERSON_LIST")]
		public const string PersonList = "person_list";
		/// <summary>
		/// The value "poiAtPosition" leaves out the "viewport" that the name and Register name
		/// carry.
		/// </summary>
		[Register("POI_AT_POSITION_AND_VIEWPORT")]
		public const string PoiAtPositionAndViewport = "poiAtPosition";
		[Register("PREDEFINED_ANSWER_ACTION")]
		public const string PredefinedAnswerAction = "predefined_answer_action";
		[Register("PREDEFINED_ANSWER_GROUP")]
		public const string PredefinedAnswerGroup = "predefined_answer_group";
		/// <summary>
		/// PredefinedAnswerId equals ParamPredefinedAnswerId, "predefined_answer_id"; both names
		/// give the same key.
		/// </summary>
		[Register("PREDEFINED_ANSWER_ID")]
		public const string PredefinedAnswerId = "predefined_answer_id";
		[Register("PREDEFINED_ANSWER_LIST")]
		public const string PredefinedAnswerList = "predefined_answer_list";
		[Register("PRIORITY")]
		public const string Priority = "priority";
		[Register("PRIORITY_FILTERS")]
		public const string PriorityFilters = "priority_filters";
		[Register("PROCESS_FILTER")]
		public const string ProcessFilter = "process_filter";
		[Register("PROCESS_ID")]
		public const string ProcessId = "process_id";
		[Register("PROCESS_LIST_FOR_LOCATION")]
		public const string ProcessListForLocation = "process_list_for_location";
		[Register("PROCESS_TASKS")]
		public const string ProcessTasks = "process_tasks";
		[Register("PROCESS_TASK_ID")]
		public const string ProcessTaskId = "process_task_id";
		/// <summary>
		/// ProcessTaskWorkflow is "process_workflow", dropping "task", in the same way that
		/// LocationUpdateWorkflow drops "update".
		/// </summary>
		[Register("PROCESS_TASK_WORKFLOW")]
		public const string ProcessTaskWorkflow = "process_workflow";
		[Register("PROJECT_NAME")]
		public const string ProjectName = "project_name";
		[Register("PROJECT_PERSON")]
		public const string ProjectPerson = "project_person";
		[Register("PROJECT_SETTINGS")]
		public const string ProjectSettings = "project_settings";
		[Register("RELEVANT_LOCATIONS")]
		public const string RelevantLocations = "relevant_locations";
		[Register("RESOLUTION_PERIOD")]
		public const string ResolutionPeriod = "resolution_period";
		[Register("ROOT_LOCATION")]
		public const string RootLocation = "root_location";
		[Register("SCHEMA_VERSION_TABLE")]
		public const string SchemaVersionTable = "schema_version_table";
		[Register("SCORE")]
		public const string Score = "score";
		[Register("SCURVE_GRAPH_TILE_DATA")]
		public const string ScurveGraphTileData = "scurve_graph_tile_data";
		[Register("SCURVE_SERIES")]
		public const string ScurveSeries = "scurve_series";
		/// <summary>
		/// Search is "search", shared with ParamSearch and ParamLibraryTaskSearch. Its integer code
		/// is 262.
		/// </summary>
		[Register("SEARCH")]
		public const string Search = "search";
		[Register("SETTINGS")]
		public const string Settings = "settings";
		[Register("SQL_ANSWER_LIST")]
		public const string SqlAnswerList = "sql_answer_list";
		[Register("STATIC_TABLE_GROUP_ROW_COMMENT_COUNT")]
		public const string StaticTableGroupRowCommentCount = "static_table_group_row_comment_count";
		[Register("STATIC_TABLE_GROUP_ROW_PHOTO_COUNT")]
		public const string StaticTableGroupRowPhotoCount = "static_table_group_row_photo_count";
		/// <summary>
		/// SYNCLOG_CONTENT is "synclog", while the integer code registered as SYNCLOG is 4; the
		/// _CONTENT suffix again marks the string side of the pair.
		/// </summary>
		[Register("SYNCLOG_CONTENT")]
		public const string SynclogContent = "synclog";
		[Register("SYNC_STATUS_FILE")]
		public const string SyncStatusFile = "sync_status_file";
		/// <summary>
		/// TableGroupColumnHeader is "table_group_header", without "column", and
		/// TableGroupDynamicRowAnswers below is "table_group_row_answers", without "dynamic". Their
		/// codes are 107 and 113.
		/// </summary>
		[Register("TABLE_GROUP_COLUMN_HEADER")]
		public const string TableGroupColumnHeader = "table_group_header";
		[Register("TABLE_GROUP_DYNAMIC_ROWS")]
		public const string TableGroupDynamicRows = "table_group_dynamic_rows";
		[Register("TABLE_GROUP_DYNAMIC_ROW_ANSWERS")]
		public const string TableGroupDynamicRowAnswers = "table_group_row_answers";
		[Register("TABLE_GROUP_DYNAMIC_ROW_IDS")]
		public const string TableGroupDynamicRowIds = "table_group_dynamic_row_ids";
		[Register("TABLE_GROUP_ROW_COMMENTS")]
		public const string TableGroupRowComments = "table_group_row_comments";
		[Register("TABLE_GROUP_ROW_FORMS")]
		public const string TableGroupRowForms = "table_group_row_forms";
		[Register("TABLE_GROUP_ROW_PHOTOS")]
		public const string TableGroupRowPhotos = "table_group_row_photos";
		[Register("TABLE_GROUP_ROW_TASKS")]
		public const string TableGroupRowTasks = "table_group_row_tasks";
		[Register("TABLE_GROUP_STATIC_CHECK")]
		public const string TableGroupStaticCheck = "table_group_static_check";
		[Register("TABLE_GROUP_STATIC_COLUMNS")]
		public const string TableGroupStaticColumns = "table_group_static_columns";
		[Register("TABLE_GROUP_STATIC_ROWS")]
		public const string TableGroupStaticRows = "table_group_static_rows";
		[Register("TABLE_KEYS")]
		public const string TableKeys = "table_keys";
		/// <summary>
		/// Task is "task", while TaskType and TaskTypeList further down both hold "task_type".
		/// Those two names are one key at run time, though their integer codes differ: TASK_TYPE is
		/// 35 and TASK_TYPE_LIST is 9.
		/// </summary>
		[Register("TASK")]
		public const string Task = "task";
		[Register("TASK_LIST")]
		public const string TaskList = "task_list";
		[Register("TASK_RIGHT")]
		public const string TaskRight = "task_right";
		[Register("TASK_TYPE")]
		public const string TaskType = "task_type";
		/// <summary>
		/// TaskTypeFieldList is the camelCase "taskTypeFields", and TaskTypeFilters is
		/// "task_Type_Filters" with inner capitals. Task-type keys therefore use three spellings:
		/// task_type, taskType and task_Type.
		/// </summary>
		[Register("TASK_TYPE_FIELD_LIST")]
		public const string TaskTypeFieldList = "taskTypeFields";
		[Register("TASK_TYPE_FILTERS")]
		public const string TaskTypeFilters = "task_Type_Filters";
		[Register("TASK_TYPE_LIST")]
		public const string TaskTypeList = "task_type";
		[Register("TASK_UPDATE_ELEMENT_ID")]
		public const string TaskUpdateElementId = "task_update_element_id";
		[Register("TASK_UPDATE_ISSUED_TO_ORGANISATION_ID")]
		public const string TaskUpdateIssuedToOrganisationId = "task_update_issued_to_organisation_id";
		[Register("TASK_UPDATE_WORKFLOW")]
		public const string TaskUpdateWorkflow = "task_update_workflow";
		[Register("TASK_USAGE")]
		public const string TaskUsage = "task_usage";
		[Register("TASK_WORKFLOW_TEMPLATE_FILTERS")]
		public const string TaskWorkflowTemplateFilters = "task_workFlow_Template_Filters";
		/// <summary>
		/// The value "unread_user_messages" inserts "user" not present in the name UnreadMessages.
		/// </summary>
		[Register("UNREAD_MESSAGES")]
		public const string UnreadMessages = "unread_user_messages";
		[Register("UNSECURED_FORM_ANSWERS_FOR_FORM")]
		public const string UnsecuredFormAnswersForForm = "unsecured_form_answers_for_form";
		/// <summary>
		/// UpdateFormRights and UpdateRights are camelCase, "updateFormRights" and "updateRights",
		/// while UserRights is "user_rights". Their codes are 267, 24 and 213.
		/// </summary>
		[Register("UPDATE_FORM_RIGHTS")]
		public const string UpdateFormRights = "updateFormRights";
		[Register("UPDATE_RIGHTS")]
		public const string UpdateRights = "updateRights";
		[Register("USERS_FOR_ORGANIZATION")]
		public const string UsersForOrganization = "users_for_organization";
		/// <summary>
		/// UsersOld224 and UsersOld228 have values that copy their Register names in lower case,
		/// and integer codes 263 and 273. Nothing shown here says what reads them.
		/// </summary>
		[Register("USERS_OLD_2_24")]
		public const string UsersOld224 = "users_old_2_24";
		[Register("USERS_OLD_2_28")]
		public const string UsersOld228 = "users_old_2_28";
		/// <summary>
		/// UserContent is "user", while the URI_CODES side has both USER (248) and USERS (3) and no
		/// USER_CONTENT; as with locations, string keys and codes do not pair by name.
		/// </summary>
		[Register("USER_CONTENT")]
		public const string UserContent = "user";
		[Register("USER_FILTERS")]
		public const string UserFilters = "user_Filters";
		[Register("USER_MESSAGE_READ")]
		public const string UserMessageRead = "user_message_read";
		[Register("USER_RIGHTS")]
		public const string UserRights = "user_rights";
		[Register("USER_SETTING")]
		public const string UserSetting = "user_setting";
		[Register("WORKFLOW")]
		public const string Workflow = "workflow";
		[Register("WORKFLOW_SIGNATURE")]
		public const string WorkflowSignature = "workflow_signature";
		[Register("WORKFLOW_TEMPLATE_DETAIL_CLOSED")]
		public const string WorkflowTemplateDetailClosed = "workflow_template_detail_closed";
		[Register("WORKFLOW_TEMPLATE_DETAIL_COMPLETE")]
		public const string WorkflowTemplateDetailComplete = "workflow_template_detail_complete";
		[Register("WORKFLOW_TEMPLATE_DETAIL_CURRENT")]
		public const string WorkflowTemplateDetailCurrent = "workflow_template_detail_current";
		[Register("WORKFLOW_TEMPLATE_DETAIL_ELEMENT")]
		public const string WorkflowTemplateDetailElement = "workflow_template_detail_element";
		[Register("WORKFLOW_TEMPLATE_DETAIL_FIRST")]
		public const string WorkflowTemplateDetailFirst = "workflow_template_detail_first";
		[Register("WORKFLOW_TEMPLATE_DETAIL_FORM")]
		public const string WorkflowTemplateDetailForm = "workflow_template_detail_form";
		[Register("WORKFLOW_TEMPLATE_DETAIL_TASK")]
		public const string WorkflowTemplateDetailTask = "workflow_template_detail_task";
		/// <summary>
		/// WorkList is the last string constant and has integer code 260. The string constants are
		/// listed in alphabetical order of their Register names, so a new one placed by that order
		/// keeps the list searchable by eye.
		/// </summary>
		[Register("WORK_LIST")]
		public const string WorkList = "work_list";

		/// <summary>
		/// _members is the JNI lookup table for the Java class named in the attribute; BaseUri,
		/// FormTemplateBlobUri, UriMatcher, class_ref, ThresholdClass and the constructor all go
		/// through it. It is built once per process when the type is first used, and because it is
		/// static and readonly it is shared by every UriFactory object. The class name string must
		/// equal the one in the Register attribute.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/provider/uri/UriFactory", typeof(UriFactory));

		/// <summary>
		/// BaseUri has no setter, so C# can only read it; its value lives in the Java class's
		/// static field BASE_URI and is set on the Java side.
		/// </summary>
		[Register("BASE_URI")]
		public static global::Android.Net.Uri BaseUri
		{
			get
			{
				// GetObjectValue looks up the field by the combined key "NAME.signature", here
				// "BASE_URI.Landroid/net/Uri;", where "Landroid/net/Uri;" is the JNI type
				// signature of android.net.Uri. A wrong name or signature makes the lookup fail at
				// run time, not at build time.
				var reference = _members.StaticFields.GetObjectValue("BASE_URI.Landroid/net/Uri;");
				// TransferLocalRef hands ownership of the local JNI reference to the returned
				// wrapper, so no separate DeleteLocalRef is needed here. Each read goes to Java
				// again and yields a C# object for whatever the field holds at that moment; no
				// value is kept on the C# side.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FormTemplateBlobUri is also read-only from C# and comes from the Java field
		/// FORM_TEMPLATE_BLOB_URI. It is distinct from the FormTemplateBlobRoot string constant,
		/// which is fixed at build time.
		/// </summary>
		[Register("FORM_TEMPLATE_BLOB_URI")]
		public static global::Android.Net.Uri FormTemplateBlobUri
		{
			get
			{
				// The lookup key has the same "NAME.signature" form as in BaseUri; only the field
				// name differs.
				var reference = _members.StaticFields.GetObjectValue("FORM_TEMPLATE_BLOB_URI.Landroid/net/Uri;");
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UriMatcher is the one read-write static in this class. It wraps the Java field
		/// URI_MATCHER of type android.content.UriMatcher, which is process-wide state shared by
		/// all Java and C# code that uses this class; setting it replaces the matcher for every one
		/// of them.
		/// </summary>
		[Register("URI_MATCHER")]
		public static global::Android.Content.UriMatcher UriMatcher
		{
			get
			{
				// Each get returns a wrapper for the Java object currently stored; if another
				// thread sets the field between two reads, the two reads can return different
				// matchers.
				var reference = _members.StaticFields.GetObjectValue("URI_MATCHER.Landroid/content/UriMatcher;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.UriMatcher>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// ToLocalJniHandle yields a new local reference to the Java object behind value,
				// which SetValue needs to write the field.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
				try
				{
					// The reference is wrapped with type Invalid so that the wrapper does not take
					// ownership and free it; freeing is left to the finally block, and the Java
					// field itself keeps its own reference to the stored object.
					_members.StaticFields.SetValue("URI_MATCHER.Landroid/content/UriMatcher;", new global::Java.Interop.JniObjectReference(nativeValue, global::Java.Interop.JniObjectReferenceType.Invalid));
				}
				finally
				{
					// Deleting the local reference in finally releases it even when SetValue
					// throws. Without this, each set would leave a local reference behind, and JNI
					// limits how many can exist at once on a thread.
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		/// <summary>
		/// class_ref exposes the JNI handle of the Java class for use inside this assembly; it is
		/// the same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// JniPeerMembers tells the Java.Lang.Object base which member table to use for this type;
		/// hiding it from the debugger and editor keeps it out of normal use.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and the C# type that
		/// this wrapper binds. The base can then tell a wrapper of exactly this type from an
		/// instance of a subclass, whose runtime type differs from ThresholdType.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java object instead of creating one; transfer says
		/// whether the wrapper takes over the given reference. A subclass calls it through
		/// base(...) when the runtime hands it an existing Java object.
		/// </summary>
		protected UriFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute records the Java constructor with the signature "()V", that is,
		/// one taking no arguments and returning nothing.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe UriFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero Handle means a peer has already
			// been bound to a Java object, for instance when the Java side created the object
			// first; returning here stops a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type of this, so a
			// subclass gets an object of its own Java type, not the base class; the constructor
			// has not run yet.
			var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// The handle is attached before FinishCreateInstance so that callbacks made from
			// inside the Java constructor find this C# object already bound to it.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java no-argument constructor on the allocated object.
			// Calling it before SetHandle would leave those callbacks with no C# peer to reach.
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// The abstract Params class, with its internal constructor, cannot be created or
		/// subclassed outside this assembly and serves only to hold constants. It is marked
		/// Obsolete in favour of IParams, whose constants have the same values, so moving a
		/// reference across is a rename with no change in behaviour.
		/// </summary>
		[Register("com/obratra/fieldview/provider/uri/UriFactory$Params", DoNotGenerateAcw = true)]
		[Obsolete("Use the 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IParams' type. This class will be removed in a future release.")]
		public abstract class Params : global::Java.Lang.Object
		{
			/// <summary>
			/// Params holds six position keys: four edges, "bottom", "left", "right" and "top", and
			/// the point pair "posX" and "posY". Each value is also declared in IParams, so a
			/// change must be made in both places and on the Java side.
			/// </summary>
			[Register("BOTTOM")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IParams.Bottom'. This class will be removed in a future release.")]
			public const string Bottom = "bottom";
			[Register("LEFT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IParams.Left'. This class will be removed in a future release.")]
			public const string Left = "left";
			/// <summary>
			/// PosX and PosY are "posX" and "posY", different keys from the outer ParamPointX and
			/// ParamPointY, "pointX" and "pointY".
			/// </summary>
			[Register("POS_X")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IParams.PosX'. This class will be removed in a future release.")]
			public const string PosX = "posX";
			[Register("POS_Y")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IParams.PosY'. This class will be removed in a future release.")]
			public const string PosY = "posY";
			[Register("RIGHT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IParams.Right'. This class will be removed in a future release.")]
			public const string Right = "right";
			[Register("TOP")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IParams.Top'. This class will be removed in a future release.")]
			public const string Top = "top";

			/// <summary>
			/// The internal constructor keeps callers outside the assembly from deriving from or
			/// creating Params, which leaves its constants as the only usable members.
			/// </summary>
			internal Params()
			{
			}
		}

		/// <summary>
		/// IParamsInvoker is the wrapper used when a Java object is exposed to C# through the
		/// IParams interface. Its Register attribute points at the same Java type as the obsolete
		/// Params class, and IParams names this invoker in its own attribute so the runtime knows
		/// which class to build.
		/// </summary>
		[Register("com/obratra/fieldview/provider/uri/UriFactory$Params", DoNotGenerateAcw = true)]
		internal class IParamsInvoker : global::Java.Lang.Object, IParams
		{
			/// <summary>
			/// The invoker keeps its own _members table, built for the Java type UriFactory$Params,
			/// separate from the outer class's table.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/provider/uri/UriFactory$Params", typeof(IParamsInvoker));

			/// <summary>
			/// class_ref holds a global reference to the wrapped object's actual Java class, taken
			/// in the constructor; it is per instance and must be released in Dispose.
			/// </summary>
			private IntPtr class_ref;

			/// <summary>
			/// java_class_ref is the interface's Java class as known from the member table, shared
			/// by every invoker; Validate tests handles against it.
			/// </summary>
			private static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// JniPeerMembers returns the invoker's own member table, not the outer class's one.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, which returns the declared Java class, the invoker's
			/// ThresholdClass returns the runtime class of the wrapped object, since an interface
			/// has no single implementing class.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			/// <summary>
			/// ThresholdType is the invoker type itself, so the base class compares against
			/// IParamsInvoker.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// GetObject turns a raw handle into an IParams, letting the runtime choose a wrapper.
			/// transfer decides whether the given reference is taken over, in the same way as in
			/// the constructors.
			/// </summary>
			public static IParams GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IParams>(handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument list, so the class check happens
			/// before the base class takes ownership of the handle; a handle of the wrong Java type
			/// is never wrapped.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				// IsInstanceOf also accepts subclasses and implementing classes, so any Java
				// object that is a Params passes, not only objects of that exact type.
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				{
					// The message names both the object's actual Java class and the expected type,
					// which shows which object was passed when the cast fails.
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.obratra.fieldview.provider.uri.UriFactory.Params'.");
				}
				return handle;
			}

			/// <summary>
			/// Dispose releases the global class reference once; zeroing the field afterwards makes
			/// a second call skip the delete, because deleting the same global reference twice is
			/// invalid in JNI.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
				{
					JNIEnv.DeleteGlobalRef(class_ref);
				}
				class_ref = IntPtr.Zero;
				// The base Dispose runs last, after this class's own reference is gone, so the
				// wrapped object's handle is released after the class reference.
				base.Dispose(disposing);
			}

			/// <summary>
			/// The order matters: Validate checks the handle, the base stores it as Handle, and
			/// only then can the body ask for the object's class through Handle.
			/// </summary>
			public IParamsInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass returns a local reference, which lives only until control returns
				// to Java or the thread's frame is popped; it cannot be kept in a field.
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				// NewGlobalRef makes a reference that stays valid across calls and threads; it is
				// what class_ref holds and what Dispose frees.
				class_ref = JNIEnv.NewGlobalRef(localRef);
				// The local reference is no longer needed once the global one exists, so it is
				// deleted at once instead of waiting for the frame to end.
				JNIEnv.DeleteLocalRef(localRef);
			}
		}

		/// <summary>
		/// URI_CODES is the obsolete abstract class holding the integer codes, replaced by
		/// IURI_CODES with the same values. Because both are const, moving a reference from one to
		/// the other changes nothing at run time; the Obsolete attribute only makes the build warn
		/// about the old name.
		/// </summary>
		[Register("com/obratra/fieldview/provider/uri/UriFactory$URI_CODES", DoNotGenerateAcw = true)]
		[Obsolete("Use the 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES' type. This class will be removed in a future release.")]
		public abstract class URI_CODES : global::Java.Lang.Object
		{
			/// <summary>
			/// Every code in this class is also declared with the same value in IURI_CODES, so the
			/// two lists have to be edited together along with the Java side. Being const ints, the
			/// codes can serve as case labels in a switch, where two equal labels fail to compile,
			/// so a new code should be checked against every existing value.
			/// </summary>
			[Register("ASSET_FORMS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AssetForms'. This class will be removed in a future release.")]
			public const int AssetForms = 167;
			[Register("ASSET_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AssetId'. This class will be removed in a future release.")]
			public const int AssetId = 165;
			[Register("ASSET_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AssetList'. This class will be removed in a future release.")]
			public const int AssetList = 164;
			[Register("ASSET_NEW_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AssetNewId'. This class will be removed in a future release.")]
			public const int AssetNewId = 175;
			[Register("ASSET_PARENT_LOCATION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AssetParentLocation'. This class will be removed in a future release.")]
			public const int AssetParentLocation = 180;
			[Register("ASSET_TASKS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AssetTasks'. This class will be removed in a future release.")]
			public const int AssetTasks = 166;
			/// <summary>
			/// The three workflow-template filter codes are 251 for task, 252 for form and 253 for
			/// asset, a run of three in that order, while their string keys are spread through the
			/// alphabetical list.
			/// </summary>
			[Register("ASSET_WORKFLOW_TEMPLATE_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AssetWorkflowTemplateFilters'. This class will be removed in a future release.")]
			public const int AssetWorkflowTemplateFilters = 253;
			/// <summary>
			/// AuditLog and AuditLogDetail are 52 and 53; codes for related keys are often
			/// adjacent, but the list is ordered by name, not by value, so adjacency has to be
			/// checked by number.
			/// </summary>
			[Register("AUDIT_LOG")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AuditLog'. This class will be removed in a future release.")]
			public const int AuditLog = 52;
			[Register("AUDIT_LOG_DETAIL")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.AuditLogDetail'. This class will be removed in a future release.")]
			public const int AuditLogDetail = 53;
			[Register("BARCODE_EXISTS_IN_ELEMENT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.BarcodeExistsInElement'. This class will be removed in a future release.")]
			public const int BarcodeExistsInElement = 152;
			[Register("BUILD_ELEMENT_TREE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.BuildElementTree'. This class will be removed in a future release.")]
			public const int BuildElementTree = 169;
			/// <summary>
			/// CalibrationPointsForChildLocations is 13 and CalibrationPointsForLocation is 181;
			/// codes with similar names are not necessarily close in value.
			/// </summary>
			[Register("CALIBRATION_POINTS_FOR_CHILD_LOCATIONS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CalibrationPointsForChildLocations'. This class will be removed in a future release.")]
			public const int CalibrationPointsForChildLocations = 13;
			[Register("CALIBRATION_POINTS_FOR_LOCATION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CalibrationPointsForLocation'. This class will be removed in a future release.")]
			public const int CalibrationPointsForLocation = 181;
			[Register("CAUSE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Cause'. This class will be removed in a future release.")]
			public const int Cause = 17;
			[Register("CHECK_USER_RIGHT_BY_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CheckUserRightById'. This class will be removed in a future release.")]
			public const int CheckUserRightById = 132;
			[Register("CHECK_USER_RIGHT_BY_NAME")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CheckUserRightByName'. This class will be removed in a future release.")]
			public const int CheckUserRightByName = 176;
			[Register("CHILD_FORMS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ChildForms'. This class will be removed in a future release.")]
			public const int ChildForms = 146;
			[Register("CHILD_TASKS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ChildTasks'. This class will be removed in a future release.")]
			public const int ChildTasks = 145;
			/// <summary>
			/// ClipboardItem, ClipboardItemList and ClipboardItemId are 77, 78 and 79.
			/// ClipboardItemId has no string constant in the outer class; several codes, such as
			/// CommentId, FormAnswerId, MediaOwner and TaskId, exist only on the integer side.
			/// </summary>
			[Register("CLIPBOARD_ITEM")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ClipboardItem'. This class will be removed in a future release.")]
			public const int ClipboardItem = 77;
			[Register("CLIPBOARD_ITEM_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ClipboardItemId'. This class will be removed in a future release.")]
			public const int ClipboardItemId = 79;
			[Register("CLIPBOARD_ITEM_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ClipboardItemList'. This class will be removed in a future release.")]
			public const int ClipboardItemList = 78;
			[Register("COMMENT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Comment'. This class will be removed in a future release.")]
			public const int Comment = 144;
			[Register("COMMENTS_FOR_OWNER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CommentsForOwner'. This class will be removed in a future release.")]
			public const int CommentsForOwner = 45;
			[Register("COMMENT_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CommentId'. This class will be removed in a future release.")]
			public const int CommentId = 219;
			[Register("CREATE_DOCUMENT_CACHE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CreateDocumentCache'. This class will be removed in a future release.")]
			public const int CreateDocumentCache = 242;
			[Register("CURRENT_WORKFLOW_TEMPLATE_DETAIL")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CurrentWorkflowTemplateDetail'. This class will be removed in a future release.")]
			public const int CurrentWorkflowTemplateDetail = 93;
			/// <summary>
			/// The four custom-variable codes fill 191 to 194: simple 191, complex 192, column
			/// lookup 193 and row lookup 194.
			/// </summary>
			[Register("CUSTOM_VARIABLE_COLUMN_LOOKUP")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CustomVariableColumnLookup'. This class will be removed in a future release.")]
			public const int CustomVariableColumnLookup = 193;
			[Register("CUSTOM_VARIABLE_COMPLEX")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CustomVariableComplex'. This class will be removed in a future release.")]
			public const int CustomVariableComplex = 192;
			[Register("CUSTOM_VARIABLE_ROW_LOOKUP")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CustomVariableRowLookup'. This class will be removed in a future release.")]
			public const int CustomVariableRowLookup = 194;
			[Register("CUSTOM_VARIABLE_SIMPLE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.CustomVariableSimple'. This class will be removed in a future release.")]
			public const int CustomVariableSimple = 191;
			[Register("DEEPZOOM_LAYOUT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DeepzoomLayout'. This class will be removed in a future release.")]
			public const int DeepzoomLayout = 10;
			[Register("DEEPZOOM_TILE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DeepzoomTile'. This class will be removed in a future release.")]
			public const int DeepzoomTile = 11;
			[Register("DEEPZOOM_URI")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DeepzoomUri'. This class will be removed in a future release.")]
			public const int DeepzoomUri = 60;
			[Register("DEVICE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Device'. This class will be removed in a future release.")]
			public const int Device = 227;
			[Register("DEVICE_NAME")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DeviceName'. This class will be removed in a future release.")]
			public const int DeviceName = 136;
			/// <summary>
			/// The distribution codes run from 89 to 92: Distribute 89, DistributionPeople 90,
			/// DistributionOrganisations 91 and DistributionDelete 92.
			/// </summary>
			[Register("DISTRIBUTE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Distribute'. This class will be removed in a future release.")]
			public const int Distribute = 89;
			[Register("DISTRIBUTION_DELETE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DistributionDelete'. This class will be removed in a future release.")]
			public const int DistributionDelete = 92;
			[Register("DISTRIBUTION_ORGANISATIONS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DistributionOrganisations'. This class will be removed in a future release.")]
			public const int DistributionOrganisations = 91;
			[Register("DISTRIBUTION_PEOPLE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DistributionPeople'. This class will be removed in a future release.")]
			public const int DistributionPeople = 90;
			[Register("DOCUMENT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Document'. This class will be removed in a future release.")]
			public const int Document = 245;
			[Register("DOCUMENT_CACHE_DELETE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DocumentCacheDelete'. This class will be removed in a future release.")]
			public const int DocumentCacheDelete = 126;
			[Register("DYNAMIC_TABLE_GROUP_DELETE_ADDED_ROWS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DynamicTableGroupDeleteAddedRows'. This class will be removed in a future release.")]
			public const int DynamicTableGroupDeleteAddedRows = 210;
			[Register("DYNAMIC_TABLE_GROUP_ROW_COMMENT_COUNT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DynamicTableGroupRowCommentCount'. This class will be removed in a future release.")]
			public const int DynamicTableGroupRowCommentCount = 188;
			[Register("DYNAMIC_TABLE_GROUP_ROW_PHOTO_COUNT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DynamicTableGroupRowPhotoCount'. This class will be removed in a future release.")]
			public const int DynamicTableGroupRowPhotoCount = 190;
			[Register("DYNAMIC_TABLE_GROUP_ROW_POPULATE_REQUIRED_QUESTIONS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.DynamicTableGroupRowPopulateRequiredQuestions'. This class will be removed in a future release.")]
			public const int DynamicTableGroupRowPopulateRequiredQuestions = 209;
			[Register("ELEMENT_CLASSIFICATION_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ElementClassificationFilters'. This class will be removed in a future release.")]
			public const int ElementClassificationFilters = 168;
			[Register("ELEMENT_CLASSIFICATION_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ElementClassificationList'. This class will be removed in a future release.")]
			public const int ElementClassificationList = 172;
			[Register("ELEMENT_DUPLICATE_BARCODE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ElementDuplicateBarcode'. This class will be removed in a future release.")]
			public const int ElementDuplicateBarcode = 170;
			[Register("ELEMENT_DUPLICATE_DECRIPTION_IN_BRANCH")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ElementDuplicateDecriptionInBranch'. This class will be removed in a future release.")]
			public const int ElementDuplicateDecriptionInBranch = 171;
			[Register("ELEMENT_MAX_SORT_ORDER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ElementMaxSortOrder'. This class will be removed in a future release.")]
			public const int ElementMaxSortOrder = 174;
			[Register("ELEMENT_PATH")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ElementPath'. This class will be removed in a future release.")]
			public const int ElementPath = 173;
			/// <summary>
			/// The filter-tile codes form an unbroken run from 198 to 204: FilterTile 198,
			/// FilterTileId 199, FilterTileDetails 200, FilterTileCountForUser 201,
			/// FilterTileForUser 202, FilterTileDetail 203 and FilterTileMaxSortOrder 204. Only
			/// FilterTile and FilterTileDetail have string constants in the outer class.
			/// </summary>
			[Register("FILTER_TILE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FilterTile'. This class will be removed in a future release.")]
			public const int FilterTile = 198;
			[Register("FILTER_TILE_COUNT_FOR_USER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FilterTileCountForUser'. This class will be removed in a future release.")]
			public const int FilterTileCountForUser = 201;
			[Register("FILTER_TILE_DETAIL")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FilterTileDetail'. This class will be removed in a future release.")]
			public const int FilterTileDetail = 203;
			[Register("FILTER_TILE_DETAILS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FilterTileDetails'. This class will be removed in a future release.")]
			public const int FilterTileDetails = 200;
			[Register("FILTER_TILE_FOR_USER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FilterTileForUser'. This class will be removed in a future release.")]
			public const int FilterTileForUser = 202;
			[Register("FILTER_TILE_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FilterTileId'. This class will be removed in a future release.")]
			public const int FilterTileId = 199;
			[Register("FILTER_TILE_MAX_SORT_ORDER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FilterTileMaxSortOrder'. This class will be removed in a future release.")]
			public const int FilterTileMaxSortOrder = 204;
			/// <summary>
			/// FindDocumentCache, FindOldDocumentCache and CreateDocumentCache are 240, 241 and
			/// 242, while DocumentCacheDelete is 126 and Document is 245.
			/// </summary>
			[Register("FIND_DOCUMENT_CACHE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FindDocumentCache'. This class will be removed in a future release.")]
			public const int FindDocumentCache = 240;
			[Register("FIND_OLD_DOCUMENT_CACHE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FindOldDocumentCache'. This class will be removed in a future release.")]
			public const int FindOldDocumentCache = 241;
			[Register("FORM")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Form'. This class will be removed in a future release.")]
			public const int Form = 64;
			[Register("FORMS_AT_LOCATION_WITH_NO_PARENT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormsAtLocationWithNoParent'. This class will be removed in a future release.")]
			public const int FormsAtLocationWithNoParent = 138;
			[Register("FORM_ALL_ACTIONS_CLOSED")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAllActionsClosed'. This class will be removed in a future release.")]
			public const int FormAllActionsClosed = 95;
			[Register("FORM_ANSWER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswer'. This class will be removed in a future release.")]
			public const int FormAnswer = 71;
			[Register("FORM_ANSWERS_FOR_FORM")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswersForForm'. This class will be removed in a future release.")]
			public const int FormAnswersForForm = 244;
			[Register("FORM_ANSWERS_FOR_QUESTION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswersForQuestion'. This class will be removed in a future release.")]
			public const int FormAnswersForQuestion = 230;
			[Register("FORM_ANSWER_COMMENT_COUNT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswerCommentCount'. This class will be removed in a future release.")]
			public const int FormAnswerCommentCount = 184;
			[Register("FORM_ANSWER_DELETE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswerDelete'. This class will be removed in a future release.")]
			public const int FormAnswerDelete = 106;
			[Register("FORM_ANSWER_DELETE_LAST_AUDIT_LOG")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswerDeleteLastAuditLog'. This class will be removed in a future release.")]
			public const int FormAnswerDeleteLastAuditLog = 229;
			[Register("FORM_ANSWER_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswerId'. This class will be removed in a future release.")]
			public const int FormAnswerId = 72;
			[Register("FORM_ANSWER_PHOTO_COUNT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswerPhotoCount'. This class will be removed in a future release.")]
			public const int FormAnswerPhotoCount = 185;
			[Register("FORM_ANSWER_REQUIRED")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswerRequired'. This class will be removed in a future release.")]
			public const int FormAnswerRequired = 116;
			[Register("FORM_ANSWER_UPDATE_HAS_ACTION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswerUpdateHasAction'. This class will be removed in a future release.")]
			public const int FormAnswerUpdateHasAction = 100;
			[Register("FORM_ANSWER_WITH_QUESTION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormAnswerWithQuestion'. This class will be removed in a future release.")]
			public const int FormAnswerWithQuestion = 246;
			[Register("FORM_CLOSED")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormClosed'. This class will be removed in a future release.")]
			public const int FormClosed = 148;
			[Register("FORM_COMPLETE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormComplete'. This class will be removed in a future release.")]
			public const int FormComplete = 265;
			[Register("FORM_DELETE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormDelete'. This class will be removed in a future release.")]
			public const int FormDelete = 125;
			[Register("FORM_ELEMENT_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormElementList'. This class will be removed in a future release.")]
			public const int FormElementList = 59;
			[Register("FORM_GET_OPEN_ACTIONS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormGetOpenActions'. This class will be removed in a future release.")]
			public const int FormGetOpenActions = 218;
			[Register("FORM_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormId'. This class will be removed in a future release.")]
			public const int FormId = 69;
			[Register("FORM_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormList'. This class will be removed in a future release.")]
			public const int FormList = 16;
			[Register("FORM_LOGICAL_GROUP_CLEAR_GROUP_COUNTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormLogicalGroupClearGroupCounts'. This class will be removed in a future release.")]
			public const int FormLogicalGroupClearGroupCounts = 214;
			[Register("FORM_LOGICAL_GROUP_REQUIRED_QUESTIONS_ENABLED")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormLogicalGroupRequiredQuestionsEnabled'. This class will be removed in a future release.")]
			public const int FormLogicalGroupRequiredQuestionsEnabled = 208;
			[Register("FORM_MARK_ANSWERS_IN_GROUP_AS_DELETED")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormMarkAnswersInGroupAsDeleted'. This class will be removed in a future release.")]
			public const int FormMarkAnswersInGroupAsDeleted = 217;
			[Register("FORM_POPULATE_DISTRIBUTION_ON_WORKFLOW_CHANGE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormPopulateDistributionOnWorkflowChange'. This class will be removed in a future release.")]
			public const int FormPopulateDistributionOnWorkflowChange = 216;
			[Register("FORM_POPULATE_REQUIRED_QUESTIONS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormPopulateRequiredQuestions'. This class will be removed in a future release.")]
			public const int FormPopulateRequiredQuestions = 206;
			[Register("FORM_REQUIRED_QUESTION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormRequiredQuestion'. This class will be removed in a future release.")]
			public const int FormRequiredQuestion = 207;
			[Register("FORM_TEMPATE_STATIC_TABLES")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTempateStaticTables'. This class will be removed in a future release.")]
			public const int FormTempateStaticTables = 123;
			[Register("FORM_TEMPLATE_ALLOW_GOOD")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateAllowGood'. This class will be removed in a future release.")]
			public const int FormTemplateAllowGood = 117;
			[Register("FORM_TEMPLATE_ANSWER_REQUIRED")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateAnswerRequired'. This class will be removed in a future release.")]
			public const int FormTemplateAnswerRequired = 155;
			[Register("FORM_TEMPLATE_BARCODE_QUESTION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateBarcodeQuestion'. This class will be removed in a future release.")]
			public const int FormTemplateBarcodeQuestion = 154;
			[Register("FORM_TEMPLATE_BLOB_FOR_OWNER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateBlobForOwner'. This class will be removed in a future release.")]
			public const int FormTemplateBlobForOwner = 269;
			[Register("FORM_TEMPLATE_BY_PREFIX")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateByPrefix'. This class will be removed in a future release.")]
			public const int FormTemplateByPrefix = 151;
			[Register("FORM_TEMPLATE_DEFAULT_ANSWERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateDefaultAnswers'. This class will be removed in a future release.")]
			public const int FormTemplateDefaultAnswers = 68;
			[Register("FORM_TEMPLATE_DYNAMIC_TABLE_DEFAULT_ANSWERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateDynamicTableDefaultAnswers'. This class will be removed in a future release.")]
			public const int FormTemplateDynamicTableDefaultAnswers = 121;
			[Register("FORM_TEMPLATE_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateFilters'. This class will be removed in a future release.")]
			public const int FormTemplateFilters = 40;
			[Register("FORM_TEMPLATE_FOR_ANSWER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateForAnswer'. This class will be removed in a future release.")]
			public const int FormTemplateForAnswer = 247;
			[Register("FORM_TEMPLATE_FOR_FORM")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateForForm'. This class will be removed in a future release.")]
			public const int FormTemplateForForm = 215;
			[Register("FORM_TEMPLATE_GOOD_ANSWERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateGoodAnswers'. This class will be removed in a future release.")]
			public const int FormTemplateGoodAnswers = 80;
			[Register("FORM_TEMPLATE_GROUP")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateGroup'. This class will be removed in a future release.")]
			public const int FormTemplateGroup = 67;
			[Register("FORM_TEMPLATE_GROUP_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateGroupList'. This class will be removed in a future release.")]
			public const int FormTemplateGroupList = 66;
			[Register("FORM_TEMPLATE_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateId'. This class will be removed in a future release.")]
			public const int FormTemplateId = 83;
			[Register("FORM_TEMPLATE_LINK_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateLinkId'. This class will be removed in a future release.")]
			public const int FormTemplateLinkId = 177;
			[Register("FORM_TEMPLATE_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateList'. This class will be removed in a future release.")]
			public const int FormTemplateList = 58;
			[Register("FORM_TEMPLATE_LOGICAL_GROUP_DEFAULT_ANSWERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateLogicalGroupDefaultAnswers'. This class will be removed in a future release.")]
			public const int FormTemplateLogicalGroupDefaultAnswers = 205;
			[Register("FORM_TEMPLATE_MOST_RECENT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateMostRecent'. This class will be removed in a future release.")]
			public const int FormTemplateMostRecent = 141;
			[Register("FORM_TEMPLATE_STATIC_TABLE_DEFAULT_ANSWERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTemplateStaticTableDefaultAnswers'. This class will be removed in a future release.")]
			public const int FormTemplateStaticTableDefaultAnswers = 122;
			[Register("FORM_TYPE_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTypeFilters'. This class will be removed in a future release.")]
			public const int FormTypeFilters = 41;
			[Register("FORM_TYPE_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormTypeList'. This class will be removed in a future release.")]
			public const int FormTypeList = 57;
			/// <summary>
			/// The four unanswered-required-question parts are 233 to 236, so part N is 232 + N;
			/// part 1 gives 233.
			/// </summary>
			[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART1")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUnansweredRequiredQuestionsPart1'. This class will be removed in a future release.")]
			public const int FormUnansweredRequiredQuestionsPart1 = 233;
			[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART2")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUnansweredRequiredQuestionsPart2'. This class will be removed in a future release.")]
			public const int FormUnansweredRequiredQuestionsPart2 = 234;
			[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART3")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUnansweredRequiredQuestionsPart3'. This class will be removed in a future release.")]
			public const int FormUnansweredRequiredQuestionsPart3 = 235;
			[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART4")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUnansweredRequiredQuestionsPart4'. This class will be removed in a future release.")]
			public const int FormUnansweredRequiredQuestionsPart4 = 236;
			/// <summary>
			/// The template-group count-tree and required-question-count codes sit together:
			/// FormUpdateRequiredQuestionCount 73, FormUpdateTemplateGroupCountTree 74 and
			/// FormUndoTemplateGroupCountTree 75, while FormUpdateRequiredQuestionCounts and
			/// FormUpdateTotalQuestionCounts are 114 and 115.
			/// </summary>
			[Register("FORM_UNDO_TEMPLATE_GROUP_COUNT_TREE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUndoTemplateGroupCountTree'. This class will be removed in a future release.")]
			public const int FormUndoTemplateGroupCountTree = 75;
			[Register("FORM_UPDATE_ACTION_COUNT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateActionCount'. This class will be removed in a future release.")]
			public const int FormUpdateActionCount = 101;
			[Register("FORM_UPDATE_ELEMENT_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateElementId'. This class will be removed in a future release.")]
			public const int FormUpdateElementId = 103;
			[Register("FORM_UPDATE_FORM_EXPIRY")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateFormExpiry'. This class will be removed in a future release.")]
			public const int FormUpdateFormExpiry = 88;
			[Register("FORM_UPDATE_HAS_COMMENTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateHasComments'. This class will be removed in a future release.")]
			public const int FormUpdateHasComments = 86;
			[Register("FORM_UPDATE_HAS_IMAGES")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateHasImages'. This class will be removed in a future release.")]
			public const int FormUpdateHasImages = 87;
			/// <summary>
			/// The Register name here is spelled FORM_UPDATE_ISSUED_TO_ORGANISATION_ID, while the
			/// outer string constant for the same key is registered as
			/// FORM_UPDATE_ISSED_TO_ORGANISTAION_ID, so the two cannot be paired by matching
			/// Register names.
			/// </summary>
			[Register("FORM_UPDATE_ISSUED_TO_ORGANISATION_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateIssuedToOrganisationId'. This class will be removed in a future release.")]
			public const int FormUpdateIssuedToOrganisationId = 99;
			[Register("FORM_UPDATE_PARENT_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateParentId'. This class will be removed in a future release.")]
			public const int FormUpdateParentId = 139;
			[Register("FORM_UPDATE_REQUIRED_QUESTION_COUNT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateRequiredQuestionCount'. This class will be removed in a future release.")]
			public const int FormUpdateRequiredQuestionCount = 73;
			[Register("FORM_UPDATE_REQUIRED_QUESTION_COUNTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateRequiredQuestionCounts'. This class will be removed in a future release.")]
			public const int FormUpdateRequiredQuestionCounts = 114;
			[Register("FORM_UPDATE_TEMPLATE_GROUP_COUNT_TREE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateTemplateGroupCountTree'. This class will be removed in a future release.")]
			public const int FormUpdateTemplateGroupCountTree = 74;
			[Register("FORM_UPDATE_TOTAL_QUESTION_COUNTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateTotalQuestionCounts'. This class will be removed in a future release.")]
			public const int FormUpdateTotalQuestionCounts = 115;
			[Register("FORM_UPDATE_WORKFLOW")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormUpdateWorkflow'. This class will be removed in a future release.")]
			public const int FormUpdateWorkflow = 56;
			[Register("FORM_WITH_ANSWERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormWithAnswers'. This class will be removed in a future release.")]
			public const int FormWithAnswers = 84;
			[Register("FORM_WORKFLOW_TEMPLATE_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.FormWorkflowTemplateFilters'. This class will be removed in a future release.")]
			public const int FormWorkflowTemplateFilters = 252;
			[Register("GET_CLOCK_INCONSISTENCIES")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.GetClockInconsistencies'. This class will be removed in a future release.")]
			public const int GetClockInconsistencies = 276;
			[Register("GET_FORM_LOCATION_ANSWER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.GetFormLocationAnswer'. This class will be removed in a future release.")]
			public const int GetFormLocationAnswer = 275;
			[Register("ISSUED_BY_ORGANISATION_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.IssuedByOrganisationFilters'. This class will be removed in a future release.")]
			public const int IssuedByOrganisationFilters = 48;
			[Register("ISSUED_TO_ORGANISATION_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.IssuedToOrganisationFilters'. This class will be removed in a future release.")]
			public const int IssuedToOrganisationFilters = 47;
			[Register("ISSUED_TO_ORGANISATION_FROM_PACKAGE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.IssuedToOrganisationFromPackage'. This class will be removed in a future release.")]
			public const int IssuedToOrganisationFromPackage = 34;
			[Register("ISSUED_TO_USER_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.IssuedToUserFilters'. This class will be removed in a future release.")]
			public const int IssuedToUserFilters = 271;
			[Register("LAST_FORM_BY_BARCODE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LastFormByBarcode'. This class will be removed in a future release.")]
			public const int LastFormByBarcode = 153;
			[Register("LAST_OPEN_FORM_BY_PREFIX_AND_BARCODE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LastOpenFormByPrefixAndBarcode'. This class will be removed in a future release.")]
			public const int LastOpenFormByPrefixAndBarcode = 277;
			[Register("LAST_SYNC_DATE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LastSyncDate'. This class will be removed in a future release.")]
			public const int LastSyncDate = 266;
			[Register("LAST_SYNC_VALID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LastSyncValid'. This class will be removed in a future release.")]
			public const int LastSyncValid = 195;
			[Register("LIBRARY_TASK")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LibraryTask'. This class will be removed in a future release.")]
			public const int LibraryTask = 8;
			[Register("LIBRARY_TASK_EXISTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LibraryTaskExists'. This class will be removed in a future release.")]
			public const int LibraryTaskExists = 223;
			/// <summary>
			/// Location is 1 and Locations is 0, the lowest values in the list. Zero is a valid
			/// code here, so a zero result cannot be used to mean "no code" when working with these
			/// values.
			/// </summary>
			[Register("LOCATION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Location'. This class will be removed in a future release.")]
			public const int Location = 1;
			[Register("LOCATIONS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Locations'. This class will be removed in a future release.")]
			public const int Locations = 0;
			[Register("LOCATION_FROM_BARCODE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LocationFromBarcode'. This class will be removed in a future release.")]
			public const int LocationFromBarcode = 55;
			[Register("LOCATION_FROM_ELEMENT_IMAGE_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LocationFromElementImageId'. This class will be removed in a future release.")]
			public const int LocationFromElementImageId = 224;
			[Register("LOCATION_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LocationId'. This class will be removed in a future release.")]
			public const int LocationId = 97;
			/// <summary>
			/// LocationPath is 6 and LocationSummary is 14; their string constants carry a _CONTENT
			/// suffix that these Register names lack.
			/// </summary>
			[Register("LOCATION_PATH")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LocationPath'. This class will be removed in a future release.")]
			public const int LocationPath = 6;
			[Register("LOCATION_RECT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LocationRect'. This class will be removed in a future release.")]
			public const int LocationRect = 182;
			[Register("LOCATION_RECTS_THAT_CONTAIN_POINT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LocationRectsThatContainPoint'. This class will be removed in a future release.")]
			public const int LocationRectsThatContainPoint = 12;
			[Register("LOCATION_SUMMARY")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LocationSummary'. This class will be removed in a future release.")]
			public const int LocationSummary = 14;
			[Register("LOCATION_UPDATE_WORKFLOW")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LocationUpdateWorkflow'. This class will be removed in a future release.")]
			public const int LocationUpdateWorkflow = 157;
			[Register("LOG_LOGIN")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.LogLogin'. This class will be removed in a future release.")]
			public const int LogLogin = 28;
			[Register("MARKERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Markers'. This class will be removed in a future release.")]
			public const int Markers = 42;
			/// <summary>
			/// The media codes are Media 31, MediaForOwner 43, MediaId 44, MediaOwner 82 and
			/// MediaMetadata 274; MediaOwner has no string constant in the outer class.
			/// </summary>
			[Register("MEDIA")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Media'. This class will be removed in a future release.")]
			public const int Media = 31;
			[Register("MEDIA_FOR_OWNER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.MediaForOwner'. This class will be removed in a future release.")]
			public const int MediaForOwner = 43;
			[Register("MEDIA_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.MediaId'. This class will be removed in a future release.")]
			public const int MediaId = 44;
			[Register("MEDIA_METADATA")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.MediaMetadata'. This class will be removed in a future release.")]
			public const int MediaMetadata = 274;
			[Register("MEDIA_OWNER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.MediaOwner'. This class will be removed in a future release.")]
			public const int MediaOwner = 82;
			[Register("MESSAGES")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Messages'. This class will be removed in a future release.")]
			public const int Messages = 135;
			[Register("NEWSFEED_MESSAGES")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.NewsfeedMessages'. This class will be removed in a future release.")]
			public const int NewsfeedMessages = 7;
			[Register("NOT_READ_ONLY_CHILD_FORMS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.NotReadOnlyChildForms'. This class will be removed in a future release.")]
			public const int NotReadOnlyChildForms = 268;
			[Register("ORGANISATIONS_WHICH_CONTAIN_PERSONS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.OrganisationsWhichContainPersons'. This class will be removed in a future release.")]
			public const int OrganisationsWhichContainPersons = 226;
			[Register("ORGANISATION_FROM_ORG_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.OrganisationFromOrgId'. This class will be removed in a future release.")]
			public const int OrganisationFromOrgId = 250;
			[Register("ORGANISATION_FROM_PERSON_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.OrganisationFromPersonId'. This class will be removed in a future release.")]
			public const int OrganisationFromPersonId = 231;
			[Register("ORGANISATION_FROM_USER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.OrganisationFromUser'. This class will be removed in a future release.")]
			public const int OrganisationFromUser = 27;
			[Register("ORGANISATION_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.OrganisationList'. This class will be removed in a future release.")]
			public const int OrganisationList = 29;
			[Register("ORGANISATION_TOP_LEVEL")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.OrganisationTopLevel'. This class will be removed in a future release.")]
			public const int OrganisationTopLevel = 272;
			[Register("OVERNIGHT_SYNC_SCHEDULE_SETTINGS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.OvernightSyncScheduleSettings'. This class will be removed in a future release.")]
			public const int OvernightSyncScheduleSettings = 264;
			[Register("PACKAGE_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PackageFilters'. This class will be removed in a future release.")]
			public const int PackageFilters = 50;
			[Register("PACKAGE_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PackageId'. This class will be removed in a future release.")]
			public const int PackageId = 156;
			[Register("PACKAGE_ISSUED_TO")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PackageIssuedTo'. This class will be removed in a future release.")]
			public const int PackageIssuedTo = 222;
			[Register("PACKAGE_NAME_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PackageNameList'. This class will be removed in a future release.")]
			public const int PackageNameList = 221;
			[Register("PERSON")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Person'. This class will be removed in a future release.")]
			public const int Person = 149;
			[Register("PERSON_EXISTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PersonExists'. This class will be removed in a future release.")]
			public const int PersonExists = 124;
			[Register("PERSON_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PersonId'. This class will be removed in a future release.")]
			public const int PersonId = 85;
			[Register("PERSON_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PersonList'. This class will be removed in a future release.")]
			public const int PersonList = 30;
			[Register("POI_AT_POSITION_AND_VIEWPORT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PoiAtPositionAndViewport'. This class will be removed in a future release.")]
			public const int PoiAtPositionAndViewport = 63;
			[Register("PREDEFINED_ANSWER_ACTION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PredefinedAnswerAction'. This class will be removed in a future release.")]
			public const int PredefinedAnswerAction = 96;
			/// <summary>
			/// PredefinedAnswerGroupId is 183, while the outer string constant is
			/// PREDEFINED_ANSWER_GROUP, without _ID; the code and string sides name this key
			/// differently.
			/// </summary>
			[Register("PREDEFINED_ANSWER_GROUP_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PredefinedAnswerGroupId'. This class will be removed in a future release.")]
			public const int PredefinedAnswerGroupId = 183;
			[Register("PREDEFINED_ANSWER_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PredefinedAnswerId'. This class will be removed in a future release.")]
			public const int PredefinedAnswerId = 196;
			[Register("PREDEFINED_ANSWER_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PredefinedAnswerList'. This class will be removed in a future release.")]
			public const int PredefinedAnswerList = 61;
			[Register("PRIORITY")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Priority'. This class will be removed in a future release.")]
			public const int Priority = 18;
			[Register("PRIORITY_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.PriorityFilters'. This class will be removed in a future release.")]
			public const int PriorityFilters = 249;
			[Register("PROCESS_FILTER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProcessFilter'. This class will be removed in a future release.")]
			public const int ProcessFilter = 127;
			[Register("PROCESS_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProcessId'. This class will be removed in a future release.")]
			public const int ProcessId = 238;
			[Register("PROCESS_LIST_FOR_LOCATION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProcessListForLocation'. This class will be removed in a future release.")]
			public const int ProcessListForLocation = 130;
			[Register("PROCESS_TASKS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProcessTasks'. This class will be removed in a future release.")]
			public const int ProcessTasks = 131;
			[Register("PROCESS_TASK_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProcessTaskId'. This class will be removed in a future release.")]
			public const int ProcessTaskId = 147;
			[Register("PROCESS_TASK_WORKFLOW")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProcessTaskWorkflow'. This class will be removed in a future release.")]
			public const int ProcessTaskWorkflow = 137;
			[Register("PROJECT_NAME")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProjectName'. This class will be removed in a future release.")]
			public const int ProjectName = 81;
			[Register("PROJECT_PERSON")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProjectPerson'. This class will be removed in a future release.")]
			public const int ProjectPerson = 150;
			[Register("PROJECT_SETTINGS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ProjectSettings'. This class will be removed in a future release.")]
			public const int ProjectSettings = 232;
			[Register("RELEVANT_LOCATIONS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.RelevantLocations'. This class will be removed in a future release.")]
			public const int RelevantLocations = 54;
			[Register("RESOLUTION_PERIOD")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ResolutionPeriod'. This class will be removed in a future release.")]
			public const int ResolutionPeriod = 39;
			[Register("ROOT_LOCATION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.RootLocation'. This class will be removed in a future release.")]
			public const int RootLocation = 261;
			[Register("SCHEMA_VERSION_TABLE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.SchemaVersionTable'. This class will be removed in a future release.")]
			public const int SchemaVersionTable = 220;
			[Register("SCORE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Score'. This class will be removed in a future release.")]
			public const int Score = 19;
			[Register("SCURVE_GRAPH_TILE_DATA")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ScurveGraphTileData'. This class will be removed in a future release.")]
			public const int ScurveGraphTileData = 212;
			[Register("SCURVE_SERIES")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.ScurveSeries'. This class will be removed in a future release.")]
			public const int ScurveSeries = 197;
			[Register("SEARCH")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Search'. This class will be removed in a future release.")]
			public const int Search = 262;
			[Register("SETTINGS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Settings'. This class will be removed in a future release.")]
			public const int Settings = 239;
			[Register("SQL_ANSWER_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.SqlAnswerList'. This class will be removed in a future release.")]
			public const int SqlAnswerList = 62;
			[Register("STATIC_TABLE_GROUP_ROW_COMMENT_COUNT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.StaticTableGroupRowCommentCount'. This class will be removed in a future release.")]
			public const int StaticTableGroupRowCommentCount = 186;
			[Register("STATIC_TABLE_GROUP_ROW_PHOTO_COUNT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.StaticTableGroupRowPhotoCount'. This class will be removed in a future release.")]
			public const int StaticTableGroupRowPhotoCount = 187;
			[Register("SYNCLOG")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Synclog'. This class will be removed in a future release.")]
			public const int Synclog = 4;
			[Register("SYNC_STATUS_FILE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.SyncStatusFile'. This class will be removed in a future release.")]
			public const int SyncStatusFile = 70;
			/// <summary>
			/// The table-group codes 107 to 113 run header 107, static check 108, static columns
			/// 109, static rows 110, dynamic rows 111, dynamic row ids 112 and dynamic row answers
			/// 113; the row comments, photos, tasks and forms codes follow at 118, 119, 120 and
			/// 129.
			/// </summary>
			[Register("TABLE_GROUP_COLUMN_HEADER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupColumnHeader'. This class will be removed in a future release.")]
			public const int TableGroupColumnHeader = 107;
			[Register("TABLE_GROUP_DYNAMIC_ROWS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupDynamicRows'. This class will be removed in a future release.")]
			public const int TableGroupDynamicRows = 111;
			[Register("TABLE_GROUP_DYNAMIC_ROW_ANSWERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupDynamicRowAnswers'. This class will be removed in a future release.")]
			public const int TableGroupDynamicRowAnswers = 113;
			[Register("TABLE_GROUP_DYNAMIC_ROW_IDS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupDynamicRowIds'. This class will be removed in a future release.")]
			public const int TableGroupDynamicRowIds = 112;
			[Register("TABLE_GROUP_ROW_COMMENTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupRowComments'. This class will be removed in a future release.")]
			public const int TableGroupRowComments = 118;
			[Register("TABLE_GROUP_ROW_FORMS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupRowForms'. This class will be removed in a future release.")]
			public const int TableGroupRowForms = 129;
			[Register("TABLE_GROUP_ROW_PHOTOS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupRowPhotos'. This class will be removed in a future release.")]
			public const int TableGroupRowPhotos = 119;
			[Register("TABLE_GROUP_ROW_TASKS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupRowTasks'. This class will be removed in a future release.")]
			public const int TableGroupRowTasks = 120;
			[Register("TABLE_GROUP_STATIC_CHECK")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupStaticCheck'. This class will be removed in a future release.")]
			public const int TableGroupStaticCheck = 108;
			[Register("TABLE_GROUP_STATIC_COLUMNS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupStaticColumns'. This class will be removed in a future release.")]
			public const int TableGroupStaticColumns = 109;
			[Register("TABLE_GROUP_STATIC_ROWS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableGroupStaticRows'. This class will be removed in a future release.")]
			public const int TableGroupStaticRows = 110;
			[Register("TABLE_KEYS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TableKeys'. This class will be removed in a future release.")]
			public const int TableKeys = 228;
			[Register("TASK")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Task'. This class will be removed in a future release.")]
			public const int Task = 36;
			/// <summary>
			/// Task is 36 and TaskId is 37, while TaskList is 15; TaskId exists only on the integer
			/// side.
			/// </summary>
			[Register("TASK_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskId'. This class will be removed in a future release.")]
			public const int TaskId = 37;
			[Register("TASK_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskList'. This class will be removed in a future release.")]
			public const int TaskList = 15;
			[Register("TASK_RIGHT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskRight'. This class will be removed in a future release.")]
			public const int TaskRight = 237;
			[Register("TASK_TYPE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskType'. This class will be removed in a future release.")]
			public const int TaskType = 35;
			[Register("TASK_TYPE_FIELD_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskTypeFieldList'. This class will be removed in a future release.")]
			public const int TaskTypeFieldList = 20;
			[Register("TASK_TYPE_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskTypeFilters'. This class will be removed in a future release.")]
			public const int TaskTypeFilters = 51;
			[Register("TASK_TYPE_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskTypeList'. This class will be removed in a future release.")]
			public const int TaskTypeList = 9;
			[Register("TASK_UPDATE_ELEMENT_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskUpdateElementId'. This class will be removed in a future release.")]
			public const int TaskUpdateElementId = 102;
			[Register("TASK_UPDATE_ISSUED_TO_ORGANISATION_ID")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskUpdateIssuedToOrganisationId'. This class will be removed in a future release.")]
			public const int TaskUpdateIssuedToOrganisationId = 98;
			[Register("TASK_UPDATE_WORKFLOW")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskUpdateWorkflow'. This class will be removed in a future release.")]
			public const int TaskUpdateWorkflow = 26;
			[Register("TASK_USAGE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskUsage'. This class will be removed in a future release.")]
			public const int TaskUsage = 38;
			[Register("TASK_WORKFLOW_TEMPLATE_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.TaskWorkflowTemplateFilters'. This class will be removed in a future release.")]
			public const int TaskWorkflowTemplateFilters = 251;
			[Register("UNREAD_MESSAGES")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UnreadMessages'. This class will be removed in a future release.")]
			public const int UnreadMessages = 133;
			[Register("UNSECURED_FORM_ANSWERS_FOR_FORM")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UnsecuredFormAnswersForForm'. This class will be removed in a future release.")]
			public const int UnsecuredFormAnswersForForm = 254;
			[Register("UPDATE_FORM_RIGHTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UpdateFormRights'. This class will be removed in a future release.")]
			public const int UpdateFormRights = 267;
			[Register("UPDATE_RIGHTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UpdateRights'. This class will be removed in a future release.")]
			public const int UpdateRights = 24;
			/// <summary>
			/// User is 248 and Users is 3, and UserSettings is 33 while UserSetting is 225;
			/// singular and plural names carry unrelated values, so each must be read from here.
			/// </summary>
			[Register("USER")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.User'. This class will be removed in a future release.")]
			public const int User = 248;
			[Register("USERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Users'. This class will be removed in a future release.")]
			public const int Users = 3;
			[Register("USERS_FOR_ORGANIZATION")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UsersForOrganization'. This class will be removed in a future release.")]
			public const int UsersForOrganization = 270;
			[Register("USERS_OLD_2_24")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UsersOld224'. This class will be removed in a future release.")]
			public const int UsersOld224 = 263;
			[Register("USERS_OLD_2_28")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UsersOld228'. This class will be removed in a future release.")]
			public const int UsersOld228 = 273;
			[Register("USER_FILTERS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UserFilters'. This class will be removed in a future release.")]
			public const int UserFilters = 46;
			[Register("USER_MESSAGE_READ")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UserMessageRead'. This class will be removed in a future release.")]
			public const int UserMessageRead = 134;
			[Register("USER_RIGHTS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UserRights'. This class will be removed in a future release.")]
			public const int UserRights = 213;
			[Register("USER_SETTING")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UserSetting'. This class will be removed in a future release.")]
			public const int UserSetting = 225;
			[Register("USER_SETTINGS")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.UserSettings'. This class will be removed in a future release.")]
			public const int UserSettings = 33;
			[Register("WORKFLOW")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.Workflow'. This class will be removed in a future release.")]
			public const int Workflow = 25;
			[Register("WORKFLOW_SIGNATURE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkflowSignature'. This class will be removed in a future release.")]
			public const int WorkflowSignature = 32;
			/// <summary>
			/// The workflow-template-detail codes are spread out: First 65, Element 158, Task 159,
			/// Form 160, Current 163, Complete 178 and Closed 179.
			/// </summary>
			[Register("WORKFLOW_TEMPLATE_DETAIL_CLOSED")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkflowTemplateDetailClosed'. This class will be removed in a future release.")]
			public const int WorkflowTemplateDetailClosed = 179;
			[Register("WORKFLOW_TEMPLATE_DETAIL_COMPLETE")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkflowTemplateDetailComplete'. This class will be removed in a future release.")]
			public const int WorkflowTemplateDetailComplete = 178;
			[Register("WORKFLOW_TEMPLATE_DETAIL_CURRENT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkflowTemplateDetailCurrent'. This class will be removed in a future release.")]
			public const int WorkflowTemplateDetailCurrent = 163;
			[Register("WORKFLOW_TEMPLATE_DETAIL_ELEMENT")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkflowTemplateDetailElement'. This class will be removed in a future release.")]
			public const int WorkflowTemplateDetailElement = 158;
			[Register("WORKFLOW_TEMPLATE_DETAIL_FIRST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkflowTemplateDetailFirst'. This class will be removed in a future release.")]
			public const int WorkflowTemplateDetailFirst = 65;
			[Register("WORKFLOW_TEMPLATE_DETAIL_FORM")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkflowTemplateDetailForm'. This class will be removed in a future release.")]
			public const int WorkflowTemplateDetailForm = 160;
			[Register("WORKFLOW_TEMPLATE_DETAIL_TASK")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkflowTemplateDetailTask'. This class will be removed in a future release.")]
			public const int WorkflowTemplateDetailTask = 159;
			/// <summary>
			/// WorkList, 260, is the last code in name order; the highest value shown in the list
			/// is 277, LastOpenFormByPrefixAndBarcode.
			/// </summary>
			[Register("WORK_LIST")]
			[Obsolete("Use 'Com.Obratra.Fieldview.Provider.Uri.UriFactory.IURI_CODES.WorkList'. This class will be removed in a future release.")]
			public const int WorkList = 260;

			/// <summary>
			/// As with Params, the internal constructor leaves the class usable only for its
			/// constants.
			/// </summary>
			internal URI_CODES()
			{
			}
		}

		/// <summary>
		/// IURI_CODESInvoker wraps a Java object exposed through IURI_CODES and works like
		/// IParamsInvoker, but against the Java type UriFactory$URI_CODES, which its member table
		/// and Validate check use.
		/// </summary>
		[Register("com/obratra/fieldview/provider/uri/UriFactory$URI_CODES", DoNotGenerateAcw = true)]
		internal class IURI_CODESInvoker : global::Java.Lang.Object, IURI_CODES
		{
			/// <summary>
			/// This table is separate from both the outer class's table and the Params invoker's
			/// one; its class name string must match the Register attribute above.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/provider/uri/UriFactory$URI_CODES", typeof(IURI_CODESInvoker));

			/// <summary>
			/// class_ref is per instance and holds a global reference to the wrapped object's
			/// runtime class, freed in Dispose.
			/// </summary>
			private IntPtr class_ref;

			/// <summary>
			/// The static java_class_ref is the interface's Java class; it can differ from
			/// class_ref, which is the concrete class of one wrapped object.
			/// </summary>
			private static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This override hands the base class the URI_CODES invoker table, not the outer one.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Returning the per-object class means the threshold is the concrete Java class
			/// implementing the interface.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			/// <summary>
			/// ManagedPeerType from this table is IURI_CODESInvoker, the type passed to
			/// XAPeerMembers.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// GetObject lets the runtime pick the wrapper for the handle, which for an IURI_CODES
			/// object is this invoker as named in the interface's Register attribute.
			/// </summary>
			public static IURI_CODES GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IURI_CODES>(handle, transfer);
			}

			/// <summary>
			/// The check runs before the base constructor stores the handle, so a non-matching
			/// object never becomes this wrapper.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				{
					// The error message names the Java class of the rejected object and the
					// URI_CODES type it was expected to be.
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.obratra.fieldview.provider.uri.UriFactory.URI_CODES'.");
				}
				return handle;
			}

			/// <summary>
			/// The global class reference is freed at most once because the field is zeroed
			/// straight after; the base Dispose then releases the object handle.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
				{
					JNIEnv.DeleteGlobalRef(class_ref);
				}
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// As in the other invoker, the handle is checked, stored by the base, and only then
			/// used to fetch the object's class.
			/// </summary>
			public IURI_CODESInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// The class comes back as a local reference that cannot outlive the current call.
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				// The global reference kept in class_ref stays valid until Dispose deletes it.
				class_ref = JNIEnv.NewGlobalRef(localRef);
				// Deleting the local reference at once keeps the thread's local reference count
				// from growing with each wrapper created.
				JNIEnv.DeleteLocalRef(localRef);
			}
		}

		/// <summary>
		/// The third Register argument names IParamsInvoker in "Namespace.Outer/Inner" form, which
		/// is how the runtime finds the class to wrap a Java object returned as IParams. Declaring
		/// constants inside an interface needs C# 8 or later.
		/// </summary>
		[Register("com/obratra/fieldview/provider/uri/UriFactory$Params", "", "Com.Obratra.Fieldview.Provider.Uri.UriFactory/IParamsInvoker")]
		public interface IParams : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// These six constants have the same values as the obsolete Params class, "bottom",
			/// "left", "posX", "posY", "right" and "top"; IParams is the form to use, and the two
			/// copies must change together.
			/// </summary>
			[Register("BOTTOM")]
			public const string Bottom = "bottom";
			[Register("LEFT")]
			public const string Left = "left";
			/// <summary>
			/// PosX and PosY are camelCase, "posX" and "posY", unlike the lower-case edge names,
			/// and must be sent with that capital letter.
			/// </summary>
			[Register("POS_X")]
			public const string PosX = "posX";
			[Register("POS_Y")]
			public const string PosY = "posY";
			[Register("RIGHT")]
			public const string Right = "right";
			[Register("TOP")]
			public const string Top = "top";
		}

		/// <summary>
		/// IURI_CODES names IURI_CODESInvoker as its wrapper in the same way IParams names its own.
		/// Its integer constants are the ones that replace the obsolete URI_CODES class.
		/// </summary>
		[Register("com/obratra/fieldview/provider/uri/UriFactory$URI_CODES", "", "Com.Obratra.Fieldview.Provider.Uri.UriFactory/IURI_CODESInvoker")]
		public interface IURI_CODES : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// Each code here has the same value as in URI_CODES, for example AssetForms 167,
			/// AssetId 165 and AssetList 164. A code changed in one list and not the other makes
			/// references to the two names disagree, so both lists and the Java side change
			/// together.
			/// </summary>
			[Register("ASSET_FORMS")]
			public const int AssetForms = 167;
			[Register("ASSET_ID")]
			public const int AssetId = 165;
			[Register("ASSET_LIST")]
			public const int AssetList = 164;
			[Register("ASSET_NEW_ID")]
			public const int AssetNewId = 175;
			[Register("ASSET_PARENT_LOCATION")]
			public const int AssetParentLocation = 180;
			[Register("ASSET_TASKS")]
			public const int AssetTasks = 166;
			[Register("ASSET_WORKFLOW_TEMPLATE_FILTERS")]
			public const int AssetWorkflowTemplateFilters = 253;
			[Register("AUDIT_LOG")]
			public const int AuditLog = 52;
			[Register("AUDIT_LOG_DETAIL")]
			public const int AuditLogDetail = 53;
			[Register("BARCODE_EXISTS_IN_ELEMENT")]
			public const int BarcodeExistsInElement = 152;
			[Register("BUILD_ELEMENT_TREE")]
			public const int BuildElementTree = 169;
			[Register("CALIBRATION_POINTS_FOR_CHILD_LOCATIONS")]
			public const int CalibrationPointsForChildLocations = 13;
			[Register("CALIBRATION_POINTS_FOR_LOCATION")]
			public const int CalibrationPointsForLocation = 181;
			[Register("CAUSE")]
			public const int Cause = 17;
			[Register("CHECK_USER_RIGHT_BY_ID")]
			public const int CheckUserRightById = 132;
			[Register("CHECK_USER_RIGHT_BY_NAME")]
			public const int CheckUserRightByName = 176;
			[Register("CHILD_FORMS")]
			public const int ChildForms = 146;
			[Register("CHILD_TASKS")]
			public const int ChildTasks = 145;
			[Register("CLIPBOARD_ITEM")]
			public const int ClipboardItem = 77;
			[Register("CLIPBOARD_ITEM_ID")]
			public const int ClipboardItemId = 79;
			[Register("CLIPBOARD_ITEM_LIST")]
			public const int ClipboardItemList = 78;
			[Register("COMMENT")]
			public const int Comment = 144;
			[Register("COMMENTS_FOR_OWNER")]
			public const int CommentsForOwner = 45;
			[Register("COMMENT_ID")]
			public const int CommentId = 219;
			[Register("CREATE_DOCUMENT_CACHE")]
			public const int CreateDocumentCache = 242;
			[Register("CURRENT_WORKFLOW_TEMPLATE_DETAIL")]
			public const int CurrentWorkflowTemplateDetail = 93;
			[Register("CUSTOM_VARIABLE_COLUMN_LOOKUP")]
			public const int CustomVariableColumnLookup = 193;
			[Register("CUSTOM_VARIABLE_COMPLEX")]
			public const int CustomVariableComplex = 192;
			[Register("CUSTOM_VARIABLE_ROW_LOOKUP")]
			public const int CustomVariableRowLookup = 194;
			[Register("CUSTOM_VARIABLE_SIMPLE")]
			public const int CustomVariableSimple = 191;
			[Register("DEEPZOOM_LAYOUT")]
			public const int DeepzoomLayout = 10;
			[Register("DEEPZOOM_TILE")]
			public const int DeepzoomTile = 11;
			[Register("DEEPZOOM_URI")]
			public const int DeepzoomUri = 60;
			[Register("DEVICE")]
			public const int Device = 227;
			[Register("DEVICE_NAME")]
			public const int DeviceName = 136;
			[Register("DISTRIBUTE")]
			public const int Distribute = 89;
			[Register("DISTRIBUTION_DELETE")]
			public const int DistributionDelete = 92;
			[Register("DISTRIBUTION_ORGANISATIONS")]
			public const int DistributionOrganisations = 91;
			[Register("DISTRIBUTION_PEOPLE")]
			public const int DistributionPeople = 90;
			[Register("DOCUMENT")]
			public const int Document = 245;
			[Register("DOCUMENT_CACHE_DELETE")]
			public const int DocumentCacheDelete = 126;
			[Register("DYNAMIC_TABLE_GROUP_DELETE_ADDED_ROWS")]
			public const int DynamicTableGroupDeleteAddedRows = 210;
			[Register("DYNAMIC_TABLE_GROUP_ROW_COMMENT_COUNT")]
			public const int DynamicTableGroupRowCommentCount = 188;
			[Register("DYNAMIC_TABLE_GROUP_ROW_PHOTO_COUNT")]
			public const int DynamicTableGroupRowPhotoCount = 190;
			[Register("DYNAMIC_TABLE_GROUP_ROW_POPULATE_REQUIRED_QUESTIONS")]
			public const int DynamicTableGroupRowPopulateRequiredQuestions = 209;
			[Register("ELEMENT_CLASSIFICATION_FILTERS")]
			public const int ElementClassificationFilters = 168;
			[Register("ELEMENT_CLASSIFICATION_LIST")]
			public const int ElementClassificationList = 172;
			[Register("ELEMENT_DUPLICATE_BARCODE")]
			public const int ElementDuplicateBarcode = 170;
			[Register("ELEMENT_DUPLICATE_DECRIPTION_IN_BRANCH")]
			public const int ElementDuplicateDecriptionInBranch = 171;
			[Register("ELEMENT_MAX_SORT_ORDER")]
			public const int ElementMaxSortOrder = 174;
			[Register("ELEMENT_PATH")]
			public const int ElementPath = 173;
			/// <summary>
			/// FilterTile at 198 starts the run up to FilterTileMaxSortOrder at 204; a new
			/// filter-tile code cannot take a value in that range without clashing with one of the
			/// seven already there.
			/// </summary>
			[Register("FILTER_TILE")]
			public const int FilterTile = 198;
			[Register("FILTER_TILE_COUNT_FOR_USER")]
			public const int FilterTileCountForUser = 201;
			[Register("FILTER_TILE_DETAIL")]
			public const int FilterTileDetail = 203;
			[Register("FILTER_TILE_DETAILS")]
			public const int FilterTileDetails = 200;
			[Register("FILTER_TILE_FOR_USER")]
			public const int FilterTileForUser = 202;
			[Register("FILTER_TILE_ID")]
			public const int FilterTileId = 199;
			[Register("FILTER_TILE_MAX_SORT_ORDER")]
			public const int FilterTileMaxSortOrder = 204;
			[Register("FIND_DOCUMENT_CACHE")]
			public const int FindDocumentCache = 240;
			[Register("FIND_OLD_DOCUMENT_CACHE")]
			public const int FindOldDocumentCache = 241;
			[Register("FORM")]
			public const int Form = 64;
			[Register("FORMS_AT_LOCATION_WITH_NO_PARENT")]
			public const int FormsAtLocationWithNoParent = 138;
			[Register("FORM_ALL_ACTIONS_CLOSED")]
			public const int FormAllActionsClosed = 95;
			[Register("FORM_ANSWER")]
			public const int FormAnswer = 71;
			[Register("FORM_ANSWERS_FOR_FORM")]
			public const int FormAnswersForForm = 244;
			[Register("FORM_ANSWERS_FOR_QUESTION")]
			public const int FormAnswersForQuestion = 230;
			[Register("FORM_ANSWER_COMMENT_COUNT")]
			public const int FormAnswerCommentCount = 184;
			[Register("FORM_ANSWER_DELETE")]
			public const int FormAnswerDelete = 106;
			[Register("FORM_ANSWER_DELETE_LAST_AUDIT_LOG")]
			public const int FormAnswerDeleteLastAuditLog = 229;
			[Register("FORM_ANSWER_ID")]
			public const int FormAnswerId = 72;
			[Register("FORM_ANSWER_PHOTO_COUNT")]
			public const int FormAnswerPhotoCount = 185;
			[Register("FORM_ANSWER_REQUIRED")]
			public const int FormAnswerRequired = 116;
			[Register("FORM_ANSWER_UPDATE_HAS_ACTION")]
			public const int FormAnswerUpdateHasAction = 100;
			[Register("FORM_ANSWER_WITH_QUESTION")]
			public const int FormAnswerWithQuestion = 246;
			[Register("FORM_CLOSED")]
			public const int FormClosed = 148;
			[Register("FORM_COMPLETE")]
			public const int FormComplete = 265;
			[Register("FORM_DELETE")]
			public const int FormDelete = 125;
			[Register("FORM_ELEMENT_LIST")]
			public const int FormElementList = 59;
			[Register("FORM_GET_OPEN_ACTIONS")]
			public const int FormGetOpenActions = 218;
			[Register("FORM_ID")]
			public const int FormId = 69;
			[Register("FORM_LIST")]
			public const int FormList = 16;
			[Register("FORM_LOGICAL_GROUP_CLEAR_GROUP_COUNTS")]
			public const int FormLogicalGroupClearGroupCounts = 214;
			[Register("FORM_LOGICAL_GROUP_REQUIRED_QUESTIONS_ENABLED")]
			public const int FormLogicalGroupRequiredQuestionsEnabled = 208;
			[Register("FORM_MARK_ANSWERS_IN_GROUP_AS_DELETED")]
			public const int FormMarkAnswersInGroupAsDeleted = 217;
			[Register("FORM_POPULATE_DISTRIBUTION_ON_WORKFLOW_CHANGE")]
			public const int FormPopulateDistributionOnWorkflowChange = 216;
			[Register("FORM_POPULATE_REQUIRED_QUESTIONS")]
			public const int FormPopulateRequiredQuestions = 206;
			[Register("FORM_REQUIRED_QUESTION")]
			public const int FormRequiredQuestion = 207;
			[Register("FORM_TEMPATE_STATIC_TABLES")]
			public const int FormTempateStaticTables = 123;
			[Register("FORM_TEMPLATE_ALLOW_GOOD")]
			public const int FormTemplateAllowGood = 117;
			[Register("FORM_TEMPLATE_ANSWER_REQUIRED")]
			public const int FormTemplateAnswerRequired = 155;
			[Register("FORM_TEMPLATE_BARCODE_QUESTION")]
			public const int FormTemplateBarcodeQuestion = 154;
			[Register("FORM_TEMPLATE_BLOB_FOR_OWNER")]
			public const int FormTemplateBlobForOwner = 269;
			[Register("FORM_TEMPLATE_BY_PREFIX")]
			public const int FormTemplateByPrefix = 151;
			[Register("FORM_TEMPLATE_DEFAULT_ANSWERS")]
			public const int FormTemplateDefaultAnswers = 68;
			[Register("FORM_TEMPLATE_DYNAMIC_TABLE_DEFAULT_ANSWERS")]
			public const int FormTemplateDynamicTableDefaultAnswers = 121;
			[Register("FORM_TEMPLATE_FILTERS")]
			public const int FormTemplateFilters = 40;
			[Register("FORM_TEMPLATE_FOR_ANSWER")]
			public const int FormTemplateForAnswer = 247;
			[Register("FORM_TEMPLATE_FOR_FORM")]
			public const int FormTemplateForForm = 215;
			[Register("FORM_TEMPLATE_GOOD_ANSWERS")]
			public const int FormTemplateGoodAnswers = 80;
			[Register("FORM_TEMPLATE_GROUP")]
			public const int FormTemplateGroup = 67;
			[Register("FORM_TEMPLATE_GROUP_LIST")]
			public const int FormTemplateGroupList = 66;
			[Register("FORM_TEMPLATE_ID")]
			public const int FormTemplateId = 83;
			[Register("FORM_TEMPLATE_LINK_ID")]
			public const int FormTemplateLinkId = 177;
			[Register("FORM_TEMPLATE_LIST")]
			public const int FormTemplateList = 58;
			[Register("FORM_TEMPLATE_LOGICAL_GROUP_DEFAULT_ANSWERS")]
			public const int FormTemplateLogicalGroupDefaultAnswers = 205;
			[Register("FORM_TEMPLATE_MOST_RECENT")]
			public const int FormTemplateMostRecent = 141;
			[Register("FORM_TEMPLATE_STATIC_TABLE_DEFAULT_ANSWERS")]
			public const int FormTemplateStaticTableDefaultAnswers = 122;
			[Register("FORM_TYPE_FILTERS")]
			public const int FormTypeFilters = 41;
			[Register("FORM_TYPE_LIST")]
			public const int FormTypeList = 57;
			/// <summary>
			/// Part 1 to part 4 are 233 to 236 here too, matching the URI_CODES copy.
			/// </summary>
			[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART1")]
			public const int FormUnansweredRequiredQuestionsPart1 = 233;
			[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART2")]
			public const int FormUnansweredRequiredQuestionsPart2 = 234;
			[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART3")]
			public const int FormUnansweredRequiredQuestionsPart3 = 235;
			[Register("FORM_UNANSWERED_REQUIRED_QUESTIONS_PART4")]
			public const int FormUnansweredRequiredQuestionsPart4 = 236;
			[Register("FORM_UNDO_TEMPLATE_GROUP_COUNT_TREE")]
			public const int FormUndoTemplateGroupCountTree = 75;
			[Register("FORM_UPDATE_ACTION_COUNT")]
			public const int FormUpdateActionCount = 101;
			[Register("FORM_UPDATE_ELEMENT_ID")]
			public const int FormUpdateElementId = 103;
			[Register("FORM_UPDATE_FORM_EXPIRY")]
			public const int FormUpdateFormExpiry = 88;
			[Register("FORM_UPDATE_HAS_COMMENTS")]
			public const int FormUpdateHasComments = 86;
			[Register("FORM_UPDATE_HAS_IMAGES")]
			public const int FormUpdateHasImages = 87;
			[Register("FORM_UPDATE_ISSUED_TO_ORGANISATION_ID")]
			public const int FormUpdateIssuedToOrganisationId = 99;
			[Register("FORM_UPDATE_PARENT_ID")]
			public const int FormUpdateParentId = 139;
			[Register("FORM_UPDATE_REQUIRED_QUESTION_COUNT")]
			public const int FormUpdateRequiredQuestionCount = 73;
			[Register("FORM_UPDATE_REQUIRED_QUESTION_COUNTS")]
			public const int FormUpdateRequiredQuestionCounts = 114;
			[Register("FORM_UPDATE_TEMPLATE_GROUP_COUNT_TREE")]
			public const int FormUpdateTemplateGroupCountTree = 74;
			[Register("FORM_UPDATE_TOTAL_QUESTION_COUNTS")]
			public const int FormUpdateTotalQuestionCounts = 115;
			[Register("FORM_UPDATE_WORKFLOW")]
			public const int FormUpdateWorkflow = 56;
			[Register("FORM_WITH_ANSWERS")]
			public const int FormWithAnswers = 84;
			[Register("FORM_WORKFLOW_TEMPLATE_FILTERS")]
			public const int FormWorkflowTemplateFilters = 252;
			[Register("GET_CLOCK_INCONSISTENCIES")]
			public const int GetClockInconsistencies = 276;
			[Register("GET_FORM_LOCATION_ANSWER")]
			public const int GetFormLocationAnswer = 275;
			[Register("ISSUED_BY_ORGANISATION_FILTERS")]
			public const int IssuedByOrganisationFilters = 48;
			[Register("ISSUED_TO_ORGANISATION_FILTERS")]
			public const int IssuedToOrganisationFilters = 47;
			[Register("ISSUED_TO_ORGANISATION_FROM_PACKAGE")]
			public const int IssuedToOrganisationFromPackage = 34;
			[Register("ISSUED_TO_USER_FILTERS")]
			public const int IssuedToUserFilters = 271;
			[Register("LAST_FORM_BY_BARCODE")]
			public const int LastFormByBarcode = 153;
			[Register("LAST_OPEN_FORM_BY_PREFIX_AND_BARCODE")]
			public const int LastOpenFormByPrefixAndBarcode = 277;
			[Register("LAST_SYNC_DATE")]
			public const int LastSyncDate = 266;
			[Register("LAST_SYNC_VALID")]
			public const int LastSyncValid = 195;
			[Register("LIBRARY_TASK")]
			public const int LibraryTask = 8;
			[Register("LIBRARY_TASK_EXISTS")]
			public const int LibraryTaskExists = 223;
			/// <summary>
			/// Location 1 and Locations 0 are the lowest codes in this list as well; zero is a real
			/// code here, not an empty value.
			/// </summary>
			[Register("LOCATION")]
			public const int Location = 1;
			[Register("LOCATIONS")]
			public const int Locations = 0;
			[Register("LOCATION_FROM_BARCODE")]
			public const int LocationFromBarcode = 55;
			[Register("LOCATION_FROM_ELEMENT_IMAGE_ID")]
			public const int LocationFromElementImageId = 224;
			[Register("LOCATION_ID")]
			public const int LocationId = 97;
			[Register("LOCATION_PATH")]
			public const int LocationPath = 6;
			[Register("LOCATION_RECT")]
			public const int LocationRect = 182;
			[Register("LOCATION_RECTS_THAT_CONTAIN_POINT")]
			public const int LocationRectsThatContainPoint = 12;
			[Register("LOCATION_SUMMARY")]
			public const int LocationSummary = 14;
			[Register("LOCATION_UPDATE_WORKFLOW")]
			public const int LocationUpdateWorkflow = 157;
			[Register("LOG_LOGIN")]
			public const int LogLogin = 28;
			[Register("MARKERS")]
			public const int Markers = 42;
			[Register("MEDIA")]
			public const int Media = 31;
			[Register("MEDIA_FOR_OWNER")]
			public const int MediaForOwner = 43;
			[Register("MEDIA_ID")]
			public const int MediaId = 44;
			[Register("MEDIA_METADATA")]
			public const int MediaMetadata = 274;
			[Register("MEDIA_OWNER")]
			public const int MediaOwner = 82;
			[Register("MESSAGES")]
			public const int Messages = 135;
			[Register("NEWSFEED_MESSAGES")]
			public const int NewsfeedMessages = 7;
			[Register("NOT_READ_ONLY_CHILD_FORMS")]
			public const int NotReadOnlyChildForms = 268;
			[Register("ORGANISATIONS_WHICH_CONTAIN_PERSONS")]
			public const int OrganisationsWhichContainPersons = 226;
			[Register("ORGANISATION_FROM_ORG_ID")]
			public const int OrganisationFromOrgId = 250;
			[Register("ORGANISATION_FROM_PERSON_ID")]
			public const int OrganisationFromPersonId = 231;
			[Register("ORGANISATION_FROM_USER")]
			public const int OrganisationFromUser = 27;
			[Register("ORGANISATION_LIST")]
			public const int OrganisationList = 29;
			[Register("ORGANISATION_TOP_LEVEL")]
			public const int OrganisationTopLevel = 272;
			[Register("OVERNIGHT_SYNC_SCHEDULE_SETTINGS")]
			public const int OvernightSyncScheduleSettings = 264;
			[Register("PACKAGE_FILTERS")]
			public const int PackageFilters = 50;
			[Register("PACKAGE_ID")]
			public const int PackageId = 156;
			[Register("PACKAGE_ISSUED_TO")]
			public const int PackageIssuedTo = 222;
			[Register("PACKAGE_NAME_LIST")]
			public const int PackageNameList = 221;
			[Register("PERSON")]
			public const int Person = 149;
			[Register("PERSON_EXISTS")]
			public const int PersonExists = 124;
			[Register("PERSON_ID")]
			public const int PersonId = 85;
			[Register("PERSON_LIST")]
			public const int PersonList = 30;
			[Register("POI_AT_POSITION_AND_VIEWPORT")]
			public const int PoiAtPositionAndViewport = 63;
			[Register("PREDEFINED_ANSWER_ACTION")]
			public const int PredefinedAnswerAction = 96;
			[Register("PREDEFINED_ANSWER_GROUP_ID")]
			public const int PredefinedAnswerGroupId = 183;
			[Register("PREDEFINED_ANSWER_ID")]
			public const int PredefinedAnswerId = 196;
			[Register("PREDEFINED_ANSWER_LIST")]
			public const int PredefinedAnswerList = 61;
			[Register("PRIORITY")]
			public const int Priority = 18;
			[Register("PRIORITY_FILTERS")]
			public const int PriorityFilters = 249;
			[Register("PROCESS_FILTER")]
			public const int ProcessFilter = 127;
			[Register("PROCESS_ID")]
			public const int ProcessId = 238;
			[Register("PROCESS_LIST_FOR_LOCATION")]
			public const int ProcessListForLocation = 130;
			[Register("PROCESS_TASKS")]
			public const int ProcessTasks = 131;
			[Register("PROCESS_TASK_ID")]
			public const int ProcessTaskId = 147;
			[Register("PROCESS_TASK_WORKFLOW")]
			public const int ProcessTaskWorkflow = 137;
			[Register("PROJECT_NAME")]
			public const int ProjectName = 81;
			[Register("PROJECT_PERSON")]
			public const int ProjectPerson = 150;
			[Register("PROJECT_SETTINGS")]
			public const int ProjectSettings = 232;
			[Register("RELEVANT_LOCATIONS")]
			public const int RelevantLocations = 54;
			[Register("RESOLUTION_PERIOD")]
			public const int ResolutionPeriod = 39;
			[Register("ROOT_LOCATION")]
			public const int RootLocation = 261;
			[Register("SCHEMA_VERSION_TABLE")]
			public const int SchemaVersionTable = 220;
			[Register("SCORE")]
			public const int Score = 19;
			[Register("SCURVE_GRAPH_TILE_DATA")]
			public const int ScurveGraphTileData = 212;
			[Register("SCURVE_SERIES")]
			public const int ScurveSeries = 197;
			[Register("SEARCH")]
			public const int Search = 262;
			[Register("SETTINGS")]
			public const int Settings = 239;
			[Register("SQL_ANSWER_LIST")]
			public const int SqlAnswerList = 62;
			[Register("STATIC_TABLE_GROUP_ROW_COMMENT_COUNT")]
			public const int StaticTableGroupRowCommentCount = 186;
			[Register("STATIC_TABLE_GROUP_ROW_PHOTO_COUNT")]
			public const int StaticTableGroupRowPhotoCount = 187;
			[Register("SYNCLOG")]
			public const int Synclog = 4;
			[Register("SYNC_STATUS_FILE")]
			public const int SyncStatusFile = 70;
			[Register("TABLE_GROUP_COLUMN_HEADER")]
			public const int TableGroupColumnHeader = 107;
			[Register("TABLE_GROUP_DYNAMIC_ROWS")]
			public const int TableGroupDynamicRows = 111;
			[Register("TABLE_GROUP_DYNAMIC_ROW_ANSWERS")]
			public const int TableGroupDynamicRowAnswers = 113;
			[Register("TABLE_GROUP_DYNAMIC_ROW_IDS")]
			public const int TableGroupDynamicRowIds = 112;
			[Register("TABLE_GROUP_ROW_COMMENTS")]
			public const int TableGroupRowComments = 118;
			[Register("TABLE_GROUP_ROW_FORMS")]
			public const int TableGroupRowForms = 129;
			[Register("TABLE_GROUP_ROW_PHOTOS")]
			public const int TableGroupRowPhotos = 119;
			[Register("TABLE_GROUP_ROW_TASKS")]
			public const int TableGroupRowTasks = 120;
			[Register("TABLE_GROUP_STATIC_CHECK")]
			public const int TableGroupStaticCheck = 108;
			[Register("TABLE_GROUP_STATIC_COLUMNS")]
			public const int TableGroupStaticColumns = 109;
			[Register("TABLE_GROUP_STATIC_ROWS")]
			public const int TableGroupStaticRows = 110;
			[Register("TABLE_KEYS")]
			public const int TableKeys = 228;
			[Register("TASK")]
			public const int Task = 36;
			[Register("TASK_ID")]
			public const int TaskId = 37;
			[Register("TASK_LIST")]
			public const int TaskList = 15;
			[Register("TASK_RIGHT")]
			public const int TaskRight = 237;
			[Register("TASK_TYPE")]
			public const int TaskType = 35;
			[Register("TASK_TYPE_FIELD_LIST")]
			public const int TaskTypeFieldList = 20;
			[Register("TASK_TYPE_FILTERS")]
			public const int TaskTypeFilters = 51;
			[Register("TASK_TYPE_LIST")]
			public const int TaskTypeList = 9;
			[Register("TASK_UPDATE_ELEMENT_ID")]
			public const int TaskUpdateElementId = 102;
			[Register("TASK_UPDATE_ISSUED_TO_ORGANISATION_ID")]
			public const int TaskUpdateIssuedToOrganisationId = 98;
			[Register("TASK_UPDATE_WORKFLOW")]
			public const int TaskUpdateWorkflow = 26;
			[Register("TASK_USAGE")]
			public const int TaskUsage = 38;
			[Register("TASK_WORKFLOW_TEMPLATE_FILTERS")]
			public const int TaskWorkflowTemplateFilters = 251;
			[Register("UNREAD_MESSAGES")]
			public const int UnreadMessages = 133;
			[Register("UNSECURED_FORM_ANSWERS_FOR_FORM")]
			public const int UnsecuredFormAnswersForForm = 254;
			[Register("UPDATE_FORM_RIGHTS")]
			public const int UpdateFormRights = 267;
			[Register("UPDATE_RIGHTS")]
			public const int UpdateRights = 24;
			/// <summary>
			/// User 248 and Users 3, like every value in this interface, equal their URI_CODES
			/// twins.
			/// </summary>
			[Register("USER")]
			public const int User = 248;
			[Register("USERS")]
			public const int Users = 3;
			[Register("USERS_FOR_ORGANIZATION")]
			public const int UsersForOrganization = 270;
			[Register("USERS_OLD_2_24")]
			public const int UsersOld224 = 263;
			[Register("USERS_OLD_2_28")]
			public const int UsersOld228 = 273;
			[Register("USER_FILTERS")]
			public const int UserFilters = 46;
			[Register("USER_MESSAGE_READ")]
			public const int UserMessageRead = 134;
			[Register("USER_RIGHTS")]
			public const int UserRights = 213;
			[Register("USER_SETTING")]
			public const int UserSetting = 225;
			[Register("USER_SETTINGS")]
			public const int UserSettings = 33;
			[Register("WORKFLOW")]
			public const int Workflow = 25;
			[Register("WORKFLOW_SIGNATURE")]
			public const int WorkflowSignature = 32;
			[Register("WORKFLOW_TEMPLATE_DETAIL_CLOSED")]
			public const int WorkflowTemplateDetailClosed = 179;
			[Register("WORKFLOW_TEMPLATE_DETAIL_COMPLETE")]
			public const int WorkflowTemplateDetailComplete = 178;
			[Register("WORKFLOW_TEMPLATE_DETAIL_CURRENT")]
			public const int WorkflowTemplateDetailCurrent = 163;
			[Register("WORKFLOW_TEMPLATE_DETAIL_ELEMENT")]
			public const int WorkflowTemplateDetailElement = 158;
			[Register("WORKFLOW_TEMPLATE_DETAIL_FIRST")]
			public const int WorkflowTemplateDetailFirst = 65;
			[Register("WORKFLOW_TEMPLATE_DETAIL_FORM")]
			public const int WorkflowTemplateDetailForm = 160;
			[Register("WORKFLOW_TEMPLATE_DETAIL_TASK")]
			public const int WorkflowTemplateDetailTask = 159;
			/// <summary>
			/// WorkList, 260, closes the list of integer codes; a new code goes into both this
			/// interface and URI_CODES, placed by its Register name.
			/// </summary>
			[Register("WORK_LIST")]
			public const int WorkList = 260;
		}
	}
}
