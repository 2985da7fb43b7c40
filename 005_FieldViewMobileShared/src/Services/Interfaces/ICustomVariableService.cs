/*
 * Declares asynchronous lookups of custom variable values by long identifier. A value is read
 * either as a simple string or, for a complex variable, by column name and row lookup value.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ICustomVariableService
{
    Task<string> GetSimpleCustomVariableValue(long customVariableId);
    Task<string> GetComplexCustomVariableValue(long customVariableId, string columnName, string rowLookupValue);
    Task<bool> IsValidRowLookup(long customVariableId, string rowLookupValue);
    Task<string> GetColumnName(long customVariableId, string columnLookupValue);
}
