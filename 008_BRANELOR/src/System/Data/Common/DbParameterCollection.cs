/*
 * Enumerable parameter collection that supports single and batch adds, a count and clearing.
 */
using System.Collections;

namespace System.Data.Common
{
	public interface DbParameterCollection : IEnumerable
    {
        void Add(DbParameter newParameter);
        void AddRange(DbParameter[] parameters);
        int Count { get; }
       
        void Clear();
    }
}
