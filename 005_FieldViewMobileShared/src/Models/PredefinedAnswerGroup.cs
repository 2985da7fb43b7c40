/*
 * Settings of a group of predefined answers, stored as integer flags.
 */
namespace FieldViewMobile.Shared.Models
{
    public class PredefinedAnswerGroup
	{
        public long PredefinedAnswerGroupID { get; set; }

        public string Description { get; set; }

        public int Measurement { get; set; }

        public int AllowOther { get; set; }

        public int Hierarchical { get; set; }

        public int ParentsCanBeAnswers { get; set; }

        /// <summary>
        /// Any positive Hierarchical value counts as true; 0 or negative is false.
        /// </summary>
        public bool IsHierarchical => Hierarchical > 0;
    }
}
