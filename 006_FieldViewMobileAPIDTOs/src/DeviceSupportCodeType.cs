/*
 * Names two support code kinds with explicit values 1 and 2, so the default 0 matches neither.
 */
namespace FieldViewMobileAPI.DTOs
{
    public enum DeviceSupportCodeType
    {
        FileUpload = 1,

        Impersonate = 2
    }
}
