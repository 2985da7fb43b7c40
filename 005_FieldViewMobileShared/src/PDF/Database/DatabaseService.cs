/*
 * Reads one form's data from a SQLite database so that a PDF report of it can be built. The form
 * id and the connection are fixed when the service is constructed. Every query except the
 * table-header and static-column lookups filters by that form id. The form header comes from
 * GetFormAsync and the top-level questions from GetFormQuestionsAsync. Table groups are assembled
 * from the link, header, static-column and row queries, which select template children by
 * ParentID. Most list queries go through QueryAsync, which turns any failure into an empty list.
 * GetFormAsync, GetDynamicTableAnswerLinksAsync and GetIsTableGroupStaticAsync call the connection
 * directly, so their exceptions reach the caller.
 */
using FieldViewMobile.Shared.PDF.Database.Models;
using FieldViewMobile.Shared.PDF.Interfaces;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.PDF.Database
{
    /// <summary>
    /// Facade class for all of the embedded field view mobile database access.
    /// </summary>
    public class DatabaseService : IDatabaseService, IDisposable
    {
        /// <summary>
        /// The database connection.
        /// </summary>
        private SQLiteAsyncConnection _connection;

        /// <summary>
        /// The id of the form for which to gather data from
        /// the database. Always set this prior to calling
        /// any methods that depend on a valid form to be selected.
        /// </summary>
        private string _formId;

        /// <summary>
        /// Whether this service disposes of the database connection when it is disposed.
        /// </summary>
        private bool _shouldDispose;

        /// <summary>
        /// Select-list text for template columns under the ft alias; it is the same column list the
        /// question queries below write out inline.
        /// </summary>
        private const string FormTemplateProjection =
            "ft.FormTemplateID AS FormTemplateID,  \n" +
            "                                                        ft.ShortQuestion AS ShortQuestion,  \n" +
            "                                                        ft.LongQuestion AS LongQuestion,  \n" +
            "                                                        ft.QuestionTypeID AS QuestionTypeID,  \n" +
            "                                                        ft.ParentID AS ParentID,  \n" +
            "                                                        ft.FormTemplateNodeTypeID AS FormTemplateNodeTypeID";

        /// <summary>
        /// Select-list text for answer columns under the fa alias, matching the answer columns in
        /// the question queries.
        /// </summary>
        private const string FormAnswerProjection =
            "fa.AnswerText AS AnswerText,\n" +
            "                                                      fa.OtherAnswer AS OtherAnswer,  \n" +
            "                                                      fa.Date AS Date,\n" +
            "                                                      fa.FormTemplateStaticColumnID AS FormTemplateStaticColumnID";

        /// <summary>
        /// Column list of the answer subquery aliased fa; it includes AnswerValue and FormAnswerID,
        /// which the joins to predefined answers and media need.
        /// </summary>
        private const string InnerSelectFormAnswerProjection =
            "FormTemplateID, \n" +
            "                                                                 AnswerText, \n" +
            "                                                                 AnswerValue,\n" +
            "                                                                 OtherAnswer, \n" +
            "                                                                 Date, \n" +
            "                                                                 FormAnswerLinkID,\n" +
            "                                                                 FormAnswerID,\n" +
            "                                                                 FormTemplateStaticColumnID";

        /// <summary>
        /// Maps the media blob onto the ImageBytes column name.
        /// </summary>
        private const string MediaProjection = 
            @"m.Media as ImageBytes";

        /// <summary>
        /// Selects the colour of the matching predefined answer, named pda in the queries.
        /// </summary>
        private const string PredefinedAnswerProjection =
            @"pda.Colour";

        /// <summary>
        /// Condition that keeps questions with no type and drops type 6; the same condition appears
        /// in each template query below.
        /// </summary>
        private const string QuestionFilterCondition = "(ft.QuestionTypeID IS NULL OR ft.QuestionTypeID NOT IN (6))";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        /// <param name="formId">The id of the form in which to locate the form data.</param>
        /// <param name="shouldDispose">Whether or not this class should dispose of the database connection when the class is disposed.</param>
        public DatabaseService(SQLiteAsyncConnection connection, string formId, bool shouldDispose)
        {
            // Nothing is validated here; a null connection makes the QueryAsync-based methods
            // return empty lists and the direct calls throw NullReferenceException.
            this._connection = connection;
            this._formId = formId;
            this._shouldDispose = shouldDispose;
        }

        /// <summary>
        /// Gets the form set as the form id for this service.
        /// </summary>
        public string FormId => _formId ?? string.Empty;

        /// <summary>
        /// Disposes of the database connection.
        /// </summary>
        public void Dispose()
        {
            // The connection is disposed only when this service owns it, and only if it implements
            // IDisposable.
            if (_shouldDispose)
            {
                (_connection as IDisposable)?.Dispose();
            }
            // The reference is cleared whether or not the connection is owned. After Dispose the
            // QueryAsync-based methods return empty lists and the direct calls throw.
            _connection = null;
        }

        /// <summary>
        /// Gets the form for the given formId set in the DatabaseService.
        /// </summary>
        public async Task<PdfForm> GetFormAsync()
        {
            // The inner joins require an element, a current workflow and its template detail, so a
            // form missing any of these yields no row. Person, organisation and template are left
            // joins, and SQLite's || gives a null Owner when no person matches.
            string sql =
                   @"SELECT f.Description AS Description,
                         f.Date AS Date,
                         ft.Version AS Version,
                         e.Description AS Location,
                         wftd.Description AS WorkFlowDescription, 
                         p.Forename || ' ' || p.Surname AS Owner, 
                         org.NAME AS Organisation
                  FROM tbl_FRM_Form f
                  INNER JOIN tbl_GEO_Element e ON f.ElementID = e.ElementID
                  INNER JOIN tbl_WKF_WorkFlow wf ON f.CurrentWorkFlowID = wf.WorkFlowID
                  INNER JOIN tbl_WKF_WorkFlowTemplateDetail wftd ON wf.WorkFlowTemplateDetailID = wftd.WorkFlowTemplateDetailID
                  LEFT JOIN tbl_ORG_Person p ON f.PersonID = p.PersonID
                  LEFT JOIN tbl_ORG_Organisation org ON  p.OrganisationID = org.OrganisationID
                  LEFT JOIN tbl_FRM_FormTemplate ft ON ft.FormTemplateID = f.FormTemplateID
                  WHERE f.FormID = ?";

            // FirstOrDefault yields null when the form id matches nothing; query errors propagate
            // because the QueryAsync helper is not used.
            return (await _connection.QueryAsync<PdfForm>(sql, _formId)).FirstOrDefault();
        }

        /// <summary>
        /// Gets a list of table answer link ids.
        /// </summary>
        public async Task<List<TableAnswerLink>> GetDynamicTableAnswerLinksAsync(int tableParentId)
        {
            // Numbered parameters ?1 and ?2 bind by position to the array below. GROUP BY
            // FormAnswerLinkID folds all answers sharing a link into one row, so each table row
            // appears once. The other selected columns then come from one of that group's rows.
            // Rows are returned in ascending link date order.
            string sql = 
                 @"SELECT FormTemplateID, 
                               FormAnswerLinkID, 
                               FormAnswerLinkDate
                        FROM tbl_FRM_FormAnswer 
                        WHERE FormTemplateID IN ( 
	                            SELECT FormTemplateID 
	                            FROM tbl_FRM_FormTemplate 
	                            WHERE ParentID = ?1)  
                        AND FormID = ?2
                        AND Deleted = 0
                        GROUP BY FormAnswerLinkID
                        ORDER BY FormAnswerLinkDate;";

            // Array order matters: the table parent id fills ?1 and the form id fills ?2.
            return await _connection.QueryAsync<TableAnswerLink>(sql, new object[] { tableParentId, _formId });
        }

        /// <summary>
        /// Gets the list of questions and answers which should display within the Page Report.
        /// </summary>
        public async Task<List<PdfQuestion>> GetFormQuestionsAsync()
        {
            // The comma joins walk from the form to its template (ftp), through the template tree,
            // to each descendant template (ft). Answers are left joined, so unanswered questions
            // still appear with null answer columns. They also pass the FormAnswerLinkID test,
            // because that column is null for them. Answers carrying a link id are excluded and
            // come from GetDynamicAnswerRowsAsync instead. Children of node type 7 or 6 templates
            // are also left out; the row queries select them by ParentID. Several answers or media
            // rows for one template give several result rows, ordered by SortOrder and then answer
            // date.
            var sql = 
                @"SELECT ft.FormTemplateID AS FormTemplateID,  
                                                        ft.ShortQuestion AS ShortQuestion,  
                                                        ft.LongQuestion AS LongQuestion,  
                                                        ft.QuestionTypeID AS QuestionTypeID,  
                                                        ft.ParentID AS ParentID,  
                                                        ft.FormTemplateNodeTypeID AS FormTemplateNodeTypeID, 
                          fa.AnswerText AS AnswerText,
                                                      fa.OtherAnswer AS OtherAnswer,  
                                                      fa.Date AS Date,
                                                      fa.FormTemplateStaticColumnID AS FormTemplateStaticColumnID,
                          m.Media as ImageBytes,
                          pda.Colour
                  FROM  
                    tbl_FRM_FormTemplate ftp,  
                    tbl_FRM_FormTemplateTree ftt,  
                    tbl_FRM_FormTemplate ft,
                    tbl_FRM_Form f
                  LEFT JOIN (SELECT FormTemplateID, 
                                                                 AnswerText, 
                                                                 AnswerValue,
                                                                 OtherAnswer, 
                                                                 Date, 
                                                                 FormAnswerLinkID,
                                                                 FormAnswerID,
                                                                 FormTemplateStaticColumnID                
                             FROM tbl_FRM_FormAnswer
                             WHERE FormID = ?1 AND Deleted = 0) fa ON ft.FormTemplateID = fa.FormTemplateID  
                  LEFT JOIN tbl_MDA_Media m ON MediaTypeID IN (3,4) AND fa.FormAnswerID = m.OwnerID
                  LEFT JOIN tbl_FRM_PredefinedAnswer pda ON fa.AnswerValue = pda.PredefinedAnswerID
                  WHERE
                    f.FormID = ?1 AND
                    ftp.FormTemplateID = f.FormTemplateID AND
                    ftp.FormTemplateID = ftt.ParentID AND
                    ftt.FormTemplateID = ft.FormTemplateID AND
                    (FormAnswerLinkID IS NULL OR FormAnswerLinkID = '') AND
                    (ft.QuestionTypeID IS NULL OR ft.QuestionTypeID NOT IN (6)) AND
                    ft.FormTemplateNodeTypeID <> 9 AND
                    ft.FormTemplateID NOT IN (SELECT FormTemplateID 
                                              FROM tbl_FRM_FormTemplate 
                                              WHERE ParentID 
                                              IN (SELECT FormTemplateID 
                                                  FROM tbl_FRM_FormTemplate 
                                                  WHERE FormTemplateNodeTypeID = 7 OR FormTemplateNodeTypeID = 6))
                  ORDER BY
                    ft.SortOrder,
                    fa.Date; ";

            // ?1 appears twice in the query, but a single form id argument binds both uses.
            return await QueryAsync<PdfQuestion>(sql, _formId);
        }

        /// <summary>
        /// Returns every child template of formTemplateId together with its answer for one table
        /// row (answerLinkId). The link filter sits inside the fa subquery rather than the outer
        /// WHERE so that the left join is kept. A column with no answer in that row still yields a
        /// record with null answer fields, which keeps cells aligned with
        /// GetTableColumnHeadersAsync.
        /// </summary>
        public async Task<List<PdfQuestion>> GetDynamicAnswerRowsAsync(string answerLinkId, int formTemplateId)
        {
            var sql = 
                    @"SELECT ft.FormTemplateID AS FormTemplateID,  
                                                        ft.ShortQuestion AS ShortQuestion,  
                                                        ft.LongQuestion AS LongQuestion,  
                                                        ft.QuestionTypeID AS QuestionTypeID,  
                                                        ft.ParentID AS ParentID,  
                                                        ft.FormTemplateNodeTypeID AS FormTemplateNodeTypeID, 
                                fa.AnswerText AS AnswerText,
                                                      fa.OtherAnswer AS OtherAnswer,  
                                                      fa.Date AS Date,
                                                      fa.FormTemplateStaticColumnID AS FormTemplateStaticColumnID,
                                m.Media as ImageBytes,
                                pda.Colour
                        FROM tbl_FRM_FormTemplate ft
                        LEFT JOIN (SELECT FormTemplateID, 
                                                                 AnswerText, 
                                                                 AnswerValue,
                                                                 OtherAnswer, 
                                                                 Date, 
                                                                 FormAnswerLinkID,
                                                                 FormAnswerID,
                                                                 FormTemplateStaticColumnID
                                   FROM tbl_FRM_FormAnswer
                                   WHERE FormID = ?1
                                   AND FormAnswerLinkID = ?2
                                   AND Deleted = 0) fa ON ft.FormTemplateID = fa.FormTemplateID
                        LEFT JOIN tbl_MDA_Media m ON MediaTypeID IN (3,4) AND fa.FormAnswerID = m.OwnerID
                        LEFT JOIN tbl_FRM_PredefinedAnswer pda ON fa.AnswerValue = pda.PredefinedAnswerID
                        WHERE ft.ParentID = ?3
                        AND (ft.QuestionTypeID IS NULL OR ft.QuestionTypeID NOT IN (6))
                        ORDER BY ft.SortOrder;";

            // Argument order matches ?1 form id, ?2 link id, ?3 parent template id.
            return await QueryAsync<PdfQuestion>(sql, _formId, answerLinkId, formTemplateId);
        }

        /// <summary>
        /// Same shape as GetDynamicAnswerRowsAsync, but answers are picked by static column id
        /// instead of link id. Node type 7 children are dropped from the result.
        /// </summary>
        public async Task<List<PdfQuestion>> GetStaticAnswerRowsAsync(int staticColumnId, int formTemplateId)
        {
            var sql =
                     @"SELECT ft.FormTemplateID AS FormTemplateID,  
                                                        ft.ShortQuestion AS ShortQuestion,  
                                                        ft.LongQuestion AS LongQuestion,  
                                                        ft.QuestionTypeID AS QuestionTypeID,  
                                                        ft.ParentID AS ParentID,  
                                                        ft.FormTemplateNodeTypeID AS FormTemplateNodeTypeID, 
                                fa.AnswerText AS AnswerText,
                                                      fa.OtherAnswer AS OtherAnswer,  
                                                      fa.Date AS Date,
                                                      fa.FormTemplateStaticColumnID AS FormTemplateStaticColumnID,
                                m.Media as ImageBytes,
                                pda.Colour
                         FROM tbl_FRM_FormTemplate ft
                         LEFT JOIN (SELECT FormTemplateID, 
                                                                 AnswerText, 
                                                                 AnswerValue,
                                                                 OtherAnswer, 
                                                                 Date, 
                                                                 FormAnswerLinkID,
                                                                 FormAnswerID,
                                                                 FormTemplateStaticColumnID
                                    FROM tbl_FRM_FormAnswer
                                    WHERE FormID = ?1
                                    AND FormTemplateStaticColumnID = ?2
                                    AND Deleted = 0) fa ON ft.FormTemplateID = fa.FormTemplateID
                         LEFT JOIN tbl_MDA_Media m ON MediaTypeID IN (3,4) AND fa.FormAnswerID = m.OwnerID
                         LEFT JOIN tbl_FRM_PredefinedAnswer pda ON fa.AnswerValue = pda.PredefinedAnswerID
                         WHERE ft.ParentID = ?3
                         AND (ft.QuestionTypeID IS NULL OR ft.QuestionTypeID NOT IN (6))
                         AND FormTemplateNodeTypeID != 7
                         ORDER by ft.SortOrder ASC";

            // Argument order matches ?1 form id, ?2 static column id, ?3 parent template id.
            return await QueryAsync<PdfQuestion>(sql, _formId, staticColumnId, formTemplateId);
        }

        /// <summary>
        /// A table group counts as static when it has at least one direct child with node type 7.
        /// </summary>
        public async Task<bool> GetIsTableGroupStaticAsync(long tableGroupFormTemplateId)
        {
            var sql = 
                @"SELECT 1 AS HasStaticColumn 
                FROM tbl_FRM_FormTemplate 
                WHERE ParentID = ? 
                AND FormTemplateNodeTypeID = 7";

            // When no child matches, the query returns no row and the scalar is the default 0,
            // giving false; a match returns 1, giving true.
            return await _connection.ExecuteScalarAsync<int>(sql, tableGroupFormTemplateId).ConfigureAwait(false) > 0;
        }

        /// <summary>
        /// ShortQuestion is aliased to AnswerText so the headers map into PdfQuestion like ordinary
        /// cells. The type filter and SortOrder ordering match GetDynamicAnswerRowsAsync, so header
        /// n lines up with cell n.
        /// </summary>
        public async Task<List<PdfQuestion>> GetTableColumnHeadersAsync(int formTemplateId)
        {
            var sql = 
                @"SELECT ft.ShortQuestion as AnswerText
                FROM tbl_FRM_FormTemplate ft
                WHERE ft.ParentID = ?
                AND (ft.QuestionTypeID IS NULL OR ft.QuestionTypeID NOT IN (6))
                ORDER BY ft.SortOrder ASC";

            // Only the template id is bound; the form id is not needed because headers come from
            // template data alone.
            return await QueryAsync<PdfQuestion>(sql, formTemplateId);
        }

        /// <summary>
        /// Returns the grandchildren under the node type 7 children of formTemplateId. Example:
        /// table 10 has child 11 of type 7, and 11 has children 12 and 13; the result is 12 and 13,
        /// ordered by SortOrder.
        /// </summary>
        public async Task<List<PdfQuestion>> GetStaticColumnDataAsync(int formTemplateId)
        {
            var sql =
                @"SELECT ShortQuestion,
                               FormTemplateID,
                               FormTemplateNodeTypeID
                         FROM tbl_FRM_FormTemplate 
                         WHERE ParentID in  
                            (SELECT FormTemplateID 
                             FROM tbl_FRM_FormTemplate 
                             WHERE ParentID = ?
                             AND FormTemplateNodeTypeID = 7) 
                          ORDER by SortOrder ASC";

            // Failures return an empty list through QueryAsync.
            return await QueryAsync<PdfQuestion>(sql, formTemplateId);
        }

        /// <summary>
        /// Queries the database with the given sql and options.
        /// </summary>
        private async Task<List<T>> QueryAsync<T>(string sql, params object[] list)
            where T: new()
        {
            // Any exception from the query, including a null connection, is caught.
            try
            {
                var result = await this._connection.QueryAsync<T>(sql, list);
                return result;
            }
            catch (Exception)
            {
                // An empty list is returned, so a caller cannot tell a failed query from one that
                // matched no rows.
                return new List<T>();
            }
        }
    }
}
