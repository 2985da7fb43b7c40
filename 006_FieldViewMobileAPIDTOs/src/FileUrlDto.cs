/*
 * Wraps one URL string in an object, and Url is null until set.
 */
namespace FieldViewMobileAPI.DTOs
{
    public class FileUrlDto
    {
        public string Url { get; set; }
	}
}
