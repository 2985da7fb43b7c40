/*
 * Describes a download-only element image table that keeps the base image definition but overrides
 * the table name and uses a reduced column list.
 */
namespace BRANELOR.Sync
{
  public class TableDefinition_tbl_GEO_ElementImageLite_v1 : TableDefinition_tbl_GEO_ElementImage
  {
    public override string GetTableName()
    {
      return "tbl_GEO_ElementImage";
    }

    public override TableDefinition.SyncOptions GetSyncOptions()
    {
      return TableDefinition.SyncOptions.Download;
    }

    protected override void CreateColumnObjects()
    {
      AddColumn("ElementImageID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
      // No nullability argument is given here, so this column takes AddColumn's default.
      AddColumn("ProjectID", "int");
      AddColumn("DeepZoomURI", "nvarchar(500)", ColumnNull.AllowNull);
      AddColumn("PerspectiveName", "nvarchar(200)", ColumnNull.AllowNull);
      AddColumn("ElementID", "int", ColumnNull.AllowNull);
      AddColumn("NorthRotation", "int", ColumnNull.AllowNull);
      // Downloaded is the only non-key column declared NotNull.
      AddColumn("Downloaded", "bit", ColumnNull.NotNull);
    }
  }
}
