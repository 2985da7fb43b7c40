/*
 * Keeps a device-local list of task ids in tbl_DVC_Clipboard, creating the table on demand before
 * each public operation so callers need no setup step. Adding a task first removes any existing
 * row for it, so re-adding moves that task to the newest position, and reads join task and
 * organisation data ordered newest first.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations;

public class ClipboardService : BaseService, IClipboardService
{
    public async Task AddTaskIdToClipboardAsync(string taskId)
    {
        await CreateClipboardIfNeededAsync();
        // Deleting before inserting keeps one row per task; the new row gets a higher
        // autoincrement ClipboardID, which the DESC ordering in GetAllClipboardItems relies on.
        await DeleteExistingClipboardItemForTask(taskId);
        var values = new ContentValues().Put("TaskId", taskId);
        await Insert("tbl_DVC_Clipboard", values, false);
            
    }

    private async Task DeleteExistingClipboardItemForTask(string taskId)
    {
        await ExecuteStatement("DELETE FROM tbl_DVC_Clipboard WHERE TaskId = ?;", taskId);
    }

    public async Task ClearClipboardAsync()
    {
        await CreateClipboardIfNeededAsync();
        await ExecuteStatement("DELETE FROM tbl_DVC_Clipboard;");
    }

    private async Task CreateClipboardIfNeededAsync()
    {
        await ExecuteStatement("CREATE TABLE IF NOT EXISTS tbl_DVC_Clipboard(ClipboardID integer primary key autoincrement,TaskID integer not null);");
    }

    public async Task<List<ClipboardItemWithData>> GetAllClipboardItems()
    {
        await CreateClipboardIfNeededAsync();
        return await QueryAsync<ClipboardItemWithData>(@"SELECT c.*, t.TaskTypeID, t.Description AS Description, o.Name as IssuedToOrganisationName FROM tbl_DVC_Clipboard c LEFT JOIN tbl_TSK_Task t ON c.TaskID = t.TaskID LEFT JOIN tbl_ORG_Organisation o ON t.IssuedToOrganisationID = o.OrganisationID ORDER BY ClipboardID DESC");
    }

    public async Task<int> GetClipboardCount()
    {
        await CreateClipboardIfNeededAsync();
        return await ExecuteScalarAsync<int>("SELECT COUNT(*) FROM tbl_DVC_Clipboard;");
    }
}
