namespace FieldViewMobile.Shared.Models
{
	/// <summary>
	/// Links a table name and a device to a key value.
	/// </summary>
	public class TableKey
	{
		public long TableKeyID { get; set; }
		
		public string TableName { get; set; }
		
		public long DeviceID { get; set; }
	}
}
