/*
 * Reads plan data from the local database: task and form markers placed on a plan image, and
 * calibration points and bounding rectangles for elements. GetMarkers builds its SQL as text.
 * Forms (TaskTypeID 750) are matched through form and workflow filters, other tasks through task
 * filters, and an optional pixel rectangle limits the area. Calibration rows are grouped into one
 * ElementCalibration per element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;

namespace FieldViewMobile.Shared.Services.Implementations
{
	public class PlanService : BaseService, IPlanService
	{
		/// <summary>
		/// All-zero bounds return markers from the whole image, because the rectangle is applied
		/// only when right and bottom are positive.
		/// </summary>
		public Task<List<Marker>> GetMarkers(long elementImageId, Filter filter)
		{
			return GetMarkers(elementImageId, 0, 0, 0, 0, filter);
		}

		public Task<List<Marker>> GetMarkers(long elementImageId, int left, int top, int bottom, int right, Filter filter)
		{
			// For forms the marker letter is the first character of the task's own description.
			// For other tasks it is the first character of the task type's description. Colour
			// comes from the template detail of the task's current workflow stage.
			string sql = @"SELECT   
                    CASE WHEN TaskTypeID = 750
                        THEN 
                            SUBSTR(description,1,1)   
                        ELSE 
                            (SELECT SUBSTR(description,1,1) FROM tbl_TSK_TaskType WHERE tbl_TSK_TaskType.TaskTypeID = tbl_TSK_Task.TaskTypeID)   
                        END AS MarkerLetter, 
        
                    (SELECT Colour FROM tbl_WKF_WorkFlowTemplateDetail WHERE WorkFlowTemplateDetailID =    
                                (SELECT WorkFlowTemplateDetailID FROM tbl_WKF_WorkFlow WHERE WorkFlowID = CurrentWorkFlowID)) AS Colour,

                    TaskID,
                    Description,
                    PlanLocationX,  
                    PlanLocationY,  
                    ElementID,
                    TaskTypeID
                FROM Tbl_TSK_Task   
                WHERE Library = 0 
                AND tbl_TSK_Task.Right != 0 
                AND 
                (
                    TaskTypeID = 750 
                    AND TaskID IN 
                    (
                        SELECT TaskId 
                        FROM tbl_TSK_Task   
                        LEFT JOIN tbl_FRM_Form on tbl_FRM_Form.FormId = tbl_TSK_Task.TaskID  
                        LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_Form.FormTemplateID = tbl_FRM_FormTemplate.FormTemplateID  
                        INNER JOIN tbl_WKF_WorkFlow ON tbl_FRM_FORM.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID  
                        INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                        WHERE ";
			// The filter text sits between WHERE and "Library = 0", so it must be empty or end
			// with a connective for the SQL to be valid.
			sql += FilterBuilder.GetFormFilters(filter, includeWorkflow: true);
			sql += "      Library = 0 AND ElementImageID = " + elementImageId.ToString() + " ";

			sql += @"  )
                    OR TaskTypeID != 750
                    AND TaskID IN
                    (
                        SELECT TaskID
                        FROM tbl_TSK_Task ";
	        // The package and priority tables are joined only when the filter uses their
	        // descriptions.
	        if (!string.IsNullOrEmpty(filter.TaskPackageDescription))
	        {
				sql += "      LEFT JOIN tbl_ORG_Package ON tbl_TSK_Task.PackageID = tbl_ORG_Package.PackageID ";
	        }

	        if (!string.IsNullOrEmpty(filter.TaskPriorityDescription))
	        {
		        sql += "      LEFT JOIN tbl_TSK_Priority ON tbl_TSK_Task.PriorityID = tbl_TSK_Priority.PriorityID ";
	        }
                        sql += FilterBuilder.GetTaskFilters(filter, includeJoin: true);
			sql += "      Library = 0 AND ElementImageID = " + elementImageId.ToString() + " ";

			sql += @"    )
                )";

			// The bounds are exclusive, and markers at coordinate 0 (not placed) are left out.
			// Example: left 0, top 0, right 500, bottom 300 keep X from 1 to 499 and Y from 1 to
			// 299.
			if (right > 0 && bottom > 0)
			{
				sql += "AND PlanLocationX != 0 AND PlanLocationY != 0 AND PlanLocationX > " + left.ToString() + "  AND PlanLocationX < " + right.ToString() + " AND PlanLocationY > " + top.ToString() + " AND PlanLocationY < " + bottom.ToString() + " ";
			}
			// This outer image condition applies to both the form branch and the task branch.
			sql += "AND ElementImageID = " + elementImageId.ToString() + " ";

			return QueryAsync<Marker>(sql);
		}
		/// <summary>
		/// Points come back with the highest PointNumber first. An ElementCalibration is returned
		/// even when the element has no points.
		/// </summary>
		public async Task<ElementCalibration> GetLocationCalibration(long elementId)
		{
			var sql = @"SELECT * 
                FROM tbl_GEO_ElementCalibration
                WHERE ElementID = ? 
                ORDER BY PointNumber DESC";

			return new ElementCalibration
			{
				ElementID = elementId,
				Points = await QueryAsync<ElementCalibrationPoint>(sql, elementId),
			};
		}

		/// <summary>
		/// The children are elements of type 1 linked to the parent in tbl_GEO_ElementTree. GROUP
		/// BY keeps one row per element and point number. Colour comes from each child's current
		/// workflow stage and may be null because of the left joins.
		/// </summary>
		public async Task<List<ElementCalibration>> GetCalibrationPointsOfChildren(long parentId)
		{
			var sql = @"SELECT ElementCalibrationID, tbl_GEO_ElementCalibration.ElementID, PointNumber, PositionX, PositionY,
                tbl_WKF_WorkFlowTemplateDetail.Colour as WorkFlowColour
                FROM tbl_GEO_ElementCalibration
                JOIN tbl_GEO_Element E ON E.ElementID = tbl_GEO_ElementCalibration.ElementID
                LEFT JOIN tbl_WKF_WorkFlow ON E.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID
                WHERE tbl_GEO_ElementCalibration.ElementID IN
                    (  
                        SELECT c.ElementID
                        FROM tbl_GEO_Element p, tbl_GEO_ElementTree t, tbl_GEO_Element c
                        WHERE p.ElementID = ?
                        AND p.ElementID = t.ParentID
                        AND t.ElementID = c.ElementID
                        AND c.ElementTypeID = 1
                    )   
                GROUP BY tbl_GEO_ElementCalibration.ElementID, PointNumber
                ORDER BY tbl_GEO_ElementCalibration.ElementID, PointNumber ASC";

			var allPoints = await QueryAsync<ElementCalibrationPoint>(sql, parentId).ConfigureAwait(false);
			// GroupBy keeps the order in which elements first appear, so the list stays sorted by
			// ElementID and each element's points stay in ascending order. Each group's colour is
			// taken from its first row.
			return allPoints.GroupBy(e => e.ElementID, e => e, (id, elements) => 
				new ElementCalibration {ElementID = id, 
					WorkFlowColour = 
					elements.First().WorkFlowColour, 
					Points = elements.ToList() }).ToList();
		}

		/// <summary>
		/// The rectangle is returned only when its element exists and is of type 1, because the
		/// WHERE clause on E turns the left join into a filter.
		/// </summary>
		public Task<ElementRect> GetBoundingRectangle(long elementId)
		{
			var sql = @"SELECT ER.ElementID, ER.ElementImageID, ER.CalibrationCount, ER.MinX, ER.MinY, ER.MaxX, ER.MaxY
                FROM tbl_GEO_ElementRect ER
                LEFT JOIN tbl_GEO_Element E ON E.ElementID = ER.ElementID
                WHERE ER.ElementID = ?
                AND E.ElementTypeID = 1
                LIMIT 1";
			var args = new[] { (object)elementId };
			return GetItemAsync<ElementRect>(sql, args);
		}
	}
}
