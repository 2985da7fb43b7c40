namespace FieldView
{
    /// <summary>The database engine the sync registers (DbEngineLite for SQLite); nothing resolves it.</summary>
    public interface IFetchDbEngine
    {
    }
}
