/*
 * Pairs an element classification id with its description text.
 */
namespace FieldViewMobile.Shared.Models;

public class ElementClassification
{
    public long    ElementClassificationID { get; set; }
    public string  Description             { get; set; }
}
