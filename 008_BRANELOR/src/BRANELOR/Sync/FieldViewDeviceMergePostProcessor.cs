/*
 * After a device merge, recalculates VisibleOnDevice for tasks and forms from the OnDevice flag of
 * the template detail behind their current workflow. Execute stores the connection in a field and
 * then runs UpdateTasks followed by UpdateForms. Each of these opens its own transaction, runs a
 * hide update and then a show update, and rolls back and rethrows on failure. Because tasks commit
 * before forms start, a failure in forms leaves the task changes in place. CancelSync.Check runs
 * before each transaction and between the two statements.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using FieldView.Data;
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;
using FieldViewSync.Client.Core;
using BRANELOR.Data;
using BRANELOR.Framework;

namespace BRANELOR.Sync
{
	public class FieldViewDeviceMergePostProcessor : IDeviceMergePostProcessor
	{
		/// <summary>
		/// Set by Execute and read by both update methods, so they only work after Execute has
		/// stored it.
		/// </summary>
		DbConnection _connection;

		public void Execute(DbConnection connection)
		{
			Logger.Log(LogLevel.Debug, "FieldViewDeviceMergePostProcessor:Start");
			_connection = connection;
			UpdateTasks();
			UpdateForms();
		}

		void UpdateTasks()
		{
			// A cancellation raised here happens before any transaction is opened, so nothing
			// needs rolling back.
			CancelSync.Check();

			var txn = _connection.BeginTransaction();

			try
			{
				var sw = new Stopwatch();
				sw.Start();
				// Sets 0 on tasks whose workflow's template detail has OnDevice = 0, skipping rows
				// that already hold 0. Because of the LEFT JOIN, a workflow with no matching
				// template detail gets a null OnDevice, matches neither this update nor the next
				// one, and leaves its tasks unchanged.
				var q = new DbQueryBuilder(_connection,@"
                UPDATE tbl_TSK_Task
                   SET VisibleOnDevice = 0
                 WHERE CurrentWorkflowID IN(
                           SELECT workflowID
                             FROM tbl_WKF_Workflow W
                                  LEFT JOIN
                                  tbl_WKF_WorkflowTemplateDetail WFTD ON WFTD.WorkFlowTemplateDetailID = W.WorkFlowTemplateDetailID
                            WHERE WFTD.OnDevice = 0
                       )
                AND
                       tbl_TSK_Task.CurrentWorkflowID IS NOT NULL AND
                       (tbl_TSK_Task.VisibleOnDevice <> 0 OR tbl_TSK_Task.VisibleOnDevice IS NULL);");
				q.ExecuteNonQuery();

				// D8 pads the milliseconds to eight digits; for example, 1234 is logged as
				// 00001234.
				Logger.Log(LogLevel.Debug, string.Format(CultureInfo.InvariantCulture, "FieldViewDeviceMergePostProcessor:UpdateTasks:InVisible:{0:D8}ms", sw.ElapsedMilliseconds));

				// This check sits inside the try, so a cancellation here rolls back the hide
				// update already run.
				CancelSync.Check();

				// Restart makes the second log line time only the show update.
				sw.Restart();
				var q2 = new DbQueryBuilder(_connection,@"
                            UPDATE tbl_TSK_Task
                   SET VisibleOnDevice = 1
                 WHERE CurrentWorkflowID IN(
                           SELECT workflowID
                             FROM tbl_WKF_Workflow W
                                  LEFT JOIN
                                  tbl_WKF_WorkflowTemplateDetail WFTD ON WFTD.WorkFlowTemplateDetailID = W.WorkFlowTemplateDetailID
                            WHERE WFTD.OnDevice = 1
                       )
                AND
                       tbl_TSK_Task.CurrentWorkflowID IS NOT NULL AND
                      (tbl_TSK_Task.VisibleOnDevice <> 1 OR tbl_TSK_Task.VisibleOnDevice IS NULL);");
				q2.ExecuteNonQuery();
				// Both updates commit together, so a task is never left hidden by the first
				// statement without the second also having run.
				txn.Commit();
				Logger.Log(LogLevel.Debug, string.Format(CultureInfo.InvariantCulture, "FieldViewDeviceMergePostProcessor:UpdateTasks:Visible:{0:D8}ms", sw.ElapsedMilliseconds));
			}
			catch (Exception)
			{
				// Rolls back both statements and rethrows, so the caller sees the original
				// exception.
				txn.Rollback();
				throw;
			}
		}

		/// <summary>
		/// Same pattern as UpdateTasks, applied to tbl_FRM_Form. It runs after the task transaction
		/// has committed, so a rollback here does not undo the task changes.
		/// </summary>
		void UpdateForms()
		{
			CancelSync.Check();

			var txn = _connection.BeginTransaction();

			try
			{
				var sw = new Stopwatch();
				sw.Start();
				var q = new DbQueryBuilder(_connection,@"
                UPDATE tbl_FRM_Form
                   SET VisibleOnDevice = 0
                 WHERE CurrentWorkflowID IN(
                           SELECT workflowID
                             FROM tbl_WKF_Workflow W
                                  LEFT JOIN
                                  tbl_WKF_WorkflowTemplateDetail WFTD ON WFTD.WorkFlowTemplateDetailID = W.WorkFlowTemplateDetailID
                            WHERE WFTD.OnDevice = 0
                       )
                AND
                       tbl_FRM_Form.CurrentWorkflowID IS NOT NULL AND
                       (tbl_FRM_Form.VisibleOnDevice <> 0 OR tbl_FRM_Form.VisibleOnDevice IS NULL);");
				q.ExecuteNonQuery();

				Logger.Log(LogLevel.Debug, string.Format(CultureInfo.InvariantCulture, "FieldViewDeviceMergePostProcessor:UpdateForms:InVisible:{0:D8}ms", sw.ElapsedMilliseconds));

				CancelSync.Check();

				sw.Restart();
				var q2 = new DbQueryBuilder(_connection,@"
                            UPDATE tbl_FRM_Form
                   SET VisibleOnDevice = 1
                 WHERE CurrentWorkflowID IN(
                           SELECT workflowID
                             FROM tbl_WKF_Workflow W
                                  LEFT JOIN
                                  tbl_WKF_WorkflowTemplateDetail WFTD ON WFTD.WorkFlowTemplateDetailID = W.WorkFlowTemplateDetailID
                            WHERE WFTD.OnDevice = 1
                       )
                AND
                       tbl_FRM_Form.CurrentWorkflowID IS NOT NULL AND
                      (tbl_FRM_Form.VisibleOnDevice <> 1 OR tbl_FRM_Form.VisibleOnDevice IS NULL);");
				q2.ExecuteNonQuery();
				txn.Commit();
				Logger.Log(LogLevel.Debug, string.Format(CultureInfo.InvariantCulture, "FieldViewDeviceMergePostProcessor:UpdateForms:Visible:{0:D8}ms", sw.ElapsedMilliseconds));
			}
			catch (Exception)
			{
				txn.Rollback();
				throw;
			}
		}
	}
}
