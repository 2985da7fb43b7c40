/*
 * Describes one synchronised table. Subclasses register its columns, sync option flags and
 * indexes, and the base class derives every table, column and constraint name from them. It also
 * builds the SQL for creating indexes, clearing change flags and collecting changed rows. The
 * constructor resolves the folder structure and then calls the subclass's CreateColumnObjects,
 * which fills _columns and _primaryKeyColumns through the AddColumn overloads; most later methods
 * read those lists together with GetSyncOptions. On upload, BuildUploadDeltaTable runs the query
 * from GetDirtyFlagChangeDetectSourceQuery, and the row-by-row insert copies each returned row
 * into the upload table, matching columns by name. Upload and download table names combine
 * GetTableName with a version parsed from the class name.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using BRANELOR.Data;
using FieldView.Data;
using FieldViewSync.Client;
using FieldViewMobile.Shared.Enums;
using System.Globalization;
using static BRANELOR.Sync.TableDefinition;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Subclasses must override CreateColumnObjects and GetSyncOptions, because the base versions
    /// throw NotSupportedException; since the constructor calls CreateColumnObjects, a subclass
    /// without that override cannot be constructed.
    /// </summary>
    public class TableDefinition
    {
        /// <summary>
        /// Holds every registered column in the order AddColumn received it, so each Column's
        /// _columnIndex equals its position in this list.
        /// </summary>
        public List<Column> _columns;
        /// <summary>
        /// Stays null until the first primary key column is added, so a table with no primary key
        /// leaves it null rather than empty.
        /// </summary>
        public List<Column> _primaryKeyColumns;

        protected IFolderStructure _folderStructure = null;

        public TableDefinition()
        {
            // Resolved before CreateColumnObjects runs, so a subclass's column setup can already
            // use the folder structure.
            _folderStructure = FieldView.Sync.DiContainer.Resolve<IFolderStructure>();
            _columns = new List<Column>();
            // This virtual call runs the subclass override before the subclass's own constructor
            // body, so the override must not depend on fields that constructor sets.
            CreateColumnObjects();
        }

        #region enums / class defs
        /// <summary>
        /// Bit flags grouped by mask: the direction bits fall inside DirectionMask, the
        /// change-detection bits inside ChangesMask and the overwrite bits inside
        /// OverwriteServerMask, so a group can be isolated by ANDing with its mask, as
        /// GetDirtyFlagChangeDetectSourceQuery does with OverwriteServerMask.
        /// </summary>
        [Flags]
        public enum SyncOptions
        {
            // Download From Server To Device = ServerPush
            None = 0,
            Download = 1,
            // UploadFromDeviceToServer = ToServerPull
            Upload = 2,
            Bidirectional = Download | Upload,
            /// <summary>
            /// 0xF covers Download (1) and Upload (2), so options &amp; DirectionMask yields None,
            /// Download, Upload or Bidirectional.
            /// </summary>
            DirectionMask = 0xF,

            // This option indicated that the "dirty flag" will be used to detect changes on  the device
            ChangesByDirtyFlag = 32,
            ChangesByCustomMethod = 64,
            /// <summary>
            /// 0xF0 covers ChangesByDirtyFlag (32) and ChangesByCustomMethod (64).
            /// </summary>
            ChangesMask = 0xF0,
            // This option indicated that the some custom routine will be used to detect changes in the table

            // These options resolve what happens if the Confirmed Date differs from the Device Date
            OverwriteServerByTimestamp = 256,
            OverwriteServerAlways = 512,
            OverwriteServerNever = 1024,
            /// <summary>
            /// 0xF00 covers the three overwrite values 256, 512 and 1024.
            /// </summary>
            OverwriteServerMask = 0xF00,

            // After the records go up to the server, they should be deleted from the device
            DeleteAfterUpload = 4096,

            // This table only contains records that were created on this device (it's NOT merged from all other devices)
            SpecificToDevice = 8192,

            /// <summary>
            /// When set, the timestamp-name methods return SyncUTC-based column names instead of
            /// the LastModified-based ones.
            /// </summary>
            TimeReferenceUTC = 65536
        }
		
		/// <summary>
		/// Virtual so a table can use a different database file; by default the name comes from the
		/// resolved folder structure.
		/// </summary>
		public virtual string GetDatabaseFileName()
		{
			return _folderStructure.GetObretiaDatabaseFileName();
		}

        /// <summary>
        /// Describes one column as stored on the device; the SQL-building methods read its public
        /// fields directly.
        /// </summary>
        public class Column
        {
            public string _nameOnDevice;
            public string _dataType;
            public bool _allowNull;
            public bool _isPrimaryKey;
            /// <summary>
            /// Zero-based position in the owning table's _columns, set by AddColumn to the list
            /// count at the time of adding.
            /// </summary>
            public int _columnIndex;
            public bool _isUploaded;
            public string _defaultValue;

            public Column(string nameOnDevice, string dataType, bool allowNull, bool isPrimaryKey, int columnIndex, bool isUploaded)
            {
                _nameOnDevice = nameOnDevice;
                _dataType = dataType;
                _allowNull = allowNull;
                _isPrimaryKey = isPrimaryKey;
                _columnIndex = columnIndex;
                _isUploaded = isUploaded;
            }

            public virtual int GetColumnIndex()
            {
                return _columnIndex;
            }

            public string GetSQLColumnDefinition()
            {
                // For FormTemplateID declared as int and not nullable this yields
                // "[FormTemplateID] int NOT NULL".
                string sqlDefinition = "[" + this._nameOnDevice + "] " + this._dataType + " " + (this._allowNull ? "NULL" : "NOT NULL");
                return sqlDefinition;
            }

            public string GetSQLDownloadDeltaColumnDefinition()
            {
                // Always declares the column NULL, whatever _allowNull says, so a table built from
                // these definitions accepts nulls in every column.
                string sqlDefinition = "[" + this._nameOnDevice + "] " + this._dataType + " NULL";
                return sqlDefinition;
            }

            /// <summary>
            /// The string is stored as given, with no quoting or conversion.
            /// </summary>
            internal void AddDefault(string defaultValue)
            {
                _defaultValue = defaultValue;
            }

            public void AddDefault(bool defaultValue)
            {
                // Bits are stored as "1" or "0".
                _defaultValue = defaultValue ? "1" : "0";
            }

            public void AddDefault(int defaultValue)
            {
                // Invariant culture keeps the text free of locale-specific formatting, so -5
                // becomes "-5" on every system.
                _defaultValue = ((int)defaultValue).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// An index to create on this table: _definition is placed verbatim inside the parentheses
        /// of CREATE INDEX, and _engineType decides in CreateIndexes whether the index is created
        /// at all.
        /// </summary>
        public class IndexDefinition
        {
            public string _name;
            public string _definition;
            public DbEngineType _engineType;

            public IndexDefinition(string name, string definition, DbEngineType engineType)
            {
                _name = name;
                _definition = definition;
                _engineType = engineType;
            }
        }
        #endregion

        #region GetTableName
        /// <summary>
        /// Derives the name from the class name by dropping the 16-character "TableDefinition_"
        /// prefix and everything from the last underscore on, so
        /// TableDefinition_tbl_FRM_FormTemplate_v7 gives tbl_FRM_FormTemplate.
        /// </summary>
        public virtual string GetTableName()
        {
            // Get rid of classname part
            string strTableName = this.GetType().Name;
            int underScoreLoc = strTableName.LastIndexOf('_');
            // If the class name has no underscore after position 16, the length is negative and
            // Substring throws ArgumentOutOfRangeException, so subclasses named any other way must
            // override this method.
            strTableName = strTableName.Substring(16, (underScoreLoc - 16));

            return strTableName;
        }
        #endregion

        #region HasOption
        /// <summary>
        /// Returns true when any bit of the argument is set in GetSyncOptions, not only when all of
        /// them are; with only Download set, HasOption(Bidirectional) is still true.
        /// </summary>
        public bool HasOption(SyncOptions syncOptions)
        {
            return (this.GetSyncOptions() & syncOptions) == 0 ? false : true;
        }
        #endregion

        #region GetTableNameAndVersion
        /// <summary>
        /// For example, tbl_FRM_FormTemplate with version 7 gives tbl_FRM_FormTemplate_v7.
        /// </summary>
        public virtual string GetTableNameAndVersion()
        {
            string strTableName = this.GetTableName() + "_v" + this.GetTableVersion().ToString();
            return strTableName;
        }
        #endregion

        #region GetColumnByName
        /// <summary>
        /// Compares names case-insensitively and returns the first match, or null when no column
        /// matches; a null columnName throws NullReferenceException as soon as one column is
        /// compared.
        /// </summary>
        public virtual Column GetColumnByName(string columnName)
        {
            Column colToReturn = null;
            foreach (Column column in _columns)
            {
                if (column._nameOnDevice.ToLowerInvariant() == columnName.ToLowerInvariant())
                {
                    colToReturn = column;
                    break;
                }
            }

            return colToReturn;
        }
        #endregion

        #region CreateIndexes
        /// <summary>
        /// Creates only the indexes marked for SQLite or for both engines; definitions marked SQLCe
        /// are skipped, and a null list from GetIndexDefinitions creates nothing.
        /// </summary>
        public void CreateIndexes(DBConnection connection)
        {
            List<IndexDefinition> list;
            list = list = this.GetIndexDefinitions();
            if (list != null)
            {
                foreach (IndexDefinition indexDefinition in list)
                {
                    if (indexDefinition._engineType == DbEngineType.Both ||
                        indexDefinition._engineType == DbEngineType.SQLite)
                    {
                        CreateIndex(connection, indexDefinition);
                    }

                }
            }
        }
        #endregion

        #region ResetChangeDetection
        /// <summary>
        /// Tables flagged DeleteAfterUpload lose all their rows, while every other table only has
        /// its set dirty flags cleared; either way, rows the dirty-flag query returned before the
        /// reset are not returned again.
        /// </summary>
        public virtual void ResetChangeDetection(DBConnection connection)
        {
            if (GetSyncOptions().HasFlag(SyncOptions.DeleteAfterUpload))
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
            string tableName = GetTableName();

            DbQueryBuilder queryBuilder = new DbQueryBuilder(connection.GetDbConnection(), "DELETE FROM [@@@Table]");
            // Deletes every row in the table, not just the uploaded ones; the table name is
            // substituted as text into the brackets.
            queryBuilder.Substitute("@@@Table", tableName).ExecuteNonQuery();
        }

        protected void ClearDirtyFlagsForResetChangeDetection(DBConnection connection)
        {
            string tableName = GetTableName();

            // The column name is written literally here, so an override of GetDirtyFlagColumnName
            // does not change which column this statement resets.
            DbQueryBuilder queryBuilder = new DbQueryBuilder(connection.GetDbConnection(), "UPDATE [@@@Table] SET DirtyFlag = 0 WHERE DirtyFlag = 1");
            queryBuilder.Substitute("@@@Table", tableName).ExecuteNonQuery();
        }
        #endregion

        #region OnDeviceTableMerged
        /// <summary>
        /// Empty hook that a subclass can override to act after its device table has been merged.
        /// </summary>
        public virtual void OnDeviceTableMerged(DBConnection destinationConnection, Definitions.ProgressPercentDelegate progressDelegate)
        {
        }
        #endregion

        #region GetTableVersion
        /// <summary>
        /// Skips the last underscore and the character after it, then parses the rest, so
        /// TableDefinition_tbl_FRM_FormTemplate_v7 yields 7 even when GetTableName is overridden.
        /// </summary>
        protected virtual int GetTableVersion()
        {
            // Get rid of classname part
            string strVersion = this.GetType().Name;
            int underScoreLoc = strVersion.LastIndexOf('_');
            strVersion = strVersion.Substring(underScoreLoc + 2);
            // A suffix that is not an integer makes int.Parse throw FormatException.
            return int.Parse(strVersion,CultureInfo.InvariantCulture);
        }
        #endregion

        #region GetSyncOptions
        /// <summary>
        /// Every subclass that is used must override this, because the options drive column naming,
        /// change reset and the upload query.
        /// </summary>
        public virtual SyncOptions GetSyncOptions()
        {
            throw new NotSupportedException("Each subclass must override this if it to be used");
        }
        #endregion

        #region GetIdentityColumnName
        /// <summary>
        /// Drops the first eight characters of the table name and appends ID, so
        /// tbl_FRM_FormTemplate gives FormTemplateID; a table name shorter than eight characters
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        protected virtual string GetIdentityColumnName()
        {
            // By convention, name is [TableName]ID
            return GetTableName().Substring(8) + "ID";
        }
        #endregion

        #region GetReferenceTimeNow
        /// <summary>
        /// Virtual so a subclass can supply another reference clock; the default is the current UTC
        /// time.
        /// </summary>
        protected virtual DateTime GetReferenceTimeNow()
        {
            return DateTime.UtcNow;
        }
        #endregion

        #region GetServerLastModifiedColumnName
        /// <summary>
        /// SyncUTC wins whenever TimeReferenceUTC is set. Otherwise, tables with the Download bit
        /// use LastModified, and all others fall back to the device column name, which can be
        /// STULastModified or an empty string.
        /// </summary>
        public virtual string GetServerLastModifiedColumnName()
        {
            string retVal;
            if ((GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                retVal = "SyncUTC";
            }
            else
            {
                if ((GetSyncOptions() & SyncOptions.Download) != 0)
                {
                    retVal = "LastModified";
                }
                else
                {
                    retVal = GetDeviceLastModifedColumnName();
                }
            }
            return retVal;
        }
        #endregion

        #region GetServerMergeDestinationTableName
        /// <summary>
        /// Defaults to the table name itself; it is virtual so the merge target can differ.
        /// </summary>
        public virtual string GetServerMergeDestinationTableName()
        {
            string retVal = GetTableName();
            return retVal;
        }
        #endregion

        #region GetMainTablePrimaryKeyConstraintName
        // This is used only on Server to assess whether a VIOLATION has occurred.
        public string GetMainTablePrimaryKeyConstraintName()
        {
            // For example, tbl_FRM_FormTemplate gives tbl_FRM_FormTemplatepk.
            string mainTablePrimaryKeyConstraintName = GetTableName() + "pk";
            return mainTablePrimaryKeyConstraintName;
        }
        #endregion

        #region GetIndexDefinitions
        /// <summary>
        /// Null by default, which CreateIndexes treats as no indexes.
        /// </summary>
        public virtual List<IndexDefinition> GetIndexDefinitions()
        {
            return null;
        }
        #endregion

        #region GetDirtyFlagColumnName
        public virtual string GetDirtyFlagColumnName()
        {
            return "DirtyFlag";
        }
        #endregion

        #region GetDeviceLastModifedColumnName
        /// <summary>
        /// Returns SyncUTC for UTC tables and STULastModified when OverwriteServerByTimestamp is
        /// set; otherwise it returns an empty string, as for a plain Download table.
        /// </summary>
        public virtual string GetDeviceLastModifedColumnName()
        {
            string deviceLastModifedColumnName = string.Empty;
            if ((GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                deviceLastModifedColumnName = "SyncUTC";
            }
            else if ((GetSyncOptions() & SyncOptions.OverwriteServerByTimestamp) != 0)
            {
                deviceLastModifedColumnName = "STULastModified";
            }
            return deviceLastModifedColumnName;
        }
        #endregion

        #region GetChangeDetectSourceQueryTemplate
        /// <summary>
        /// GetDirtyFlagChangeDetectSourceQuery fills the double-underscore placeholders.
        /// __LastModifiedClause__ comes first because its replacement ends in a comma that
        /// separates it from the column list.
        /// </summary>
        protected virtual string GetChangeDetectSourceQueryTemplate()
        {
            string strSql = @"
            SELECT
                __LastModifiedClause__
                 __ColumnList__
                FROM [__SourceTable__]
                WHERE [__DirtyFlagColumn__] = 1";
            return strSql;
        }
        #endregion

        #region GetDeviceAuditLogOwnerType
        public virtual Definitions.AuditLogParentType GetDeviceAuditLogOwnerType()
        {
            // Must override this if this table participates in AuditLog
            return Definitions.AuditLogParentType.NotSet;
        }
        #endregion

        #region GetDownloadTableName
        /// <summary>
        /// For example, tbl_FRM_FormTemplate at version 7 gives tbl_SND_tbl_FRM_FormTemplate_v7;
        /// the upload name below differs only in its SNU prefix.
        /// </summary>
        public virtual string GetDownloadTableName()
        {
            string delta_TableName = "tbl_SND_" + this.GetTableName() + "_v" +
                this.GetTableVersion().ToString();
            return delta_TableName;
        }
        #endregion

        #region GetUploadTableName
        public virtual string GetUploadTableName()
        {
            string delta_TableName = "tbl_SNU_" + this.GetTableName() + "_v" +
                this.GetTableVersion().ToString();
            return delta_TableName;
        }
        #endregion

        #region GetUploadPrimaryKeyConstraintName
        /// <summary>
        /// For example, tbl_SNU_tbl_FRM_FormTemplate_v7pk.
        /// </summary>
        public virtual string GetUploadPrimaryKeyConstraintName()
        {
            string pkName = this.GetUploadTableName() + "pk";
            return pkName;
        }
        #endregion

        #region GetPendingLastModifiedColumnName
        /// <summary>
        /// Returns PendingSyncUTC for UTC tables and PendingLastModified otherwise; the confirmed
        /// name below follows the same rule.
        /// </summary>
        public virtual string GetPendingLastModifiedColumnName()
        {
            string pendingLastModifiedColumnName;

            if ((this.GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                pendingLastModifiedColumnName = "PendingSyncUTC";
            }
            else
            {
                pendingLastModifiedColumnName = "PendingLastModified";
            }
            return pendingLastModifiedColumnName;
        }
        #endregion

        #region GetConfirmedLastModifiedColumnName
        public virtual string GetConfirmedLastModifiedColumnName()
        {
            string confirmedLastModifiedColumnName;

            if ((this.GetSyncOptions() & SyncOptions.TimeReferenceUTC) == SyncOptions.TimeReferenceUTC)
            {
                confirmedLastModifiedColumnName = "ConfirmedSyncUTC";
            }
            else
            {
                confirmedLastModifiedColumnName = "ConfirmedLastModified";
            }
            return confirmedLastModifiedColumnName;
        }
        #endregion

        #region GetDRCPrimaryKeyDataType
        public virtual string GetDRCPrimaryKeyDataType()
        {
            return "int";
        }
        #endregion

        #region AddColumn
        /// <summary>
        /// Every other AddColumn overload ends here. The column is appended to _columns and, if it
        /// is a primary key, also to _primaryKeyColumns, so primary key order follows declaration
        /// order.
        /// </summary>
        protected virtual Column AddColumn(
            string name,
            string dataType,
            bool allowNull,
            bool isPrimaryKey,
            bool isUploaded,
            string nameOnServer)
        {
            // The index is the count before adding, so the first column gets 0, the second 1, and
            // so on.
            Column newColumn = new Column(name, dataType, allowNull, isPrimaryKey, this._columns.Count, isUploaded);
            this._columns.Add(newColumn);

            if (isPrimaryKey)
            {
                // The list is created on first use, which is why _primaryKeyColumns stays null for
                // tables without a key.
                if (this._primaryKeyColumns == null)
                {
                    this._primaryKeyColumns = new List<Column>();
                }
                this._primaryKeyColumns.Add(newColumn);
            }

            return newColumn;
        }
        #endregion

        #region AddColumn

        /// <summary>
        /// Shorthand for a nullable, uploaded, non-key column.
        /// </summary>
        protected virtual void AddColumn(string name, string dataType)
        {
            AddColumn(name, dataType, true, false, true, name);
        }

        protected void AddColumn(string name, string dataType, ColumnNull columnNull, ColumnPKDefinition columnPKDefinition)
        {
            // Only ColumnNull.AllowNull makes the column nullable and only
            // ColumnPKDefinition.PrimaryKey makes it a key; this overload always marks the column
            // as uploaded.
            AddColumn(name, dataType, columnNull == ColumnNull.AllowNull, (columnPKDefinition == ColumnPKDefinition.PrimaryKey), true, name);
        }

        protected Column AddColumn(string name, string dataType, ColumnNull columnNull)
        {
            return AddColumn(name, dataType, columnNull == ColumnNull.AllowNull, false, true, name);
        }

        protected virtual void AddColumn(string name, string dataType, bool allowNull, bool isPrimaryKey)
        {
            AddColumn(name, dataType, allowNull, isPrimaryKey, true, name);
        }

        protected virtual Column AddColumn(string name, string dataType, bool allowNull, bool isPrimaryKey, bool isUploaded)
        {
            return AddColumn(name, dataType, allowNull, isPrimaryKey, isUploaded, name);
        }
        #endregion

        #region AddDirtyFlagColumn
        protected void AddDirtyFlagColumn()
        {
            // The dirty flag column is a nullable bit, left out of the uploaded column list, with
            // a default of "1".
            AddColumn("DirtyFlag", "bit", true, false, false).AddDefault(true);
        }
        #endregion

        #region AddSyncUTCColumn
        protected void AddSyncUTCColumn()
        {
            // A nullable, uploaded datetime whose name matches what the name methods return for
            // TimeReferenceUTC tables.
            AddColumn("SyncUTC", "datetime", true, false, true);
        }
        #endregion

        #region AddLastModifiedColumn
        protected void AddLastModifiedColumn()
        {
            // A nullable, uploaded datetime named as GetServerLastModifiedColumnName returns for
            // non-UTC download tables.
            AddColumn("LastModified", "datetime", true, false, true);
        }
        #endregion

        #region GetColumnListString
        /// <summary>
        /// Joins the column names that are not in exceptions, putting a comma after every name
        /// except the last and \r\n after every name, so [A] and [B] give "[A],\r\n[B]\r\n".
        /// </summary>
        protected virtual string GetColumnListString(List<Column> columns, bool withSquareBrackets, List<Column> exceptions, bool returnServerColumNames)
        {
            StringBuilder sb = new StringBuilder();
            List<Column> local_columns = new List<Column>();
            foreach (Column column in columns)
            {
                // Column does not override Equals, so Contains compares references and exceptions
                // must hold the same Column instances.
                if (!exceptions.Contains(column))
                {
                    local_columns.Add(column);
                }
            }
            for (int i = 0; i < local_columns.Count; i++)
            {
                if (withSquareBrackets)
                {
                    sb.Append("[");
                }
                if (returnServerColumNames)
                {
                    // Throws only when at least one column survives the filter; an empty list
                    // returns an empty string even when server names are requested.
                    throw new NotSupportedException("_nameOnServer is only available to server code");
                }
                sb.Append(local_columns[i]._nameOnDevice);
                if (withSquareBrackets)
                {
                    sb.Append("]");
                }
                if (i < (local_columns.Count - 1))
                {
                    sb.Append(",");
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
        protected virtual string GetColumnListString(List<Column> columns, bool withSquareBrackets, bool returnServerColumNames)
        {
            List<Column> exceptions = new List<Column>();

            return GetColumnListString(columns, withSquareBrackets, exceptions, returnServerColumNames);
        }
        #endregion
        #region GetColumnListString
        /// <summary>
        /// Public entry point that always uses device names and no exceptions.
        /// </summary>
        public virtual string GetColumnListString(List<Column> columns, bool withSquareBrackets)
        {
            return GetColumnListString(columns, withSquareBrackets, false);
        }

        protected virtual string GetColumnListString(bool withSquareBrackets)
        {
            // Lists all columns of the table, whether uploaded or not.
            return GetColumnListString(_columns, withSquareBrackets, new List<Column>(), false);
        }
        #endregion

        #region GetKeyValueAsString
        /// <summary>
        /// Turns a key value into text. Int values are zero-padded to 10 digits and bigint values
        /// to 20, so non-negative keys sort as text in numeric order; for example, 42 becomes
        /// 0000000042.
        /// </summary>
        protected virtual string GetKeyValueAsString(DbDataReader dataReader, Column column)
        {
            string valueString = string.Empty;
            if (column._dataType.ToLowerInvariant() == "int")
            {
                valueString = dataReader.GetInt32(dataReader.GetOrdinal(column._nameOnDevice)).ToString("0000000000",
                    CultureInfo.InvariantCulture);
            }
            else if (column._dataType.ToLowerInvariant() == "bigint")
            {
                valueString = dataReader.GetInt64(dataReader.GetOrdinal(column._nameOnDevice)).ToString("00000000000000000000",
                    CultureInfo.InvariantCulture);
            }
            else
            {
                // Any other type uses the value's ToString, so a DBNull value gives an empty
                // string.
                valueString = dataReader[column._nameOnDevice].ToString()!;
            }
            return valueString;
        }
        #endregion

        #region GetCompositePrimaryKeyString
        /// <summary>
        /// Builds a key string from the first primary key column, adding "|" and the second column
        /// when there are exactly two, so int keys 5 and 12 give 0000000005|0000000012; an empty
        /// list throws ArgumentOutOfRangeException.
        /// </summary>
        protected virtual string GetCompositePrimaryKeyString(DbDataReader dataReader, List<Column> primaryKeyColumns)
        {

            string pkString = GetKeyValueAsString(dataReader, primaryKeyColumns[0]);

            // there are two columns that make up the Primary Key, so form a composite key out of both of them
            // If there are more than two columns that makeup the primary key, then this method should NOT be called
            // so we don't need to worry about it.
            if (primaryKeyColumns.Count == 2)
            {
                pkString = pkString + '|' + GetKeyValueAsString(dataReader, primaryKeyColumns[1]);
            }
            return pkString;
        }
        #endregion

        #region CreateColumnObjects
        /// <summary>
        /// Subclasses register their columns here through AddColumn; the base constructor calls it.
        /// </summary>
        protected virtual void CreateColumnObjects()
        {
            throw new NotSupportedException("Each subclass must override this if it to be used");
        }
        #endregion

        #region CreateDirtyFlagDefaultConstraint
        /// <summary>
        /// Adds a default of 1 for the dirty flag column. Each replacement consumes two of the
        /// underscores around its placeholder, so the constraint name becomes DF_, the table name,
        /// an underscore and the column name, for example DF_tbl_FRM_FormTemplate_DirtyFlag.
        /// </summary>
        public virtual void CreateDirtyFlagDefaultConstraint(DBConnection connection)
        {
            string strSql = @"ALTER TABLE [__TableName__] ADD CONSTRAINT [DF___TableName_____DirtyFlagColumnName__] DEFAULT (1) FOR [__DirtyFlagColumnName__]";

            strSql = strSql.Replace("__TableName__", GetTableName());
            strSql = strSql.Replace("__DirtyFlagColumnName__", GetDirtyFlagColumnName());
            connection.ExecuteCommand(strSql);
        }
        #endregion

        #region CreateIndex
        protected void CreateIndex(DBConnection connection, IndexDefinition indexDefinition)
        {
            // SQLCE does not support "ASC" index directive
            connection.ExecuteCommand("CREATE INDEX [" + indexDefinition._name + "] ON [" +
                this.GetTableName() + "] ( " + indexDefinition._definition + " )");
        }
        #endregion

        #region GetTableNameForGetSyncChanges
        /// <summary>
        /// Gives the same text as GetTableNameAndVersion, for example tbl_FRM_FormTemplate_v7, and
        /// GetScopeEmbodyProcedureName below returns the same value.
        /// </summary>
        public virtual string GetTableNameForGetSyncChanges()
        {
            // We need to match what FieldView is doing
            return GetTableName() + "_v" + this.GetTableVersion().ToString();
        }
        #endregion

        #region GetScopeEmbodyProcedureName
        public virtual string GetScopeEmbodyProcedureName()
        {
            // We need to match what FieldView is doing
            return GetTableName() + "_v" + this.GetTableVersion().ToString();
        }
        #endregion

        #region PopulateDatabaseGetCustomValue
        /// <summary>
        /// Supplies the value for upload-table columns that have no matching source column; it
        /// returns a boxed 0 for every index.
        /// </summary>
        public Object PopulateDatabaseGetCustomValue(int destinationColumnIndex)
        {
            return 0;
        }
        #endregion

        #region RBARInsertDeltaRecords
        /// <summary>
        /// Reads the first source row itself and creates the upload table only when that row
        /// exists, so an empty change set creates no table and returns recordCount unchanged. The
        /// insert then runs with totalRows of -1.
        /// </summary>
        private int RBARInsertDeltaRecords(DBEngine destinationEngine, int recordCount, DbDataReader sourceDataReader,
            Definitions.ProgressPercentDelegate SetProgress)
        {
            if (sourceDataReader.Read())
            {
                destinationEngine.CreateUploadTable(false, this);
                recordCount = RBARInsertDeltaRecords(destinationEngine.GetConnection(), recordCount, sourceDataReader, -1, SetProgress);
            }
            return recordCount;
        }
        /// <summary>
        /// Copies the source reader's current row and every following row into the upload table.
        /// The caller must already have called Read successfully, because the do-while loop
        /// processes the current row before reading the next one.
        /// </summary>
        protected int RBARInsertDeltaRecords(DBConnection destinationConnection, int recordCount, DbDataReader sourceDataReader, int totalRows,
            Definitions.ProgressPercentDelegate SetProgress)
        {
            using (DBCommand destinationCommand = destinationConnection.NewCommand())
            {
                DbParameterCollection destParamCollection = destinationCommand.GetParamCollection();
                // This query is used only for its column names and their order, which set the
                // parameter order of the INSERT.
                using (DbDataReader destColInfoDataReader = destinationConnection.NewCommand().ExecuteQueryGetDataReader("SELECT * FROM " + GetUploadTableName()))
                {
                    int[] mapSourceIndexFromDestIndex = new int[destColInfoDataReader.FieldCount];
                    for (int loop = 0; loop < destColInfoDataReader.FieldCount; loop++)
                    {
                        string colName = destColInfoDataReader.GetName(loop);
                        // Maps each upload-table column to the source column with the same name,
                        // so the source query may list its columns in any order.
                        mapSourceIndexFromDestIndex[loop] = sourceDataReader.GetOrdinal(colName);
                    }
                    // The INSERT has no column list, so parameters @0, @1 and so on must line up
                    // with the upload table's column order; three columns give VALUES (@0,@1,@2).
                    string handcraftedSQL = (@"INSERT INTO " + this.GetUploadTableName() + @" VALUES (");

                    for (int loop = 0; loop < destColInfoDataReader.FieldCount; loop++)
                    {
                        if (loop != 0)
                        {
                            handcraftedSQL += ",";
                        }
                        handcraftedSQL += "@" + loop.ToString();
                    }
                    handcraftedSQL += ")";

                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    // The first row executes the SQL text, and later rows re-run the same command
                    // with fresh parameter values.
                    bool firstTime = true;
                    // The current row has already been read by the caller
                    do
                    {
                        #region CancelSync.Check();
                        // Called once per row, before that row's parameters are built.
                        CancelSync.Check();
                        #endregion
                        // Parameters are cleared and re-added for each row, named @0 to @n-1 in
                        // destination column order.
                        destParamCollection.Clear();
                        for (int colLoop = 0; colLoop < destColInfoDataReader.FieldCount; colLoop++)
                        {
                            Object o;
                            if (mapSourceIndexFromDestIndex[colLoop] >= 0)
                            {
                                try
                                {
                                    o = sourceDataReader[mapSourceIndexFromDestIndex[colLoop]];
                                }
                                catch (Exception)
                                {
                                    // Logs the failing value and column name at debug level, then
                                    // rethrows the original exception.
                                    Framework.Logger.Log(LogLevel.Debug, "Value=" + sourceDataReader.GetString(mapSourceIndexFromDestIndex[colLoop]));
                                    Framework.Logger.Log(LogLevel.Debug, "Name=" + sourceDataReader.GetName(mapSourceIndexFromDestIndex[colLoop]));
                                    throw;
                                }
                            }
                            else
                            {
                                // A negative ordinal falls back to PopulateDatabaseGetCustomValue.
                                o = PopulateDatabaseGetCustomValue(colLoop);
                            }
                            destParamCollection.Add(destinationConnection.NewParameter("@" + colLoop.ToString(), o));
                        }
                        if (firstTime)
                        {
                            destinationCommand.ExecuteCommand(handcraftedSQL);
                            firstTime = false;
                        }
                        else
                        {
                            destinationCommand.ReExecuteCommand();
                        }
                        recordCount++;
                        // Progress is reported when more than two seconds have passed since the
                        // last report. The percentage uses integer division, so 250 of 1000 rows
                        // gives 25.
                        if (sw.ElapsedMilliseconds > 2000)
                        {
                            sw.Reset();
                            SetProgress(this.GetTableName() + ":" + recordCount.ToString(),
                                -2, recordCount * 100 / totalRows);
                            sw.Start();
                        }
                    }
                    while (sourceDataReader.Read());
                }
            }
            return recordCount;
        }
        #endregion

        #region BuildUploadDeltaTable
        /// <summary>
        /// Collects the dirty rows into the upload table through the dirty-flag query and logs how
        /// many were copied. It returns true whenever it completes, whether or not any row was
        /// found.
        /// </summary>
        public virtual bool BuildUploadDeltaTable(DBConnection sourceConnection, DBEngine destinationEngine,
            Definitions.ProgressPercentDelegate SetProgress)
        {
            bool activityFound = true;
            int recordCount = 0;
            using (DBCommand sourceCommand = sourceConnection.NewCommand())
            {
                using (DbDataReader sourceDataReader = sourceCommand.ExecuteQueryGetDataReader(GetDirtyFlagChangeDetectSourceQuery()))
                {
                    {
                        // SQLCe destinations are rejected with NotSupportedException; every other
                        // engine goes through the row-by-row insert.
                        if (destinationEngine.GetEngineType() == DbEngineType.SQLCe)
                        {
                            throw new NotSupportedException("WinMob is no longer supported");
                        }
                        else
                        {
                            recordCount = RBARInsertDeltaRecords(destinationEngine, recordCount, sourceDataReader,
                                SetProgress);
                        }
                    }
                }
            }

            // The table name is padded to 40 characters and the count to 7, so the log lines align
            // in columns.
            Framework.Logger.Log(LogLevel.Info, "DeviceDeltas:" + GetTableName().PadRight(40)
                    + recordCount.ToString(CultureInfo.InvariantCulture).PadLeft(7) + " recs");

            return activityFound;
        }
        #endregion

        #region GetDirtyFlagChangeDetectSourceQuery
        /// <summary>
        /// Fills the change-detection template. Only uploaded columns are listed, each qualified
        /// with the table name; the source table and dirty flag column come from the name methods.
        /// A last-modified column is put first only for timestamp-overwrite tables. For table T
        /// with columns A and B this gives SELECT [T].[A], [T].[B] FROM [T] WHERE [DirtyFlag] = 1,
        /// spread over several lines.
        /// </summary>
        private string GetDirtyFlagChangeDetectSourceQuery()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(GetChangeDetectSourceQueryTemplate());

            // Create column lists
            List<Column> uploadColumns = new List<Column>();
            foreach (Column column in this._columns)
            {
                if (column._isUploaded)
                {
                    uploadColumns.Add(column);
                }
            }
            // The Replace below turns each [A] into [table].[A], qualifying every bracketed name.
            string columnList = GetColumnListString(uploadColumns, true);
            // Now qualify the column names (helps the server)
            columnList = columnList.Replace("[", "[" + this.GetTableName() + "].[");
            sb = sb.Replace("__SourceTable__", this.GetTableName());
            sb = sb.Replace("__ColumnList__", columnList.ToString());
            sb = sb.Replace("__DirtyFlagColumn__", this.GetDirtyFlagColumnName());
            // __OwnerTypeID__ is replaced only for tables with a nonzero audit log owner type. The
            // default template has no such placeholder, so this matters only for overridden
            // templates.
            if ((int)GetDeviceAuditLogOwnerType() != 0)
            {
                sb = sb.Replace("__OwnerTypeID__", ((int)GetDeviceAuditLogOwnerType()).ToString(CultureInfo.InvariantCulture));
            }
            // Overwrite behavior
            if ((this.GetSyncOptions() & SyncOptions.OverwriteServerMask) == SyncOptions.OverwriteServerByTimestamp)
            {
                // Only an overwrite group equal to OverwriteServerByTimestamp alone adds this
                // clause; the device column, SyncUTC or STULastModified, is returned under the
                // alias STULastModified.
                string lmString = "[" + GetDeviceLastModifedColumnName() + "] AS STULastModified,";
                sb = sb.Replace("__LastModifiedClause__", lmString);
            }
            else
            {
                // Other tables drop the placeholder, so the column list follows SELECT directly.
                sb = sb.Replace("__LastModifiedClause__", string.Empty);
            }
            return sb.ToString();
        }
        #endregion

        #region ReCreateTable
        /// <summary>
        /// Drops the table when it exists, then has a new DBEngineLite create it again from this
        /// definition.
        /// </summary>
        public virtual void ReCreateTable(DBConnection connection)
        {
            if (connection.GetTables(this.GetTableName()).Count > 0)
            {
                // 'Re-create' means to force the table to be recreated - so we drop first
                connection.ExecuteCommand("DROP TABLE [" + GetTableName() + "]");
            }
            Framework.Logger.Log(LogLevel.Info, string.Format(CultureInfo.InvariantCulture,
                                    "Upgrade table - create {0}",
                                    this.GetTableNameAndVersion()));
            DBEngine engine = new DBEngineLite(connection);
            engine.CreateWorkingTable(this, true /* Force working table to be recreated */);
        }
        #endregion

        #region CustomInsertDownloadRecords
        /// <summary>
        /// This provides a point to do custom merging
        /// </summary>
        /// <param name="getConnection"></param>
        /// <param name="table"></param>
        /// <param name="sessionId"></param>
        /// <param name="setSyncProgressPercent"></param>
        /// <param name="outputTableName"></param>
        /// <param name="sourceDataReader"></param>
        /// <param name="totalRows"></param>
        /// <param name="progress"></param>
        /// <param name="fullBuild"></param>
        /// <returns></returns>
        public virtual int CustomInsertDownloadRecords(DBConnection getConnection, TableDefinition table, string sessionId,
            Definitions.SessionProgressPercentDelegate setSyncProgressPercent, string outputTableName,
            DbDataReader sourceDataReader, int totalRows, string progress, bool fullBuild)
        {
            // By default it returns -1 and inserts nothing; a subclass overrides it to merge
            // download records itself.
            return -1;
        }
        #endregion
    }
}
