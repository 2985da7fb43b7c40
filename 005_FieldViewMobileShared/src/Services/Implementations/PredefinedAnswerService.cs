/*
 * Loads predefined answers for a group, either as a flat list with an optional blank first choice
 * or as a tree. The tree is built one query per parent, starting from the rows with no parent.
 * Only active answers are returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Shared.Services.Implementations
{
	public class PredefinedAnswerService : BaseService, IPredefinedAnswerService
	{
		public async Task<List<PredefinedAnswer>> GetPredefinedAnswersAsync(long predefinedAnswerGroupId, bool includeEmptyRow = true)
		{
			var sql = @"SELECT PredefinedAnswerID, Description, PredefinedAnswerGroupID, Active, Score, Colour, SortOrder
                FROM tbl_FRM_PredefinedAnswer
                WHERE PredefinedAnswerGroupID = ?
                AND Active = 1 ";
			// The blank row has ID 0 and SortOrder -1, so it sorts ahead of answers with a
			// non-negative order. UNION also removes duplicate rows.
			if (includeEmptyRow)
			{
				sql += "UNION SELECT 0, '', 0, 0, 0, '', -1 ";
			}
			sql += "ORDER BY SortOrder ASC";

			return await QueryAsync<PredefinedAnswer>(sql, predefinedAnswerGroupId).ConfigureAwait(false);
		}

		public async Task<List<PredefinedAnswer>> GetHierarchicalPredefinedAnswersAsync(long predefinedAnswerGroupId)
		{
			// A parent of 0 selects the top-level answers.
			return await GetHierarchicalPredefinedAnswersAsync(predefinedAnswerGroupId, 0).ConfigureAwait(false);
		}

		/// <summary>
		/// ChildCount from the query means answers without active children get no further query, so
		/// the depth of recursion follows the depth of the tree.
		/// </summary>
		private async Task<List<PredefinedAnswer>> GetHierarchicalPredefinedAnswersAsync(long predefinedAnswerGroupId, long parentId)
		{
			var children = await GetPredefinedAnswerChildrenAsync(predefinedAnswerGroupId, parentId).ConfigureAwait(false);
			foreach (var child in children.Where(child => child.ChildCount > 0))
			{
				child.Children = await GetHierarchicalPredefinedAnswersAsync(predefinedAnswerGroupId, child.PredefinedAnswerID).ConfigureAwait(false);
			}
			return children;
		}

		public async Task<PredefinedAnswer> GetPredefinedAnswerAsync(long predefinedAnswerId)
		{
			var sql = @"SELECT *
                FROM tbl_FRM_PredefinedAnswer
                WHERE PredefinedAnswerID = ?";

			return await GetItemAsync<PredefinedAnswer>(sql, predefinedAnswerId).ConfigureAwait(false);
		}

		private async Task<List<PredefinedAnswer>> GetPredefinedAnswerChildrenAsync(long predefinedAnswerGroupId, long parentId)
		{
			// The root filter matches both a ParentID of 0 and a NULL ParentID. Any parentId of 0
			// or less is treated as the root.
			var parentFilter = parentId > 0 ? "ParentID = " + parentId.ToString() : "ParentID = 0 OR ParentID IS NULL";
			// The group ID and the parent filter are written into the SQL text with string.Format,
			// not passed as parameters. ChildCount counts only active children.
			var sql = string.Format (@"SELECT 
                    PredefinedAnswerID, Description, PredefinedAnswerGroupID, Active, Score, Colour, SortOrder, ParentID,
                    (SELECT Count(*) FROM tbl_FRM_PredefinedAnswer b WHERE b.ParentID = a.PredefinedAnswerID AND b.Active = 1) as ChildCount
                FROM tbl_FRM_PredefinedAnswer a  
                WHERE PredefinedAnswerGroupID = {0}
                AND ({1})
                AND Active = 1
                ORDER BY SortOrder ASC, PredefinedAnswerID ASC", predefinedAnswerGroupId, parentFilter);

			return await QueryAsync<PredefinedAnswer>(sql).ConfigureAwait(false);
		}

		/// <summary>
		/// Returns the group's settings, such as whether it is hierarchical and whether other
		/// answers are allowed.
		/// </summary>
		public Task<PredefinedAnswerGroup> GetGroup(long predefinedAnswerGroup)
		{
			var sql = @"SELECT PredefinedAnswerGroupID, Description, Measurement, AllowOther, Hierarchical, ParentsCanBeAnswers 
                FROM tbl_FRM_PredefinedAnswerGroup 
                WHERE PredefinedAnswerGroupID = ?";
			return GetItemAsync<PredefinedAnswerGroup>(sql, predefinedAnswerGroup);
		}
	}
}
