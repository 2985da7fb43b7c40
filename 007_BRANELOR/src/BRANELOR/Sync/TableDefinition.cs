using System;
using BRANELOR;
using BRANELOR.Data;
using System.Data.Common;
using System.Data;
using System.Globalization;
using System.Text;
using System.Diagnostics;
using BRANELOR.Framework;
using FieldView.Data;
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Shared;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Enums;
using System.Collections.Generic;


namespace BRANELOR.Sync
{
    /// <summary>
    /// Base class defo a table and its characteristics.
    /// The table defintion classes are used to create the tables, and to migrate data from the server to the device
    /// </summary>
    public partial class TableDefinition
    {
        /// <summary>
        /// Flags layout: bits 0-3 hold data direction, bits 4-7 change selection, bits 8-11 server
        /// merge policy, then single bits for delete-after-upload, device-specific and UTC time.
        /// Each mask must cover only its own group.
        /// </summary>
        [Flags]
        public enum SyncOptions
        {
            None = 0,
            //	--direction of data flow
            Download = 1,
            Upload = 2,
            Bidirectional = Download | Upload,
            /// <summary>
            /// Covers bits 0-3, so only Download and Upload are defined within it; Bidirectional is
            /// 3.
            /// </summary>
            DirectionMask = 15,

            //	--change selection
            ChangesByDirtyFlag = 32,
            ChangesByCustomMethod = 64,
            /// <summary>
            /// 240 is 0xF0, bits 4-7, which covers ChangesByDirtyFlag (32) and
            /// ChangesByCustomMethod (64).
            /// </summary>
            ChangesMask = 240,

            //	-- server merge resolution
            OverwriteServerByTimestamp = 256, //Include incoming records which are newer than the one on the server
            OverwriteServerAlways = 512, //Accept all incoming data
            OverwriteServerNever = 1024, //Reject all incoming data (only applies to 2WAY tables - probalby just WAFITEM_AMC/DynamicMaster)
            /// <summary>
            /// 3840 is 0xF00, bits 8-11, which covers 256, 512 and 1024. BuildUploadDeltaTable
            /// compares against this mask for equality, so setting two of these options stops the
            /// timestamp clause being added.
            /// </summary>
            OverwriteServerMask = 3840, //The server must logically do only one of the 3 above

            //	--device merge resolution
            DeleteAfterUpload = 4096,

            //	-- misc
            SpecificToDevice = 8192,

            //	--time reference
            TimeReferenceUTC = 1 << 16,
        }

        /// <summary>
        /// Describes one device column. The column index is its position in _columns, so columns
        /// must be added in table order.
        /// </summary>
        public class Column
        {
            public string _nameOnDevice;
            public string _dataType;
            public bool _allowNull;
            public bool _isPrimaryKey;
            public int _columnIndex;
            public bool _isUploaded;
            public string _defaultValue;

            public Column(string nameOnDevice,
                         string dataType,
                         bool allowNull,
                         bool isPrimaryKey,
                         int columnIndex,
                         bool isUploaded)
            {
                _nameOnDevice = nameOnDevice;
                _dataType = dataType;
                _allowNull = allowNull;
                _isPrimaryKey = isPrimaryKey;
                _columnIndex = columnIndex;
                _isUploaded = isUploaded;
            }

            virtual public int GetColumnIndex()
            {
                return _columnIndex;
            }

            public string GetSQLColumnDefinition()
            {
                string columnDefinition =
                      "[" +
                			_nameOnDevice +
                      "] " +
                			_dataType +
                			" " +
                			(_allowNull ? "NULL" : "NOT NULL");

                return columnDefinition;
            }


            /// <summary>
            /// Download delta tables make every column nullable, whatever _allowNull says, so
            /// partial rows can be staged.
            /// </summary>
            public string GetSQLDownloadDeltaColumnDefinition()
            {
                string columnDefinition =
                      "[" +
                  		  _nameOnDevice +
                  		  "] " +
                  		  _dataType +
                  		  " " + "NULL";

                return columnDefinition;
            }

            internal void AddDefault(string defaultValue)
            {
                _defaultValue = defaultValue;
            }

            public void AddDefault(bool defaultValue)
            {
                // Bits are stored as 1/0 text so that the default fits straight into SQL.
                _defaultValue = defaultValue ? "1" : "0";
            }

            public void AddDefault(int defaultValue)
            {
                // Uses the invariant culture so the default never picks up locale digit grouping.
                _defaultValue = defaultValue.ToString(CultureInfo.InvariantCulture);
            }
        }

