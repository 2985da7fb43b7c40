using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Resources;
namespace FieldViewMobile.Shared.Services.Implementations;

/// <summary>
/// Fills pick lists for question types whose answers come from lookup tables rather than predefined
/// answers.
/// </summary>
public class SqlAnswerService : BaseService, ISqlAnswerService
{
    private const string SqlAnswerPackagesQuery = @"SELECT PackageID AS ID, Description
            FROM tbl_ORG_Package
            WHERE Active = 1
            ORDER BY Description COLLATE NOCASE ASC";
    private const string SqlAnswerOrganisationsQuery = @"SELECT OrganisationID AS ID, Name AS Description
            FROM tbl_ORG_Organisation
            WHERE Active = 1
            ORDER BY Name COLLATE NOCASE ASC";
    private const string SqlAnswerTradesQuery = @"SELECT TradeID AS ID, Description
            FROM tbl_ORG_Trade
            WHERE Active = 1
            ORDER BY Description COLLATE NOCASE ASC";
    /// <summary>
    /// Inactive users, project people or persons are dropped unless they are the selected answer,
    /// so a saved answer still shows after its user is deactivated. The one positional parameter is
    /// the selected answer ID.
    /// </summary>
    private const string SqlAnswerUsersQuery = @"SELECT UserID AS ID, U.Forename || ' ' || U.Surname  AS Description
            FROM tbl_SEC_User U
            INNER JOIN tbl_PRJ_ProjectPerson PP ON U.PersonID = PP.PersonID
            INNER JOIN tbl_ORG_Person P ON U.PersonID = P.PersonID
            WHERE (U.Active = 1
                AND PP.Active = 1
                AND P.Active = 1)
            OR UserID = ?
            ORDER BY U.Forename || ' ' || U.Surname COLLATE NOCASE ASC";
    private const string SqlAnswerCausesQuery = @"SELECT CauseID AS ID, Description
            FROM tbl_TSK_Cause
            WHERE Active = 1
            ORDER BY Description COLLATE NOCASE ASC";
    /// <summary>
    /// Get SQL Answers to show in a picker list
    /// </summary>
    /// <param name="questionTypeId">ID of the SQL Question Type from which to retrieve data</param>
    /// <param name="selectedAnswerId">ID of the Answer to select</param>
    /// <param name="includeEmptyRow">Optional: Flag to include an empty list entry at the top of the list</param>
    public async Task<List<SqlAnswer>> GetSqlAnswersAsync(long questionTypeId, long selectedAnswerId, bool includeEmptyRow = true)
    {
        // Determine the SQL query to execute for the selected questionTypeId
        string query;
        object[] args = Array.Empty<object>();

        switch (questionTypeId)
        {
            case (long)Enums.QuestionType.ProjectPackages:
                query = SqlAnswerPackagesQuery;
                break;
            case (long)Enums.QuestionType.ProjectTrades:
                query = SqlAnswerTradesQuery;
                break;
            case (long)Enums.QuestionType.ProjectPeople:
                query = SqlAnswerUsersQuery;
                // Only the user query takes a parameter; the other queries run with an empty
                // argument array.
                args = new object[] { selectedAnswerId };
                break;
            case (long)Enums.QuestionType.ProjectCauses:
                query = SqlAnswerCausesQuery;
                break;
            case (long)Enums.QuestionType.ProjectOrganisations:
            // Issued-to questions pick from organisations, sharing the organisation query.
            case (long)Enums.QuestionType.IssuedTo:
                query = SqlAnswerOrganisationsQuery;
                break;
            // Any type without a lookup query is rejected here, before any list is built.
            default:
                throw new ArgumentOutOfRangeException(nameof(questionTypeId), "questionTypeId provided does not represent a SQL question type");
        }

        // Create output list
        List<SqlAnswer> answers = new List<SqlAnswer>();
        // Include an empty row at the beginning of the answers if parameter provided
        if (includeEmptyRow)
        {
            // The empty row uses ID 0, so callers can treat 0 as "no answer"; the real rows follow
            // in query order.
            var emptyRow = new SqlAnswer
            {
                ID = 0L,
                Description = Utils.Constants.EmptyListRow
            };
            answers.Add(emptyRow);
        }
        // Retrieve query results and add to answers list
        answers.AddRange(await QueryAsync<SqlAnswer>(query, args).ConfigureAwait(false));
        // Return output
        return answers;
    }
}
