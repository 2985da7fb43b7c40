/*
 * Row type for the system message table, with message-type codes kept in the nested Type class.
 */
namespace FieldViewMobile.Shared.Models
{
	using System;
    using SQLite;

    [Table(TABLE_NAME)]
	public class SystemMessage
	{
		public const string TABLE_NAME = "tbl_SYS_Message";

		public long MessageID { get; set; }

		public string Message { get; set; }

		public int MessageTypeID { get; set; }

		public string StartDate { get; set; }

		public string FinishDate { get; set; }

		public int Newsfeed { get; set; }

		public int UserID { get; set; }

		/// <summary>
		/// Integer codes meant for MessageTypeID; it is a class of constants rather than an enum,
		/// so the property stays a plain int.
		/// </summary>
		public class Type
		{
			public const int WARNING = 1;
			public const int INFO = 2;
			public const int SYNC_SUCCESS = 3;
			public const int SYNC_ERROR = 4;
		}
	}
}
