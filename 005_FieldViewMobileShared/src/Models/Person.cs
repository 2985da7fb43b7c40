/*
 * Maps a person row to the table named by TABLE_NAME, with a string person id, a full name and its
 * name parts, job title, email and organisation, plus column name constants taken from the
 * properties by nameof.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models;

[Table(TABLE_NAME)]
public class Person
{
    public const string TABLE_NAME = "tbl_ORG_Person";
    public const string PERSON_ID = nameof(PersonID);
    public const string FORENAME_COL_NAME = nameof(Forename);
    public const string SURNAME_COL_NAME = nameof(Surname);

    public string   PersonID                        { get; set; }
    public string   Name                            { get; set; }
    public string   Forename                        { get; set; }
    public string   Surname                         { get; set; }
    public string   JobTitle                        { get; set; }
    public string   Email                           { get; set; }
    public long     OrganisationID                  { get; set; }
    /// <summary>
    /// An integer column, with no bool view in this class.
    /// </summary>
    public int      ProjectOnly                     { get; set; }
}
