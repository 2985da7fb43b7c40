/*
 * Reads custom variable values from tbl_CVA_CustomVariableDetail. A value is either a simple one
 * from Column1, or a table cell located by a row lookup on Column1 and a column found by its
 * display name.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Shared.Services.Implementations;

public class CustomVariableService : BaseService, ICustomVariableService
{
    public Task<string> GetSimpleCustomVariableValue(long customVariableId)
    {
        var sql = @"SELECT Column1
                FROM tbl_CVA_CustomVariableDetail
                WHERE CustomVariableID = ?";
        return ExecuteScalarAsync<string>(sql, customVariableId);
    }

    public async Task<bool> IsValidRowLookup(long customVariableId, string rowLookupValue)
    {
        var sql = @"SELECT COUNT(*)
                FROM tbl_CVA_CustomVariableDetail
                WHERE CustomVariableID = ?
                AND Column1 = ?";
        var count = await ExecuteScalarAsync<int>(sql, customVariableId, rowLookupValue).ConfigureAwait(false);
        return count > 0;
    }

    public Task<string> GetColumnName(long customVariableId, string columnLookupValue)
    {
        var sql = "";
        // Builds one UNION of nine SELECTs, for Column2 to Column10. Each returns its column's
        // name when that column's _Name matches the lookup (?2) for the variable (?1). The first
        // row wins, and null comes back when nothing matches.
        for (int i = 2; i <= 10; i++)
        {
            if (!string.IsNullOrEmpty(sql))
            {
                sql += " UNION ";
            }
            sql += $@"SELECT 'Column{i}' AS ColumnName 
                    FROM tbl_CVA_CustomVariable 
                    WHERE Column{i}_Name = ?2 
                    AND CustomVariableID = ?1";
        }
        return ExecuteScalarAsync<string>(sql, customVariableId, columnLookupValue);
    }

    public Task<string> GetComplexCustomVariableValue(long customVariableId, string columnName, string rowLookupValue)
    {
        // The column name is pasted into the SQL text, so only plain identifiers such as "Column3"
        // pass; anything else returns null without querying.
        if (string.IsNullOrEmpty(columnName) || !Regex.IsMatch(columnName, "^[A-Za-z_][A-Za-z0-9_]*$"))
        {
            return Task.FromResult<string>(null);
        }

        var sql = $@"SELECT {columnName}
                FROM tbl_CVA_CustomVariableDetail
                WHERE CustomVariableID = ?
                AND Column1 = ?";
        return ExecuteScalarAsync<string>(sql, customVariableId, rowLookupValue);
    }
}
