/*
 * Point-of-interest kinds numbered from zero.
 */
namespace FieldViewMobile.Shared.Enums
{
    public enum PoiType
    {
        Task = 0,
        Form = 1,
        Process = 2,
        Asset = 3,
    }
}
