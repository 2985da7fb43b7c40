/*
 * A project id paired with its name.
 */
namespace FieldViewMobile.Shared.Models
{
	public class Project
	{
		public long ProjectID { get; set; }
		
		public string Name { get; set; }
	}
}
