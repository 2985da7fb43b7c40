/*
 * Pairs a form type id with a description, which it shows as its item text without ever
 * highlighting it.
 */
using FieldViewMobile.Shared.Interfaces;

namespace FieldViewMobile.Shared.Models;

public class FormType : ITextItem
{
    public long     FormTypeID                  { get; set; }
    public string   Description                 { get; set; }

    public string ItemText                      => Description;
    public bool IsHighlighted                   => false;
}
