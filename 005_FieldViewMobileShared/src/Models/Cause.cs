/*
 * Plain model pairing a numeric cause ID with its description text.
 */
namespace FieldViewMobile.Shared.Models
{
    public class Cause
    {
        public long CauseID { get; set; }
        public string Description { get; set; }
    }
}
