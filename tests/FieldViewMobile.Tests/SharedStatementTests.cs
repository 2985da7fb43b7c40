/*
 * Pins the SQL text and bind arguments that BindableSqlStatement and FilterBuilder produce.
 * Inserts and updates add SyncUTC and DirtyFlag after the caller's columns, bound to the current
 * UTC time and 1. The form filter ends each condition with "AND ".
 */
using System.Globalization;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;
using Xunit;

namespace FieldViewMobile.Tests;

/// <summary>The SQL rules the shared services (005) build every statement with.</summary>
public class SharedStatementTests
{
    [Fact]
    public void ContentValuesStatementsBindTheValuesAndMarkTheRowForSync()
    {
        // The window starts a second early and is widened by another second below, because the
        // stamp has only whole-second precision.
        var before = DateTime.UtcNow.AddSeconds(-1);

        var insert = BindableSqlStatement.BuildInsertStatement("tbl_CMT_Comment",
            new ContentValues().Put("CommentID", "7.12").Put("Comment", "it's wet"));
        var update = BindableSqlStatement.BuildUpdateStatement("tbl_CMT_Comment",
            new ContentValues().Put("Comment", "dry"), "CommentID = ?", new[] { "7.12" });

        Assert.Equal("INSERT INTO tbl_CMT_Comment (CommentID,Comment,SyncUTC,DirtyFlag) VALUES (?,?,?,?)", insert.Statement);
        Assert.Equal(new object[] { "7.12", "it's wet" }, insert.BindArgs[..2]);
        Assert.Equal(1, insert.BindArgs[3]);
        Assert.Equal("UPDATE tbl_CMT_Comment SET Comment=?,SyncUTC=?,DirtyFlag=? WHERE CommentID = ?", update.Statement);
        // In the update, SyncUTC sits at index 1, between the SET value and the WHERE argument, so
        // the check reads indexes 0, 2 and 3.
        Assert.Equal(new object[] { "dry", 1, "7.12" }, new[] { update.BindArgs[0], update.BindArgs[2], update.BindArgs[3] });
        foreach (var syncUtc in new[] { insert.BindArgs[2], update.BindArgs[1] })
        {
            var stamped = DateTime.ParseExact((string)syncUtc, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            Assert.InRange(stamped, before.AddSeconds(-1), DateTime.UtcNow.AddSeconds(1));
        }
    }

    [Fact]
    public void FormFilterBecomesAWhereFragmentEndingInAnd()
    {
        var filter = new Filter
        {
            IsFormsEnabled = true,
            FormIssuedByUserId = 5,
            FormTitle = "O'Neil",
            FormWorkflowGroupId = WorkflowGroup.NonComplete,
        };

        // The title O'Neil appears as O''Neil: it is escaped into the LIKE text rather than bound.
        Assert.Equal(" tbl_FRM_Form.UserID = 5 AND  tbl_FRM_Form.Title LIKE '%O''Neil%' AND " +
                     " tbl_WKF_WorkFlowTemplateDetail.Complete = 0 AND ",
            FilterBuilder.GetFormFilters(filter, includeWorkflow: true));
        // With forms disabled, the filter is " 0 = 1 and ", which matches no row.
        Assert.Equal(" 0 = 1 and ", FilterBuilder.GetFormFilters(new Filter { IsTasksEnabled = true }, includeWorkflow: true));
    }
}
