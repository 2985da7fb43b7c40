/*
 * Named parameter contract that pairs ParameterName with an untyped object Value.
 */
namespace System.Data.Common
{
	public interface DbParameter
	{
        string ParameterName { get; set; }
        object Value { get; set; }
    }
}
