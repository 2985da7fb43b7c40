/*
 * Writes audit log entries and their field-level detail rows to the local tables tbl_LOG_AuditLog
 * and tbl_LOG_AuditLogDetail. Each save method first fills the record's ID fields from the
 * BaseService ID helpers. It then maps the model to ContentValues with the two static mappers at
 * the bottom and hands them to an insert helper. SaveAuditLogAndDetails is the only path that
 * links details to their parent. It stamps the new AuditLogID onto each detail and sends every
 * insert as one batch to ExecuteMultipleStatementsInTransaction.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations;

public class AuditLogService : BaseService, IAuditLogService
{
    /// <summary>
    /// The new ID and DeviceID are written back onto the passed object, so the returned result
    /// carries them even when the insert reports failure.
    /// </summary>
    public async Task<OperationResult<AuditLog>> SaveAuditLog(AuditLog auditLog)
    {
        //Get Next Record Id
        auditLog.AuditLogID =
            await GetNextRecordId("tbl_LOG_AuditLog").ConfigureAwait(false);

        auditLog.DeviceID = await GetDeviceId().ConfigureAwait(false);

        ContentValues values = GetAuditLogContentValues(auditLog);

        bool success = await Insert("tbl_LOG_AuditLog", values, true).ConfigureAwait(false);

        return new OperationResult<AuditLog>(auditLog, success);
    }

    /// <summary>
    /// Unlike SaveAuditLog, this does not set AuditLogID, so the caller must already have filled it
    /// for the row to point at its parent log.
    /// </summary>
    public async Task<OperationResult<AuditLogDetail>> SaveAuditLogDetail(AuditLogDetail auditLogDetail)
    {
        //Get Next Record Id
        auditLogDetail.AuditLogDetailID =
            await GetNextRecordId("tbl_LOG_AuditLogDetail").ConfigureAwait(false);

        ContentValues values = GetAuditLogDetailContentValues(auditLogDetail);

        bool success = await Insert("tbl_LOG_AuditLogDetail", values, true).ConfigureAwait(false);

        return new OperationResult<AuditLogDetail>(auditLogDetail, success);
    }

    public async Task<bool> SaveMultipleAuditLogDetails(List<AuditLogDetail> auditLogDetails)
    {
        List<ContentValues> valuesList = new List<ContentValues>();
        foreach (AuditLogDetail auditLogDetail in auditLogDetails)
        {
            // Makes one awaited GetNextRecordId call per detail, in list order, whereas
            // SaveAuditLogAndDetails fetches all its IDs in a single GetNextRecordIdList call.
            auditLogDetail.AuditLogDetailID =
                await GetNextRecordId("tbl_LOG_AuditLogDetail").ConfigureAwait(false);

            ContentValues values = GetAuditLogDetailContentValues(auditLogDetail);

            valuesList.Add(values);
        }

        return await InsertMultiple("tbl_LOG_AuditLogDetail", valuesList, true);
    }

    public async Task<bool> SaveAuditLogAndDetails(AuditLog auditLog, List<AuditLogDetail> auditLogDetails)
    {
        var statements = new List<BindableSqlStatement>();
        auditLog.AuditLogID =
                await GetNextRecordId("tbl_LOG_AuditLog").ConfigureAwait(false);

        auditLog.DeviceID = await GetDeviceId().ConfigureAwait(false);


        // The parent insert is added first, so it comes before its detail inserts in the batch.
        BindableSqlStatement auditLogStatement = BindableSqlStatement.BuildInsertStatement("tbl_LOG_AuditLog", GetAuditLogContentValues(auditLog), true);
        statements.Add(auditLogStatement);

        // A null or empty detail list still saves the audit log row on its own.
        if (!auditLogDetails.IsNullOrEmpty())
        {
            // The IDs come back as strings and are paired with details by index, so the array must
            // hold at least Count entries.
            string[] auditLogDetailIds = await GetNextRecordIdList("tbl_LOG_AuditLogDetail", auditLogDetails.Count);

            for (int i = 0; i < auditLogDetails.Count; i++)
            {
                AuditLogDetail detail = auditLogDetails[i];

                // Each detail takes the parent ID assigned above, which ties it to this log entry.
                detail.AuditLogID = auditLog.AuditLogID;
                detail.AuditLogDetailID = auditLogDetailIds[i];

                BindableSqlStatement detailStatement = BindableSqlStatement.BuildInsertStatement("tbl_LOG_AuditLogDetail", GetAuditLogDetailContentValues(detail), true);
                statements.Add(detailStatement);
            }
        }

        var result = await ExecuteMultipleStatementsInTransaction(statements);
        return result.Success;
    }


    public static ContentValues GetAuditLogContentValues(AuditLog auditLog) =>
        new ContentValues()
            .Put("AuditLogID", auditLog.AuditLogID)
            .Put("ActionDesc", auditLog.ActionDesc)
            .Put("OwnerID", auditLog.OwnerID)
            .Put("OwnerTypeID", auditLog.OwnerTypeID)
            .Put("DateChanged", auditLog.DateChanged)
            .Put("DeviceID", auditLog.DeviceID)
            .Put("UserID", auditLog.UserID);

    private static ContentValues GetAuditLogDetailContentValues(AuditLogDetail auditLogDetail) =>
        new ContentValues()
            .Put("AuditLogID", auditLogDetail.AuditLogID)
            .Put("AuditLogDetailID", auditLogDetail.AuditLogDetailID)
            .Put("FieldName", auditLogDetail.FieldName)
            .Put("NewData", auditLogDetail.NewData)
            .Put("OldData", auditLogDetail.OldData);

}
