namespace BRANELOR.Sync
{
    /// <summary>
    /// Definition of database engine type
    /// It is used by sync because sync need different SQL 
    /// statement for SQLite and SQlCE.
    /// </summary>
    public enum DbEngineType
    {
        /// <summary>
        /// Both means one statement serves either engine; None means no engine is set.
        /// </summary>
        None = 0,
        SQLCe = 1,
        SQLite = 2,
        Both = 3
    } ;
}
