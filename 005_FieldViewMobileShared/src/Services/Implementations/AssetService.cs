/*
 * Reads and writes asset rows of tbl_GEO_Element through BaseService's query helpers. Both asset
 * reads share one column list from GetAssetProjection, joined to the element's current workflow
 * and its template detail, so each Asset carries workflow description, colour and a child count.
 * SaveAssetAsync turns an Asset into column/value strings with the nested
 * AssetContentValuesBuilder and writes them with one Update keyed on ElementID. The duplicate
 * checks, the lowest ElementID lookup and the nearest type 1 ancestor lookup are separate single
 * queries.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;
using FieldViewMobile.Shared.Telemetry;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class AssetService : BaseService, IAssetService
    {
        public Task<Asset> GetAssetAsync(long elementId)
        {
            // Left joins keep assets that have no current workflow; their workflow columns come
            // back null instead of the row being dropped.
            var sql = @"
                SELECT " + GetAssetProjection() + @"
                FROM tbl_GEO_Element
                LEFT JOIN tbl_WKF_WorkFlow ON tbl_GEO_Element.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                WHERE ElementID = ?";

            return GetItemAsync<Asset>(sql, elementId);
        }

        public Task<List<Asset>> GetChildAssetsAsync(long parentElementId, Filter filter)
        {
            // The filter text is placed directly in front of the ElementTypeID condition with no
            // joining AND, so FilterBuilder's output must be empty or end with its own connective.
            var filterQuery = FilterBuilder.GetAssetFilters(filter);
            // Only type 2 rows under the given parent are returned, ordered by SortOrder and then
            // by Description ignoring case, so "pump" and "Pump" sort next to each other.
            var sql = $@"
                SELECT {GetAssetProjection()}
                FROM tbl_GEO_Element
                LEFT JOIN tbl_WKF_WorkFlow ON tbl_GEO_Element.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                WHERE {filterQuery}
                tbl_GEO_Element.ElementTypeID = 2
                AND tbl_GEO_Element.ParentID = ?
                ORDER BY tbl_GEO_Element.SortOrder ASC, tbl_GEO_Element.Description COLLATE NOCASE ASC";

            return QueryAsync<Asset>(sql, parentElementId);
        }

        /// <summary>
        /// Column list shared by both asset reads. Aliases map workflow columns onto Asset's
        /// WorkFlowID, WorkFlowDescription and WorkFlowColour, and the correlated subquery counts
        /// each row's direct type 2 children as ChildCount. It needs both workflow tables joined
        /// under their own names.
        /// </summary>
        private static string GetAssetProjection()
        {
            return @"
                tbl_GEO_Element.ElementID, 
                tbl_GEO_Element.Description, 
                tbl_GEO_Element.ParentID, 
                tbl_GEO_Element.ElementTypeID, 
                tbl_GEO_Element.Quantity,
                tbl_GEO_Element.CurrentWorkflowID as WorkFlowID,
                tbl_GEO_Element.Quantity, 
                tbl_GEO_Element.ElementCode, 
                tbl_GEO_Element.ExpiryDate, 
                tbl_GEO_Element.Barcode, 
                tbl_GEO_Element.ElementModelNo,  
                tbl_GEO_Element.DrawingNo, 
                tbl_GEO_Element.ResponsiblePersonID, 
                tbl_GEO_Element.ResponsibleOrganisationID, 
                tbl_GEO_Element.ElementClassificationID,
                tbl_GEO_Element.Path,
                tbl_GEO_Element.ReversePath,
                tbl_WKF_WorkFlowTemplateDetail.Description as WorkFlowDescription,                 
                tbl_WKF_WorkFlowTemplateDetail.Colour as WorkFlowColour, 
                tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateID, 
                tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID,
                (
                    SELECT COUNT(*) 
                    FROM tbl_GEO_Element Children 
                    WHERE Children.ParentID = tbl_GEO_Element.ElementID 
                    AND Children.ElementTypeID = 2
                ) AS ChildCount ";
        }

        public Task<List<ElementClassification>> GetElementClassificationsAsync()
        {
            var sql = @"
                SELECT ElementClassificationID, Description
                FROM tbl_GEO_ElementClassification
                ORDER BY Description COLLATE NOCASE ASC";

            return QueryAsync<ElementClassification>(sql);
        }

        /// <summary>
        /// New and existing assets go through the same Update keyed on ElementID; isUpdate only
        /// decides whether placement and ownership columns are written, so an update never changes
        /// ProjectID, ParentID, Path or SortOrder.
        /// </summary>
        public async Task<OperationResult<Asset>> SaveAssetAsync(Asset asset, bool isUpdate)
        {
            // AddValueOrNull stores NULL for a numeric zero or an empty string, so a Quantity of 0
            // is saved as NULL; AddValue always writes the converted text, including for the
            // flags.
            var valuesBuilder = new AssetContentValuesBuilder()
                .AddValueOrNull("Description", asset.Description)
                .AddValueOrNull("ElementClassificationID", asset.ElementClassificationID)
                .AddValueOrNull("Quantity", asset.Quantity)
                .AddValueOrNull("ElementCode", asset.ElementCode)
                .AddValueOrNull("Barcode", asset.Barcode)
                .AddValueOrNull("ExpiryDate", asset.ExpiryDate)
                .AddValueOrNull("ResponsibleOrganisationID", asset.ResponsibleOrganisationID)
                .AddValueOrNull("ResponsiblePersonID", asset.ResponsiblePersonID)
                .AddValueOrNull("ElementModelNo", asset.ElementModelNo)
                .AddValueOrNull("DrawingNo", asset.DrawingNo)
                .AddValue("HasImage", asset.HasImage)
                .AddValue("HasComment", asset.HasComment)
                .AddValue("CurrentWorkFlowID", asset.WorkFlowID);

            if (!isUpdate)
            {
                // Written only on creation. DeviceRecordPoolDeviceID goes through AddValueOrNull,
                // so a numeric 0 is stored as NULL, which also keeps the row out of
                // GetNewAssetElementIdAsync's selection.
                valuesBuilder
                    .AddValue("ProjectID", asset.ProjectID)
                    .AddValue("ParentID", asset.ParentID)
                    .AddValue("OrganisationID", asset.OrganisationId)
                    .AddValue("SortOrder", asset.SortOrder)
                    .AddValue("Path", asset.Path)
                    .AddValue("ReversePath", asset.ReversePath)
                    .AddValue("ElementTypeID", asset.ElementTypeID)
                    .AddValue("Active", asset.Active)
                    .AddValueOrNull("DeviceRecordPoolDeviceID", asset.DeviceRecordPoolDeviceID);
            }

            var values = valuesBuilder.Values;
            var updated = await Update("tbl_GEO_Element", values, "ElementID = ?", asset.ElementID.ToString(), true);
            // The result wraps the same Asset instance together with whatever Update returned.
            return new OperationResult<Asset>(asset, updated);
        }

        public async Task<bool> DoesDuplicateAssetDescriptionExistAsync(long elementId, long parentElementId, string description)
        {
            // Numbered parameters bind by argument position: ?1 is elementId, ?2 parentElementId,
            // ?3 description. Excluding the asset's own ElementID means re-saving an unchanged
            // name is not reported as a duplicate; rows of any type under the same parent count.
            var sql = @"
                SELECT COUNT(*)
                FROM tbl_GEO_Element
                WHERE ParentID = ?2
                AND ElementID <> ?1
                AND Description = ?3";

            var numRows = await ExecuteScalarAsync<int>(sql, elementId, parentElementId, description);

            return numRows > 0;
        }

        public async Task<bool> DoesDuplicateAssetBarcodeExistAsync(long elementId, string barcode)
        {
            // Unlike the description check, barcodes are compared across the whole table rather
            // than per parent; the asset itself is excluded through ?1.
            var sql = @"
                SELECT COUNT(*)
                FROM tbl_GEO_Element
                WHERE Barcode = ?2
                AND ElementID <> ?1";

            var numRows = await ExecuteScalarAsync<int>(sql, elementId, barcode);
            return numRows > 0;
        }

        public async Task<long> GetNewAssetElementIdAsync()
        {
            // Picks the lowest ElementID among rows whose DeviceRecordPoolDeviceID is neither NULL
            // nor 0.
            var sql = @"
                SELECT ElementID
                FROM tbl_GEO_Element
                WHERE DeviceRecordPoolDeviceID IS NOT NULL
                AND DeviceRecordPoolDeviceID != 0
                ORDER BY ElementID ASC
                LIMIT 1";

            var elementId = await ExecuteScalarAsync<long>(sql);
            return elementId;
        }

        public Task<Element> GetParentLocationOfAsset(long assetElementId)
        {
            // Follows tbl_GEO_ElementTree rows for the asset, keeps ancestors with ElementTypeID 1
            // and takes the one with the smallest Level.
            const string sql = "SELECT tbl_GEO_Element.ElementID as elementId, tbl_GEO_Element.Description as description FROM tbl_GEO_ElementTree INNER JOIN tbl_GEO_Element ON tbl_GEO_Element.ElementID = tbl_GEO_ElementTree.ParentID WHERE tbl_GEO_ElementTree.ElementID = ? AND tbl_GEO_Element.ElementTypeID = 1 ORDER BY Level ASC LIMIT 1";
            return GetItemAsync<Element>(sql, assetElementId);
        }

        /// <summary>
        /// Fluent helper: every method puts one column into Values and returns the same builder, so
        /// the calls chain.
        /// </summary>
        public class AssetContentValuesBuilder
        {
            public readonly ContentValues Values = new();

            public AssetContentValuesBuilder AddValue<T>(string columnName, T value)
            {
                // Convert.ToString turns a null into an empty string, so AddValue never stores
                // NULL.
                var valueString = Convert.ToString(value);
                Values.Put(columnName, valueString);
                return this;
            }

            public AssetContentValuesBuilder AddValueOrNull<T>(string columnName, T value)
            {
                return AddValueOrNull(columnName, value, DefaultEmptyChecker);
            }

            public AssetContentValuesBuilder AddValueOrNull<T>(string columnName, T value, Func<T, bool> isEmpty)
            {
                return AddValueOrDefault(columnName, value, null, isEmpty);
            }

            /// <summary>
            /// isEmpty picks between defaultValueString and the converted value; AddValueOrNull
            /// passes null as the default, which is how NULLs reach the row.
            /// </summary>
            public AssetContentValuesBuilder AddValueOrDefault<T>(string columnName, T value, string defaultValueString, Func<T, bool> isEmpty)
            {
                var valueString = isEmpty(value) ? defaultValueString : Convert.ToString(value);
                Values.Put(columnName, valueString);
                return this;
            }

            public bool DefaultEmptyChecker<T>(T value)
            {
                var valueString = Convert.ToString(value);
                // Numeric types count as empty only when their text is "0"; everything else is
                // empty when its text is null or empty. Example: Quantity 0 gives true, Quantity 5
                // gives false, Description "" gives true.
                return value.IsNumericType() ? valueString == "0" : valueString.IsNullOrEmpty();
            }
        }
    }
}
