/*
 * Lists integer codes for the kinds of record a parent can be, from None at 0 to Element at 8.
 */
namespace FieldViewMobile.Shared.Models;

public class ParentType
{
    /// <summary>
    /// Declared static readonly rather than const, so these values cannot be used as switch case
    /// labels or attribute arguments.
    /// </summary>
    public static readonly int None             = 0;
    public static readonly int Task             = 1;
    public static readonly int Form             = 2;
    public static readonly int FormAnswer       = 3;
    public static readonly int FormAction       = 4;
    public static readonly int Report           = 5;
    public static readonly int Process          = 6;
    public static readonly int FormTemplate     = 7;
    public static readonly int Element          = 8;
}
