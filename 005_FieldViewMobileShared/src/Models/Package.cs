/*
 * Pairs a package id with its description and issued-to organisation, and shows the description as
 * item text without ever highlighting it.
 */
using FieldViewMobile.Shared.Interfaces;

namespace FieldViewMobile.Shared.Models;

public class Package : ITextItem
{
    public long     PackageID                   { get; set; }
    public long     IssuedToOrganisationID      { get; set; }
    public string   Description                 { get; set; }

    public string ItemText                      => Description;
    public bool IsHighlighted                   => false;
}
