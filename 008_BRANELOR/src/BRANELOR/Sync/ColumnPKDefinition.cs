namespace BRANELOR.Sync
{
    // Nested in TableDefinition, where the table definitions name it (TableDefinition.ColumnPKDefinition).
    public partial class TableDefinition
    {
    ///<summary>
    ///Sync table can be primary key or not 
    ///</summary>
    public enum ColumnPKDefinition
    {
        /// <summary>
        /// Values are stored as integers, so existing numbers must not change.
        /// </summary>
        NotPrimaryKey = 0,      // This column isn't PK, it's just part of the row.
        PrimaryKey = 1         // This column is PK. 
    }
    }
}
