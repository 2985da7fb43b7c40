/*
 * An id and description pair; ToString returns Description for display.
 */
namespace FieldViewMobile.Shared.Models
{
    public class SqlAnswer
	{
        public long ID { get; set; }

        public string Description { get; set; }

		public override string ToString()
		{
			return Description;
		}
	}
}
