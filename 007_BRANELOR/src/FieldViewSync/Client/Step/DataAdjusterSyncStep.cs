/*
 * Downloads a list of data adjustments from the server and applies each one as an UPDATE to the
 * on-device database. It runs every update inside one transaction and then confirms to the server
 * that the list was applied. BindDependencies must run before Execute, because it supplies the
 * progress callback that every phase uses. The server calls, the database work and the
 * acknowledgement are chained in a fixed order in RunIfDatabaseExists, and each phase relies on
 * state that the previous one stored in fields.
 */
using BRANELOR.Sync.Client;
using static BRANELOR.Sync.Definitions;
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Text;
using FieldView;
using FieldView.Data;
using BRANELOR.Data;
using BRANELOR.Framework;
using FieldViewMobile.Shared.Enums;
using FieldView.Sync;
using BRANELOR.Sync;

namespace FieldViewSync.Client.Step
{
    public class DataAdjusterSyncStep : SyncStep, IDataAdjusterSyncStep
    {
        /// <summary>
        /// Resolved in BindDependencies. Calling Execute first would leave this null, and the first
        /// progress call would throw.
        /// </summary>
        private ProgressPercentDelegate SetProgress;
        DataAdjustList dataAdjustList;
        /// <summary>
        /// Resolved from the container in ConnectToDatabase and disposed by this step in
        /// DisposeManagedResources.
        /// </summary>
        protected IDeviceDBConnection dbConnection;
        private Stopwatch stopWatch;

        public override ISyncStep BindDependencies()
        {
            SetProgress = DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate;
            return this;
        }

        public override ISyncStep Execute()
        {
            RunIfDatabaseExists();

            // Success is reported even when no database exists and nothing was downloaded or
            // applied.
            SwitchState(SyncState.StepSuccess);
            return this;
        }

        private void RunIfDatabaseExists()
        {
            if (DiContainer.Resolve<IFolderStructure>().ObretiaDatabaseExists())
            {
                // The order matters. ProcessList needs both dataAdjustList and dbConnection. The
                // confirmation sends the server time from the downloaded list, so it runs only
                // after the transaction has committed.
                GetListFromServer();
                ConnectToDatabase();
                ProcessList();
                ConfirmListApplied();
            }
        }

        private void ConfirmListApplied()
        {
            SetProgress("Acknowledging adjustments...", 100, 0);

            string sessionId = DiContainer.Resolve<ISyncSession>().SessionId;
            // The serverUtc value received with the list is sent back unchanged, which ties the
            // acknowledgement to the list that was downloaded.
            DiContainer.Resolve<RPCClient>().ConfirmDataAdjust(sessionId, this.dataAdjustList.serverUtc);

            SetProgress("Adjustments complete", 100, 0);
        }

        private void ConnectToDatabase()
        {
            dbConnection = DiContainer.Resolve<IDeviceDBConnection>();
        }

        private void GetListFromServer()
        {
            SetProgress("Downloading adjustments...", 0, 0);

            string sessionId = DiContainer.Resolve<ISyncSession>().SessionId;
            dataAdjustList = DiContainer.Resolve<RPCClient>().GetDataAdjustList(sessionId);

            Logger.Log(LogLevel.Dev, this.ToString() + ":GetListFromServer:" + this.dataAdjustList.items.Count.ToString());
        }

        private void ProcessList()
        {
            StartStopwatch();

            RunQueryBeforeBeforeBeginTransaction();

            // All items share one transaction. An exception from CancelSync.Check or from any
            // update reaches the catch, which rolls back every item already applied in this run
            // and rethrows. As a result, ConfirmListApplied is not reached.
            DbTransaction dbTransaction = dbConnection.GetDbConnection().BeginTransaction();
            try
            {
                // With an empty list the loop does nothing, and an empty transaction is committed.
                for (int index = 0; index < this.dataAdjustList.items.Count; index++)
                {
                    CancelSync.Check();
                    ProcessUpdate(this.dataAdjustList.items[index]);
                    ReportProgress(index);
                }

                dbTransaction.Commit();

                Logger.Log(LogLevel.Dev, this.ToString() + ":ProcessList:Complete:" + this.dataAdjustList.items.Count.ToString());
            }
            catch (Exception)
            {
                dbTransaction.Rollback();
                throw;
            }
        }

