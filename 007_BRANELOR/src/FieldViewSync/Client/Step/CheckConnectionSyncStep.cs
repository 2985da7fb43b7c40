/*
 * Opens a sync by checking the device clock against the server, then creating the session id that
 * later steps use in file names. Execute reads the server UTC time over RPC. It always sets the
 * session id from the device name and a UTC timestamp, and moves to CheckPendingFiles only if the
 * two clocks differ by no more than 24 hours. On any exception it checks for cancellation, lets
 * LogSuggestion post a network hint when a trust failure is found, and rethrows.
 */
using System;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using BRANELOR.Sync.Client;
using BRANELOR.Framework;
using FieldViewSync.Io;
using FieldViewSync.Core;
using static FieldViewSync.Contracts.Rpc;
using System.Net;

namespace FieldViewSync.Client.Step
{

    public abstract class CheckConnectionSyncStep : SyncStep, ICheckConnectionSyncStep
    {
        #region Execute Overrides
        const SyncState CheckPendingFiles = SyncState.CheckPendingFiles_20;
        public ProgressPercentDelegate SetProgress { get; set; }
        /// <summary>
        /// The comparison uses &gt;, so 24 hours apart passes and 25 fails.
        /// </summary>
        private const int AllowedClockDriftHours = 24;

        public override BRANELOR.Sync.ISyncStep BindDependencies()
        {
            SetProgress = FieldView.Sync.DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate;
            return this;
        }

        public override BRANELOR.Sync.ISyncStep Execute()
        {
            try
            {
                CheckClockAndSetSessionId();
                return this;
            }
            catch (Exception exception)
            {
                // Cancellation is checked before the hint is logged, and throw; rethrows the
                // original exception with its stack intact.
                CancelSync.Check();
                LogSuggestion(exception);
                throw;
            }
        }

        protected virtual void LogSuggestion(Exception exception)
        {
            WebException webException = exception as WebException;
            // When two levels of inner exception exist, the doubly nested one replaces the outer
            // exception, even if the outer one was itself a WebException.
            if(exception.InnerException != null && exception.InnerException.InnerException != null)
            {
                webException = exception.InnerException.InnerException as WebException;
            }
            // The status is compared by enum name, ignoring case.
            if (webException != null && webException.Status.ToString().Equals("TrustFailure", StringComparison.OrdinalIgnoreCase))
            {
                CheckConnectionSyncStep.LogTrustFailureMessage();
            }
        }

        protected static void LogTrustFailureMessage()
        {
            (FieldView.Sync.DiContainer.Resolve<ILogger>()).Log(FieldViewMobile.Shared.Enums.LogLevel.UserDisplay, 
                "It looks like your device needs to be connected to the correct WiFi network or you need to log in to access the Internet.  Please check to see if you can browse the Internet.");
        }

        private void CheckClockAndSetSessionId()
        {
            bool proceedOk;
            using(var connection = FieldView.Sync.DiContainer.Resolve<RPCClient>())
            {
                // DateTime.UtcNow is evaluated before the RPC call, so the call's round-trip time
                // is included in the measured drift.
                proceedOk = CheckClock(DateTime.UtcNow, connection.GetTimeUTC());
            }
            // Set whether or not the clock check passed. It uses a fresh UtcNow: the device name,
            // a dollar sign, then fourteen digits from year down to seconds.
            FieldView.Sync.DiContainer.Resolve<ISyncSession>().SessionId = FieldView.Sync.DiContainer.Resolve<IFieldViewSettings>().DeviceName
                + "$" + DateTime.UtcNow.ToString("yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
            // On clock failure the state is not switched; the user-facing message has already been
            // logged by CheckClock.
            if (proceedOk)
            {
                SwitchState(CheckPendingFiles);
            }
        }

        private bool CheckClock(DateTime deviceUtc, DateTime serverUtc)
        {
            bool ok = false;
            var logger = FieldView.Sync.DiContainer.Resolve<ILogger>();
            logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, "Device UTC: " + deviceUtc.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, "Server UTC: " + serverUtc.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            // The absolute value makes a device clock that is ahead and one that is behind equally
            // subject to the limit.
            if (Math.Abs((serverUtc - deviceUtc).TotalHours) > AllowedClockDriftHours)
            {
                var message = FieldView.Sync.DiContainer.Resolve<IPlatform>().GetDeviceTimeIncorrectMessage();
                logger.Log(FieldViewMobile.Shared.Enums.LogLevel.UserDisplay, message);
                logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Warning, "Device clock is incorrect by more than {0} hours.", AllowedClockDriftHours);
            }
            else
            {
                ok = true;
            }
            return ok;
        }

        #endregion Execute Overrides

    }

}
