/*
 * String constants used as telemetry event categories, outcome names and property keys, grouped by
 * the area that reports them. The values are recorded exactly as written, so changing one changes
 * what appears in telemetry, not just a name in code. Several constants share a value, and some
 * similar keys differ only in case or spacing. InteractionTimeFormat is the one composite format
 * string: string.Format with "Form" gives "Form InteractionTime".
 */
namespace FieldViewMobile.Shared.Telemetry;

public class TelemetryKeys
{
    // General Keys
    public const string DurationMSKey = "DurationMS";

    // Categories
    public const string Form = "Form";
    /// <summary>
    /// A category passed to TimeTracker as its event name becomes TelemetryEvent.Category. Inside
    /// this class the simple name Task refers to this constant, not to System.Threading.Tasks.Task,
    /// so any member that needs the type must qualify it.
    /// </summary>
    public const string Task = "Task";
    public const string Login = "Login";
    public const string Plan = "Plan";
    public const string PlanTile = "PlanTile";
    public const string Location = "Location";
    public const string Sync = "Sync";
    public const string OvernightSync = "OvernightSync";
    public const string Settings = "Settings";
    public const string Main = "Main";
    public const string ActionPanel = "ActionPanel";
    public const string Client = "Client";
    public const string Application = "Application";
    public const string Breadcrumb = "Breadcrumb";
    public const string SampleDatabase = "SampleDatabase";
    public const string PhotoControl = "PhotoControl";
    public const string Person = "Person";
    public const string TaskPhotoControl = "TaskPhotoControl";
    public const string Asset = "Asset";
    public const string SignatureControl = "SignatureControl";
    public const string BarcodeScanner = "BarcodeScanner";
    public const string MvvmCross = "MvvmCross";
    public const string KeychainWorkaround = "KeychainWorkaround";
    public const string SimpleMigration = "SimpleMigration";
    /// <summary>
    /// ClockInconsistency and the outcome ClockInconsistent further down are different texts, so
    /// they are recorded as separate values.
    /// </summary>
    public const string ClockInconsistency = "ClockInconsistency";
    public const string Authentication = "Authentication";
    public const string SwitchView = "SwitchView";
    public const string Interaction = "Interaction";
    public const string ElementSelected = "ElementSelected";
    public const string Total = "Total";

