/*
 * Describes the device table-key table and the names of its columns.
 */
namespace FieldViewMobile.Shared.Models
{
	public class TableKey
	{
		public const string TABLE_NAME = "tbl_DVC_TableKey";
		public const string TABLENAME_COL_NAME = nameof(TableName);
		/// <summary>
		/// These three columns have no matching property here, so their names are written as
		/// literals.
		/// </summary>
		public const string NEXTID_COL_NAME = "NextID";
		public const string DIRTYFLAG_COL_NAME = "DirtyFlag";
		public const string SYNCUTC_COL_NAME = "SyncUtc";

		public long TableKeyID { get; set; }
		
		public string TableName { get; set; }
		
		public long DeviceID { get; set; }
	}
}