        public class IndexDefinition
        {
            public string _name;
            public string _definition;
            public DbEngineType _engineType;

            public IndexDefinition(string name, string definition, DbEngineType engineType)
            {
                this._name = name;
                _definition = definition;

                _engineType = engineType;
            }
        }

        public List<Column> _columns;
        public List<Column> _primaryKeyColumns;
        protected IFolderStructure _folderStructure;

        /// <summary>
        /// CreateColumnObjects runs from the base constructor, before any subclass constructor
        /// body. Overrides must therefore not depend on subclass fields set in a constructor.
        /// </summary>
        public TableDefinition()
        {
            _folderStructure = DiContainer.Resolve<IFolderStructure>();

            //Define the table columns in a list
            _columns = new List<Column>();

            //Then call the virtual function which each subclass must define,
            //to create the columns individually
            CreateColumnObjects();

            // These schema checks run only when a debugger is attached. Release builds skip them,
            // and they only assert or log, never throw.
            if (Debugger.IsAttached)
            {
                if ((GetSyncOptions() & SyncOptions.ChangesByDirtyFlag) != 0)
                {
                    bool dirtyExists = false;
                    String dirtyName = GetDirtyFlagColumnName();
                    foreach (Column column in _columns)
                    {
                        if (column._nameOnDevice == dirtyName)
                        {
                            dirtyExists = true;
                            break;
                        }
                    }

                    Debug.Assert(dirtyExists, GetTableName() + ":Dirty column does not exist in column list");
                }

                if ((GetSyncOptions() & SyncOptions.Upload) != 0)
                {
                    // Every uploading table must pick one server merge policy, otherwise the
                    // server has no rule for incoming rows.
                    if ((GetSyncOptions() & SyncOptions.OverwriteServerMask) == 0)
                    {
                        string err = GetTableName() + ":OverwriteServer option not specified.";

                        Debug.Assert(false, err);
                        Logger.Log(LogLevel.Err, err);
                    }
                }
            }
        }

        /// <summary>
        /// Get database location
        /// </summary>
        public virtual string GetDatabaseFileName()
        {
            //By default we use the primary location
            return _folderStructure.GetObretiaDatabaseFileName();
        }

        public virtual string GetTableName()
        {
            //Based on the class name
            string name = this.GetType().Name;
            // The name is taken from the class name: the first 16 characters ("TableDefinition_")
            // are dropped and everything from the last underscore onward is removed. For example,
            // TableDefinition_tbl_AC_SWA0361_v8 gives tbl_AC_SWA0361. A class name without that
            // prefix and suffix makes Substring throw, so subclasses that don't follow the pattern
            // override this method.
            int lastUnderscorePos = name.LastIndexOf('_');
            name = name.Substring(
                16, //strip off the base bit
                lastUnderscorePos - 16); //strip off anything up to the last _

            return name;
        }

        public bool HasOption(SyncOptions syncOptions)
        {
            // True if any of the requested bits are set, not all of them.
            return (GetSyncOptions() & syncOptions) != 0;
        }

        public virtual string GetTableNameAndVersion()
        {
            string returnValue = GetTableName() + "_v" + GetTableVersion().ToString();

            return returnValue;
        }

        public virtual TableDefinition.Column GetColumnByName(string columnName)
        {
            Column returnValue = null;
            foreach (Column col in _columns)
            {
                // The lookup ignores case and returns the first match, or null if no column
                // matches.
                if (col._nameOnDevice.ToLowerInvariant() == columnName.ToLowerInvariant())
                {
                    returnValue = col;
                    break;
                }
            }

            return returnValue;
        }

        public void CreateIndexes(BRANELOR.Data.DBConnection connection)
        {
            List<IndexDefinition> indexDefinitionList;
            indexDefinitionList = GetIndexDefinitions();
            if (indexDefinitionList != null)
            {
                foreach (IndexDefinition indexDefinition in indexDefinitionList)
                {
                    // Only indexes meant for SQLite, or for both engines, are built here.
                    // SQLCe-only entries are skipped.
                    if (indexDefinition._engineType == DbEngineType.Both || indexDefinition._engineType == DbEngineType.SQLite)
                    {
                        CreateIndex(connection, indexDefinition);
                    }
                }
            }
        }

