/*
 * Builds SQL listing form types and form templates that the user holds a create right for, reading
 * tbl_FRM_FormTemplate rows with node type 1, an unset or future finish date, the requested form
 * type, and a matching right name in tbl_SEC_UserCustomRight. The static string builder is shared
 * by both list methods: the form-type query embeds it as a correlated COUNT(*) subquery, while the
 * template query runs it directly with a wider projection and search terms bound as parameters.
 * Template results are then reduced to one row per FormTemplateLinkID. Attachments for a template
 * are read by a separate owner-ID query.
 */
using SQLite;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class FormTemplateService : BaseService, IFormTemplateService
    {
       
        public Task<List<FormType>> GetFormTypesWhichHaveAccessibleFormTemplates ()
        {
            // Passing the column name instead of a number makes the subquery correlated, so it
            // counts accessible templates for each outer form type; orderBy is null, so no ORDER
            // BY is appended inside the subquery.
            var subSql = GetFormTemplateList( "tbl_FRM_FormType.FormTypeID", "COUNT(*)", null );

            var sql =
            $@"SELECT FormTypeID, Description
                FROM tbl_FRM_FormType
                WHERE ({subSql} > 0)
                ORDER BY Description COLLATE NOCASE ASC";

            return QueryAsync<FormType>( sql );
        }


        public async Task<List<FormTemplate>> GetFormTemplateList ( long formTypeId, params string[] searchTerms )
        {
            // The scalar subquery takes the colour of the active workflow detail with the lowest
            // SortOrder, giving NULL when the template's workflow has no active details.
            var projection =
            @"tbl_FRM_FormTemplate.FormTemplateID, tbl_FRM_FormTemplate.ShortQuestion, tbl_FRM_FormTemplate.FormTemplateLinkID,
                (
                    SELECT Colour
                    FROM tbl_WKF_WorkFlowTemplateDetail
                    WHERE WorkFlowTemplateID = tbl_FRM_FormTemplate.WorkFlowTemplateID
                    AND Active = 1
                    ORDER BY SortOrder ASC
                    LIMIT 1
                ) AS FirstWorkFlowTemplateDetailColour ";
            // This order decides which row survives the grouping below: for templates sharing a
            // link with equal ShortQuestion, the highest FormTemplateID comes first.
            var orderBy =
                @"tbl_FRM_FormTemplate.ShortQuestion COLLATE NOCASE ASC, tbl_FRM_FormTemplate.FormTemplateID DESC";

            var sql = GetFormTemplateList( formTypeId.ToString(), projection, orderBy, searchTerms );
            // Each term binds, in order, to one "LIKE ?" placeholder; no wildcards are added, so a
            // term without % must match the whole ShortQuestion.
            var args = ArrayUtil.Convert<string, object>( searchTerms );
            var results = await QueryAsync<FormTemplate>( sql, args );

            // LINQ grouping keeps the SQL order within each group and orders groups by first
            // appearance, so First() picks the top-sorted row; e.g. link 7 with IDs 10 and 12 and
            // the same question keeps 12.
            return
            (
                from formTemplate in results
                group formTemplate by formTemplate.FormTemplateLinkID into formTemplateLinkGroup
                select formTemplateLinkGroup.First()
            ).ToList();
        }


        /// <summary>
        /// formTypeId and projection are spliced in as raw SQL text, which is what lets the caller
        /// pass a column reference for correlation.
        /// </summary>
        static string GetFormTemplateList ( string formTypeId, string projection, string orderBy, params string[] searchTerms )
        {
            var sql =
            $@"SELECT {projection}
                FROM tbl_FRM_FormTemplate
                WHERE tbl_FRM_FormTemplate.FormTemplateNodeTypeID = 1
                AND (tbl_FRM_FormTemplate.FinishDate IS NULL OR tbl_FRM_FormTemplate.FinishDate >= DateTime('now'))
                AND tbl_FRM_FormTemplate.FormTypeID = {formTypeId}
                AND CAST(tbl_FRM_FormTemplate.FormTemplateLinkID AS varchar(8)) || '{UserRight.CREATE_FORM}' IN 
                (
                    SELECT RightName 
                    FROM tbl_SEC_UserCustomRight
                ) ";

            // Each term adds its own LIKE clause joined with AND, so every term must match; a null
            // or empty array adds nothing.
            if ( !searchTerms.IsNullOrEmpty() )
            {
                foreach ( var term in searchTerms )
                {
                    sql += " AND tbl_FRM_FormTemplate.ShortQuestion LIKE ? ";
                }
            }

            // The preceding fragments end with a space, which keeps "ORDER BY" separated from the
            // last condition.
            if ( !string.IsNullOrEmpty( orderBy ) )
            {
                sql += "ORDER BY " + orderBy;
            }

            return sql;
        }

        /// <summary>
        /// Returns every attachment row owned by the template, sorted by file name.
        /// </summary>
        public async Task<List<FormTemplateBlob>> GetFormTemplateBlobsForOwner ( long ownerFormTemplateId )
        {
            var sql =
            @"SELECT *
                FROM tbl_FRM_FormTemplateBlob
                WHERE OwnerFormTemplateID = ?
                ORDER BY FileName ASC";

            return await QueryAsync<FormTemplateBlob>( sql, new object[] { ownerFormTemplateId } );
        }
    }
}
