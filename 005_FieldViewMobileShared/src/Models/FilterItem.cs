/*
 * Pairs a typed id with display text for one filter choice.
 */
namespace FieldViewMobile.Shared.Models;

public class FilterItem<T>
{
    /// <summary>
    /// Always a long of 0, whatever T is.
    /// </summary>
    public const long DefaultId = 0;

    public T      Id   { get; set; }
    public string Text { get; set; }
}
