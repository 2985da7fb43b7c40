using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

/// <summary>
/// Table group queries take a table row identifier, or for dynamic tables the row header question
/// set id.
/// </summary>
public interface ITableGroupDataService
{
	/// <summary>
	/// Retrieves column headers for dynamic and static tables.
	/// </summary>
	/// <param name="tableGroupFormTemplateId">Table row identifier, or row header question set id for dynamic
	/// tables.</param>
	Task<List<FormTemplate>> GetColumnHeaders(long tableGroupFormTemplateId);

    /// <summary>
    /// Populates all required questions that have not been answered in all dynamic rows on a form
    /// This is to ensure that all questions can be grouped separately when blocking completion of the form
    /// </summary>
    /// <param name="tableGroupFormTemplateId">The identifier for the specific dynamic table group</param>
    Task<bool> PopulateRequiredQuestionsForDynamicTableGroup(string formId, long tableGroupFormTemplateId);

	/// <summary>
	/// Retrieves a specified value type for TableGroups
	/// </summary>
	/// <param name="tableGroupFormTemplateId">Table row identifier, or row header question set id for dynamic
	/// tables.</param>
	Task<TableGroupType> GetTableGroupType(long tableGroupFormTemplateId);

	/// <summary>
	/// Retrieves static row headers (aka static row titles) in static tables.
	/// </summary>
	/// <param name="tableGroupFormTemplateId">Table row identifier, or row header question set id for dynamic
	/// tables.</param>
	Task<List<FormTemplate>> GetStaticTableGroupRowTitles(string formId, long tableGroupFormTemplateId);

	/// <summary>
	/// Retrieves answers for a specified row in static tables.
	/// </summary>
	/// <param name="tableGroupFormTemplateId">Table row identifier, or row header question set id for dynamic
	/// tables.</param>
	/// <param name="staticColumnFormTemplateId">The id of the static column header</param>
	Task<List<FormTemplateWithAnswer>> GetStaticTableGroupRowAnswers(string formId, long tableGroupFormTemplateId,
		long staticColumnFormTemplateId);

	/// <summary>
	/// Retrieves answer links for dynamic table rows.
	/// </summary>
	/// <param name="tableGroupFormTemplateId">Table row identifier, or row header question set id for dynamic
	/// tables.</param>
	Task<List<FormAnswerLink>> GetDynamicTableGroupRowAnswerLinks(string formId, long tableGroupFormTemplateId);

	/// <summary>
	/// Retrieves answers for a dynamic table row.
	/// </summary>
	/// <param name="tableGroupFormTemplateId">Table row identifier, or row header question set id for dynamic
	/// tables.</param>
	/// <param name="answerLinkId">Id of the link between row header question set row, and header answer for
	/// that row.</param>
	Task<List<FormTemplateWithAnswer>> GetDynamicTableGroupRowAnswers(string formId, long tableGroupFormTemplateId,
		string answerLinkId);

    /// <summary>
    /// Retrieves answers for a dynamic table row to be copied to a new row
    /// The Units formQuestionId is populated in the AnsweredValue property instead of the Units value,
    /// this is so that the new value can be generated in the copy to perhaps increment a number, if the Units value is text, it wont show
    /// Otherwise use the GetDynamicTableGroupRowAnswers method
    /// </summary>
    /// <param name="tableGroupFormTemplateId">Table row identifier, or row header question set id for dynamic
    /// tables.</param>
    /// <param name="answerLinkId">Id of the link between row header question set row, and header answer for that row.</param>
    Task<List<FormTemplateWithAnswer>> GetDynamicTableGroupRowAnswersToCopy(string formId, long tableGroupFormTemplateId,
		string answerLinkId);
    
    /// <summary>
    /// Populates all the required questions from any row on a dynamic table to a new row
    /// </summary>
    Task<bool> CreateRequiredQuestionsForDynamicTableGroupRow(string formId, long tableGroupFormTemplateId);
}
