/*
 * Wraps a single validity flag, which stays false until set.
 */
namespace FieldViewMobileAPI.DTOs
{
    public class DeviceSupportUploadValidateTokenDto
    {
        public bool Valid { get; set; }
	}
}
