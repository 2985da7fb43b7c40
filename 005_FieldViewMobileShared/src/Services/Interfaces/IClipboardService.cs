/*
 * Async clipboard access: list items with data, count them, add a task id, and clear.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IClipboardService
    {
        Task<List<ClipboardItemWithData>> GetAllClipboardItems();
        Task<int> GetClipboardCount();
        Task AddTaskIdToClipboardAsync(string taskId);
        Task ClearClipboardAsync();
    }
}
