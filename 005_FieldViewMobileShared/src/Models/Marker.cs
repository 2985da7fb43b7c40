/*
 * Describes a task or form marker placed on an element's plan, with its position, task type,
 * letter and colour.
 */
namespace FieldViewMobile.Shared.Models;

public class Marker
{
    public long     ElementID                       { get; set; }
    public int      PlanLocationX                   { get; set; }
    public int      PlanLocationY                   { get; set; }
    public int      TaskTypeID                      { get; set; }
    public string   TaskID                          { get; set; }
    public string   MarkerLetter                    { get; set; }
    public string   Colour                          { get; set; }

    /// <summary>
    /// The kind comes from the first letter of TaskID, compared case-sensitively: "T..." is a task
    /// and "F..." is a form, while null, empty or other ids are neither.
    /// </summary>
    public bool     IsTask                          => !string.IsNullOrEmpty(TaskID) && TaskID.StartsWith("T");
    public bool     IsForm                          => !string.IsNullOrEmpty(TaskID) && TaskID.StartsWith("F");
}
