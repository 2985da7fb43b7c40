/*
 * Maps a library task row to the table named by TABLE_NAME, holding the task description, package,
 * assignee and the cause, priority and score ids. As an ISubTitleTextItem it shows the description
 * as its title and the issued-to organisation name as its subtitle, and it is never highlighted.
 */
using FieldViewMobile.Shared.Interfaces;
using SQLite;

namespace FieldViewMobile.Shared.Models;

[Table(TABLE_NAME)]
public class LibraryTask : ISubTitleTextItem
{
    public const string         TABLE_NAME                  = "tbl_TSK_LibraryTask";

    public string TaskDescription                           { get; set; }
    public string PackageDescription                        { get; set; }
    public string IssuedToOrganisationName                  { get; set; }
    public long   IssuedToOrganisationID                    { get; set; }
    /// <summary>
    /// A string person id, unlike the long organisation ids next to it.
    /// </summary>
    public string IssuedToUserPersonID                      { get; set; }
    public long   CausedByOrganisationID                    { get; set; }
    public long   CauseID                                   { get; set; }
    public long   PriorityID                                { get; set; }
    public long   ScoreID                                   { get; set; }
    public string ItemText                                  => TaskDescription;
    public string ItemSubTitle                              => IssuedToOrganisationName;
    public bool   IsHighlighted                             => false;
}
