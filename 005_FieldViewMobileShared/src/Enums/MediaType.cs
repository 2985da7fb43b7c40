/*
 * Numeric media kinds; values are explicit and not contiguous.
 */
namespace FieldViewMobile.Shared.Enums
{
    public enum MediaType
    {
        TaskPhoto = 1,
        FormAnswerPhoto = 3,
        FormAnswerSignature = 4,
        WorkFlowSignature = 5,
        FormAnswerSupportPhoto = 7,
        Element = 9,
        DeviceProjectLogo = 11,
    }
}