        /// <summary>
        /// Upload-only tables are emptied completely after a sync. All other tables keep their rows
        /// and only have their dirty markers cleared.
        /// </summary>
        public virtual void ResetChangeDetection(BRANELOR.Data.DBConnection connection)
        {
            //I think for all tables that don't get merged ,we wouldn't need reset at all because they always erase the upload table
            //before use - assuming this is device side only
            if ((GetSyncOptions() & SyncOptions.DeleteAfterUpload) != 0)
            {
                ResetChangeDetectionForUploadOnlyTable(connection);
            }
            else
            {
                ClearDirtyFlagsForResetChangeDetection(connection);
            }
        }

        private void ResetChangeDetectionForUploadOnlyTable(DBConnection connection)
        {
            String tableName = GetTableName();
            new DbQueryBuilder(connection.GetDbConnection(),
                "DELETE FROM [@@@Table]").Substitute(
                "@@@Table", tableName)
                .ExecuteNonQuery();
        }

        protected void ClearDirtyFlagsForResetChangeDetection(DBConnection connection)
        {
            String tableName = GetTableName();
            // This uses the literal column name DirtyFlag, not GetDirtyFlagColumnName, so a table
            // that overrides that name must also override this reset.
            new DbQueryBuilder(connection.GetDbConnection(),
                "UPDATE [@@@Table] SET DirtyFlag = 0 WHERE DirtyFlag = 1").Substitute(
                "@@@Table", tableName)
                .ExecuteNonQuery();
        }

        protected virtual void OnServerRecordMerged(DbDataReader sourceDataReader, DBConnection destinationConnection, String drcTable)
        {
        }

        public virtual void OnDeviceTableMerged(DBConnection destinationConnection, Definitions.ProgressPercentDelegate progressDelegate)
        {
        }

        /// <summary>
        /// Get version number - by default taken from this class name
        /// </summary>
        /// <returns></returns>
        protected virtual int GetTableVersion()
        {
            //Take int from this class's name: SQLSync.Database.SQLDB.TableDefinition_tbl_AC_SWA0361_v8
            string className = this.GetType().Name;
            // The digits after the last "_v" are read, so ..._v8 gives 8. int.Parse throws if the
            // suffix isn't numeric.
            int lastUnderscorePos = className.LastIndexOf('_');
            className = className.Substring(lastUnderscorePos + 2); //+2 to allow for _v when stripping off
            //Now look for the _v suffix and get the version from there
            int version = int.Parse(className, CultureInfo.InvariantCulture);
            return version;
        }

        //***********************************************************
        // Sync options - must me set by subclass
        //***********************************************************
        virtual public SyncOptions GetSyncOptions()
        {
            throw new NotSupportedException("Each subclass must override this if it to be used");
        }

        //***********************************************************
        // Identity column will be created from name based on table name
        // unless this is overridden
        //***********************************************************
        virtual protected string GetIdentityColumnName()
        {
            // The assert fires when the table has exactly one key column. If no key column was
            // ever added, _primaryKeyColumns is null and this line throws.
            Debug.Assert(_primaryKeyColumns.Count != 1, "Table already has a non-composite key - no need for identity column");

            // Drops the first 8 characters of the table name and appends "ID".
            return GetTableName().Substring(8) + "ID";
            //e.g." AC_SWADMTX_SWA0361 becomes SWA0361ID";
        }

        /// <summary>
        /// When transferring data, we use SyncUTC throughout - for all uploaded tables
        /// So any non-uploaded tables has have SyncUTC too. If no specific column called for, just use
        /// the current system time - don't need the exact time that the column was changed
        /// </summary>
        /// <returns></returns>
        protected virtual System.DateTime GetReferenceTimeNow()
        {
            return System.DateTime.UtcNow;
        }