    // Generic Success/Failure type outcomes
    public const string Loaded = "Loaded";
    /// <summary>
    /// Outcome values are mostly single words matching their constant names; RestoringFromState and
    /// UnexpectedCollectionChange are the exceptions, with spaces in their values.
    /// </summary>
    public const string Resumed = "Resumed";
    public const string Closed = "Closed";
    public const string Finished = "Finished";
    /// <summary>
    /// The recorded text is "Restoring App State", not the constant's name.
    /// </summary>
    public const string RestoringFromState = "Restoring App State";
    public const string Created = "Created";
    public const string Copied = "Copied";
    public const string Failed = "Failed";
    public const string Success = "Success";
    /// <summary>
    /// Start and Stop are plain outcome words; the elapsed time that TimeTracker records goes under
    /// the separate "DurationMS" property.
    /// </summary>
    public const string Start = "Start";
    public const string Stop = "Stop";
    /// <summary>
    /// Duration is a different text from DurationMSKey, so the two are separate keys.
    /// </summary>
    public const string Duration = "Duration";
    /// <summary>
    /// Count has the same text as PhotoCount below; a dictionary keyed by both would treat them as
    /// one key.
    /// </summary>
    public const string Count = "Count";
    public const string Complete = "Complete";
    public const string DeepZoomArchiveCheck = "DeepZoomArchiveCheck";
    public const string Memory = "Memory";
    public const string TimeoutTracker = "TimeoutTracker";
    public const string MemoryWarning = "MemoryWarning";
    public const string ViewStateChanged = "ViewStateChanged";
    public const string UnexpectedCollectionChange = "Unexpected Collection Change";
    public const string Logout = "Logout";
    public const string MarkerSelected = "MarkerSelected";
    public const string AddingPhoto = "AddingPhoto";
    public const string PhotosAdded = "PhotosAdded";
    public const string PhotoSaveFailed = "PhotoSaveFailed";
    public const string AddPerson = "AddPerson";
    public const string LoadPhoto = "LoadPhoto";
    public const string LoadViewModel = "LoadViewModel";
    public const string Saving = "Saving";
    public const string Delete = "Delete";
    public const string MoveStarted = "MoveStarted";
    public const string MoveCancelled = "MoveCancelled";
    public const string CopiedToClipboard = "CopiedToClipboard";
    public const string CreateGoodAnswers = "CreateGoodAnswers";
    public const string SwitchTool = "SwitchTool";
    public const string FilterChanged = "FilterChanged";
    public const string BarcodeScanned = "BarcodeScanned";
    public const string ItemNotFound = "ItemNotFound";
    public const string CreatePdf = "CreatePdf";
    public const string FindItem = "FindItem";
    public const string AssetLoadError = "AssetLoadError";
    public const string AssetAddChildTask = "AssetAddChildTask";
    public const string AssetAddChildForm = "AssetAddChildForm";
    public const string AssetViewChildTask = "AssetViewChildTask";
    public const string AssetViewChildForm = "AssetViewChildForm";
    public const string AssetAddSubAsset = "AssetAddSubAsset";
    public const string AssetSave = "AssetSave";
    public const string ScanningBarcode = "ScanningBarcode";
    public const string BarcodeCancelled = "BarcodeCancelled";
    public const string SignatureAdded = "SignatureAdded";
    public const string Scheduled = "Scheduled";
    public const string PlatformTimeout = "PlatformTimeout";
    public const string LostWifi = "LostWifi";
    public const string Running = "Running";
    public const string ProjectSelection = "ProjectSelection";
    public const string NoSyncLoggerAvailable = "NoSyncLoggerAvailable";
    public const string Required = "Required";
    public const string BadInput = "BadInput";
    public const string ApiFailed = "ApiFailed";
    /// <summary>
    /// Completed has the same text as TimeoutCompleted.
    /// </summary>
    public const string Completed = "Completed";
    public const string SaveFailed = "SaveFailed";
    public const string ClockInconsistent = "ClockInconsistent";


    // Consistent Keys
    public const string UserKey = "User";
    /// <summary>
    /// ProjectIdKey contains a space ("Project ID"), while the other ID keys such as FormElementId
    /// and ElementId do not; keys are matched exactly.
    /// </summary>
    public const string ProjectIdKey = "Project ID";
    public const string LoginNameKey = "LoginName";
    public const string DeviceName = "DeviceName";
    public const string SyncServer = "SyncServer";

    //Form
    public const string FormId = "FormID";
    public const string FormTitle = "FormTitle";
    public const string FormTemplateId = "FormTemplateID";
    /// <summary>
    /// FormElementId ("ElementID") and ElementId ("ElementId") differ only in letter case, so
    /// case-sensitive lookups treat them as two keys.
    /// </summary>
    public const string FormElementId = "ElementID";
    public const string FormElementImageId = "ElementImageID";
    public const string FormPlanLocationX = "PlanLocationX";
    public const string FormPlanLocationY = "PlanLocationY";
    public const string FormParentTypeId = "ParentTypeId";
    public const string FormParentId = "ParentId";
    /// <summary>
    /// FormBarcode and Barcode share the text "Barcode".
    /// </summary>
    public const string FormBarcode = "Barcode";

    // ActionPanel
    public const string ActionPanelViewModelType = "ActionPanelViewModelType";

    // Tasks
    public const string LibraryTask = "LibraryTask";

    // Photos
    public const string PhotoAnnotation = "PhotoAnnotation";

