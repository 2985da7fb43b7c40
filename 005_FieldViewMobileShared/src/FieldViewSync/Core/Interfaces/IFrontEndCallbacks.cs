/*
 * Callbacks the sync engine uses to reach the front end: it logs messages tagged with an entry
 * type and level, updates progress text, and sends notices around an overnight sync of all
 * projects and of each project. The Task-returning notices can be awaited, so the caller can wait
 * for the front end before it goes on.
 */
using System.Threading.Tasks;
using FieldViewMobile.Shared.Enums;

namespace FieldViewSync.Core.Interfaces
{
    public interface IFrontEndCallbacks
    {
        void LogSyncMessage(LogEntryType logEntryType,
                            LogLevel logLevel,
                            string message);

        void UpdateProgress(string title, string subTitle);

        Task OvernightSyncStartingAllProjects();

        void OvernightSyncCompletedSyncingAllProjects();

        Task OvernightSyncStartingProject();

        Task OvernightSyncSelectedProjectCompleted();
    }

    public enum LogEntryType
    {
        Unknown = 0,
        Device_Merge_Delete_Error = 1,
        Server_Merge_Status = 2,
        Device_Merge_Record_Error = 3,
        Device_Merge_Table_Complete = 4,
        Device_Merge_Table_Success = 5,
        Device_Merge_Table_Partial = 6,
        Device_Merge_Table_Failure = 7,
        Device_Merge_Table_NoChanges = 8,
        Sync_Session_Incomplete = 9,
        Server_Merge_Record_Skip = 10,
        Server_Merge_Record_Patch = 11,

        /// <summary>
        /// Numbering jumps from 11 to 100 here, and every value is explicit, so existing numbers
        /// stay fixed when members are added.
        /// </summary>
        Generic_Log = 100,
        Device_Info_Storage = 101,
        Raw = 102,
    }
}