        public virtual string GetServerLastModifiedColumnName()
        {
            string returnValue;
            // UTC tables always use SyncUTC. Otherwise, download tables use LastModified, and
            // upload-only tables use the device column, which may be empty.
            if ((GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                returnValue = ("SyncUTC");
            }
            else
            {
                if ((GetSyncOptions() & SyncOptions.Download) != 0)
                {
                    returnValue = "LastModified";
                }
                else
                {
                    returnValue = GetDeviceLastModifedColumnName();
                }
            }
            return returnValue;
        }

        virtual public string GetServerMergeDestinationTableName()
        {
            //Use a separate table in the case of where we want to merge incoming record with 
            //existing server records - not overwrite them blindly
            return GetTableName();
        }

        public string GetMainTablePrimaryKeyConstraintName()
        {
            return GetTableName() + "pk";
        }

        /// <summary>
        /// Index definitions
        /// </summary>
        /// <returns></returns>
        public virtual List<IndexDefinition> GetIndexDefinitions()
        {
            //Overriden by actual tables
            return null;
        }

        public virtual string GetDirtyFlagColumnName()
        {
            return ("DirtyFlag");
        }

        public virtual string GetDeviceLastModifedColumnName()
        {
            // Returns an empty string when the table is neither UTC nor timestamp-merged, meaning
            // there is no device timestamp column.
            string returnValue = String.Empty;
            if ((GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                returnValue = "SyncUTC";
            }
            else
            {
                if ((GetSyncOptions() & SyncOptions.OverwriteServerByTimestamp) != 0)
                {
                    returnValue = "STULastModified";
                }
            }
            return returnValue;
        }

        virtual protected string GetChangeDetectSourceQueryTemplate()
        {
            // The placeholders are filled in by GetDirtyFlagChangeDetectSourceQuery.
            // __LastModifiedClause__ either becomes an aliased column ending in a comma or becomes
            // empty, which is why it sits before the column list.
            string queryTemplate = @"
            SELECT
                __LastModifiedClause__
                 __ColumnList__
                FROM [__SourceTable__]
                WHERE [__DirtyFlagColumn__] = 1";

            return queryTemplate;
        }

        virtual public Definitions.AuditLogParentType GetDeviceAuditLogOwnerType()
        {
            return default(Definitions.AuditLogParentType);
        }

        public virtual string GetDownloadTableName()
        {
            return "tbl_SND_" + GetTableName() + "_v" + GetTableVersion();
        }

        public virtual string GetUploadTableName()
        {
            //Created from name
            return "tbl_SNU_" + GetTableName() + "_v" + GetTableVersion();
        }

        public virtual string GetUploadPrimaryKeyConstraintName()
        {
            return GetUploadTableName() + "pk";
        }

        /// <summary>
        /// Return syncUTC column name in case of UTC table, otherwise, returns PendingLastModified
        /// </summary>
        /// <returns></returns>
        public virtual string GetPendingLastModifiedColumnName()
        {
            if ((GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                return "PendingSyncUTC";
            }
            else
            {
                return "PendingLastModified";
            }
        }

        /// <summary>
        /// Return syncUTC column name in case of UTC table, otherwise, returns ConfirmedLastModified
        /// </summary>
        /// <returns></returns>
        public virtual string GetConfirmedLastModifiedColumnName()
        {
            if ((GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                return "ConfirmedSyncUTC";
            }
            else
            {
                return "ConfirmedLastModified";
            }
        }


        /// <summary>
        /// Primary keys in Delta Reconciliation tables are always Int or BigInt
        /// but the actual tables are not always Int or BigInt.
        /// </summary>
        /// <returns></returns>
        virtual public string GetDRCPrimaryKeyDataType()
        {
            return "int";
        }

        //*******************************************
        // These 3 have a many params
        //*******************************************
        virtual protected Column AddColumn(string name,
            string dataType,
            bool allowNull,
            bool isPrimaryKey,
            bool isUploaded,
            string nameOnServer)
        {
            // The column index is the current list count, so the first column is 0 and each later
            // one is one higher.
            Column col = new Column(name, dataType, allowNull, isPrimaryKey, _columns.Count, isUploaded);
            _columns.Add(col);
            if (isPrimaryKey)
            {
                if (_primaryKeyColumns == null)
                {
                    _primaryKeyColumns = new List<Column>();
                }
                // The key list is created on first use, so it stays null for tables without a
                // primary key.
                _primaryKeyColumns.Add(col);
            }
            return col;
        }

        /// <summary>
        /// These have a few params- with an implicit choice of null and pk flags based on most commonly used values
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dataType"></param>
        virtual protected void AddColumn(string name, string dataType)
        {
            // This short form makes the column nullable, non-key and uploaded.
            AddColumn(name, dataType, true, false, true, name);
        }

        /// <summary>
        /// These have even fewer options - and are used by the derived classes.
        /// When we want to set primary key to true, we don't necesarily set null flag, as this
        /// is overridden by the pk definition on the DB anyway
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dataType"></param>
        /// <param name="columnNull"></param>
        /// <param name="columnPKDefinition"></param>
        protected void AddColumn(string name, string dataType, ColumnNull columnNull, ColumnPKDefinition columnPKDefinition)
        {
            AddColumn(name, dataType, columnNull == ColumnNull.AllowNull, columnPKDefinition == ColumnPKDefinition.PrimaryKey, true, name);
        }

        protected Column AddColumn(string name, string dataType, ColumnNull columnNull)
        {
            return AddColumn(name, dataType, columnNull == ColumnNull.AllowNull, false, true, name);
        }

        /// <summary>
        /// This has a few less options - and is used by all derived classes
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dataType"></param>
        /// <param name="allowNull"></param>
        /// <param name="isPrimaryKey"></param>
        virtual protected void AddColumn(string name, string dataType, bool allowNull, bool isPrimaryKey)
        {
            AddColumn(name, dataType, allowNull, isPrimaryKey, true, name);
        }

        virtual protected Column AddColumn(string name,
            string dataType,
            bool allowNull,
            bool isPrimaryKey,
            bool isUploaded)
        {
            return AddColumn(name, dataType, allowNull, isPrimaryKey, isUploaded, name);
        }

        /// <summary>
        /// Dirty flag is just a standard boolean column
        /// It has to default to true - this allows changed to be tracked before the first sync
        /// For this reason, it is Nullable.
        /// </summary>
        protected void AddDirtyFlagColumn()
        {
            if ((GetSyncOptions() & SyncOptions.Upload) == (SyncOptions.Upload))
            {
                Debug.Assert(
                    (GetSyncOptions() & (SyncOptions.ChangesByDirtyFlag | SyncOptions.ChangesByCustomMethod)) != 0,
                    "Table with DirtyFlag column should be using SyncOptions.ChangesByDirtyFlag");
            }

            // DirtyFlag is not uploaded itself and defaults to 1, so new rows count as changed
            // until the first sync.
            AddColumn("DirtyFlag", "bit", true, false, false).AddDefault(true);
        }

        protected void AddSyncUTCColumn()
        {
            AddColumn("SyncUTC", "datetime", true, false, true);
        }

        protected void AddLastModifiedColumn()
        {
            AddColumn("LastModified", "datetime", true, false, true);
        }

        virtual protected string GetColumnListString(
            List<Column> columns,
            bool withSquareBrackets,
            List<Column> exceptions,
            bool returnServerColumNames)
        {
            StringBuilder sql = new StringBuilder();
            List<Column> activeColumns = new List<Column>();

            //Add other columns to list - only active ones

            foreach (Column col in columns)
            {
                // Exclusions are matched by Column reference, not by name.
                if (!exceptions.Contains(col))
                {
                    activeColumns.Add(col);
                }
            }

            //Create SQL string of columns
            for (int i = 0; i < activeColumns.Count; i++)
            {
                if (withSquareBrackets)
                {
                    sql.Append("[");
                }

                // Device code cannot produce server names, so asking for them always throws on the
                // first column, even before the first is written.
                if (returnServerColumNames)
                {
                    // This shouldn't be reached, as we don't have access to _nameOnServer in Device code
                    //this should only happen on delta recon, which only runs on device.
                    throw new NotSupportedException("_nameOnServer is only available to server code");
                }

                sql.Append(activeColumns[i]._nameOnDevice);

                if (withSquareBrackets)
                {
                    sql.Append("]");
                }
                // The separator is placed between items only; each item is followed by CRLF. For
                // example, columns A and B give "[A],\r\n[B]\r\n".
                if (i < activeColumns.Count - 1)
                {
                    sql.Append(",");
                }
                sql.Append("\r\n");
            }

            return sql.ToString();
        }

        virtual protected string GetColumnListString(List<Column> columns, bool withSquareBrackets, bool returnServerColumNames)
        {
            List<Column> emptyList = new List<Column>();
            return GetColumnListString(columns, withSquareBrackets, emptyList, returnServerColumNames);
        }

        virtual public string GetColumnListString(List<Column> columns, bool withSquareBrackets)
        {
            return GetColumnListString(columns, withSquareBrackets, false);
        }

        virtual protected string GetColumnListString(bool withSquareBrackets)
        {
            return GetColumnListString(_columns, withSquareBrackets, new List<Column>(), false);
        }

        virtual protected string GetKeyValueAsString(System.Data.Common.DbDataReader dataReader, Column column)
        {
            string key = string.Empty;

            if (column._dataType.ToLowerInvariant() == "int")
            {
                // Keys are zero-padded to a fixed width (10 digits for int, 20 for bigint) so that
                // comparing them as strings matches numeric order. For example, 42 becomes
                // 0000000042.
                key = dataReader.GetInt32(dataReader.GetOrdinal(column._nameOnDevice)).ToString(("0000000000"), CultureInfo.InvariantCulture);
            }
            else if (column._dataType.ToLowerInvariant() == "bigint")
            {
                key = dataReader.GetInt64(dataReader.GetOrdinal(column._nameOnDevice)).ToString("00000000000000000000", CultureInfo.InvariantCulture);
            }
            else
            {
                key = dataReader[column._nameOnDevice].ToString();
            }
            return key;
        }

        virtual protected string GetCompositePrimaryKeyString(System.Data.Common.DbDataReader dataReader, List<Column> primaryKeyColumns)
        {
            string key = GetKeyValueAsString(dataReader, primaryKeyColumns[0]);

            // Only the first two key columns are combined, joined by "|". Any further key columns
            // are ignored.
            if (primaryKeyColumns.Count == 2)
            {
                key = key + "|" + GetKeyValueAsString(dataReader, primaryKeyColumns[1]);
            }

            return key;
        }

        virtual protected void CreateColumnObjects()
        {
            throw new NotSupportedException("Each subclass must override this if it to be used");
        }

        public virtual void CreateDirtyFlagDefaultConstraint(BRANELOR.Data.DBConnection connection)
        {
            // "DF___TableName_____DirtyFlagColumnName__" contains both placeholders, so the
            // constraint name becomes DF_<table>__<column>.
            string ddl = "ALTER TABLE [__TableName__] ADD CONSTRAINT [DF___TableName_____DirtyFlagColumnName__] DEFAULT (1) FOR [__DirtyFlagColumnName__]";
            ddl = ddl.Replace("__TableName__", GetTableName());
            ddl = ddl.Replace("__DirtyFlagColumnName__", GetDirtyFlagColumnName());

            connection.ExecuteCommand(ddl);
        }

        protected void CreateIndex(BRANELOR.Data.DBConnection connection, IndexDefinition indexDefinition)
        {
            connection.ExecuteCommand("CREATE INDEX [" +
                indexDefinition._name +
                "] ON [" +
                GetTableName() + "] ( " +
                indexDefinition._definition +
                " )");
        }

        public virtual String GetTableNameForGetSyncChanges()
        {
            return GetTableName() + "_v" + GetTableVersion();
        }

        public virtual String GetScopeEmbodyProcedureName()
        {
            //Take int from this class's name: SQLSync.Database.SQLDB.TableDefinition_tbl_AC_SWA0361
            return GetTableName() + "_v" + GetTableVersion();
        }

        public object PopulateDatabaseGetCustomValue(int destinationColumnIndex)
        {
            //Used in a tiny minority of cases where there is no source column to copy from
            return 0;
        }

        // Android Specific, moved from TableDefinitionEx_Android
        int RBARInsertDeltaRecords(DBEngine destinationEngine, int recordCount, DbDataReader sourceDataReader, Definitions.ProgressPercentDelegate SetProgress)
        {
            // The upload table is created only when there is at least one dirty row. The reader is
            // then left on that row, as the overload expects.
            if (sourceDataReader.Read())
            {
                destinationEngine.CreateUploadTable(false, this);
                recordCount = RBARInsertDeltaRecords(destinationEngine.GetConnection(), recordCount, sourceDataReader, -1, SetProgress);
            }

            return recordCount;
        }

        // Android Specific, moved from TableDefinitionEx_Android
        // The source reader must already be positioned on its first record
        protected int RBARInsertDeltaRecords(BRANELOR.Data.DBConnection destinationConnection,
            int recordCount, DbDataReader sourceDataReader, int totalRows, Definitions.ProgressPercentDelegate SetProgress)
        {

            //technique for inserting multiple rows into the SQL:
            //INSERT UploadTable
            //	SELECT
            //	(...full column list...)
            //	UNION ALL SELECT
            //	(...full column list...)
            //  UNION ALL ...
            //This technique wasn't quicker than the 'single INSERT with multiple VALUES' technique

            using (BRANELOR.Data.DBCommand destinationTableCommand = destinationConnection.NewCommand())
            {
                //ParameterCollection used to collect and manage parameters. DbParameteterCollection implments IEnumerable so .NET 2.0 has no issue with
                //Linq or lambda functions to collect/filter data from this collection.
                System.Data.Common.DbParameterCollection destinationTableParameters = destinationTableCommand.GetParamCollection();

                // A SELECT * on the upload table is used only to read its column layout.
                // GetOrdinal below throws if the source query lacks any upload column, so the
                // negative-mapping branch is never reached for a missing column.
                using (DbDataReader destinationTableSchema = destinationConnection.NewCommand().ExecuteQueryGetDataReader(
                    "SELECT * FROM " + GetUploadTableName()))
                {
                    //Work out a map from the upload table and the select statement
                    int[] mapping = new int[destinationTableSchema.FieldCount];

                    for (int destinationIndex = 0;
                        destinationIndex < destinationTableSchema.FieldCount;
                        destinationIndex++)
                    {
                        string name = destinationTableSchema.GetName(destinationIndex);
                        mapping[destinationIndex] = sourceDataReader.GetOrdinal(name);
                    }

                    //We iterate through each of the source tables one at a time - and move the
                    //necessary records into the SND table via an intermediate datareader

                    //We do know here how many columns there are for the upload table
                    string insertSQLTemplate = "INSERT INTO " +
                                               GetUploadTableName() +
                                               " VALUES (";

                    //And the number of parameters is fixed
                    for (int col = 0; col < destinationTableSchema.FieldCount; col++)
                    {
                        if (col != 0)
                        {
                            insertSQLTemplate += ",";
                        }
                        // Parameters are named by position (@0, @1, ...) because the insert lists
                        // no column names and relies on column order.
                        insertSQLTemplate += "@" + col;
                    }
                    insertSQLTemplate += ")";

                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();
                    bool notExecutedBefore = true;

                    do
                    {
                        //We'll let the user cancel here, because we're reading
                        //a source table and generating records into the upload
                        CancelSync.Check();

                        //Insert next record into the upload table, using SQL
                        //parameters (which doesn't use the IDbCommand)
                        destinationTableParameters.Clear();

                        for (int destinationIndex = 0;
                            destinationIndex < destinationTableSchema.FieldCount;
                            destinationIndex++)
                        {
                            object destinationValueObj;

                            if (mapping[destinationIndex] >= 0)
                            {
                                try
                                {
                                    destinationValueObj = sourceDataReader[
                                        mapping[destinationIndex]];
                                }
                                catch (Exception)
                                {
                                    Logger.Log(LogLevel.Debug, "Value=" +
                                         sourceDataReader.GetString(
                                            mapping[destinationIndex]));

                                    Logger.Log(LogLevel.Debug, "Name=" + sourceDataReader.GetName(mapping[destinationIndex]));
                                    throw;
                                }
                            }
                            else
                            {
                                //Pass over to the derived table definition to get or create a non-existent
                                //value
                                destinationValueObj = PopulateDatabaseGetCustomValue(destinationIndex);
                            }

                            destinationTableParameters.Add(
                                destinationConnection.NewParameter(
                                "@" + destinationIndex,
                                destinationValueObj
                                ));
                        }

                        // The first row executes the built SQL text. Later rows re-run the same
                        // command with new parameter values.
                        if (notExecutedBefore)
                        {
                            destinationTableCommand.ExecuteCommand(insertSQLTemplate);
                            notExecutedBefore = false;
                        }
                        else
                        {
                            destinationTableCommand.ReExecuteCommand();
                        }

                        recordCount++;

                        // Progress is reported at most about every 2 seconds. When called from
                        // BuildUploadDeltaTable, totalRows is -1, so the percentage comes out
                        // negative.
                        if (stopWatch.ElapsedMilliseconds > 2000)
                        {
                            stopWatch.Reset();

                            // Calculate progressPercent for (n - 1) of n
                            // For example having 2 files (Download_Files_Process 1 of 2) & (....2 of 2)
                            // Depending on totalRows & recordCount calculate progress from the range 0-50%
                            // progress needs to take places for the following range: 0-50, 50-100
                            // progress for 1st file 0-50% , progress for 2nd file 50-100 %

                            //If progressbar resets to 0 then to 40....it realy confuses the user , to give user seamless progress ;
                            SetProgress(GetTableName() + ":" + recordCount.ToString(), -2, recordCount * 100/totalRows);
                            stopWatch.Start();
                        }
                    }
                    while (sourceDataReader.Read());
                }
            }

            return recordCount;
        }

        /// <summary>
        /// Default method to build a table list of changes which need to be sent to the server
        /// This uses the virtual definitions to create table structures, and then selects the
        /// records flagged as dirty, and copies data into the
        /// list of changed records using SQL parameters
        /// </summary>
        /// <param name="sourceConnection"></param>
        /// <param name="destinationEngine"></param>
        /// <param name="SetProgress"></param>
        /// <returns></returns>
        virtual public bool BuildUploadDeltaTable(BRANELOR.Data.DBConnection sourceConnection, DBEngine destinationEngine, Definitions.ProgressPercentDelegate SetProgress)
        {
            Debug.Assert((GetSyncOptions() & SyncOptions.ChangesMask) != 0, GetTableName() + ":No change detect mechanism specified");


            bool changesFound = true;
            int recordCount = 0;

            using (BRANELOR.Data.DBCommand sourceCommand = sourceConnection.NewCommand())
            {
                using (DbDataReader dataReader = (sourceCommand.ExecuteQueryGetDataReader(GetDirtyFlagChangeDetectSourceQuery())))
                {
                    // Queries SQLCe connections first, then refuses them; only SQLite destinations
                    // are processed.
                    if (destinationEngine.GetEngineType() == DbEngineType.SQLCe)
                    {
                        throw new NotSupportedException("WinMob is no longer supported");
                    }

                    recordCount = RBARInsertDeltaRecords(destinationEngine, recordCount, dataReader, SetProgress);
                }
            }


            Logger.Log(LogLevel.Info, "DeviceDeltas:" +
                GetTableName().PadRight(40) +
                recordCount.ToString(CultureInfo.InvariantCulture).PadLeft(7) +
                " recs");

            // Always returns true, even when no dirty rows were found; use the logged count to
            // know how many rows were uploaded.
            return changesFound;
        }

        private string GetDirtyFlagChangeDetectSourceQuery()
        {
            //Create string builder, using the query template supplied by the subclass
            //Tables which have extra selection criteria will override GetSourceQueryTemplate()
            StringBuilder sql = new StringBuilder();
            sql.Append(GetChangeDetectSourceQueryTemplate());

            //Substitue column list into query string
            List<Column> uploadedColumns = new List<Column>();
            foreach (Column col in _columns)
            {
                if (col._isUploaded)
                {
                    uploadedColumns.Add(col);
                }
            }

            string columnList = GetColumnListString(uploadedColumns, true);
            //Prefix the columns with the table name (can cause errors on assets if more than SQl tablem joined)
            columnList = columnList.Replace("[", "[" + GetTableName() + "].[");
            //Prefix by caller's changes selection query
            sql = sql.Replace("__SourceTable__", GetTableName());
            sql = sql.Replace("__ColumnList__", columnList.ToString());
            sql = sql.Replace("__DirtyFlagColumn__", GetDirtyFlagColumnName());

            //LiveOwnerTypeID, if this table has one
            if ((int)GetDeviceAuditLogOwnerType() != 0)
            {
                sql = sql.Replace("__OwnerTypeID__", ((int)GetDeviceAuditLogOwnerType()).ToString(CultureInfo.InvariantCulture));
            }

            // Equality is used on purpose: the STULastModified column is added only when timestamp
            // merging is the sole server policy chosen.
            if ((GetSyncOptions() & SyncOptions.OverwriteServerMask) == SyncOptions.OverwriteServerByTimestamp)
            {
                sql = sql.Replace("__LastModifiedClause__", "[" + GetDeviceLastModifedColumnName() + "] AS STULastModified,");
            }
            else
            {
                sql = sql.Replace("__LastModifiedClause__", string.Empty);
            }

            return sql.ToString();
        }

        virtual public void ReCreateTable(BRANELOR.Data.DBConnection connection)
        {
            //Delete it if it exists
            if (connection.GetTables(GetTableName()).Count > 0)
            {
                connection.ExecuteCommand("DROP TABLE [" + GetTableName() + "]");
            }

            Logger.Log(LogLevel.Info, String.Format(
                CultureInfo.InvariantCulture, "Upgrade table - create {0}", GetTableNameAndVersion()));

            DBEngine engine = new DBEngineLite(connection);
            //Create it
            engine.CreateWorkingTable(this, true);
        }

        virtual public void OnAllTablesMergedOnServer(BRANELOR.Data.DBConnection connection)
        {
            //Called after all tables have been merged - useful for
            //looking at records which cut accross multiple tables
            //or doing post-merge proccessing
        }

        virtual public int CustomInsertDownloadRecords(DBConnection getConnection,
           TableDefinition table,
           String sessionId,
           Definitions.SessionProgressPercentDelegate setSyncProgressPercent,
           string outputTableName, DbDataReader sourceDataReader, int totalRows, string progress, bool fullBuild)
        {
            // Tables which handle the downloading / inserting of records themselves override this and return
            // the number of records downloaded and inserted; a negative number means the default downloading is used.
            return -1;
        }
    }
}
