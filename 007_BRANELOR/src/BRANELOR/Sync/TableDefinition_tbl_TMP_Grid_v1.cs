/*
 * Defines tbl_TMP_Grid, a local table of 72 unit cells laid out 12 across by 6 down. It takes no
 * part in sync. The rows are not downloaded; OnDeviceTableMerged deletes any existing rows and
 * inserts the fixed set. Each row stores a GridID and the cell's bounds, with X running from 0 to
 * 12 and Y from 0 to 6. The cells are numbered row by row, left to right, starting from the
 * bottom-left cell at X 0..1, Y 0..1. Because the content is fixed, running the rebuild repeatedly
 * always leaves the same 72 rows.
 */
using BRANELOR.Data;
using System.Data.Common;
using FieldView;
using FieldView.Utils;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TMP_Grid_v1 : TableDefinition_tbl_TMP_Grid
    {
        public override SyncOptions GetSyncOptions()
        {
            // None keeps this table out of upload and download, so OnDeviceTableMerged is the code
            // that fills it.
            return SyncOptions.None;
        }
    
        /// <summary>
        /// Declares the columns in the order MinX, MinY, MaxX, MaxY, while every INSERT below lists
        /// them as MinX, MaxX, MinY, MaxY. Anyone adding rows must follow the INSERT column list,
        /// not the declaration order.
        /// </summary>
        protected override void CreateColumnObjects()
        {            
            // GridID is the primary key, so the DELETE before the inserts is what stops a second
            // rebuild from clashing with ids 1 to 72.
            AddColumn("GridID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            AddColumn("MinX", "int", ColumnNull.NotNull);
            AddColumn("MinY", "int", ColumnNull.NotNull);
            AddColumn("MaxX", "int", ColumnNull.NotNull);
            AddColumn("MaxY", "int", ColumnNull.NotNull);
        }

        /// <summary>
        /// Rebuilds the whole grid in one pass: it begins a transaction, clears the table, then
        /// inserts 72 rows in six bands of twelve. The progress delegate is not used. For a cell in
        /// row r (0 to 5) and column c (0 to 11), GridID = 12*r + c + 1, MinX = c, MaxX = c + 1,
        /// MinY = r and MaxY = r + 1. For example, GridID 30 gives r = 29 / 12 = 2 and c = 29 mod
        /// 12 = 5, so its bounds are X 5..6 and Y 2..3, matching the row inserted for 30.
        /// </summary>
        public override void OnDeviceTableMerged(DBConnection destinationConnection, Definitions.ProgressPercentDelegate progressDelegate)
        {
            // The transaction is begun before the DELETE so the clear and the refill are grouped
            // under one commit in the finally block.
            DbTransaction tr = destinationConnection.BeginTransaction();
            try
            {
                // It is OK to just delete what's here, because the grid never changes
                destinationConnection.ExecuteCommand("DELETE FROM tbl_TMP_Grid;");

                // First band, Y 0..1: GridIDs 1 to 12 step X from 0..1 up to 11..12, one unit per
                // cell.
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 1,0,1,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 2,1,2,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 3,2,3,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 4,3,4,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 5,4,5,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 6,5,6,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 7,6,7,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 8,7,8,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 9,8,9,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 10,9,10,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 11,10,11,0,1;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 12,11,12,0,1;");

                // Second band, Y 1..2: GridIDs 13 to 24. The id restarts its X walk at 0, so 13 is
                // X 0..1 and 24 is X 11..12.
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 13,0,1,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 14,1,2,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 15,2,3,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 16,3,4,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 17,4,5,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 18,5,6,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 19,6,7,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 20,7,8,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 21,8,9,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 22,9,10,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 23,10,11,1,2;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 24,11,12,1,2;");

                // Third band, Y 2..3: GridIDs 25 to 36, the same twelve X spans.
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 25,0,1,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 26,1,2,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 27,2,3,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 28,3,4,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 29,4,5,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 30,5,6,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 31,6,7,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 32,7,8,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 33,8,9,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 34,9,10,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 35,10,11,2,3;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 36,11,12,2,3;");

                // Fourth band, Y 3..4: GridIDs 37 to 48. For example 40 = 12*3 + 3 + 1, giving X
                // 3..4.
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 37,0,1,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 38,1,2,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 39,2,3,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 40,3,4,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 41,4,5,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 42,5,6,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 43,6,7,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 44,7,8,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 45,8,9,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 46,9,10,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 47,10,11,3,4;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 48,11,12,3,4;");

                // Fifth band, Y 4..5: GridIDs 49 to 60.
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 49,0,1,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 50,1,2,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 51,2,3,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 52,3,4,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 53,4,5,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 54,5,6,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 55,6,7,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 56,7,8,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 57,8,9,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 58,9,10,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 59,10,11,4,5;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 60,11,12,4,5;");

                // Sixth and last band, Y 5..6: GridIDs 61 to 72. The grid's upper edge is
                // therefore Y = 6, and its right edge is X = 12 across all bands.
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 61,0,1,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 62,1,2,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 63,2,3,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 64,3,4,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 65,4,5,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 66,5,6,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 67,6,7,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 68,7,8,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 69,8,9,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 70,9,10,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 71,10,11,5,6;");
                destinationConnection.ExecuteCommand("Insert into tbl_TMP_Grid (GridID, MinX, MaxX, MinY, MaxY) Select 72,11,12,5,6;");

            }
            finally
            {
                // Sits in finally, so Commit is called whether the statements above finish or one
                // of them throws.
                tr.Commit();
            }
        }
    }
}
