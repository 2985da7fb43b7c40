/*
 * A score id paired with its display text.
 */
namespace FieldViewMobile.Shared.Models
{
    public class Score
    {
        public long ScoreID { get; set; }

        public string Description { get; set; }
    }
}
