namespace FieldViewMobile.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class AutomationIds {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AutomationIds() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FieldViewMobile.Resources.AutomationIds", typeof(AutomationIds).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ActionEmptyMessage {
            get {
                return ResourceManager.GetString("ActionEmptyMessage", resourceCulture);
            }
        }

        public static string AddAdditionalAnswer {
            get {
                return ResourceManager.GetString("AddAdditionalAnswer", resourceCulture);
            }
        }
        
        public static string AddToDashboard {
            get {
                return ResourceManager.GetString("AddToDashboard", resourceCulture);
            }
        }
        
        public static string AnnotationArrowOptionButton {
            get {
                return ResourceManager.GetString("AnnotationArrowOptionButton", resourceCulture);
            }
        }

        public static string AnnotationCircleOutlineShapeButton {
            get {
                return ResourceManager.GetString("AnnotationCircleOutlineShapeButton", resourceCulture);
            }
        }
        
        public static string AnnotationCircleShapeButton {
            get {
                return ResourceManager.GetString("AnnotationCircleShapeButton", resourceCulture);
            }
        }
        
        public static string AnnotationClearAllButton {
            get {
                return ResourceManager.GetString("AnnotationClearAllButton", resourceCulture);
            }
        }
        
        public static string AnnotationColorPicker {
            get {
                return ResourceManager.GetString("AnnotationColorPicker", resourceCulture);
            }
        }
        
        public static string AnnotationImageArea {
            get {
                return ResourceManager.GetString("AnnotationImageArea", resourceCulture);
            }
        }
        
        public static string AnnotationLineOptionButton {
            get {
                return ResourceManager.GetString("AnnotationLineOptionButton", resourceCulture);
            }
        }
        
        public static string AnnotationLineToolButton {
            get {
                return ResourceManager.GetString("AnnotationLineToolButton", resourceCulture);
            }
        }
        
        public static string AnnotationMoveButton {
            get {
                return ResourceManager.GetString("AnnotationMoveButton", resourceCulture);
            }
        }
        
        public static string AnnotationOpacitySlider {
            get {
                return ResourceManager.GetString("AnnotationOpacitySlider", resourceCulture);
            }
        }
        
        public static string AnnotationPencilToolButton {
            get {
                return ResourceManager.GetString("AnnotationPencilToolButton", resourceCulture);
            }
        }
        
        public static string AnnotationPreviewArea {
            get {
                return ResourceManager.GetString("AnnotationPreviewArea", resourceCulture);
            }
        }
        
        public static string AnnotationRotateLeftButton {
            get {
                return ResourceManager.GetString("AnnotationRotateLeftButton", resourceCulture);
            }
        }
        
        public static string AnnotationRotateRightButton {
            get {
                return ResourceManager.GetString("AnnotationRotateRightButton", resourceCulture);
            }
        }
        
        public static string AnnotationSaveButton {
            get {
                return ResourceManager.GetString("AnnotationSaveButton", resourceCulture);
            }
        }
        
        public static string AnnotationShapeToolButton {
            get {
                return ResourceManager.GetString("AnnotationShapeToolButton", resourceCulture);
            }
        }
        
        public static string AnnotationSquareOutlineShapeButton {
            get {
                return ResourceManager.GetString("AnnotationSquareOutlineShapeButton", resourceCulture);
            }
        }
        
        public static string AnnotationSquareShapeButton {
            get {
                return ResourceManager.GetString("AnnotationSquareShapeButton", resourceCulture);
            }
        }
        
        public static string AnnotationTextToolButton {
            get {
                return ResourceManager.GetString("AnnotationTextToolButton", resourceCulture);
            }
        }
        
        public static string AnnotationUndoButton {
            get {
                return ResourceManager.GetString("AnnotationUndoButton", resourceCulture);
            }
        }
        
        public static string AnnotationWidthSlider {
            get {
                return ResourceManager.GetString("AnnotationWidthSlider", resourceCulture);
            }
        }
        
        public static string AssetDetailsAddChildFormButton {
            get {
                return ResourceManager.GetString("AssetDetailsAddChildFormButton", resourceCulture);
            }
        }
        
        public static string AssetDetailsAddChildTaskButton {
            get {
                return ResourceManager.GetString("AssetDetailsAddChildTaskButton", resourceCulture);
            }
        }
        
        public static string AssetDetailsAddSubAssetButton {
            get {
                return ResourceManager.GetString("AssetDetailsAddSubAssetButton", resourceCulture);
            }
        }
        
        public static string AssetDetailsBackButton {
            get {
                return ResourceManager.GetString("AssetDetailsBackButton", resourceCulture);
            }
        }
        
        public static string AssetDetailsBarcodeCheckBox {
            get {
                return ResourceManager.GetString("AssetDetailsBarcodeCheckBox", resourceCulture);
            }
        }
        
        public static string AssetDetailsBarcodeScanButton {
            get {
                return ResourceManager.GetString("AssetDetailsBarcodeScanButton", resourceCulture);
            }
        }
        
        public static string AssetDetailsChildFormList {
            get {
                return ResourceManager.GetString("AssetDetailsChildFormList", resourceCulture);
            }
        }
        
        public static string AssetDetailsChildFormListEmpty {
            get {
                return ResourceManager.GetString("AssetDetailsChildFormListEmpty", resourceCulture);
            }
        }
        
        public static string AssetDetailsChildTaskList {
            get {
                return ResourceManager.GetString("AssetDetailsChildTaskList", resourceCulture);
            }
        }
        
        public static string AssetDetailsChildTaskListEmpty {
            get {
                return ResourceManager.GetString("AssetDetailsChildTaskListEmpty", resourceCulture);
            }
        }
        
        public static string AssetDetailsClassificationField {
            get {
                return ResourceManager.GetString("AssetDetailsClassificationField", resourceCulture);
            }
        }
        
        public static string AssetDetailsCommentAddButton {
            get {
                return ResourceManager.GetString("AssetDetailsCommentAddButton", resourceCulture);
            }
        }
        
        public static string AssetDetailsCommentList {
            get {
                return ResourceManager.GetString("AssetDetailsCommentList", resourceCulture);
            }
        }
        
        public static string AssetDetailsCommentText {
            get {
                return ResourceManager.GetString("AssetDetailsCommentText", resourceCulture);
            }
        }
        
        public static string AssetDetailsDescriptionField {
            get {
                return ResourceManager.GetString("AssetDetailsDescriptionField", resourceCulture);
            }
        }
        
        public static string AssetDetailsDrawingField {
            get {
                return ResourceManager.GetString("AssetDetailsDrawingField", resourceCulture);
            }
        }
        
        public static string AssetDetailsElementCodeField {
            get {
                return ResourceManager.GetString("AssetDetailsElementCodeField", resourceCulture);
            }
        }
        
        public static string AssetDetailsExpiryDateField {
            get {
                return ResourceManager.GetString("AssetDetailsExpiryDateField", resourceCulture);
            }
        }
        
        public static string AssetDetailsModelField {
            get {
                return ResourceManager.GetString("AssetDetailsModelField", resourceCulture);
            }
        }
        
        public static string AssetDetailsOrganisationField {
            get {
                return ResourceManager.GetString("AssetDetailsOrganisationField", resourceCulture);
            }
        }
        
        public static string AssetDetailsPersonField {
            get {
                return ResourceManager.GetString("AssetDetailsPersonField", resourceCulture);
            }
        }
        
        public static string AssetDetailsQuantityField {
            get {
                return ResourceManager.GetString("AssetDetailsQuantityField", resourceCulture);
            }
        }
        
        public static string AssetDetailsReadOnlyNotice {
            get {
                return ResourceManager.GetString("AssetDetailsReadOnlyNotice", resourceCulture);
            }
        }
        
        public static string AssetDetailsSaveButton {
            get {
                return ResourceManager.GetString("AssetDetailsSaveButton", resourceCulture);
            }
        }
        
        public static string AssetDetailsScrollView {
            get {
                return ResourceManager.GetString("AssetDetailsScrollView", resourceCulture);
            }
        }
        
        public static string AssetDetailsSubtitle {
            get {
                return ResourceManager.GetString("AssetDetailsSubtitle", resourceCulture);
            }
        }
        
        public static string AssetDetailsTitle {
            get {
                return ResourceManager.GetString("AssetDetailsTitle", resourceCulture);
            }
        }
        
        public static string AssetDetailsWorkFlowField {
            get {
                return ResourceManager.GetString("AssetDetailsWorkFlowField", resourceCulture);
            }
        }
        
        public static string AssetList {
            get {
                return ResourceManager.GetString("AssetList", resourceCulture);
            }
        }
        
        public static string AssetListAddButton {
            get {
                return ResourceManager.GetString("AssetListAddButton", resourceCulture);
            }
        }
        
        public static string AssetListBackButton {
            get {
                return ResourceManager.GetString("AssetListBackButton", resourceCulture);
            }
        }
        
        public static string AssetListEmpty {
            get {
                return ResourceManager.GetString("AssetListEmpty", resourceCulture);
            }
        }
        
        public static string AssetListItemTitle {
            get {
                return ResourceManager.GetString("AssetListItemTitle", resourceCulture);
            }
        }
        
        public static string AssetListItemWorkFlow {
            get {
                return ResourceManager.GetString("AssetListItemWorkFlow", resourceCulture);
            }
        }
        
        public static string AssetListItemWorkFlowPlaceholder {
            get {
                return ResourceManager.GetString("AssetListItemWorkFlowPlaceholder", resourceCulture);
            }
        }
        
        public static string AssetListSubtitle {
            get {
                return ResourceManager.GetString("AssetListSubtitle", resourceCulture);
            }
        }
        
        public static string AssetListTitle {
            get {
                return ResourceManager.GetString("AssetListTitle", resourceCulture);
            }
        }
        
        public static string AttachmentsAccessoriesController {
            get {
                return ResourceManager.GetString("AttachmentsAccessoriesController", resourceCulture);
            }
        }
        
        public static string AttachmentsActionsButton {
            get {
                return ResourceManager.GetString("AttachmentsActionsButton", resourceCulture);
            }
        }
        
        public static string AttachmentsAddTaskButton {
            get {
                return ResourceManager.GetString("AttachmentsAddTaskButton", resourceCulture);
            }
        }
        
        public static string AttachmentsCommentsButton {
            get {
                return ResourceManager.GetString("AttachmentsCommentsButton", resourceCulture);
            }
        }
        
        public static string AttachmentsDocumentsButton {
            get {
                return ResourceManager.GetString("AttachmentsDocumentsButton", resourceCulture);
            }
        }
        
        public static string AttachmentsOverflowButton {
            get {
                return ResourceManager.GetString("AttachmentsOverflowButton", resourceCulture);
            }
        }
        
        public static string AttachmentsPhotosButton {
            get {
                return ResourceManager.GetString("AttachmentsPhotosButton", resourceCulture);
            }
        }
        
        public static string BreadcrumbFlyoutList {
            get {
                return ResourceManager.GetString("BreadcrumbFlyoutList", resourceCulture);
            }
        }
        
        public static string BreadcrumbItemArrow {
            get {
                return ResourceManager.GetString("BreadcrumbItemArrow", resourceCulture);
            }
        }
        
        public static string BreadcrumbItemHome {
            get {
                return ResourceManager.GetString("BreadcrumbItemHome", resourceCulture);
            }
        }
        
        public static string BreadcrumbItemTitle {
            get {
                return ResourceManager.GetString("BreadcrumbItemTitle", resourceCulture);
            }
        }
        
        public static string BulkSignCloseButton {
            get {
                return ResourceManager.GetString("BulkSignCloseButton", resourceCulture);
            }
        }
        
        public static string BulkSignCompleteButton {
            get {
                return ResourceManager.GetString("BulkSignCompleteButton", resourceCulture);
            }
        }
        
        public static string BulkSignSelectAllButton {
            get {
                return ResourceManager.GetString("BulkSignSelectAllButton", resourceCulture);
            }
        }
        
        public static string BulkTaskCounter {
            get {
                return ResourceManager.GetString("BulkTaskCounter", resourceCulture);
            }
        }
        
        public static string ClipboardList {
            get {
                return ResourceManager.GetString("ClipboardList", resourceCulture);
            }
        }
        
        public static string ClipboardListBackButton {
            get {
                return ResourceManager.GetString("ClipboardListBackButton", resourceCulture);
            }
        }
        
        public static string ClipboardListEmpty {
            get {
                return ResourceManager.GetString("ClipboardListEmpty", resourceCulture);
            }
        }
        
        public static string ClipboardListItem {
            get {
                return ResourceManager.GetString("ClipboardListItem", resourceCulture);
            }
        }
        
        public static string ClipboardListItemSubTitle {
            get {
                return ResourceManager.GetString("ClipboardListItemSubTitle", resourceCulture);
            }
        }
        
        public static string ClipboardListItemTitle {
            get {
                return ResourceManager.GetString("ClipboardListItemTitle", resourceCulture);
            }
        }
        
        public static string ClipboardListSubTitle {
            get {
                return ResourceManager.GetString("ClipboardListSubTitle", resourceCulture);
            }
        }
        
        public static string ClipboardListTitle {
            get {
                return ResourceManager.GetString("ClipboardListTitle", resourceCulture);
            }
        }
        
        public static string CommentCancelButton {
            get {
                return ResourceManager.GetString("CommentCancelButton", resourceCulture);
            }
        }
        
        public static string CommentEditButton {
            get {
                return ResourceManager.GetString("CommentEditButton", resourceCulture);
            }
        }
        
        public static string CommentEditText {
            get {
                return ResourceManager.GetString("CommentEditText", resourceCulture);
            }
        }
        
        public static string CommentEmptyMessage {
            get {
                return ResourceManager.GetString("CommentEmptyMessage", resourceCulture);
            }
        }
        
        public static string CommentErrorMessage {
            get {
                return ResourceManager.GetString("CommentErrorMessage", resourceCulture);
            }
        }
        
        public static string CommentList {
            get {
                return ResourceManager.GetString("CommentList", resourceCulture);
            }
        }
        
        public static string CommentPostedByText {
            get {
                return ResourceManager.GetString("CommentPostedByText", resourceCulture);
            }
        }

        public static string CommentSaveButton {
            get {
                return ResourceManager.GetString("CommentSaveButton", resourceCulture);
            }
        }
        
        public static string CommentText {
            get {
                return ResourceManager.GetString("CommentText", resourceCulture);
            }
        }
        
        public static string CommentUpdateButton {
            get {
                return ResourceManager.GetString("CommentUpdateButton", resourceCulture);
            }
        }
        
        public static string ConnectionTestViewClearButton {
            get {
                return ResourceManager.GetString("ConnectionTestViewClearButton", resourceCulture);
            }
        }
        
        public static string ConnectionTestViewResultsText {
            get {
                return ResourceManager.GetString("ConnectionTestViewResultsText", resourceCulture);
            }
        }
        
        public static string ConnectionTestViewRunButton {
            get {
                return ResourceManager.GetString("ConnectionTestViewRunButton", resourceCulture);
            }
        }
        
        public static string ConnectionTestViewStopButton {
            get {
                return ResourceManager.GetString("ConnectionTestViewStopButton", resourceCulture);
            }
        }
        
        public static string ConnectionTestViewTestPicker {
            get {
                return ResourceManager.GetString("ConnectionTestViewTestPicker", resourceCulture);
            }
        }
        
        public static string DashboardBackButton {
            get {
                return ResourceManager.GetString("DashboardBackButton", resourceCulture);
            }
        }
        
        public static string DashboardReorderButton {
            get {
                return ResourceManager.GetString("DashboardReorderButton", resourceCulture);
            }
        }
        
        public static string DateFilterAllOption {
            get {
                return ResourceManager.GetString("DateFilterAllOption", resourceCulture);
            }
        }
        
        public static string DateFilterRangeEndDate {
            get {
                return ResourceManager.GetString("DateFilterRangeEndDate", resourceCulture);
            }
        }
        
        public static string DateFilterRangeOption {
            get {
                return ResourceManager.GetString("DateFilterRangeOption", resourceCulture);
            }
        }
        
        public static string DateFilterRangeStartDate {
            get {
                return ResourceManager.GetString("DateFilterRangeStartDate", resourceCulture);
            }
        }
        
        public static string DateFilterRelativeOption {
            get {
                return ResourceManager.GetString("DateFilterRelativeOption", resourceCulture);
            }
        }
        
        public static string DateFilterRelativeUnitsField {
            get {
                return ResourceManager.GetString("DateFilterRelativeUnitsField", resourceCulture);
            }
        }
        
        public static string DateFilterRelativeValueField {
            get {
                return ResourceManager.GetString("DateFilterRelativeValueField", resourceCulture);
            }
        }
        
        public static string DatePicker {
            get {
                return ResourceManager.GetString("DatePicker", resourceCulture);
            }
        }
        
        public static string DebugBackButton {
            get {
                return ResourceManager.GetString("DebugBackButton", resourceCulture);
            }
        }
        
        public static string DebugPageLoadSampleDataButton {
            get {
                return ResourceManager.GetString("DebugPageLoadSampleDataButton", resourceCulture);
            }
        }
        
        public static string DebugPageTitle {
            get {
                return ResourceManager.GetString("DebugPageTitle", resourceCulture);
            }
        }
        
        public static string DocumentCell {
            get {
                return ResourceManager.GetString("DocumentCell", resourceCulture);
            }
        }
        
        public static string DocumentEmptyMessage {
            get {
                return ResourceManager.GetString("DocumentEmptyMessage", resourceCulture);
            }
        }
        
        public static string DocumentNotesText {
            get {
                return ResourceManager.GetString("DocumentNotesText", resourceCulture);
            }
        }
        
        public static string DocumentPostedByText {
            get {
                return ResourceManager.GetString("DocumentPostedByText", resourceCulture);
            }
        }

        public static string DocumentsList {
            get {
                return ResourceManager.GetString("DocumentsList", resourceCulture);
            }
        }
        
        public static string DocumentText {
            get {
                return ResourceManager.GetString("DocumentText", resourceCulture);
            }
        }

        public static string DropDownControlOption {
            get {
                return ResourceManager.GetString("DropDownControlOption", resourceCulture);
            }
        }
        
        public static string EditTextField {
            get {
                return ResourceManager.GetString("EditTextField", resourceCulture);
            }
        }
        
        public static string EnterMobilePinButton {
            get {
                return ResourceManager.GetString("EnterMobilePinButton", resourceCulture);
            }
        }
        
        public static string ExpandingLabelButton {
            get {
                return ResourceManager.GetString("ExpandingLabelButton", resourceCulture);
            }
        }
        
        public static string FieldRequired {
            get {
                return ResourceManager.GetString("FieldRequired", resourceCulture);
            }
        }
        
        public static string FilterApplyButton {
            get {
                return ResourceManager.GetString("FilterApplyButton", resourceCulture);
            }
        }
        
        public static string FilterAssetClassificationField {
            get {
                return ResourceManager.GetString("FilterAssetClassificationField", resourceCulture);
            }
        }
        
        public static string FilterAssetExpiredField {
            get {
                return ResourceManager.GetString("FilterAssetExpiredField", resourceCulture);
            }
        }
        
        public static string FilterAssetIssuedByOrganisationField {
            get {
                return ResourceManager.GetString("FilterAssetIssuedByOrganisationField", resourceCulture);
            }
        }
        
        public static string FilterAssetIssuedToOrganisationField {
            get {
                return ResourceManager.GetString("FilterAssetIssuedToOrganisationField", resourceCulture);
            }
        }
        
        public static string FilterAssetsButton {
            get {
                return ResourceManager.GetString("FilterAssetsButton", resourceCulture);
            }
        }
        
        public static string FilterAssetWorkFlowField {
            get {
                return ResourceManager.GetString("FilterAssetWorkFlowField", resourceCulture);
            }
        }
        
        public static string FilterCloseButton {
            get {
                return ResourceManager.GetString("FilterCloseButton", resourceCulture);
            }
        }
        
        public static string FilterEditNamePopupControl {
            get {
                return ResourceManager.GetString("FilterEditNamePopupControl", resourceCulture);
            }
        }
        
        public static string FilterFormExpiredField {
            get {
                return ResourceManager.GetString("FilterFormExpiredField", resourceCulture);
            }
        }
        
        public static string FilterFormIssuedByOrganisationField {
            get {
                return ResourceManager.GetString("FilterFormIssuedByOrganisationField", resourceCulture);
            }
        }
        
        public static string FilterFormIssuedByUserField {
            get {
                return ResourceManager.GetString("FilterFormIssuedByUserField", resourceCulture);
            }
        }
        
        public static string FilterFormIssuedDateField {
            get {
                return ResourceManager.GetString("FilterFormIssuedDateField", resourceCulture);
            }
        }
        
        public static string FilterFormIssuedToOrganisationField {
            get {
                return ResourceManager.GetString("FilterFormIssuedToOrganisationField", resourceCulture);
            }
        }
        
        public static string FilterFormNameField {
            get {
                return ResourceManager.GetString("FilterFormNameField", resourceCulture);
            }
        }
        
        public static string FilterFormsButton {
            get {
                return ResourceManager.GetString("FilterFormsButton", resourceCulture);
            }
        }
        
        public static string FilterFormTitleField {
            get {
                return ResourceManager.GetString("FilterFormTitleField", resourceCulture);
            }
        }
        
        public static string FilterFormTypeField {
            get {
                return ResourceManager.GetString("FilterFormTypeField", resourceCulture);
            }
        }
        
        public static string FilterFormWorkFlowField {
            get {
                return ResourceManager.GetString("FilterFormWorkFlowField", resourceCulture);
            }
        }
        
        public static string FilterProcessesButton {
            get {
                return ResourceManager.GetString("FilterProcessesButton", resourceCulture);
            }
        }
        
        public static string FilterProcessIssuedByOrganisationField {
            get {
                return ResourceManager.GetString("FilterProcessIssuedByOrganisationField", resourceCulture);
            }
        }
        
        public static string FilterProcessIssuedToOrganisationField {
            get {
                return ResourceManager.GetString("FilterProcessIssuedToOrganisationField", resourceCulture);
            }
        }
        
        public static string FilterProcessIssuedToUserField {
            get {
                return ResourceManager.GetString("FilterProcessIssuedToUserField", resourceCulture);
            }
        }
        
        public static string FilterProcessNameField {
            get {
                return ResourceManager.GetString("FilterProcessNameField", resourceCulture);
            }
        }
        
        public static string FilterProcessPackageField {
            get {
                return ResourceManager.GetString("FilterProcessPackageField", resourceCulture);
            }
        }
        
        public static string FilterResetButton {
            get {
                return ResourceManager.GetString("FilterResetButton", resourceCulture);
            }
        }
        
        public static string FilterScrollView {
            get {
                return ResourceManager.GetString("FilterScrollView", resourceCulture);
            }
        }
        
        public static string FilterTaskIssuedByOrganisationField {
            get {
                return ResourceManager.GetString("FilterTaskIssuedByOrganisationField", resourceCulture);
            }
        }
        
        public static string FilterTaskIssuedByUserField {
            get {
                return ResourceManager.GetString("FilterTaskIssuedByUserField", resourceCulture);
            }
        }
        
        public static string FilterTaskIssuedDateField {
            get {
                return ResourceManager.GetString("FilterTaskIssuedDateField", resourceCulture);
            }
        }
        
        public static string FilterTaskIssuedToOrganisationField {
            get {
                return ResourceManager.GetString("FilterTaskIssuedToOrganisationField", resourceCulture);
            }
        }
        
        public static string FilterTaskIssuedToUserField {
            get {
                return ResourceManager.GetString("FilterTaskIssuedToUserField", resourceCulture);
            }
        }
        
        public static string FilterTaskOverdueField {
            get {
                return ResourceManager.GetString("FilterTaskOverdueField", resourceCulture);
            }
        }
        
        public static string FilterTaskPackageField {
            get {
                return ResourceManager.GetString("FilterTaskPackageField", resourceCulture);
            }
        }
        
        public static string FilterTaskPriorityField {
            get {
                return ResourceManager.GetString("FilterTaskPriorityField", resourceCulture);
            }
        }
        
        public static string FilterTasksButton {
            get {
                return ResourceManager.GetString("FilterTasksButton", resourceCulture);
            }
        }
        
        public static string FilterTaskTypeField {
            get {
                return ResourceManager.GetString("FilterTaskTypeField", resourceCulture);
            }
        }
        
        public static string FilterTaskWorkFlowField {
            get {
                return ResourceManager.GetString("FilterTaskWorkFlowField", resourceCulture);
            }
        }
        
        public static string FilterTileCount {
            get {
                return ResourceManager.GetString("FilterTileCount", resourceCulture);
            }
        }
        
        public static string FilterTileDeleteOverflow {
            get {
                return ResourceManager.GetString("FilterTileDeleteOverflow", resourceCulture);
            }
        }
        
        public static string FilterTileEditNameBackButton {
            get {
                return ResourceManager.GetString("FilterTileEditNameBackButton", resourceCulture);
            }
        }
        
        public static string FilterTileEditNameOverflow {
            get {
                return ResourceManager.GetString("FilterTileEditNameOverflow", resourceCulture);
            }
        }
        
        public static string FilterTileEditNameSaveButton {
            get {
                return ResourceManager.GetString("FilterTileEditNameSaveButton", resourceCulture);
            }
        }
        
        public static string FilterTileEditNameTextInput {
            get {
                return ResourceManager.GetString("FilterTileEditNameTextInput", resourceCulture);
            }
        }
        
        public static string FilterTileEditNameTitle {
            get {
                return ResourceManager.GetString("FilterTileEditNameTitle", resourceCulture);
            }
        }
        
        public static string FilterTileOverflowButton {
            get {
                return ResourceManager.GetString("FilterTileOverflowButton", resourceCulture);
            }
        }
        
        public static string FilterTilePreviewCancelButton {
            get {
                return ResourceManager.GetString("FilterTilePreviewCancelButton", resourceCulture);
            }
        }
        
        public static string FilterTilePreviewPopup {
            get {
                return ResourceManager.GetString("FilterTilePreviewPopup", resourceCulture);
            }
        }
        
        public static string FilterTilePreviewPopupBackButton {
            get {
                return ResourceManager.GetString("FilterTilePreviewPopupBackButton", resourceCulture);
            }
        }
        
        public static string FilterTilePreviewPopupControl {
            get {
                return ResourceManager.GetString("FilterTilePreviewPopupControl", resourceCulture);
            }
        }
        
        public static string FilterTilePreviewPopupTitle {
            get {
                return ResourceManager.GetString("FilterTilePreviewPopupTitle", resourceCulture);
            }
        }
        
        public static string FilterTilePreviewSaveButton {
            get {
                return ResourceManager.GetString("FilterTilePreviewSaveButton", resourceCulture);
            }
        }
        
        public static string FilterTileShowFiltersButton {
            get {
                return ResourceManager.GetString("FilterTileShowFiltersButton", resourceCulture);
            }
        }
        
        public static string FilterTileTitle {
            get {
                return ResourceManager.GetString("FilterTileTitle", resourceCulture);
            }
        }
        
        public static string FilterTileTitleEdit {
            get {
                return ResourceManager.GetString("FilterTileTitleEdit", resourceCulture);
            }
        }
        
        public static string FindResultsLoadingIndicator {
            get {
                return ResourceManager.GetString("FindResultsLoadingIndicator", resourceCulture);
            }
        }
        
        public static string FindResultsNoResultsFoundMessage {
            get {
                return ResourceManager.GetString("FindResultsNoResultsFoundMessage", resourceCulture);
            }
        }
        
        public static string FindResultsReadOnlyBanner {
            get {
                return ResourceManager.GetString("FindResultsReadOnlyBanner", resourceCulture);
            }
        }
        
        public static string FindResultsResultId {
            get {
                return ResourceManager.GetString("FindResultsResultId", resourceCulture);
            }
        }
        
        public static string FormAnswerAttachments {
            get {
                return ResourceManager.GetString("FormAnswerAttachments", resourceCulture);
            }
        }
        
        public static string FormAnswerCommentList {
            get {
                return ResourceManager.GetString("FormAnswerCommentList", resourceCulture);
            }
        }
        
        public static string FormBackButton {
            get {
                return ResourceManager.GetString("FormBackButton", resourceCulture);
            }
        }
        
        public static string FormCopyButton {
            get {
                return ResourceManager.GetString("FormCopyButton", resourceCulture);
            }
        }
        
        public static string FormCreationDate {
            get {
                return ResourceManager.GetString("FormCreationDate", resourceCulture);
            }
        }
        
        public static string FormDetailsScrollView {
            get {
                return ResourceManager.GetString("FormDetailsScrollView", resourceCulture);
            }
        }
        
        public static string FormDistributeButton {
            get {
                return ResourceManager.GetString("FormDistributeButton", resourceCulture);
            }
        }
        
        public static string FormDistributionBackButton {
            get {
                return ResourceManager.GetString("FormDistributionBackButton", resourceCulture);
            }
        }
        
        public static string FormDistributionErrorText {
            get {
                return ResourceManager.GetString("FormDistributionErrorText", resourceCulture);
            }
        }
        
        public static string FormDistributionListItem {
            get {
                return ResourceManager.GetString("FormDistributionListItem", resourceCulture);
            }
        }
        
        public static string FormDistributionListItemCheckBox {
            get {
                return ResourceManager.GetString("FormDistributionListItemCheckBox", resourceCulture);
            }
        }
        
        public static string FormDistributionListItemSubtitle {
            get {
                return ResourceManager.GetString("FormDistributionListItemSubtitle", resourceCulture);
            }
        }
        
        public static string FormDistributionListItemTitle {
            get {
                return ResourceManager.GetString("FormDistributionListItemTitle", resourceCulture);
            }
        }
        
        public static string FormDistributionOrganisationList {
            get {
                return ResourceManager.GetString("FormDistributionOrganisationList", resourceCulture);
            }
        }
        
        public static string FormDistributionPersonList {
            get {
                return ResourceManager.GetString("FormDistributionPersonList", resourceCulture);
            }
        }
        
        public static string FormDistributionSaveButton {
            get {
                return ResourceManager.GetString("FormDistributionSaveButton", resourceCulture);
            }
        }
        
        public static string FormDistributionTitle {
            get {
                return ResourceManager.GetString("FormDistributionTitle", resourceCulture);
            }
        }
        
        public static string FormFieldBarcodeErrorText {
            get {
                return ResourceManager.GetString("FormFieldBarcodeErrorText", resourceCulture);
            }
        }
        
        public static string FormFieldBarcodeScanButton {
            get {
                return ResourceManager.GetString("FormFieldBarcodeScanButton", resourceCulture);
            }
        }
        
        public static string FormFieldBarcodeText {
            get {
                return ResourceManager.GetString("FormFieldBarcodeText", resourceCulture);
            }
        }
        
        public static string FormFieldCalculationButton {
            get {
                return ResourceManager.GetString("FormFieldCalculationButton", resourceCulture);
            }
        }
        
        public static string FormFieldCalculationErrorText {
            get {
                return ResourceManager.GetString("FormFieldCalculationErrorText", resourceCulture);
            }
        }
        
        public static string FormFieldCalculationText {
            get {
                return ResourceManager.GetString("FormFieldCalculationText", resourceCulture);
            }
        }
        
        public static string FormFieldDate {
            get {
                return ResourceManager.GetString("FormFieldDate", resourceCulture);
            }
        }
        
        public static string FormFieldDateAndTime {
            get {
                return ResourceManager.GetString("FormFieldDateAndTime", resourceCulture);
            }
        }
        
        public static string FormFieldDropDownList {
            get {
                return ResourceManager.GetString("FormFieldDropDownList", resourceCulture);
            }
        }
        
        public static string FormFieldElementAnswerText {
            get {
                return ResourceManager.GetString("FormFieldElementAnswerText", resourceCulture);
            }
        }
        
        public static string FormFieldElementBackButton {
            get {
                return ResourceManager.GetString("FormFieldElementBackButton", resourceCulture);
            }
        }
        
        public static string FormFieldElementHierarchicalCell {
            get {
                return ResourceManager.GetString("FormFieldElementHierarchicalCell", resourceCulture);
            }
        }
        
        public static string FormFieldElementHierarchicalControl {
            get {
                return ResourceManager.GetString("FormFieldElementHierarchicalControl", resourceCulture);
            }
        }
        
        public static string FormFieldElementHierarchicalListItem {
            get {
                return ResourceManager.GetString("FormFieldElementHierarchicalListItem", resourceCulture);
            }
        }
        
        public static string FormFieldElementHierarchicalListItemCheckBox {
            get {
                return ResourceManager.GetString("FormFieldElementHierarchicalListItemCheckBox", resourceCulture);
            }
        }
        
        public static string FormFieldElementHierarchicalListItemExpandCollapseButton {
            get {
                return ResourceManager.GetString("FormFieldElementHierarchicalListItemExpandCollapseButton", resourceCulture);
            }
        }
        
        public static string FormFieldElementHierarchicalListItemSelectButton {
            get {
                return ResourceManager.GetString("FormFieldElementHierarchicalListItemSelectButton", resourceCulture);
            }
        }
        
        public static string FormFieldElementHierarchicalListItemText {
            get {
                return ResourceManager.GetString("FormFieldElementHierarchicalListItemText", resourceCulture);
            }
        }
        
        public static string FormFieldElementSaveButton {
            get {
                return ResourceManager.GetString("FormFieldElementSaveButton", resourceCulture);
            }
        }
        
        public static string FormFieldElementTitle {
            get {
                return ResourceManager.GetString("FormFieldElementTitle", resourceCulture);
            }
        }
        
        public static string FormFieldFormLocation {
            get {
                return ResourceManager.GetString("FormFieldFormLocation", resourceCulture);
            }
        }
        
        public static string FormFieldHierarchicalCell {
            get {
                return ResourceManager.GetString("FormFieldHierarchicalCell", resourceCulture);
            }
        }
        
        public static string FormFieldHierarchicalCellSelectButton {
            get {
                return ResourceManager.GetString("FormFieldHierarchicalCellSelectButton", resourceCulture);
            }
        }
        
        public static string FormFieldHierarchicalControlOtherText {
            get {
                return ResourceManager.GetString("FormFieldHierarchicalControlOtherText", resourceCulture);
            }
        }
        
        public static string FormFieldHierarchicalControlSaveButton {
            get {
                return ResourceManager.GetString("FormFieldHierarchicalControlSaveButton", resourceCulture);
            }
        }
        
        public static string FormFieldLogical {
            get {
                return ResourceManager.GetString("FormFieldLogical", resourceCulture);
            }
        }
        
        public static string FormFieldLogicalNoButton {
            get {
                return ResourceManager.GetString("FormFieldLogicalNoButton", resourceCulture);
            }
        }
        
        public static string FormFieldLogicalYesButton {
            get {
                return ResourceManager.GetString("FormFieldLogicalYesButton", resourceCulture);
            }
        }
        
        public static string FormFieldMeasurementAnswer {
            get {
                return ResourceManager.GetString("FormFieldMeasurementAnswer", resourceCulture);
            }
        }
        
        public static string FormFieldMeasurementOptions {
            get {
                return ResourceManager.GetString("FormFieldMeasurementOptions", resourceCulture);
            }
        }
        
        public static string FormFieldMemo {
            get {
                return ResourceManager.GetString("FormFieldMemo", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherAnswerText {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherAnswerText", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherCancelButton {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherCancelButton", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherListItem {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherListItem", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherListItemCheckBox {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherListItemCheckBox", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherListItemExpandCollapseButton {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherListItemExpandCollapseButton", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherListItemSelectButton {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherListItemSelectButton", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherListItemText {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherListItemText", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherOkButton {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherOkButton", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherOtherCheckBox {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherOtherCheckBox", resourceCulture);
            }
        }
        
        public static string FormFieldMultiOtherOtherText {
            get {
                return ResourceManager.GetString("FormFieldMultiOtherOtherText", resourceCulture);
            }
        }
        
        public static string FormFieldMultiSelectAnswerText {
            get {
                return ResourceManager.GetString("FormFieldMultiSelectAnswerText", resourceCulture);
            }
        }
        
        public static string FormFieldMultiSelectCancelButton {
            get {
                return ResourceManager.GetString("FormFieldMultiSelectCancelButton", resourceCulture);
            }
        }
        
        public static string FormFieldMultiSelectCell {
            get {
                return ResourceManager.GetString("FormFieldMultiSelectCell", resourceCulture);
            }
        }
        
        public static string FormFieldMultiSelectCellCheckbox {
            get {
                return ResourceManager.GetString("FormFieldMultiSelectCellCheckbox", resourceCulture);
            }
        }
        
        public static string FormFieldMultiSelectCellLabel {
            get {
                return ResourceManager.GetString("FormFieldMultiSelectCellLabel", resourceCulture);
            }
        }
        
        public static string FormFieldMultiSelectHierarchicalControl {
            get {
                return ResourceManager.GetString("FormFieldMultiSelectHierarchicalControl", resourceCulture);
            }
        }
        
        public static string FormFieldMultiSelectItemText {
            get {
                return ResourceManager.GetString("FormFieldMultiSelectItemText", resourceCulture);
            }
        }
        
        public static string FormFieldMultiSelectSaveButton {
            get {
                return ResourceManager.GetString("FormFieldMultiSelectSaveButton", resourceCulture);
            }
        }
        
        public static string FormFieldNumeric {
            get {
                return ResourceManager.GetString("FormFieldNumeric", resourceCulture);
            }
        }
        
        public static string FormFieldPreDefinedAnswer {
            get {
                return ResourceManager.GetString("FormFieldPreDefinedAnswer", resourceCulture);
            }
        }
        
        public static string FormFieldSingleSelectHierarchicalControl {
            get {
                return ResourceManager.GetString("FormFieldSingleSelectHierarchicalControl", resourceCulture);
            }
        }
        
        public static string FormFieldSqlAnswer {
            get {
                return ResourceManager.GetString("FormFieldSqlAnswer", resourceCulture);
            }
        }
        
        public static string FormFieldTextInput {
            get {
                return ResourceManager.GetString("FormFieldTextInput", resourceCulture);
            }
        }
        
        public static string FormFieldTime {
            get {
                return ResourceManager.GetString("FormFieldTime", resourceCulture);
            }
        }
        
        public static string FormGoodAnswersButton {
            get {
                return ResourceManager.GetString("FormGoodAnswersButton", resourceCulture);
            }
        }
        
        public static string FormGroupReadOnlyNotice {
            get {
                return ResourceManager.GetString("FormGroupReadOnlyNotice", resourceCulture);
            }
        }
        
        public static string FormHyperlink {
            get {
                return ResourceManager.GetString("FormHyperlink", resourceCulture);
            }
        }
        
        public static string FormLoadingIndicator {
            get {
                return ResourceManager.GetString("FormLoadingIndicator", resourceCulture);
            }
        }
        
        public static string FormLocation {
            get {
                return ResourceManager.GetString("FormLocation", resourceCulture);
            }
        }
        
        public static string FormMarkerActionPanelCreateFormButton {
            get {
                return ResourceManager.GetString("FormMarkerActionPanelCreateFormButton", resourceCulture);
            }
        }
        
        public static string FormMarkerActionPanelLocationPicker {
            get {
                return ResourceManager.GetString("FormMarkerActionPanelLocationPicker", resourceCulture);
            }
        }
        
        public static string FormOwner {
            get {
                return ResourceManager.GetString("FormOwner", resourceCulture);
            }
        }
        
        public static string FormQuestionSubquestion {
            get {
                return ResourceManager.GetString("FormQuestionSubquestion", resourceCulture);
            }
        }
        
        public static string FormQuestionTitle {
            get {
                return ResourceManager.GetString("FormQuestionTitle", resourceCulture);
            }
        }
        
        public static string FormReadOnlyNotice {
            get {
                return ResourceManager.GetString("FormReadOnlyNotice", resourceCulture);
            }
        }
        
        public static string FormStatus {
            get {
                return ResourceManager.GetString("FormStatus", resourceCulture);
            }
        }
        
        public static string FormTableGroupAddRowButton {
            get {
                return ResourceManager.GetString("FormTableGroupAddRowButton", resourceCulture);
            }
        }
        
        public static string FormTableScrollView {
            get {
                return ResourceManager.GetString("FormTableScrollView", resourceCulture);
            }
        }
        
        public static string FormTitle {
            get {
                return ResourceManager.GetString("FormTitle", resourceCulture);
            }
        }
        
        public static string HamburgerMenuButton {
            get {
                return ResourceManager.GetString("HamburgerMenuButton", resourceCulture);
            }
        }
        
        public static string HamburgerMenuFeatureList {
            get {
                return ResourceManager.GetString("HamburgerMenuFeatureList", resourceCulture);
            }
        }
        
        public static string HamburgerMenuLogoutList {
            get {
                return ResourceManager.GetString("HamburgerMenuLogoutList", resourceCulture);
            }
        }
        
        public static string HamburgerMenuPanel {
            get {
                return ResourceManager.GetString("HamburgerMenuPanel", resourceCulture);
            }
        }
        
        public static string HamburgerMenuSearchBox {
            get {
                return ResourceManager.GetString("HamburgerMenuSearchBox", resourceCulture);
            }
        }
        
        public static string HamburgerMenuUtilityList {
            get {
                return ResourceManager.GetString("HamburgerMenuUtilityList", resourceCulture);
            }
        }
        
        public static string LoadingDialogActivityIndicator {
            get {
                return ResourceManager.GetString("LoadingDialogActivityIndicator", resourceCulture);
            }
        }
        
        public static string LoadingDialogMessage {
            get {
                return ResourceManager.GetString("LoadingDialogMessage", resourceCulture);
            }
        }
        
        public static string LoadingIndicator {
            get {
                return ResourceManager.GetString("LoadingIndicator", resourceCulture);
            }
        }
        
        public static string LoadSampleDataButton {
            get {
                return ResourceManager.GetString("LoadSampleDataButton", resourceCulture);
            }
        }
        
        public static string LocationInnerCollectionView {
            get {
                return ResourceManager.GetString("LocationInnerCollectionView", resourceCulture);
            }
        }
        
        public static string LocationOuterCollectionView {
            get {
                return ResourceManager.GetString("LocationOuterCollectionView", resourceCulture);
            }
        }
        
        public static string LocationSummaryActionList {
            get {
                return ResourceManager.GetString("LocationSummaryActionList", resourceCulture);
            }
        }
        
        public static string LocationSummaryAddNew {
            get {
                return ResourceManager.GetString("LocationSummaryAddNew", resourceCulture);
            }
        }
        
        public static string LocationSummaryCancel {
            get {
                return ResourceManager.GetString("LocationSummaryCancel", resourceCulture);
            }
        }
        
        public static string LocationSummaryDescription {
            get {
                return ResourceManager.GetString("LocationSummaryDescription", resourceCulture);
            }
        }
        
        public static string LocationSummaryEdit {
            get {
                return ResourceManager.GetString("LocationSummaryEdit", resourceCulture);
            }
        }
        
        public static string LocationSummaryEmpty {
            get {
                return ResourceManager.GetString("LocationSummaryEmpty", resourceCulture);
            }
        }
        
        public static string LocationSummaryItemSubtitle {
            get {
                return ResourceManager.GetString("LocationSummaryItemSubtitle", resourceCulture);
            }
        }
        
        public static string LocationSummaryItemTitle {
            get {
                return ResourceManager.GetString("LocationSummaryItemTitle", resourceCulture);
            }
        }
        
        public static string LocationViewElementCell {
            get {
                return ResourceManager.GetString("LocationViewElementCell", resourceCulture);
            }
        }
        
        public static string LocationViewElementCellAssetCount {
            get {
                return ResourceManager.GetString("LocationViewElementCellAssetCount", resourceCulture);
            }
        }
        
        public static string LocationViewElementCellFormCount {
            get {
                return ResourceManager.GetString("LocationViewElementCellFormCount", resourceCulture);
            }
        }
        
        public static string LocationViewElementCellProcessCount {
            get {
                return ResourceManager.GetString("LocationViewElementCellProcessCount", resourceCulture);
            }
        }
        
        public static string LocationViewElementCellTaskCount {
            get {
                return ResourceManager.GetString("LocationViewElementCellTaskCount", resourceCulture);
            }
        }
        
        public static string LocationViewElementList {
            get {
                return ResourceManager.GetString("LocationViewElementList", resourceCulture);
            }
        }
        
        public static string LoginViewAboutButton {
            get {
                return ResourceManager.GetString("LoginViewAboutButton", resourceCulture);
            }
        }
        
        public static string LoginViewCancelSyncButton {
            get {
                return ResourceManager.GetString("LoginViewCancelSyncButton", resourceCulture);
            }
        }
        
        public static string LoginViewErrorText {
            get {
                return ResourceManager.GetString("LoginViewErrorText", resourceCulture);
            }
        }
        
        public static string LoginViewHelpButton {
            get {
                return ResourceManager.GetString("LoginViewHelpButton", resourceCulture);
            }
        }
        
        public static string LoginViewLogo {
            get {
                return ResourceManager.GetString("LoginViewLogo", resourceCulture);
            }
        }
        
        public static string LoginViewPasswordButton {
            get {
                return ResourceManager.GetString("LoginViewPasswordButton", resourceCulture);
            }
        }
        
        public static string LoginViewPasswordTextBox {
            get {
                return ResourceManager.GetString("LoginViewPasswordTextBox", resourceCulture);
            }
        }
        
        public static string LoginViewProgressRing {
            get {
                return ResourceManager.GetString("LoginViewProgressRing", resourceCulture);
            }
        }
        
        public static string LoginViewProjectName {
            get {
                return ResourceManager.GetString("LoginViewProjectName", resourceCulture);
            }
        }
        
        public static string LoginViewSettingsButton {
            get {
                return ResourceManager.GetString("LoginViewSettingsButton", resourceCulture);
            }
        }
        
        public static string LoginViewSwitchProjectButton {
            get {
                return ResourceManager.GetString("LoginViewSwitchProjectButton", resourceCulture);
            }
        }
        
        public static string LoginViewSwitchProjectsButton {
            get {
                return ResourceManager.GetString("LoginViewSwitchProjectsButton", resourceCulture);
            }
        }
        
        public static string LoginViewSyncButton {
            get {
                return ResourceManager.GetString("LoginViewSyncButton", resourceCulture);
            }
        }
        
        public static string LoginViewSyncLastStatusMessage {
            get {
                return ResourceManager.GetString("LoginViewSyncLastStatusMessage", resourceCulture);
            }
        }
        
        public static string LoginViewSyncLogButton {
            get {
                return ResourceManager.GetString("LoginViewSyncLogButton", resourceCulture);
            }
        }
        
        public static string LoginViewSyncStatusSubtitle {
            get {
                return ResourceManager.GetString("LoginViewSyncStatusSubtitle", resourceCulture);
            }
        }
        
        public static string LoginViewSyncStatusTitle {
            get {
                return ResourceManager.GetString("LoginViewSyncStatusTitle", resourceCulture);
            }
        }
        
        public static string LoginViewUserList {
            get {
                return ResourceManager.GetString("LoginViewUserList", resourceCulture);
            }
        }
        
        public static string LoginViewUtilitiesButton {
            get {
                return ResourceManager.GetString("LoginViewUtilitiesButton", resourceCulture);
            }
        }
        
        public static string LogoutButton {
            get {
                return ResourceManager.GetString("LogoutButton", resourceCulture);
            }
        }
        
        public static string MainViewActionBanner {
            get {
                return ResourceManager.GetString("MainViewActionBanner", resourceCulture);
            }
        }
        
        public static string MainViewActionBannerCancelButton {
            get {
                return ResourceManager.GetString("MainViewActionBannerCancelButton", resourceCulture);
            }
        }
        
        public static string MainViewActionPanel {
            get {
                return ResourceManager.GetString("MainViewActionPanel", resourceCulture);
            }
        }
        
        public static string MainViewFilterButton {
            get {
                return ResourceManager.GetString("MainViewFilterButton", resourceCulture);
            }
        }
        
        public static string MainViewListViewButton {
            get {
                return ResourceManager.GetString("MainViewListViewButton", resourceCulture);
            }
        }
        
        public static string MainViewLocationViewButton {
            get {
                return ResourceManager.GetString("MainViewLocationViewButton", resourceCulture);
            }
        }
        
        public static string MainViewPlanViewButton {
            get {
                return ResourceManager.GetString("MainViewPlanViewButton", resourceCulture);
            }
        }
        
        public static string MainViewShowActionPanelButton {
            get {
                return ResourceManager.GetString("MainViewShowActionPanelButton", resourceCulture);
            }
        }
        
        public static string NewDraggablePoiMarker {
            get {
                return ResourceManager.GetString("NewDraggablePoiMarker", resourceCulture);
            }
        }
        
        public static string NewProjectButton {
            get {
                return ResourceManager.GetString("NewProjectButton", resourceCulture);
            }
        }
        
        public static string NextPageButton {
            get {
                return ResourceManager.GetString("NextPageButton", resourceCulture);
            }
        }
        
        public static string NotNumericErrorText {
            get {
                return ResourceManager.GetString("NotNumericErrorText", resourceCulture);
            }
        }
        
        public static string OpenSourceLink {
            get {
                return ResourceManager.GetString("OpenSourceLink", resourceCulture);
            }
        }
        
        public static string PageGoButton {
            get {
                return ResourceManager.GetString("PageGoButton", resourceCulture);
            }
        }
        
        public static string PageNumberInput {
            get {
                return ResourceManager.GetString("PageNumberInput", resourceCulture);
            }
        }
        
        public static string PasscodeEntryField {
            get {
                return ResourceManager.GetString("PasscodeEntryField", resourceCulture);
            }
        }
        
        public static string PdfBackButton {
            get {
                return ResourceManager.GetString("PdfBackButton", resourceCulture);
            }
        }
        
        public static string PdfButton {
            get {
                return ResourceManager.GetString("PdfButton", resourceCulture);
            }
        }
        
        public static string PdfErrorMessage {
            get {
                return ResourceManager.GetString("PdfErrorMessage", resourceCulture);
            }
        }
        
        public static string PdfPrintButton {
            get {
                return ResourceManager.GetString("PdfPrintButton", resourceCulture);
            }
        }
        
        public static string PdfShareButton {
            get {
                return ResourceManager.GetString("PdfShareButton", resourceCulture);
            }
        }
        
        public static string PdfTitle {
            get {
                return ResourceManager.GetString("PdfTitle", resourceCulture);
            }
        }
        
        public static string PhotoAnnotateButton {
            get {
                return ResourceManager.GetString("PhotoAnnotateButton", resourceCulture);
            }
        }
        
        public static string PhotoAnnotateView {
            get {
                return ResourceManager.GetString("PhotoAnnotateView", resourceCulture);
            }
        }
        
        public static string PhotoCameraButton {
            get {
                return ResourceManager.GetString("PhotoCameraButton", resourceCulture);
            }
        }
        
        public static string PhotoEmptyMessage {
            get {
                return ResourceManager.GetString("PhotoEmptyMessage", resourceCulture);
            }
        }
        
        public static string PhotoGalleryButton {
            get {
                return ResourceManager.GetString("PhotoGalleryButton", resourceCulture);
            }
        }
        
        public static string PhotoThumbnail {
            get {
                return ResourceManager.GetString("PhotoThumbnail", resourceCulture);
            }
        }
        
        public static string PlanViewZoomInButton {
            get {
                return ResourceManager.GetString("PlanViewZoomInButton", resourceCulture);
            }
        }
        
        public static string PlanViewZoomOutButton {
            get {
                return ResourceManager.GetString("PlanViewZoomOutButton", resourceCulture);
            }
        }
        
        public static string PoiList {
            get {
                return ResourceManager.GetString("PoiList", resourceCulture);
            }
        }
        
        public static string PoiListAddButton {
            get {
                return ResourceManager.GetString("PoiListAddButton", resourceCulture);
            }
        }
        
        public static string PoiListBackButton {
            get {
                return ResourceManager.GetString("PoiListBackButton", resourceCulture);
            }
        }
        
        public static string PoiListEditButton {
            get {
                return ResourceManager.GetString("PoiListEditButton", resourceCulture);
            }
        }
        
        public static string PoiListEmpty {
            get {
                return ResourceManager.GetString("PoiListEmpty", resourceCulture);
            }
        }
        
        public static string PoiListItem {
            get {
                return ResourceManager.GetString("PoiListItem", resourceCulture);
            }
        }
        
        public static string PoiListItemSubTitle {
            get {
                return ResourceManager.GetString("PoiListItemSubTitle", resourceCulture);
            }
        }
        
        public static string PoiListItemTitle {
            get {
                return ResourceManager.GetString("PoiListItemTitle", resourceCulture);
            }
        }
        
        public static string PoiListItemWorkFlow {
            get {
                return ResourceManager.GetString("PoiListItemWorkFlow", resourceCulture);
            }
        }
        
        public static string PoiListSubTitle {
            get {
                return ResourceManager.GetString("PoiListSubTitle", resourceCulture);
            }
        }
        
        public static string PoiListTitle {
            get {
                return ResourceManager.GetString("PoiListTitle", resourceCulture);
            }
        }
        
        public static string PoiMarker {
            get {
                return ResourceManager.GetString("PoiMarker", resourceCulture);
            }
        }
        
        public static string PopUpControllerBackButton {
            get {
                return ResourceManager.GetString("PopUpControllerBackButton", resourceCulture);
            }
        }
        
        public static string PopUpControllerExitButton {
            get {
                return ResourceManager.GetString("PopUpControllerExitButton", resourceCulture);
            }
        }
        
        public static string PreviousPageButton {
            get {
                return ResourceManager.GetString("PreviousPageButton", resourceCulture);
            }
        }
        
        public static string PrivacyPolicyLink {
            get {
                return ResourceManager.GetString("PrivacyPolicyLink", resourceCulture);
            }
        }
        
        public static string ProcessList {
            get {
                return ResourceManager.GetString("ProcessList", resourceCulture);
            }
        }
        
        public static string ProcessListBackButton {
            get {
                return ResourceManager.GetString("ProcessListBackButton", resourceCulture);
            }
        }
        
        public static string ProcessListEmpty {
            get {
                return ResourceManager.GetString("ProcessListEmpty", resourceCulture);
            }
        }
        
        public static string ProcessListItemSubtitle {
            get {
                return ResourceManager.GetString("ProcessListItemSubtitle", resourceCulture);
            }
        }
        
        public static string ProcessListItemTitle {
            get {
                return ResourceManager.GetString("ProcessListItemTitle", resourceCulture);
            }
        }
        
        public static string ProcessListSubtitle {
            get {
                return ResourceManager.GetString("ProcessListSubtitle", resourceCulture);
            }
        }
        
        public static string ProcessListTitle {
            get {
                return ResourceManager.GetString("ProcessListTitle", resourceCulture);
            }
        }
        
        public static string ProcessTaskGroupListItemTitle {
            get {
                return ResourceManager.GetString("ProcessTaskGroupListItemTitle", resourceCulture);
            }
        }
        
        public static string ProcessTaskList {
            get {
                return ResourceManager.GetString("ProcessTaskList", resourceCulture);
            }
        }
        
        public static string ProcessTaskListBackButton {
            get {
                return ResourceManager.GetString("ProcessTaskListBackButton", resourceCulture);
            }
        }
        
        public static string ProcessTaskListEmpty {
            get {
                return ResourceManager.GetString("ProcessTaskListEmpty", resourceCulture);
            }
        }
        
        public static string ProcessTaskListItemSubtitle {
            get {
                return ResourceManager.GetString("ProcessTaskListItemSubtitle", resourceCulture);
            }
        }
        
        public static string ProcessTaskListItemTitle {
            get {
                return ResourceManager.GetString("ProcessTaskListItemTitle", resourceCulture);
            }
        }
        
        public static string ProcessTaskListItemWorkFlow {
            get {
                return ResourceManager.GetString("ProcessTaskListItemWorkFlow", resourceCulture);
            }
        }
        
        public static string ProcessTaskListSubtitle {
            get {
                return ResourceManager.GetString("ProcessTaskListSubtitle", resourceCulture);
            }
        }
        
        public static string ProcessTaskListTitle {
            get {
                return ResourceManager.GetString("ProcessTaskListTitle", resourceCulture);
            }
        }
        
        public static string ProjectListDeleteButton {
            get {
                return ResourceManager.GetString("ProjectListDeleteButton", resourceCulture);
            }
        }
        
        public static string ProjectListDownloadButton {
            get {
                return ResourceManager.GetString("ProjectListDownloadButton", resourceCulture);
            }
        }
        
        public static string ProjectListItemSelectedIndicator {
            get {
                return ResourceManager.GetString("ProjectListItemSelectedIndicator", resourceCulture);
            }
        }
        
        public static string ProjectListItemSubtitle {
            get {
                return ResourceManager.GetString("ProjectListItemSubtitle", resourceCulture);
            }
        }
        
        public static string ProjectListItemTitle {
            get {
                return ResourceManager.GetString("ProjectListItemTitle", resourceCulture);
            }
        }
        
        public static string ProjectListTitle {
            get {
                return ResourceManager.GetString("ProjectListTitle", resourceCulture);
            }
        }
        
        public static string ProjectListView {
            get {
                return ResourceManager.GetString("ProjectListView", resourceCulture);
            }
        }
        
        public static string ProjectSelectionListEmpty {
            get {
                return ResourceManager.GetString("ProjectSelectionListEmpty", resourceCulture);
            }
        }
        
        public static string ProjectSelectionLoadingIndicator {
            get {
                return ResourceManager.GetString("ProjectSelectionLoadingIndicator", resourceCulture);
            }
        }
        
        public static string ProjectSelectionStorageBar {
            get {
                return ResourceManager.GetString("ProjectSelectionStorageBar", resourceCulture);
            }
        }
        
        public static string ProjectSelectionTitle {
            get {
                return ResourceManager.GetString("ProjectSelectionTitle", resourceCulture);
            }
        }
        
        public static string RecentTaskListDetailsButton {
            get {
                return ResourceManager.GetString("RecentTaskListDetailsButton", resourceCulture);
            }
        }
        
        public static string RecentTaskListLibraryButton {
            get {
                return ResourceManager.GetString("RecentTaskListLibraryButton", resourceCulture);
            }
        }
        
        public static string ScanEnrollmentCodeButton {
            get {
                return ResourceManager.GetString("ScanEnrollmentCodeButton", resourceCulture);
            }
        }
        
        public static string ScanEnrollmentCodeDisabledLabel {
            get {
                return ResourceManager.GetString("ScanEnrollmentCodeDisabledLabel", resourceCulture);
            }
        }
        
        public static string SettingsBackButton {
            get {
                return ResourceManager.GetString("SettingsBackButton", resourceCulture);
            }
        }
        
        public static string ShowCountsSettingCheckbox {
            get {
                return ResourceManager.GetString("ShowCountsSettingCheckbox", resourceCulture);
            }
        }
        
        public static string ShowDuplicatesButton {
            get {
                return ResourceManager.GetString("ShowDuplicatesButton", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonButton {
            get {
                return ResourceManager.GetString("SignatureAddPersonButton", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonForenameText {
            get {
                return ResourceManager.GetString("SignatureAddPersonForenameText", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonJobTitleErrorMessage {
            get {
                return ResourceManager.GetString("SignatureAddPersonJobTitleErrorMessage", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonJobTitleText {
            get {
                return ResourceManager.GetString("SignatureAddPersonJobTitleText", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonNameErrorMessage {
            get {
                return ResourceManager.GetString("SignatureAddPersonNameErrorMessage", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonOrganisationErrorMessage {
            get {
                return ResourceManager.GetString("SignatureAddPersonOrganisationErrorMessage", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonOrganisationPicker {
            get {
                return ResourceManager.GetString("SignatureAddPersonOrganisationPicker", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonSaveButton {
            get {
                return ResourceManager.GetString("SignatureAddPersonSaveButton", resourceCulture);
            }
        }
        
        public static string SignatureAddPersonSurnameText {
            get {
                return ResourceManager.GetString("SignatureAddPersonSurnameText", resourceCulture);
            }
        }
        
        public static string SignatureCanvas {
            get {
                return ResourceManager.GetString("SignatureCanvas", resourceCulture);
            }
        }
        
        public static string SignatureClearButton {
            get {
                return ResourceManager.GetString("SignatureClearButton", resourceCulture);
            }
        }
        
        public static string SignatureControl {
            get {
                return ResourceManager.GetString("SignatureControl", resourceCulture);
            }
        }
        
        public static string SignatureEditButton {
            get {
                return ResourceManager.GetString("SignatureEditButton", resourceCulture);
            }
        }
        
        public static string SignatureEmptyMessage {
            get {
                return ResourceManager.GetString("SignatureEmptyMessage", resourceCulture);
            }
        }
        
        public static string SignatureImage {
            get {
                return ResourceManager.GetString("SignatureImage", resourceCulture);
            }
        }
        
        public static string SignatureOrganisation {
            get {
                return ResourceManager.GetString("SignatureOrganisation", resourceCulture);
            }
        }
        
        public static string SignatureOrganisationPicker {
            get {
                return ResourceManager.GetString("SignatureOrganisationPicker", resourceCulture);
            }
        }
        
        public static string SignaturePerson {
            get {
                return ResourceManager.GetString("SignaturePerson", resourceCulture);
            }
        }
        
        public static string SignaturePersonPicker {
            get {
                return ResourceManager.GetString("SignaturePersonPicker", resourceCulture);
            }
        }
        
        public static string SignaturePopup {
            get {
                return ResourceManager.GetString("SignaturePopup", resourceCulture);
            }
        }
        
        public static string SignaturePopupAddSignatoryButton {
            get {
                return ResourceManager.GetString("SignaturePopupAddSignatoryButton", resourceCulture);
            }
        }
        
        public static string SignaturePopupBackButton {
            get {
                return ResourceManager.GetString("SignaturePopupBackButton", resourceCulture);
            }
        }
        
        public static string SignaturePopupRemoveSignatoryButton {
            get {
                return ResourceManager.GetString("SignaturePopupRemoveSignatoryButton", resourceCulture);
            }
        }
        
        public static string SignaturePopupSaveButton {
            get {
                return ResourceManager.GetString("SignaturePopupSaveButton", resourceCulture);
            }
        }
        
        public static string SignaturePopupTitle {
            get {
                return ResourceManager.GetString("SignaturePopupTitle", resourceCulture);
            }
        }
        
        public static string SignatureSignButton {
            get {
                return ResourceManager.GetString("SignatureSignButton", resourceCulture);
            }
        }
        
        public static string SnapShotButton {
            get {
                return ResourceManager.GetString("SnapShotButton", resourceCulture);
            }
        }
        
        public static string StorageStatsLabel {
            get {
                return ResourceManager.GetString("StorageStatsLabel", resourceCulture);
            }
        }
        
        public static string SuccessGrowl {
            get {
                return ResourceManager.GetString("SuccessGrowl", resourceCulture);
            }
        }
        
        public static string SummaryActionPanelWorkflow {
            get {
                return ResourceManager.GetString("SummaryActionPanelWorkflow", resourceCulture);
            }
        }
        
        public static string SyncSettingsDeviceField {
            get {
                return ResourceManager.GetString("SyncSettingsDeviceField", resourceCulture);
            }
        }
        
        public static string SyncSettingsPasswordField {
            get {
                return ResourceManager.GetString("SyncSettingsPasswordField", resourceCulture);
            }
        }
        
        public static string SyncSettingsSaveButton {
            get {
                return ResourceManager.GetString("SyncSettingsSaveButton", resourceCulture);
            }
        }
        
        public static string SyncSettingsServerField {
            get {
                return ResourceManager.GetString("SyncSettingsServerField", resourceCulture);
            }
        }
        
        public static string SyncSettingsServerSelector {
            get {
                return ResourceManager.GetString("SyncSettingsServerSelector", resourceCulture);
            }
        }
        
        public static string TaskDetailsActualFinishField {
            get {
                return ResourceManager.GetString("TaskDetailsActualFinishField", resourceCulture);
            }
        }
        
        public static string TaskDetailsActualStartField {
            get {
                return ResourceManager.GetString("TaskDetailsActualStartField", resourceCulture);
            }
        }
        
        public static string TaskDetailsAddChildFormButton {
            get {
                return ResourceManager.GetString("TaskDetailsAddChildFormButton", resourceCulture);
            }
        }
        
        public static string TaskDetailsAddChildTaskButton {
            get {
                return ResourceManager.GetString("TaskDetailsAddChildTaskButton", resourceCulture);
            }
        }
        
        public static string TaskDetailsBackButton {
            get {
                return ResourceManager.GetString("TaskDetailsBackButton", resourceCulture);
            }
        }
        
        public static string TaskDetailsCausedByField {
            get {
                return ResourceManager.GetString("TaskDetailsCausedByField", resourceCulture);
            }
        }
        
        public static string TaskDetailsCauseField {
            get {
                return ResourceManager.GetString("TaskDetailsCauseField", resourceCulture);
            }
        }
        
        public static string TaskDetailsChildFormList {
            get {
                return ResourceManager.GetString("TaskDetailsChildFormList", resourceCulture);
            }
        }
        
        public static string TaskDetailsChildFormListEmpty {
            get {
                return ResourceManager.GetString("TaskDetailsChildFormListEmpty", resourceCulture);
            }
        }
        
        public static string TaskDetailsChildTaskList {
            get {
                return ResourceManager.GetString("TaskDetailsChildTaskList", resourceCulture);
            }
        }
        
        public static string TaskDetailsChildTaskListEmpty {
            get {
                return ResourceManager.GetString("TaskDetailsChildTaskListEmpty", resourceCulture);
            }
        }
        
        public static string TaskDetailsCommentAddButton {
            get {
                return ResourceManager.GetString("TaskDetailsCommentAddButton", resourceCulture);
            }
        }
        
        public static string TaskDetailsCommentList {
            get {
                return ResourceManager.GetString("TaskDetailsCommentList", resourceCulture);
            }
        }
        
        public static string TaskDetailsCommentText {
            get {
                return ResourceManager.GetString("TaskDetailsCommentText", resourceCulture);
            }
        }
        
        public static string TaskDetailsCopyButton {
            get {
                return ResourceManager.GetString("TaskDetailsCopyButton", resourceCulture);
            }
        }
        
        public static string TaskDetailsCostField {
            get {
                return ResourceManager.GetString("TaskDetailsCostField", resourceCulture);
            }
        }
        
        public static string TaskDetailsDescriptionField {
            get {
                return ResourceManager.GetString("TaskDetailsDescriptionField", resourceCulture);
            }
        }
        
        public static string TaskDetailsDocumentList {
            get {
                return ResourceManager.GetString("TaskDetailsDocumentList", resourceCulture);
            }
        }
        
        public static string TaskDetailsField {
            get {
                return ResourceManager.GetString("TaskDetailsField", resourceCulture);
            }
        }
        
        public static string TaskDetailsGpsField {
            get {
                return ResourceManager.GetString("TaskDetailsGpsField", resourceCulture);
            }
        }
        
        public static string TaskDetailsIssuedToOrganisationField {
            get {
                return ResourceManager.GetString("TaskDetailsIssuedToOrganisationField", resourceCulture);
            }
        }
        
        public static string TaskDetailsIssuedToUserField {
            get {
                return ResourceManager.GetString("TaskDetailsIssuedToUserField", resourceCulture);
            }
        }
        
        public static string TaskDetailsLocationDescriptionField {
            get {
                return ResourceManager.GetString("TaskDetailsLocationDescriptionField", resourceCulture);
            }
        }
        
        public static string TaskDetailsLocationSelectionField {
            get {
                return ResourceManager.GetString("TaskDetailsLocationSelectionField", resourceCulture);
            }
        }
        
        public static string TaskDetailsMoveButton {
            get {
                return ResourceManager.GetString("TaskDetailsMoveButton", resourceCulture);
            }
        }
        
        public static string TaskDetailsPackageField {
            get {
                return ResourceManager.GetString("TaskDetailsPackageField", resourceCulture);
            }
        }
        
        public static string TaskDetailsParentFormIdButton {
            get {
                return ResourceManager.GetString("TaskDetailsParentFormIdButton", resourceCulture);
            }
        }
        
        public static string TaskDetailsPercentageCompleteField {
            get {
                return ResourceManager.GetString("TaskDetailsPercentageCompleteField", resourceCulture);
            }
        }
        
        public static string TaskDetailsPriorityField {
            get {
                return ResourceManager.GetString("TaskDetailsPriorityField", resourceCulture);
            }
        }
        
        public static string TaskDetailsProgressRing {
            get {
                return ResourceManager.GetString("TaskDetailsProgressRing", resourceCulture);
            }
        }
        
        public static string TaskDetailsReadOnlyNotice {
            get {
                return ResourceManager.GetString("TaskDetailsReadOnlyNotice", resourceCulture);
            }
        }
        
        public static string TaskDetailsRemainingDurationField {
            get {
                return ResourceManager.GetString("TaskDetailsRemainingDurationField", resourceCulture);
            }
        }
        
        public static string TaskDetailsResolutionField {
            get {
                return ResourceManager.GetString("TaskDetailsResolutionField", resourceCulture);
            }
        }
        
        public static string TaskDetailsSaveButton {
            get {
                return ResourceManager.GetString("TaskDetailsSaveButton", resourceCulture);
            }
        }
        
        public static string TaskDetailsSaveToLibraryCheckbox {
            get {
                return ResourceManager.GetString("TaskDetailsSaveToLibraryCheckbox", resourceCulture);
            }
        }
        
        public static string TaskDetailsSaveToLibraryField {
            get {
                return ResourceManager.GetString("TaskDetailsSaveToLibraryField", resourceCulture);
            }
        }
        
        public static string TaskDetailsScoreField {
            get {
                return ResourceManager.GetString("TaskDetailsScoreField", resourceCulture);
            }
        }
        
        public static string TaskDetailsScrollView {
            get {
                return ResourceManager.GetString("TaskDetailsScrollView", resourceCulture);
            }
        }
        
        public static string TaskDetailsSubtitle {
            get {
                return ResourceManager.GetString("TaskDetailsSubtitle", resourceCulture);
            }
        }
        
        public static string TaskDetailsTargetFinishField {
            get {
                return ResourceManager.GetString("TaskDetailsTargetFinishField", resourceCulture);
            }
        }
        
        public static string TaskDetailsTargetStartField {
            get {
                return ResourceManager.GetString("TaskDetailsTargetStartField", resourceCulture);
            }
        }
        
        public static string TaskDetailsTaskTypeField {
            get {
                return ResourceManager.GetString("TaskDetailsTaskTypeField", resourceCulture);
            }
        }
        
        public static string TaskDetailsTitle {
            get {
                return ResourceManager.GetString("TaskDetailsTitle", resourceCulture);
            }
        }
        
        public static string TaskDetailsWorkFlowField {
            get {
                return ResourceManager.GetString("TaskDetailsWorkFlowField", resourceCulture);
            }
        }
        
        public static string TermsOfUse {
            get {
                return ResourceManager.GetString("TermsOfUse", resourceCulture);
            }
        }
        
        public static string TextItemList {
            get {
                return ResourceManager.GetString("TextItemList", resourceCulture);
            }
        }
        
        public static string TextItemListBackButton {
            get {
                return ResourceManager.GetString("TextItemListBackButton", resourceCulture);
            }
        }
        
        public static string TextItemListEmpty {
            get {
                return ResourceManager.GetString("TextItemListEmpty", resourceCulture);
            }
        }
        
        public static string TextItemListItemText {
            get {
                return ResourceManager.GetString("TextItemListItemText", resourceCulture);
            }
        }
        
        public static string TextItemListSearchBox {
            get {
                return ResourceManager.GetString("TextItemListSearchBox", resourceCulture);
            }
        }
        
        public static string TextItemListSubtitle {
            get {
                return ResourceManager.GetString("TextItemListSubtitle", resourceCulture);
            }
        }
        
        public static string TextItemListTitle {
            get {
                return ResourceManager.GetString("TextItemListTitle", resourceCulture);
            }
        }
        
        public static string TimePicker {
            get {
                return ResourceManager.GetString("TimePicker", resourceCulture);
            }
        }
        
        public static string ToggleApplicable {
            get {
                return ResourceManager.GetString("ToggleApplicable", resourceCulture);
            }
        }
        
        public static string WarningGrowl {
            get {
                return ResourceManager.GetString("WarningGrowl", resourceCulture);
            }
        }
        
        public static string WorkFlowControl {
            get {
                return ResourceManager.GetString("WorkFlowControl", resourceCulture);
            }
        }
        
        public static string WorkFlowTemplateDetailList {
            get {
                return ResourceManager.GetString("WorkFlowTemplateDetailList", resourceCulture);
            }
        }
        
        public static string WorkFlowTemplateDetailListItemText {
            get {
                return ResourceManager.GetString("WorkFlowTemplateDetailListItemText", resourceCulture);
            }
        }
    }
}
