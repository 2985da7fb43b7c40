/*
 * Reads the device's identifier from the single-value device table on the local database.
 */
using System.Data.Common;
using FieldView;
using FieldView.Data;

namespace FieldViewSync.DeviceDatabaseHelper
{
    public class TblDvcDevice
    {
        public static int GetDeviceId(DbConnection connection)
        {
            object value = new DbQueryBuilder(connection, "SELECT DeviceID from tbl_DVC_Device").ExecuteScalarStrict();
            // ExecuteScalarStrict returns the value, and int.Parse throws if its text is not an
            // integer.
            return int.Parse(value.ToString());
        }

    }
}
