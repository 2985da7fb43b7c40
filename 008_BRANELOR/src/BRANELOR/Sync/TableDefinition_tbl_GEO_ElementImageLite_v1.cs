/*
 * Download-only definition of tbl_GEO_ElementImage with a reduced column set. It overrides the
 * table name, sync options and columns of TableDefinition_tbl_GEO_ElementImage.
 */
namespace BRANELOR.Sync
{
	public class TableDefinition_tbl_GEO_ElementImageLite_v1 : TableDefinition_tbl_GEO_ElementImage
	{
		public override string GetTableName()
		{
			return "tbl_GEO_ElementImage";
		}

		public override SyncOptions GetSyncOptions()
		{
			return SyncOptions.Download;
		}

		protected override void CreateColumnObjects()
		{
			// ElementImageID is the only primary key column; Downloaded is a non-null bit.
			AddColumn("ElementImageID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
			AddColumn("ProjectID", "int");
			AddColumn("DeepZoomURI", "nvarchar(500)", ColumnNull.AllowNull);
			AddColumn("PerspectiveName", "nvarchar(200)", ColumnNull.AllowNull);
			AddColumn("ElementID", "int", ColumnNull.AllowNull);
			AddColumn("NorthRotation", "int", ColumnNull.AllowNull);
			AddColumn("Downloaded", "bit", ColumnNull.NotNull);
		}
	}
}
