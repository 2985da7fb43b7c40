/*
 * Maps one login record to the table named by TABLE_NAME: a string id, the user, device and
 * project ids, a start time string, a dirty flag and a sync time.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models;

[Table(TABLE_NAME)]
public class Login
{
    public const    string  TABLE_NAME  = "tbl_LOG_Logins";

    public string LoginsID                          { get; set; }
    public long   UserID                            { get; set; }
    public long   DeviceID                          { get; set; }
    public long   ProjectID                         { get; set; }
    public string StartTime                         { get; set; }
    public int    DirtyFlag                         { get; set; }
    public string SyncUTC                           { get; set; }
}
