/*
 * Adds list display values to PointOfInterest: a due-date caption and an overdue flag, both
 * derived from the inherited TargetDate.
 */
using System;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Resources;

namespace FieldViewMobile.Shared.Models;

public class ListViewItem : PointOfInterest
{
    private DateTime? dateTime;
    private bool dateTimeParsed;

    public int      Closed                          { get; set; }
    public string   Location                        { get; set; }

    /// <summary>
    /// Converts TargetDate from UTC once and caches the result, including a null result, so later
    /// changes to TargetDate are not picked up.
    /// </summary>
    private DateTime? GetDateTime()
    {
        if (!dateTimeParsed)
        {
            if (!string.IsNullOrEmpty(TargetDate))
            {
                dateTime = DateUtil.GetLocalDateTimeFromUtc(TargetDate);
            }

            dateTimeParsed = true;
        }

        return dateTime;
    }

    public string DueDate
    {
        get
        {
            if (!GetDateTime().HasValue)
            {
                return string.Empty;
            }

            // Shows the localized due text, a space, then the abbreviated month, the day and the
            // four-digit year; the result is empty when there is no date.
            return Strings.due + " " + GetDateTime().Value.ToString("MMM d, yyyy");
        }
    }

    /// <summary>
    /// A closed item is never overdue; the date is compared with local now because GetDateTime has
    /// already converted it from UTC.
    /// </summary>
    public bool IsOverdue                           => GetDateTime().HasValue && !IsClosed && GetDateTime().Value < DateTime.Now;
    public bool IsClosed                            => Closed == 1;
}
