/*
 * An analytics event with a category, action and value, plus extra key-value data.
 */
namespace FieldViewMobile.Shared.Models
{
	using System.Collections.Generic;

	public class TelemetryEvent
    {
        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();

        public string Category { get; set; }

        public string Action { get; set; }

        public string Value { get; set; }

		/// <summary>
		/// Joins the parts with dots: Category "Sync", Action "Start", Value "Ok" gives
		/// "Sync.Start.Ok"; with an empty Action the result is just "Sync", even when Value is set.
		/// </summary>
		public override string ToString()
		{
			var returniString = Category;
			if (!string.IsNullOrEmpty(Action))
			{
				returniString += '.' + Action;
				if (!string.IsNullOrEmpty(Value))
				{
					returniString += '.' + Value;
				}
			}
			
			return returniString;
		}
    }
}
