/*
 * Builds SQL text for the element hierarchy and runs it through the query helpers inherited from
 * BaseService, mapping rows onto Element and related models. Most reads share the column list from
 * GetElementProjection. That list is joined to the element's current workflow and its template
 * detail, so workflow description and colour come back with each element. Ancestry and subtree
 * lookups go through tbl_GEO_ElementTree, which pairs an element with each ancestor and a Level.
 * GetPathToElement, GetDeepZoomUri and the filtered counts read that table, and BuildElementTree
 * writes rows into it for an element from its parent's rows.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations;

public class ElementService : BaseService, IElementService
{   
    /// <summary>
    /// This is effectively a constants string that contains the base elements of a select from Element.
    /// This way things stay in sync across the queries that use it.
    /// </summary>
    private static string GetElementProjection(bool includeHasPlanField = false, bool locationsOnly = true)
    {
        // This is a correlated subquery on the outer alias E, so every query that uses this
        // projection must alias the element table as E.
        string childCountProjection = @"SELECT COUNT(*) 
                FROM tbl_GEO_Element Children 
                WHERE Children.ParentID = E.ElementID ";

        // ElementTypeID 1 is the type that the locationsOnly filters select, so by default
        // ChildCount counts only children of that type.
        if (locationsOnly)
        {
            childCountProjection += "AND Children.ElementTypeID = 1";
        }

        string elementProjection = @"
                E.ElementID AS ElementID, 
                E.Description AS Description, 
                E.ParentID AS ParentID, 
                E.ElementTypeID AS ElementTypeID, 
                E.Path AS Path,
                E.ReversePath AS ReversePath,
                E.CurrentWorkflowID as WorkFlowID, 
                tbl_WKF_WorkFlowTemplateDetail.Description as WorkFlowDescription,                
                tbl_WKF_WorkFlowTemplateDetail.Colour as WorkFlowColour, 
                tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateID AS WorkFlowTemplateID, 
                tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID AS WorkFlowTemplateDetailID,
                (" + childCountProjection + ") AS ChildCount";

        // HasPlan is 1 in three cases: the element's image has a deep zoom URI, a
        // CalibratedElementImageID is set, or at least one rectangle exists in
        // tbl_GEO_ElementRect. DeepZoomURI comes from tbl_GEO_ElementImage, so any caller that
        // asks for this field must join that table.
        if (includeHasPlanField)
        {
            elementProjection += @", CASE WHEN DeepZoomURI IS NOT NULL THEN 1 
                    WHEN CalibratedElementImageID IS NOT NULL THEN 1
                    WHEN (SELECT 1 FROM tbl_GEO_ElementRect ER WHERE E.ElementID = ER.ElementID) = 1 THEN 1 ELSE 0
                    END AS HasPlan";
        }

        return elementProjection;
    }
    public Task<Element> GetElement(long elementId, bool locationsOnly = false)
    {
        // The projection keeps its default here, so ChildCount counts only type-1 children even
        // when locationsOnly is false.
        string query = $@"SELECT {GetElementProjection(false)}
                FROM tbl_GEO_Element E 
                LEFT JOIN tbl_WKF_WorkFlow ON E.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                WHERE ElementID = ? ";

        if (locationsOnly)
        {
            query += "AND ElementTypeID = 1 ";
        }
        
        query += "ORDER BY E.SortOrder, E.Description";

        return GetItemAsync<Element>(query, elementId);
    }
    public Task<Element> GetElementFromElementImageId(long elementImageId)
    {
        // When several elements share the image, the ORDER BY and LIMIT 1 pick the one with the
        // lowest ElementID.
        string query = $@"SELECT {GetElementProjection(false)}
                FROM tbl_GEO_Element E 
                LEFT JOIN tbl_WKF_WorkFlow ON E.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                WHERE ElementImageID = ?
                ORDER BY ElementID ASC
                LIMIT 1";
        return GetItemAsync<Element>(query, elementImageId);
    }

    public Task<List<Element>> GetPathToElement(long elementId)
    {
        // Joins the tree rows of the given element to the ancestor element rows. Ordering by Level
        // descending lists the furthest ancestor first, since GetDeepZoomUri treats the lowest
        // Level as the nearest.
        string sql = @"SELECT " + GetElementProjection(false) + @" FROM tbl_GEO_Element vGeoElementNode, tbl_GEO_ElementTree, tbl_GEO_Element E 
                LEFT JOIN tbl_WKF_WorkFlow ON E.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                WHERE vGeoElementNode.ElementID = ?
                AND vGeoElementNode.ElementID = tbl_GEO_ElementTree.ElementID 
                AND tbl_GEO_ElementTree.ParentId = E.ElementID
                ORDER BY tbl_GEO_ElementTree.level DESC;";

        return QueryAsync<Element>(sql, elementId);
    }

    public Task<List<Element>> GetChildren(long parentElementId, bool includeHasPlanField = false, bool locationsOnly = true)
    {
        // The same locationsOnly value drives both the ChildCount subquery and the row filter
        // below, so the counts and the rows agree on which types are included.
        string elementProjection = GetElementProjection(includeHasPlanField, locationsOnly);

        // The has plan field is computationally expensive and should only be retrieved when requested.
        string query = "\n                SELECT " + elementProjection + "\n                FROM tbl_GEO_Element E ";

        // The HasPlan expression in the projection reads DeepZoomURI, which only this join
        // supplies, so the join is added exactly when that field is requested.
        if (includeHasPlanField)
        {
            query += @"LEFT JOIN tbl_GEO_ElementImage ON E.ElementImageID = tbl_GEO_ElementImage.elementImageID ";
        }
        
        query += @"
                LEFT JOIN tbl_WKF_WorkFlow ON E.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID
                WHERE E.ParentID = ? ";

        if (locationsOnly)
        {
            query += "AND E.ElementTypeID = 1 ";
        }

        query += "ORDER BY E.SortOrder ASC, E.Description ASC";
        
        return QueryAsync<Element>(query, parentElementId);
    }

    public async Task<Element> GetElementWithFilteredCounts(long elementId, Filter filter)
    {
        // GetElementsWithFilteredCounts returns only ElementTypeID 1 rows, so for an id that
        // matches no such row the list is empty and First throws InvalidOperationException.
        string whereClause = "E.ElementID = " + elementId;
        List<Element> children = await GetElementsWithFilteredCounts(filter, whereClause);            
        return children.First();
    }    
    
    public Task<List<Element>> GetChildrenWithFilteredCounts(long parentElementId, Filter filter)
    {
        // The id is appended as a number literal into the WHERE clause that
        // GetElementsWithFilteredCounts builds.
        string whereClause = "E.ParentID = " + parentElementId;
        return GetElementsWithFilteredCounts(filter, whereClause);
    }

    private Task<List<Element>> GetElementsWithFilteredCounts(Filter filter, string whereClause)
    {
        // HasPlan is requested here because the main FROM below joins tbl_GEO_ElementImage. Each
        // count block that follows ends with a comma except the last one, AssetCount, which sits
        // directly before FROM.
        string countsQuery = "SELECT " + GetElementProjection(true) + ", ";
        
        // A category is counted when no filter is applied or that category is enabled. Otherwise a
        // literal 0 keeps the column present, so the Element mapping still gets a value.
        if(!filter.IsFilterApplied || filter.IsTasksEnabled) {
            countsQuery += @" (SELECT COUNT(*) AS TaskCount FROM tbl_TSK_Task                    
                    LEFT JOIN tbl_ORG_Package ON tbl_TSK_Task.PackageID = tbl_ORG_Package.PackageID
                    LEFT JOIN tbl_TSK_Priority ON tbl_TSK_Task.PriorityID = tbl_TSK_Priority.PriorityID ";
            // No WHERE is written before this text, unlike in the form block, so the fixed
            // conditions follow directly on whatever GetTaskFilters returns.
            countsQuery += FilterBuilder.GetTaskFilters(filter, true);
            // The innermost subquery walks tbl_GEO_ElementTree from E to each element recorded
            // under it, so tasks anywhere in E's subtree are counted and not just those on E.
            // Tasks whose Right is 0 or whose TaskTypeID is 750 are left out.
            countsQuery += @" tbl_TSK_Task.Right != 0 AND tbl_TSK_Task.TaskTypeID != 750 AND tbl_TSK_Task.ElementID IN 
                    ( 
                    SELECT ElementID from tbl_TSK_Task 
                    Where tbl_TSK_Task.ElementID IN
                    ( 
                    SELECT c.ElementID 
                    From tbl_GEO_Element n, tbl_GEO_ElementTree t, tbl_GEO_Element c 
                    WHERE n.ElementID=E.ElementID 
                    AND n.ElementID = t.ParentID 
                    AND t.ElementID = c.ElementID 
                    ) 
                    )) AS [TaskCount], ";
        } 
        else {
            countsQuery += " 0 AS [TaskCount], ";
        }

        if(!filter.IsFilterApplied || filter.IsFormsEnabled) {     
            countsQuery += @" (SELECT COUNT(*) AS FormCount FROM tbl_FRM_Form 
                    LEFT JOIN tbl_WKF_WorkFlow ON tbl_FRM_Form.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                    LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                    LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_Form.FormTemplateID = tbl_FRM_FormTemplate.FormTemplateID
                    WHERE ";
            countsQuery += FilterBuilder.GetFormFilters(filter, true);
            // Forms are counted across E's subtree in the same way, leaving out those whose Right
            // is 0.
            countsQuery += @" tbl_FRM_Form.Right != 0 AND tbl_FRM_Form.ElementID IN
                    ( 
                    SELECT c.ElementID 
                    FROM tbl_GEO_Element n, tbl_GEO_ElementTree t, tbl_GEO_Element c 
                    WHERE n.ElementID = E.ElementID 
                    AND n.ElementID = t.ParentID 
                    AND t.ElementID = c.ElementID 
                    ) 
                    ) AS [FormCount], ";
        } else {
            countsQuery += " 0 AS [FormCount], ";
        }

        if(!filter.IsFilterApplied || filter.IsProcessesEnabled) {
            var processFilters = FilterBuilder.GetProcessFilters(filter, true);
            
            var processIssuedToUserPersonIdFilter = "";
            // When a person id is set, a process on an element counts only if at least one of its
            // process tasks on that same element is issued to that person. The id goes through
            // EscapeQuotes because it is placed inside a quoted SQL literal.
            if (!string.IsNullOrEmpty(filter.ProcessIssuedToUserPersonId))
            {
                processIssuedToUserPersonIdFilter =
                    " AND (SELECT COUNT(*) FROM tbl_TSK_ProcessTasks PT WHERE PT.ProcessID = EP.ProcessID AND PT.ElementID = EP.ElementID AND PT.IssuedToUserPersonID = '" +
                    FilterBuilder.EscapeQuotes(filter.ProcessIssuedToUserPersonId) + "') > 0";
            }
            
            // Counts element-process links in E's subtree whose process is the top-level process
            // of a template that passes the process filters and has a nonzero Right.
            countsQuery += $@"
                    (
                        SELECT COUNT(*)
                        FROM tbl_PRJ_ElementProcess EP
                        WHERE ProcessID IN
                        (
                            SELECT tbl_TSK_ProcessTemplate.TopLevelProcessID
                            FROM tbl_TSK_ProcessTemplate
                            LEFT JOIN tbl_ORG_Package ON tbl_TSK_ProcessTemplate.PackageID = tbl_ORG_Package.PackageID
                            WHERE {processFilters} 
                            tbl_TSK_ProcessTemplate.Right != 0
                        )
                        AND EP.ElementID IN
                        (
                            SELECT c.ElementID 
                            FROM tbl_GEO_Element n, tbl_GEO_ElementTree t, tbl_GEO_Element c 
                            WHERE n.ElementID=E.ElementID 
                            AND n.ElementID = t.ParentID
                            AND t.ElementID = c.ElementID 
                        )
                        {processIssuedToUserPersonIdFilter}
                    ) AS [ProcessCount], ";
        } else {
            countsQuery += " 0 AS [ProcessCount], ";
        }
       
        if(!filter.IsFilterApplied || filter.IsAssetsEnabled) {
            // Counts type-2 elements in E's subtree that pass the asset filters.
            countsQuery += @"(SELECT COUNT(*) 
                    FROM tbl_GEO_Element 
                    LEFT JOIN tbl_WKF_WorkFlow 
                    ON tbl_GEO_Element.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                    LEFT JOIN tbl_WKF_WorkFlowTemplateDetail 
                    ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                    WHERE ";
            countsQuery += FilterBuilder.GetAssetFilters(filter);
            countsQuery += @"ElementTypeID = 2 AND 
                    tbl_GEO_Element.ElementID IN ( 
                    SELECT c.ElementID 
                    FROM tbl_GEO_Element n, 
                    tbl_GEO_ElementTree t, 
                    tbl_GEO_Element c 
                    WHERE n.ElementID = E.ElementID AND 
                    n.ElementID = t.ParentID AND 
                    t.ElementID = c.ElementID )) AS [AssetCount] ";
        } else {
            countsQuery += " 0 AS [AssetCount] ";
        }
            
        // On top of the caller's condition, the outer rows are limited to ElementTypeID 1 and
        // ordered by SortOrder.
        countsQuery += @"FROM tbl_GEO_Element AS [E] 
                LEFT Join tbl_GEO_ElementImage on E.ElementImageID = tbl_GEO_ElementImage.elementImageID 
                LEFT JOIN tbl_WKF_WorkFlow ON E.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID WHERE " + whereClause + " AND ElementTypeID = 1 ORDER BY e.SortOrder";
        
        return QueryAsync<Element>(countsQuery);
    }

    /// <summary>
    /// This forms an SQL Query that provides a list of AssetElements which are attached
    /// directly to a Location object which has elementID as its parent id.
    /// </summary>
    /// <returns>SQL QUERY</returns>
    public static string BuildAssetsBelowElementQuery(long elementId)
    {
        // Selects every type-2 element recorded in the tree under any type-2 direct child of
        // elementId, then UNION ALL appends elementId itself as a final row. The id is embedded as
        // a number literal, and UNION ALL keeps duplicate ids.
        return $@"SELECT c.ElementID AS ElementID 
                FROM tbl_GEO_Element n, tbl_GEO_ElementTree t, tbl_GEO_Element c
                WHERE n.ElementID IN
                (
                    SELECT ElementID
                    FROM tbl_GEO_Element
                    WHERE ParentID = {elementId}
                    AND ElementTypeID = 2
                )
                AND n.ElementID = t.ParentID
                AND t.ElementID = c.ElementID
                AND c.ElementTypeID = 2
                UNION ALL
                SELECT {elementId} ";
    }

    /// <summary>
    /// Returns the deep zoom uri of the nearest parent element with a deep zoom uri.
    /// </summary>
    public Task<LocationDeepZoom> GetDeepZoomUri(long elementId)
    {
        // Walks the element's ancestor rows in tbl_GEO_ElementTree, keeps those whose image has a
        // DeepZoomURI, and takes the one with the lowest Level. If no ancestor has a URI, the
        // query yields no row.
        string query = @"SELECT 
                    E.ElementID AS ElementID, 
                    EI.DeepZoomURI AS DeepZoomURI, 
                    E.ElementImageID AS ElementImageID, 
                    E.ProjectID AS ProjectID, 
                    E.DrawingOnDevice AS DrawingOnDevice
                FROM tbl_GEO_ElementTree ET 
                LEFT JOIN tbl_GEO_Element E ON E.ElementID = ET.ParentID 
                LEFT JOIN tbl_GEO_ElementImage EI ON EI.ElementImageID = E.ElementImageID 
                WHERE ET.ElementID = ?
                AND EI.DeepZoomURI IS NOT NULL 
                ORDER BY ET.Level 
                LIMIT 1";

        return GetItemAsync<LocationDeepZoom>(query, elementId);
    }
    
    /// <summary>
    /// Returns the locations on the given image whose bounding rectangle contains the point,
    /// calibrated and smallest first.
    /// </summary>
    public Task<List<Element>> GetLocationsWhichContainPoint(long elementImageId, int x, int y)
    {
        // BoundingRectSize is width plus height, e.g. MinX 10, MaxX 50, MinY 20, MaxY 40 gives 40
        // + 20 = 60. The bounds checks are inclusive, so a point on an edge counts as inside. Ties
        // after calibration and size are broken by the higher CalibrationCount.
        string query = string.Format(@"SELECT 
                    ER.ElementID AS ElementID, 
                    E.Description AS Description, 
                    (ER.MaxY - ER.MinY) + (ER.MaxX - ER.MinX) AS BoundingRectSize, 
                    CalibrationCount, 
                    (CalibrationCount != 0) AS IsCalibrated
                FROM tbl_GEO_ElementRect ER
                INNER JOIN tbl_GEO_Element E ON ER.ElementID = E.ElementID
                WHERE
                   E.ElementTypeID = 1 AND
                   ER.ElementImageID = {0} AND
                   ER.MinX <= {1} AND
                   ER.MaxX >= {1} AND
                   ER.MinY <= {2} AND
                   ER.MaxY >= {2}
                ORDER BY IsCalibrated DESC, BoundingRectSize ASC, CalibrationCount DESC", elementImageId, x, y);
        return QueryAsync<Element>(query);
    }
    
    public Task<Element> GetElementFromBarcode(string barcode)
    {
        // If several elements share the barcode, the one with the lowest ElementID is returned.
        string query = $@"SELECT {GetElementProjection(false)}
                FROM tbl_GEO_Element E 
                LEFT JOIN tbl_WKF_WorkFlow ON E.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                WHERE Barcode = ?
                ORDER BY ElementID ASC
                LIMIT 1";
        return GetItemAsync<Element>(query, barcode);
    }

    public Task<Element> GetRootElement()
    {        
        // The root is the element whose ParentId is 0.
        string query = $@"SELECT {GetElementProjection(false)}
                FROM tbl_GEO_Element E
                LEFT JOIN tbl_WKF_WorkFlow ON E.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                WHERE E.ParentId = 0";


        return GetItemAsync<Element>(query);
    }

    public async Task<bool> UpdateWorkFlow(long elementId, string workFlowId)
    {
        // Only CurrentWorkFlowID is put into the values to write.
        var values = new ContentValues();
        values.Put("CurrentWorkFlowID", workFlowId);

        // The id is passed as a string argument for the ElementID placeholder.
        return await Update("tbl_GEO_Element", values, "ElementID = ?", elementId.ToString(), true);
    }

    public async Task<int> GetMaxSortOrderForParent(long parentId)
    {
        // MAX yields SQL NULL for a parent with no children.
        const string query = @"
                SELECT MAX(SortOrder)
                FROM tbl_GEO_Element
                WHERE ParentID = ?";

        return await ExecuteScalarAsync<int>(query, parentId);
    }

    public async Task<bool> BuildElementTree(long elementId)
    {
        const string parentIdQuery = @"
                SELECT ParentID
                FROM tbl_GEO_Element
                WHERE ElementID = ?";

        // The parent id is read first because the new tree rows are copied from the parent's own
        // rows.
        var parentId = await ExecuteScalarAsync<long>(parentIdQuery, elementId);

        // For each tree row of the parent (?2), inserts a row for the element (?1) that points at
        // the same ancestor one Level deeper, marked dirty and stamped with the sync time (?3).
        // StampedElementTreeID is elementId * 1000000000 + ancestor id, e.g. element 42 with
        // ancestor 7 gives 42000000007. The CAST to BIGINT keeps that product in 64-bit
        // arithmetic.
        const string query = @"
                INSERT INTO tbl_GEO_ElementTree  
                (  
                   StampedElementTreeID,  
                   ElementID,  
                   ParentID,  
                   Level,  
                   DirtyFlag,  
                   SyncUTC  
                )
                SELECT 
                    ((CAST(?1 AS BIGINT) * 1000000000) + ParentID),
                    ?1,
                    ParentID,
                    (Level + 1),
                    1,
                    ?3
                FROM
                    tbl_GEO_ElementTree
                WHERE
                    ElementID = ?2";

        var syncUtc = DateUtil.GetCurrentUtcDateTimeString();

        // The arguments bind in order to ?1, ?2 and ?3.
        return await ExecuteStatement(query, elementId, parentId, syncUtc);
    }
}