        private void RunQueryBeforeBeforeBeginTransaction()
        {
            new DbQueryBuilder(dbConnection.GetDbConnection(), "Select 1 as dummy").ExecuteScalar();
        }

        private void ReportProgress(int index)
        {
            // Progress is reported at most once per 250 ms, and the stopwatch restarts after each
            // report. The percentage uses integer division. For example, with 40 items, index 10
            // gives 10*100/40 = 25, and the last index, 39, gives 97, so this method never reports
            // 100.
            if (stopWatch.ElapsedMilliseconds > 250L)
            {
                SetProgress("Adjusting item " + (index + 1).ToString(), index * 100 / this.dataAdjustList.items.Count, 0);
                stopWatch.Reset();
                stopWatch.Start();
            }
        }

        private void StartStopwatch()
        {
            stopWatch = new Stopwatch();
            stopWatch.Start();
        }

        /// <summary>
        /// Run the command
        /// </summary>
        protected virtual void ProcessUpdate(DataAdjustItem item)
        {
            // Any foreignKey other than the empty string, including null, takes the joined form.
            if (item.foreignKey != String.Empty)
            {
                ProcessJoinedUpdate(item);
            }
            else
            {
                ProcessSimpleUpdate(item);
            }
        }

        /// <summary>
        /// The statement text is assembled directly from the item's fields. updateValue and
        /// filterValue are inserted verbatim, so they must already be valid SQL literals or
        /// expressions. For example, table T, column C, value 1, filter column K and filter value 5
        /// give the statement UPDATE T SET C = 1 WHERE K = 5.
        /// </summary>
        private void ProcessSimpleUpdate(DataAdjustItem item)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" UPDATE ");
            sb.Append(item.updateTable);
            sb.Append(" SET  ");
            sb.Append(item.updateColumn);
            sb.Append(" =  ");
            sb.Append(item.updateValue);
            sb.Append(" WHERE  ");
            sb.Append(item.filterColumn);
            sb.Append(" =  ");
            sb.Append(item.filterValue);

            ExecuteCommand(sb.ToString());
        }

        /// <summary>
        /// This is virtual so that a subclass can intercept the generated SQL. It runs on the same
        /// connection that holds the open transaction.
        /// </summary>
        protected virtual void ExecuteCommand(string sql)
        {
            dbConnection.ExecuteCommand(sql);
        }

        /// <summary>
        /// This is the simple form plus a subquery restriction: only rows whose foreignKey value
        /// appears in inKey of the inTable rows that match inFilterColumn = inFilterValue are
        /// updated.
        /// </summary>
        private void ProcessJoinedUpdate(DataAdjustItem item)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" UPDATE ");
            sb.Append(item.updateTable);
            sb.Append(" SET  ");
            sb.Append(item.updateColumn);
            sb.Append(" =  ");
            sb.Append(item.updateValue);
            sb.Append(" WHERE  ");
            sb.Append(item.filterColumn);
            sb.Append(" =  ");
            sb.Append(item.filterValue);
            sb.Append(" AND  ");
            sb.Append(item.foreignKey);
            sb.Append(" IN ");
            sb.Append(" ( ");
            sb.Append(" SELECT  ");
            sb.Append(item.inKey);
            sb.Append(" FROM  ");
            sb.Append(item.inTable);
            sb.Append(" WHERE  ");
            sb.Append(item.inFilterColumn);
            sb.Append(" =  ");
            sb.Append(item.inFilterValue);
            sb.Append(" ) ");

            ExecuteCommand(sb.ToString());
        }

        protected override void DisposeManagedResources()
        {
            Disposable.DisposeAndNull(ref dbConnection);
            base.DisposeManagedResources();
        }
    }
}
