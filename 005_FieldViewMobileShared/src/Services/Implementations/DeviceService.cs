/*
 * Reads and renames the single device record in tbl_DVC_Device.
 */
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations;

public class DeviceService : BaseService, IDeviceService
{
    public Task<Device> GetDevice()
    {
        try
        {
            var query = "SELECT DeviceID,Name FROM tbl_DVC_Device LIMIT 1";
            return GetItemAsync<Device>(query);
        }
        catch
        {
            return null;
        }
    }

    public Task<bool> SetDevice(string device)
    {
        var values = new ContentValues().Put("Name", device);
        // The "1 = 1" clause matches every row and change-detection fields are off, so the result
        // is true only when at least one row exists.
        return Update("tbl_DVC_Device", values, "1 = 1", "", false);
    }
}
