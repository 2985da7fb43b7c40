/*
 * Builds SQLite connection strings by prefixing a path with "URI=file:", e.g. "data.db" becomes
 * "URI=file:data.db"; the in-memory form passes ":memory:" as the file.
 */
namespace FieldView.Data
{
    public class SqliteConnectionString
    {
        private const string dateFormatStringForOptionalTrailingZeros = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

        public static string GetInMemoryConnectionString()
        {
            return ConnectionStringFromFile(":memory:");
        }

        public static string ConnectionStringFromFile(string file)
        {
            string connectionString = "URI=file:" + file;
            return connectionString;
        }
    }
}
