/*
 * Declares the predefined-answer table as download-only and, in OnDeviceTableMerged, brings the
 * PredefinedAnswerCount stored on tbl_FRM_FormTemplate back in line with the number of answers in
 * each group. It first reads each group whose stored counts differ from the counted rows. It then
 * runs one UPDATE per group on the same connection while the reader is still open, and finally
 * logs how many groups it changed.
 */
using System.Collections.Generic;
using FieldView.Utils;
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_PredefinedAnswer_v3 : TableDefinition_tbl_FRM_PredefinedAnswer
    {
        public override string GetTableName()
        {
            //We use the TableDefintion_tbl_FRM_PredefinedAnswer in order to reuse the
            //merge logic
            return "tbl_FRM_PredefinedAnswer";
        }

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("PredefinedAnswerID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("PredefinedAnswerGroupID", "int");
            AddColumn("Active", "bit");
            AddColumn("SortOrder", "int");
            AddColumn("ParentID", "int", TableDefinition.ColumnNull.AllowNull);
            AddColumn("Colour", "nvarchar(50)", TableDefinition.ColumnNull.AllowNull);
            AddColumn("Weight", "float", TableDefinition.ColumnNull.AllowNull);
            AddColumn("Score", "float", TableDefinition.ColumnNull.AllowNull);
        }

        public override void OnDeviceTableMerged(DBConnection destinationConnection, Definitions.ProgressPercentDelegate progressDelegate)
        {
    
            // For each group used by form templates, storedValue takes the largest and smallest
            // stored count, with NULL counted as -1, and calculatedValue counts the answer rows. A
            // group is returned if either stored value differs, so templates holding 3 and 5
            // against 5 real answers are caught by the MIN test. A group with templates but no
            // answers gets NULL from the LEFT JOIN, and since NULL <> n is not true, that group is
            // not returned.
            string query = @"
                    SELECT 
                    storedValue.PredefinedAnswerGroupID, CalculatedCount FROM 
                    (
	                    SELECT 
	                    PredefinedAnswerGroupID, 
	                    MAX(COALESCE(PredefinedAnswerCount, -1)) as MaxStoredCount,
	                    MIN(COALESCE(PredefinedAnswerCount, -1)) as MinStoredCount
	                    FROM [tbl_FRM_FormTemplate]
	                    WHERE PredefinedAnswerGroupID IS NOT NULL
	                    GROUP BY PredefinedAnswerGroupID
                    ) storedValue
                    LEFT JOIN
                    (
	                    SELECT 
	                    PredefinedAnswerGroupID,
	                    COUNT(*) AS CalculatedCount
	                    FROM tbl_FRM_PredefinedAnswer
	                    GROUP BY PredefinedAnswerGroupID
                    ) calculatedValue ON storedValue.PredefinedAnswerGroupID = calculatedValue.PredefinedAnswerGroupID
                    WHERE ((MaxStoredCount <> CalculatedCount) OR (MinStoredCount <> CalculatedCount))";

            // x counts the groups updated and is used only for the log line.
            int x = 0;
            using (var dr = new FieldView.Data.DbQueryBuilder(destinationConnection.GetDbConnection(), query).ExecuteQueryGetDataReader())
            {
                while (dr.Read())
                {
                    // Sets every template in the group to the counted value, so all templates of
                    // that group end up equal. @0 and @1 take CalculatedCount and
                    // PredefinedAnswerGroupID in argument order.
                    new FieldView.Data.DbQueryBuilder(destinationConnection.GetDbConnection(), @"
                        UPDATE tbl_FRM_FormTemplate 
                        SET PredefinedAnswerCount = @0
                        WHERE PredefinedAnswerGroupID = @1"
                    , dr["CalculatedCount"]
                    , dr["PredefinedAnswerGroupID"]
                    ).ExecuteNonQuery();

                    x++;
                }

                // Nothing is logged when no group needed changing.
                if (x > 0)
                {
                    BRANELOR.Framework.Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Development, this.GetTableName() + ":OnDeviceTableMerged: PredefinedAnswerCount updated for " + x.ToString() + " groups");
                }
            }
        }

        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<TableDefinition.IndexDefinition> result = new List<TableDefinition.IndexDefinition>();
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_PredefinedAnswer_SortOrder", "SortOrder", DbEngineType.SQLCe));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_PredefinedAnswerGroup_tbl_PredefinedAnswer_FK1", "PredefinedAnswerGroupID", DbEngineType.SQLCe));
            return result;
        }
    }
}
