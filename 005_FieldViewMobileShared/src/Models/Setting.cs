/*
 * Row type for the settings table, storing each value as a string with typed views of it.
 */
namespace FieldViewMobile.Shared.Models
{
    using System;
    using SQLite;

    [Table(TABLE_NAME)]
	public class Setting
	{
		public const string TABLE_NAME = "tbl_SET_Setting";
		
		public int SettingID { get; set; }

		public string SettingName { get; set; }

		public string SettingValue { get; set; }

		public int OrganisationID { get; set; }

		public int ProjectID { get; set; }

		public int DeviceID { get; set; }

		public int UserID { get; set; }

		public string LastModified { get; set; }

		public int DirtyFlag { get; set; }

		public int SyncUTC { get; set; }


		public bool BooleanSettingValue
		{
			// Only the exact string "1" reads as true; "true", " 1" or null read as false, and
			// writing stores "1" or "0".
			get => "1".Equals(SettingValue);
			set => SettingValue = value ? "1" : "0";
		}

		/// <summary>
		/// Convert.ToInt64 returns 0 for a null value and throws FormatException for non-numeric
		/// text such as "abc".
		/// </summary>
		public long LongSettingValue => Convert.ToInt64(SettingValue);
	}
}
