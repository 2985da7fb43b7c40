/*
 * Drives one server-side sync step. It tells the server to move the session into the state the
 * sync manager currently holds, then polls for progress and forwards each status to the progress
 * delegate. Polling stops when the server reports a different state or two hours pass. The state,
 * session, RPC client and delegate are captured once, in the constructor.
 */
using System;
using System.Diagnostics;
using FieldView.Sync;
using BRANELOR.Framework;
using BRANELOR.Sync.Client;
using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client
{
    public class ServerJob : IServerJob
    {
        private ISyncSession _syncSession;
        private RPCClient _rpc;
        private ProgressPercentDelegate _progressDelegate;
        private SyncState _jobState;
        private SyncParameters stateParameters = SyncParameters.Empty;

        public ServerJob()
        {
            _jobState = DiContainer.Resolve<ISyncManager>().GetState();
            _syncSession = DiContainer.Resolve<ISyncSession>();
            _rpc = DiContainer.Resolve<RPCClient>();
            _progressDelegate = DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate;
        }

        public IServerJob SetParameters(SyncParameters parameters)
        {
            stateParameters = parameters;
            return this;
        }
        
        public SyncState Execute()
        {
            var lastState = _jobState;
            var timeout = false;

            // When the captured state is Done, nothing is sent and Done is returned.
            if (lastState != SyncState.Done)
            {
                // The two-hour timeout is measured from here, just before the state change
                // request; it is skipped while a debugger is attached.
                var lastDate = DateTime.UtcNow;
                _rpc.ChangeState(_syncSession.SessionId, _jobState, stateParameters.ParameterString);

                string status;
                int progress;
                int max;

                var timer = new Stopwatch();
                timer.Start();

                int interval = 0;
                int pastAttempts = 0;

                bool keepRunning = true;
                do
                {
                    CancelSync.Check();
                    lastState = _rpc.CheckSyncProgress(_syncSession.SessionId, out status, out progress, out max);
                    _progressDelegate(status, progress, max);

                    TimeSpan ts = DateTime.UtcNow.Subtract(lastDate);
                    if (ts.TotalMinutes > 120 && !Debugger.IsAttached)
                    {
                        timeout = true;
                        lastState = SyncState.Error;
                        Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "Timeout waiting for server job");
                    }

                    // Waits only for the part of the interval not already used since the last
                    // reset, including the RPC call itself.
                    var delay = interval - timer.ElapsedMilliseconds;
                    if (delay > 1)
                    {
                        DiContainer.Resolve<IPlatform>().Sleep((int)delay);
                    }

                    // Change delay based on past attempts
                    switch (pastAttempts)
                    {
                        case 15: interval = 2000;
                            break;
                        case 50: interval = 5000;
                            break;
                        case 250: interval = 10000;
                            break;
                        case 1000: interval = 20000;
                            break;
                        case 2000: interval = 60000;
                            break;
                    }

                    timer.Reset();
                    timer.Start();
                    pastAttempts++;
                    // Polling continues while the server still reports the requested state; a
                    // timeout forces Error and stops the loop.
                    keepRunning = lastState == _jobState && !timeout;
                } while (keepRunning);
            }

            // The server encountered an error
            if (!timeout && lastState == SyncState.Error)
            {
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "Server Error: Check server logs");
            }

            return lastState;
        }
    }
}
