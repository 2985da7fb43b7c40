/*
 * Reserves a block of IDs from a table's NextID counter in tbl_DVC_TableKey. It reads the counter,
 * adds the increment with a guarded update, and then re-reads the counter to assert the new value.
 */
using System;
using System.Data.Common;
using FieldView;
using FieldView.Data;

namespace FieldViewSync.DeviceDatabaseHelper
{
    public class TblDvcTableKey
    {
        public class Tables
        {
            public const string TblLogAuditLog = "tbl_LOG_AuditLog";
        }

        public static int IncrementNextId(DbConnection connection, string tableName, int increment)
        {
            int previousId = PeekNextId(connection, tableName);

            // The WHERE clause requires NextID to still equal the value just read. If another
            // writer changed it, no row is updated, and the assertion below fails. The update also
            // marks the row dirty and stamps the current UTC time.
            new DbQueryBuilder(connection, @"
            UPDATE tbl_DVC_TableKey
            SET NextID = NextID + @Increment,
                DirtyFlag = 1,
                SyncUtc = @SyncUtc
            WHERE tbl_DVC_TableKey.TableName = @TableName
            AND tbl_DVC_TableKey.NextId = @PreviousId")
            .AddParameter("@Increment", increment)
            .AddDateStringParameter("@SyncUTC", DateTime.UtcNow)
            .AddParameter("@TableName", tableName)
            .AddParameter("@PreviousId", previousId)
            .ExecuteNonQuery();

            int actual = PeekNextId(connection, tableName);
            RuntimeAssert.AreEqual(previousId + increment, actual,
                String.Format("Unexpected TableKey increment: {0},{1},{2}", previousId, increment, actual));

            // For example, with NextID 10 and increment 3, the row becomes 13 and the method
            // returns 11.
            return previousId + 1;
        }

        private static int PeekNextId(DbConnection connection, string tableName)
        {
            object value = new DbQueryBuilder(connection, @"
                SELECT NextId 
                FROM [tbl_DVC_Tablekey] 
                WHERE [TableName] = @0", tableName).ExecuteScalarStrict();
            return int.Parse(value.ToString());
        }
    }
}
