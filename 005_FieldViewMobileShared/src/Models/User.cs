/*
 * Row type for the user table, with helpers that turn its short flags into booleans and pick the
 * password to check.
 */
namespace FieldViewMobile.Shared.Models
{
    public class User
	{
		public const string TABLE_NAME = "tbl_SEC_User";
		public const string USER_ID = nameof(UserID);
		public const string PERSON_ID = nameof(PersonID);

		public long UserID { get; set; }

		public long UserAccountID { get; set; }

        public long OrganisationID { get; set; }

        public string Password { get; set; }

        public string OfflinePassword { get; set; }

        /// <summary>
        /// Uses MobilePinHash when it is non-empty, otherwise OfflinePassword, which may be null.
        /// </summary>
        public string LatestPassword => HasMobilePinHash ? MobilePinHash : OfflinePassword;

        public bool HasMobilePinHash => !string.IsNullOrEmpty(MobilePinHash);

        public string MobilePinHash { get; set; }

		/// <summary>
		/// An account id of 0 means no user account.
		/// </summary>
		public bool HasUserAccount => UserAccountID != 0;

		public string Identity { get; set; }

		public string LoginName { get; set; }

		public string FullName { get; set; }

		public string JobTitle { get; set; }

		public string PersonID { get; set; }

		public short Locked { get; set; }

		/// <summary>
		/// Only the exact value 1 is true; 2 or -1 reads as false. Active and PPCUser below follow
		/// the same rule.
		/// </summary>
		public bool IsLocked => Locked is 1;

        public short Active { get; set; }

        public bool IsActive => Active is 1;

		public short PPCUser { get; set; }

        public bool IsPPCUser => PPCUser is 1;
	}
}