    // Sync
    public const string IsOvernightSync = "IsOvernightSync";
    public const string IsUploadOnly = "IsUploadOnly";
    public const string SyncSuccessful = "SyncSuccessful";
    public const string SyncLogLevel = "SyncLogLevel";
    public const string CancelReason = "CancelReason";
    public const string ApiResponse = "ApiResponse";
    public const string ScheduledTime = "ScheduledTime";
    public const string IsMainThread = "IsMainThread";
    public const string BranelorFolderNameKey = "BranelorFolderName";
    public const string IsQualifiedKey = "IsQualified";
    public const string NotQualifiedReasonKey = "NotQualifiedReason";
    public const string NotSyncedRecently = "NotSyncedRecently";
    public const string WifiOnlyButNoWifi = "WifiOnlyButNoWifi";
    public const string DeviceIdNotInList = "DeviceIdNotInList";
    public const string NoDatabase = "NoDatabase";
    public const string LastSyncKey = "LastSync";
    public const string LastSyncThresholdKey = "LastSyncThreshold";
    public const string MessageKey = "Message";
    public const string Source = "Source";
    public const string Attachment = "Attachment";

    //App Schema
    public const string SyncVersionKey = "Sync Version";
    /// <summary>
    /// The App Schema keys are written with spaces, unlike most property keys in this class.
    /// </summary>
    public const string DeviceTypeKey = "Device Type";
    // used both by the model and dashboard
    public const string UiVersionKey = "Ui Version";
    public const string ProjectNameKey = "Project Name";
    public const string DataCenterKey = "Data Center";
    public const string DeviceIDKey = "Device ID";
    public const string SwitchProjectKey = "Switch";
    /// <summary>
    /// SwitchProjectKey and NewProjectKey hold short words, not key-like names, and sit beside
    /// SelfOnboardProjectKey and ProjectKey.
    /// </summary>
    public const string NewProjectKey = "New";
    public const string SelfOnboardProjectKey = "SelfOnboard";
    public const string ProjectKey = "Project";

    //Login
    public const string LoginStatusKey = "LoginStatus";

    //Interaction
    public const string InteractionTimeFormat = "{0} InteractionTime";

    //DeepZoom
    public const string DeepZoomUriKey = "DeepZoom URI";

    //Asset
    public const string ElementId = "ElementId";

    //Timeout
    public const string ElementDetail = "Element Detail";
    /// <summary>
    /// The IsCancelled value has a space, "Is Cancelled", even though the constant name has none.
    /// </summary>
    public const string IsCancelled= "Is Cancelled";
    public const string TimeoutStatus = "Status";
    /// <summary>
    /// TimeoutCompleted and TimeoutWaiting sit beside TimeoutStatus ("Status"); TimeoutCompleted
    /// has the same text as Completed, so the two cannot be told apart once recorded.
    /// </summary>
    public const string TimeoutCompleted = "Completed";
    public const string TimeoutWaiting = "Waiting";

    //Memory
    public const string MemoryUsage = "Memory Usage";

    //CollectionChange
    public const string CollectionChangeNewItemCount = "CollectionChange NewItem Count";
    /// <summary>
    /// The old and new collection change counts use separate keys, both with spaces.
    /// </summary>
    public const string CollectionChangeOldItemCount = "CollectionChange OldItem Count";

    //SampleData
    public const string SampleDataBaseName = "Sample DB";

    // ActionPanelState
    public const string Visible = "Visible";
    /// <summary>
    /// Hidden and Unset go with Visible as the ActionPanelState values, giving three distinct
    /// texts.
    /// </summary>
    public const string Hidden = "Hidden";
    public const string Unset = "Unset";

