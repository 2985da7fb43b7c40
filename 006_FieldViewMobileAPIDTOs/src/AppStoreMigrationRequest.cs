/*
 * Groups a user id, password, PIN, device identifiers and a project id into one settable data
 * object with no logic.
 */
namespace FieldViewMobileAPI.DTOs
{
    public class AppStoreMigrationRequest
    {
        public int UserId { get; set; }

        public string Password { get; set; }

        public string Pin { get; set; }

        public string DeviceUniqueId { get; set; }

        public int DeviceId { get; set; }

        public int ProjectId { get; set; }
	}
}
