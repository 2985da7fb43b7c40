/*
 * Recomputes the VisibleOnDevice flag on tasks and forms after a device merge, taking it from the
 * OnDevice setting of the workflow template detail that each row's current workflow points at.
 * Execute stores the connection, then runs UpdateTasks and then UpdateForms. Each of those runs in
 * its own transaction and issues two UPDATE statements, one that clears the flag and one that sets
 * it. Cancellation is checked before each statement, and elapsed times are logged. A failure rolls
 * back only the method's own transaction and rethrows, so task changes already committed stay in
 * place if the form update fails.
 */
using FieldView.Data;
using FieldViewSync.Client;
using BRANELOR.Data;
using BRANELOR.Framework;
using System;
using System.Data.Common;
using System.Diagnostics;
using FieldView.Utils;
using System.Globalization;

namespace BRANELOR.Sync
{
	public class FieldViewDeviceMergePostProcessor : IDeviceMergePostProcessor
	{
		/// <summary>
		/// Set by Execute and read by both update methods, so Execute must assign it before they
		/// run.
		/// </summary>
		private DbConnection _connection;

		public void Execute(DbConnection connection)
		{
			Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, "FieldViewDeviceMergePostProcessor:Start");
			_connection = connection;
			UpdateTasks();
			UpdateForms();
		}

		private void UpdateTasks()
		{
			// Checked before BeginTransaction, so a cancellation here leaves no transaction open
			// that would need a rollback.
			CancelSync.Check();
			DbTransaction transaction = _connection.BeginTransaction();			

			try
			{ 
				var stopWatch = new Stopwatch();
				stopWatch.Start();

				// Clears the flag where the current workflow's template detail has OnDevice = 0.
				// Because WHERE WFTD.OnDevice filters after the LEFT JOIN, workflows with a NULL
				// OnDevice or no detail row match neither this query nor the next, and those tasks
				// keep their flag. The last condition writes only rows that change. For example, a
				// flag of NULL becomes 0, and a row already at 0 is skipped.
				var queryNotVisibleToClient = new DbQueryBuilder(_connection, @"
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

				queryNotVisibleToClient.ExecuteNonQuery();

				// The elapsed time is zero-padded to eight digits with invariant formatting, so 42
				// ms logs as 00000042ms.
				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, String.Format(CultureInfo.InvariantCulture, "FieldViewDeviceMergePostProcessor:UpdateTasks:InVisible:{0:D8}ms", stopWatch.ElapsedMilliseconds));

				// A cancellation thrown between the two statements reaches the catch block, and
				// the first update is rolled back.
				CancelSync.Check();
				// Restarting makes the next log cover only the second statement and the commit.
				stopWatch.Restart();

				var queryVisibleToClient = new DbQueryBuilder(_connection, @"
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
                queryVisibleToClient.ExecuteNonQuery();

				// The commit comes only after both statements, so either both flag changes persist
				// or neither does.
				transaction.Commit();

				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, String.Format(CultureInfo.InvariantCulture, "FieldViewDeviceMergePostProcessor:UpdateTasks:Visible:{0:D8}ms", stopWatch.ElapsedMilliseconds));
			}
			catch(Exception)
			{
				// Rollback happens before the plain throw, which rethrows the original exception
				// with its stack trace intact.
				transaction.Rollback();
				throw;
			}
		}

		/// <summary>
		/// Repeats the task logic for tbl_FRM_Form with the same join, the same NULL handling and
		/// the same skip-if-unchanged filter, in a separate transaction.
		/// </summary>
		private void UpdateForms()
		{
			CancelSync.Check();
			DbTransaction transaction = _connection.BeginTransaction();

			try
			{
				var stopWatch = new Stopwatch();
				stopWatch.Start();

				var queryNotVisibleToClient = new DbQueryBuilder(_connection, @"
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
				queryNotVisibleToClient.ExecuteNonQuery();
        
        Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, String.Format(CultureInfo.InvariantCulture, "FieldViewDeviceMergePostProcessor:UpdateForms:InVisible:{0:D8}ms", stopWatch.ElapsedMilliseconds));

				CancelSync.Check();
				stopWatch.Restart();

				var querVsisibleToClient = new DbQueryBuilder(_connection, @"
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
                querVsisibleToClient.ExecuteNonQuery();

				transaction.Commit();

				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, String.Format(CultureInfo.InvariantCulture, "FieldViewDeviceMergePostProcessor:UpdateForms:Visible:{0:D8}ms", stopWatch.ElapsedMilliseconds));
			}
			catch(Exception)
			{
				transaction.Rollback();
				throw;
			}
		}
	}
}
