/*
 * Row reader contract in which Read steps through the rows, and columns are read by index or name
 * through typed string, Int32 and Int64 getters.
 */
using System;

namespace System.Data.Common
{
	public interface DbDataReader : IDisposable
    {
        int FieldCount { get; }
        object this[int index] { get; }
        object this[string name] { get; }

        bool Read();
        string GetName(int index);
        int GetOrdinal(string name);
        string GetString(int index);
        int GetInt32(int index);
        long GetInt64(int index);
    }
}
