/*
 * Device-side base for table definitions. It adds a factory that instantiates the device table
 * classes from a schema list, a UTC check on the sync options, and a way to mark rows as changed
 * by a SyncUTC range. TagAsChanged is the overridable entry point, and by default it sets the
 * dirty flag through TagDirtyFlagAsChanged.
 */
using FieldViewSync.Client;
using BRANELOR.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;

namespace BRANELOR.Sync
{
    public class TableDefinitionDevice : TableDefinition
    {
        #region GetDeviceTableList
        /// <summary>
        /// Creates one instance for each listed class that derives from TableDefinitionDevice and
        /// skips the rest; each constructor runs that class's CreateColumnObjects.
        /// </summary>
        static internal List<TableDefinitionDevice> GetDeviceTableList(List<SchemaVersion.Table> tableClasses)
        {
            List<TableDefinitionDevice> tableList = new List<TableDefinitionDevice>();
            foreach (SchemaVersion.Table table in tableClasses)
            {
                if (table._tableClass.GetTypeInfo().IsSubclassOf(typeof(TableDefinitionDevice)))
                {
                    TableDefinitionDevice td_instance = (TableDefinitionDevice)Activator.CreateInstance(table._tableClass);
                    tableList.Add(td_instance);
                }
            }
            return tableList;
        }
        #endregion

        #region OnBeforeDeviceMergeDeleteRecord
        /// <summary>
        /// Does nothing by default; a subclass can override it to act on the record the reader is
        /// positioned on.
        /// </summary>
        public virtual void OnBeforeDeviceMergeDeleteRecord(DBConnection destinationDBConnection, DbDataReader dataReader)
        {

        }
        #endregion

        #region IsUtc
        public bool IsUtc()
        {
            return ((GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC);
        }
        #endregion

        #region TagAsChanged
        public virtual void TagAsChanged(DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            TagDirtyFlagAsChanged(connection, dateTimeFrom, dateTimeTo);
        }
        #endregion

        #region TagDirtyFlagAsChanged
        protected void TagDirtyFlagAsChanged(DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            // Marks rows whose SyncUTC lies in the inclusive range, with both bounds passed as
            // date-string parameters; rows with a null SyncUTC never match the comparison.
            string strSql = @"
                UPDATE [@@Table] set DirtyFlag = 1 
                WHERE [SyncUTC] >= @From
                AND [SyncUTC] <= @To";
            DbQueryBuilder dbQueryBuilder = new DbQueryBuilder(connection, strSql);
            dbQueryBuilder.Substitute("@@Table", GetTableName())
                .AddDateStringParameter("@From", dateTimeFrom)
                .AddDateStringParameter("@To", dateTimeTo).ExecuteNonQuery();
        }
        #endregion
    }
}
