/*
 * Pairs a validity flag with a token string and has no behaviour.
 */
namespace FieldViewMobileAPI.DTOs
{
    public class DeviceSupportUploadGenerateTokenDto
    {
        public bool Valid { get; set; }

        public string Token { get; set; }
	}
}
