/*
 * Wraps an operation's result item, a success flag and an optional message, all read-only after
 * construction.
 */
namespace FieldViewMobile.Shared.Models;

public class OperationResult<T>
{
    /// <summary>
    /// One instance per T, holding default(T), false and a null message.
    /// </summary>
    public static OperationResult<T> Empty = new(default, false);

    public T        Item                            { get; }
    public bool     Success                         { get; }
    public string   Message                         { get; }

    /// <summary>
    /// This overload leaves Message null.
    /// </summary>
    public OperationResult(T item, bool success)
        : this(item, success, null)
    {
    }

    public OperationResult(T item, bool success, string message)
    {
        Success = success;
        Item    = item;
        Message = message;
    }
}
