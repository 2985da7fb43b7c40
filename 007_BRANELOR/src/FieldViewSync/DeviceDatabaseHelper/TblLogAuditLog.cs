/*
 * Inserts one row into tbl_LOG_AuditLog on the device database. Record mirrors the table's
 * columns, and Insert binds each property to a named parameter of a fixed INSERT statement. Values
 * are passed as parameters rather than being placed into the SQL text. There is no return value,
 * and there is no check of the affected row count.
 */
using System;
using System.Data.Common;
using FieldView.Data;

namespace FieldViewSync.DeviceDatabaseHelper
{
    public class TblLogAuditLog
    {
        public class Record
        {
            public string AuditLogId { get; set; }
            public string OwnerId { get; set; }
            public int OwnerTypeId { get; set; }
            public int UserId { get; set; }
            /// <summary>
            /// This is a string column, and it is passed through as given. Only SyncUtc is
            /// converted from a DateTime.
            /// </summary>
            public string DateChanged { get; set; }
            public string ActionDesc { get; set; }
            public int DeviceId { get; set; }
            /// <summary>
            /// This is bound as a bool parameter. How it is stored depends on the DbQueryBuilder
            /// and the provider.
            /// </summary>
            public bool DirtyFlag { get; set; }
            public DateTime SyncUtc { get; set; }
        }

        public static void Insert(DbConnection dbConnection, Record record)
        {
            string sql = @"
                INSERT INTO tbl_LOG_AuditLog (
                                 AuditLogID,
                                 OwnerID,
                                 OwnerTypeID,
                                 UserID,
                                 DateChanged,
                                 ActionDesc,
                                 DeviceID,
                                 DirtyFlag,
                                 SyncUTC
                             )
                             VALUES (
                                 @AuditLogID,
                                 @OwnerID,
                                 @OwnerTypeID,
                                 @UserID,
                                 @DateChanged,
                                 @ActionDesc,
                                 @DeviceID,
                                 @DirtyFlag,
                                 @SyncUTC
                             );";
            new DbQueryBuilder(dbConnection, sql)
                .AddParameter("@AuditLogID", record.AuditLogId)
                .AddParameter("@OwnerID", record.OwnerId)
                .AddParameter("@OwnerTypeID", record.OwnerTypeId)
                .AddParameter("@UserID", record.UserId)
                .AddParameter("@DateChanged", record.DateChanged)
                .AddParameter("@ActionDesc", record.ActionDesc)
                .AddParameter("@DeviceID", record.DeviceId)
                .AddParameter("@DirtyFlag", record.DirtyFlag)                
                .AddDateStringParameter("@SyncUTC", record.SyncUtc)
                .ExecuteNonQuery();
        }
    }
}
