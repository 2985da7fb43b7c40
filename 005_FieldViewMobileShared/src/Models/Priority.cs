/*
 * A priority id paired with its display text.
 */
namespace FieldViewMobile.Shared.Models
{
    public class Priority
	{
        public long PriorityID { get; set; }

        public string Description { get; set; }
    }
}
