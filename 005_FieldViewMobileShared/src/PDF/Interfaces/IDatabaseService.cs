/*
 * Disposable async reader of one form's data for PDF output, bound to FormId. It returns the form,
 * its questions, and table group rows and columns: dynamic rows are reached via answer links, and
 * static rows via static column ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using FieldViewMobile.Shared.PDF.Database.Models;

namespace FieldViewMobile.Shared.PDF.Interfaces
{
    /*
     * This interface should be kept in sync with the full-app IDatabaseService.
     * */

    public interface IDatabaseService : IDisposable
    {
        string FormId { get; }

        Task<PdfForm> GetFormAsync();
        Task<List<PdfQuestion>> GetFormQuestionsAsync();
        Task<bool> GetIsTableGroupStaticAsync(long tableGroupFormTemplateId);
        Task<List<PdfQuestion>> GetTableColumnHeadersAsync(int formTemplateId);
        Task<List<TableAnswerLink>> GetDynamicTableAnswerLinksAsync(int tableParentId);
        Task<List<PdfQuestion>> GetDynamicAnswerRowsAsync(string answerLinkId, int formTemplateId);
        Task<List<PdfQuestion>> GetStaticColumnDataAsync(int formTemplateId);
        Task<List<PdfQuestion>> GetStaticAnswerRowsAsync(int staticColumnId, int formTemplateId);
    }
}