    // Common Camelcase Keys
    public const string ActionPanelVisibile = "ActionPanelVisibile";
    /// <summary>
    /// From here the values are mostly CamelCase words equal to their constant names;
    /// PhotoCaptureMethod, PhotoCount and the Form*Count keys are exceptions whose values drop part
    /// of the name.
    /// </summary>
    public const string ViewState = "ViewState";
    public const string TaskIds = "TaskIds";
    public const string MarkerCount = "MarkerCount";
    public const string MarkerType = "MarkerType";
    public const string FormGoodAnswerCount = "FormGoodAnswerCount";
    /// <summary>
    /// Filter keys come in task and form sets, so the same field, for example Workflow, is recorded
    /// separately for each.
    /// </summary>
    public const string FilterApplied = "FilterApplied";
    public const string FilterTasksEnabled = "FilterTasksEnabled";
    public const string FilterFormsEnabled = "FilterFormsEnabled";
    public const string FilterTaskWorkflow = "FilterTaskWorkflow";
    public const string FilterTaskType = "FilterTaskType";
    public const string FilterTaskIssuedToOrganisation = "FilterTaskIssuedToOrganisation";
    /// <summary>
    /// Of the filter keys, only the task set has an issued-to-person key; the form set has none.
    /// </summary>
    public const string FilterTaskIssuedToUserPersonId = "FilterTaskIssuedToUserPersonId";
    public const string FilterTaskIssuedByOrganisation = "FilterTaskIssuedByOrganisation";
    public const string FilterTaskIssuedByUser = "FilterTaskIssuedByUser";
    public const string FilterTaskOverdue = "FilterTaskOverdue";
    public const string FilterTaskIssuedDate = "FilterTaskIssuedDate";
    public const string FilterTaskPackage = "FilterTaskPackage";
    public const string FilterTaskPriority = "FilterTaskPriority";
    public const string FilterFormWorkflow = "FilterFormWorkflow";
    public const string FilterFormType = "FilterFormType";
    public const string FilterFormTemplate = "FilterFormTemplate";
    public const string FilterFormIssuedToOrganisation = "FilterFormIssuedToOrganisation";
    public const string FilterFormIssuedByOrganisation = "FilterFormIssuedByOrganisation";
    public const string FilterFormIssuedByUser = "FilterFormIssuedByUser";
    public const string FilterFormExpired = "FilterFormExpired";
    public const string FilterFormIssuedDate = "FilterFormIssuedDate";
    public const string ImageConversionFailed = "ImageConversionFailed";
    /// <summary>
    /// Same text as FormBarcode.
    /// </summary>
    public const string Barcode = "Barcode";
    public const string IndexCount = "IndexCount";
    public const string RowIndex = "RowIndex";
    public const string Tool = "Tool";
    /// <summary>
    /// Recorded as "Method", not "PhotoCaptureMethod".
    /// </summary>
    public const string PhotoCaptureMethod = "Method";
    /// <summary>
    /// Recorded as "Count", the same text as the Count outcome.
    /// </summary>
    public const string PhotoCount = "Count";
    public const string DownsizeImage = "DownsizeImage";
    public const string HasConnection = "HasConnection";
    public const string HasWifiConnection = "HasWifiConnection";
    public const string HasCellConnection = "HasCellConnection";
    public const string HasWiredConnection = "HasWiredConnection";
    public const string SettingSource = "SettingSource";
    public const string EnrollmentCode = "EnrollmentCode";
    public const string UserEntered = "UserEntered";
    public const string AssetChildTaskId = "AssetChildTaskId";
    public const string AssetChildFormId = "AssetChildFormId";
    public const string AssetSaveIsReadOnly = "AssetSaveIsReadOnly";
    public const string AssetSaveResultSuccess = "AssetSaveResultSuccess";
    public const string AssetSaveResultErrorType = "AssetSaveResultErrorType";
    public const string FormQuestionCount = "QuestionCount";
    public const string FormAnswerCount = "AnswerCount";
    /// <summary>
    /// The value "PhotoCount" is the name of the PhotoCount constant, whose own value is "Count",
    /// so the two do not match.
    /// </summary>
    public const string FormPhotoCount = "PhotoCount";
    public const string FormActionCount = "ActionCount";
    public const string FormCommentCount = "CommentCount";
    public const string TotalSignatureCount = "TotalSignatureCount";
    public const string Context = "Context";
    /// <summary>
    /// One workflow key for each element or record kind, so workflow changes can be told apart by
    /// key.
    /// </summary>
    public const string AssetWorkflow = "AssetWorkflow";
    public const string LocationWorkflow = "LocationWorkflow";
    public const string ProcessWorkflow = "ProcessWorkflow";
    public const string TaskWorkflow = "TaskWorkflow";
    public const string FormWorkflow = "FormWorkflow";

    public const string FormAnswer = "FormAnswer";
    public const string PersonID = "PersonID";

    // Jailbreak
    public const string Jailbreak = "Jailbreak";
    /// <summary>
    /// Jailbreak and IsJailbreak are separate texts, so a category named by one and a property
    /// keyed by the other do not collide.
    /// </summary>
    public const string IsJailbreak = "IsJailbreak";
}
