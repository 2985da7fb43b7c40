/*
 * An option in a predefined answer list, which can hold child options to form a tree; ToString
 * returns Description, so a list control that displays objects by ToString shows the text.
 */
using System.Collections.Generic;

namespace FieldViewMobile.Shared.Models
{
    public class PredefinedAnswer
	{
        public long PredefinedAnswerID { get; set; }

        public long PredefinedAnswerGroupID { get; set; }

        public long ParentID { get; set; }

        public string Description { get; set; }

        public int SortOrder { get; set; }

        public int ChildCount { get; set; }

        public int Depth { get; set; }

        public double Score { get; set; }

        public string Colour { get; set; }

        /// <summary>
        /// No initializer, so Children is null until something assigns it.
        /// </summary>
        public List<PredefinedAnswer> Children { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
