/// <summary>
/// Specifies which end of a selection is affected.
/// </summary>
internal enum SelectionEnd
{
    /// <summary>
    /// The start of the selection.
    /// </summary>
    Start,

    /// <summary>
    /// The end of the selection.
    /// </summary>
    End,

    /// <summary>
    /// Both ends of the selection.
    /// </summary>
    Both
}
