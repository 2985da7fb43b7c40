using System;
using FieldViewSync.Client;

namespace BRANELOR.Sync
{
    /// <summary>
    /// One step of the sync state machine: SyncStepFactory binds it, hands it the parameters,
    /// executes it and reads the state to go to next.
    /// </summary>
    public interface ISyncStep : IDisposable
    {
        ISyncStep BindDependencies();

        ISyncStep SetParameters(SyncParameters parameters);

        ISyncStep Execute();

        Definitions.SyncState GetResultState();
    }
}
