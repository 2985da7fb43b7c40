/*
 * Reports whether the device database is set up by checking that tbl_DVC_Device and
 * tbl_DVC_TableKey each hold at least one row.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;
using SQLite;

namespace FieldViewMobile.Shared.Services.Implementations;

public class DatabaseService : BaseService, IDatabaseService
{
    public async Task<bool> DoesDatabaseContainRequiredDeviceDataAsync()
    {
        const string query = @"
                SELECT DeviceID, Name 
                FROM tbl_DVC_Device
                ORDER BY DeviceID ASC";

        const string tableKeyQuery = @"
                SELECT TableKeyID, TableName, DeviceID
                FROM tbl_DVC_TableKey
                ORDER BY TableKeyID ASC";

        // QueryAsync logs errors and returns an empty list, so a failed query also yields false;
        // the key table is only read once a device row exists.
        var deviceTable = await QueryAsync<Device>(query);
        if (!deviceTable.Any())
        {
            return false;
        }
        var tableRecords = await QueryAsync<TableKey>(tableKeyQuery);
        if (!tableRecords.Any())
        {
            return false;
        }
        return true;
    }
}
