/*
 * Declares an interface with no members to implement.
 */
namespace FieldViewSync.Core
{
    public interface ISyncLog
    {
    }
}
