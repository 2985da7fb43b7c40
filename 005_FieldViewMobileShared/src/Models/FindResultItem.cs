/*
 * One search hit: a string task id, an element id, a description and location text.
 */
namespace FieldViewMobile.Shared.Models;

public class FindResultItem
{
    public string   TaskID        { get; set; }
    public long     ElementID     { get; set; }
    public string   Description   { get; set; }
    public string   Location      { get; set; }
}
