/*
 * Transaction contract that offers Commit and Rollback.
 */
namespace System.Data.Common
{
	public interface DbTransaction
	{
        void Commit();
        void Rollback();
    }
}
