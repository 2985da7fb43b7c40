namespace BRANELOR.Sync
{
    /// <summary>
    /// Predefined answer groups, downloaded only.
    /// </summary>
    public class TableDefinition_tbl_FRM_PredefinedAnswerGroup_v3 : TableDefinition_tbl_FRM_PredefinedAnswerGroup
    {
        public override string GetTableName()
        {
            //We use the TableDefintion_tbl_FRM_PredefinedAnswerGroup in order to reuse the
            //merge logic
            return "tbl_FRM_PredefinedAnswerGroup";
        }

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("PredefinedAnswerGroupID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("Measurement", "bit");
            AddColumn("AllowOther", "bit");
            AddColumn("Hierarchical", "bit");
            AddColumn("ParentsCanBeAnswers", "bit", TableDefinition.ColumnNull.NotNull);
        }

        /// <summary>
        /// Works out Hierarchical again from local data and overrides the downloaded value. It
        /// relies on tbl_FRM_PredefinedAnswer already being merged.
        /// </summary>
        public override void OnDeviceTableMerged(BRANELOR.Data.DBConnection destinationConnection, Definitions.ProgressPercentDelegate progressDelegate)
        {
            //With general answers being introduced into the product, the PredefindAnswerGroup.Hierarchical column was no longer correct for
            //'Question Library' answers (PredefinedAnswers with no parent can not be deleted in this UI) these groups will always be hierarchical.
            //To keep Hierarchical true for these UI groups we have made the sync of tbl_FRM_PredefinedAnswerGroup dependent on tbl_FRM_PredefinedAnswer.
            //If we have any of the answers in a group with a parent we know the group must be hierarchical.
            destinationConnection.ExecuteCommand(@"
                UPDATE tbl_FRM_PredefinedAnswerGroup 
                SET Hierarchical = 0;");

            // A group is hierarchical exactly when at least one of its answers has a ParentID.
            destinationConnection.ExecuteCommand(@"
                UPDATE tbl_FRM_PredefinedAnswerGroup 
                SET Hierarchical = 1
                WHERE PredefinedAnswerGroupID IN
                (
                    SELECT PredefinedAnswerGroupID 
                    FROM tbl_FRM_PredefinedAnswer 
                    WHERE ParentID IS NOT NULL
                );
                ");
            
        }
    }
}
