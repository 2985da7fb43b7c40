/*
 * Table group kinds: Static is zero, Dynamic is one.
 */
namespace FieldViewMobile.Shared.Enums
{
    public enum TableGroupType
    {
        Static = 0,
        Dynamic = 1,
    }
}
