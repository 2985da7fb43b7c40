using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using FieldViewSync.Shared;
using BRANELOR.Data;
using FieldViewSync.Client;
using FieldView.Data;

namespace BRANELOR.Sync
{
    public class TableDefinitionDevice : TableDefinition
    {
        /// <summary>
        /// Derived from the list of all tables, which includes 
        /// tables that are device-specific.
        /// 
        /// This method is a specific mechanism to extract _only_ the ones
        /// which group to create a specific list of tables - ie DeviceTableDefinition
        /// derived tables, to be able to be executed on device.
        /// 
        /// A better method would be to extract all while the machine was online to get 
        /// the type set then save that to a file - this doesn't need reassembly
        /// but is done from source files for convenience while the project is in its current state
        /// 
        /// There could be a number of potential problems doing it this during regular execution:
        /// 1. Each file matched may or may not be of a derived class - should only be THE class that we want, but any
        /// subclasses that are derived too would/could qualiy and instantiate through this mechanism. For regular code,
        /// we don't want this behaviour (ways around on server, but for channels and (there might be a way around on iPhone)
        /// 
        /// 2. Compile constraints - tbl_FRM_FormHistory_v9 was split into 2 tables with 3 notes, like many other tables
        /// , including here, but we need to choose - while the older version here is still relvant for subsequent 
        /// version calculations on server, but here we want to look at the current class, old ones can exist but there can 
        /// be only 1 with this name, whereas in the future there can be many with v9 suffix but distinct other names
        /// 
        /// </summary>
        /// <param name="tableClasses"></param>
        /// <returns></returns>
        static internal List<TableDefinitionDevice> GetDeviceTableList(List<SchemaVersion.Table> tableClasses)
        {
            List<TableDefinitionDevice> deviceTables = new List<TableDefinitionDevice>();

            foreach (SchemaVersion.Table tableClass in tableClasses)
            {
                // Only true subclasses of TableDefinitionDevice qualify. Each one is created
                // through its parameterless constructor, which runs CreateColumnObjects.
                if (tableClass._tableClass.GetTypeInfo().IsSubclassOf(typeof(TableDefinitionDevice)))
                {
                    TableDefinitionDevice newTableDefinition =
                        (TableDefinitionDevice)Activator.CreateInstance(tableClass._tableClass);

                    deviceTables.Add(newTableDefinition);
                }
            }

            return deviceTables;
        }

        /// <summary>
        /// Some tables require special actions outside of BRANELOR. Prior to Delta recon, any changes from Assets tables
        /// to the dynamic mater tables will not persist to the server. We need to reset these manually before commencing
        /// and then mark them as dirty again afterwards. By default nothing is done.
        /// </summary>
        /// <param name="destinationDBConnection"></param>
        /// <param name="dataReader"></param>
        virtual public void OnBeforeDeviceMergeDeleteRecord(DBConnection destinationDBConnection, DbDataReader dataReader)
        {
        }

        public bool IsUtc()
        {
            // True only when the UTC bit is set.
            if ((GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Mark all those which were modified, or just created changed between the dates
        /// given - note that we will use SyncUTC for UTC tables, but LastModified for the others
        /// In theory, records cant be deleted locally on device between syncs, so we don't need to worry about that
        /// as far as tracking changes goes - anything else like audit logs are a different matter
        /// </summary>
        /// <param name="connection"></param>
        public virtual void TagAsChanged(DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            TagDirtyFlagAsChanged(connection, dateTimeFrom, dateTimeTo);
        }

        protected void TagDirtyFlagAsChanged(DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            // The range includes both ends and always uses SyncUTC, even on tables that aren't
            // UTC. DirtyFlag is a literal name here too.
            new DbQueryBuilder(connection, @"
                UPDATE [@@Table] set DirtyFlag = 1 
                WHERE [SyncUTC] >= @From
                AND [SyncUTC] <= @To")
                .Substitute("@@Table", GetTableName())
                .AddDateStringParameter("@From", dateTimeFrom)
                .AddDateStringParameter("@To", dateTimeTo)
                .ExecuteNonQuery();
        }
    }
}
