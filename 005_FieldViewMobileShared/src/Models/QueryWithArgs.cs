/*
 * Holds a SQL string with its positional argument values, both fixed at construction.
 */
namespace FieldViewMobile.Shared.Models
{
    public class QueryWithArgs
    {
        public readonly string Query;
        public readonly object[] Args;

        public QueryWithArgs(string query, object[] args)
        {
            Query = query;
            Args = args;
        }
    }
}
