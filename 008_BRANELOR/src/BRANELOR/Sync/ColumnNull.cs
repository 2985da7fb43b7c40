namespace BRANELOR.Sync
{
    // Nested in TableDefinition, where the table definitions name it (TableDefinition.ColumnNull).
    public partial class TableDefinition
    {
    /// <summary>
    /// Tells if table column must have some value or not
    /// </summary>
    public enum ColumnNull
    {
        /// <summary>
        /// Table column may be undefined (use it when unsure)
        /// </summary>
        AllowNull = 0,

        /// <summary>
        /// Table column must have value
        /// </summary>
        NotNull = 1
    };
    }
}
