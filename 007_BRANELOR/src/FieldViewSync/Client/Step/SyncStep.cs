/*
 * Base for every sync step: a step is bound to its dependencies, optionally given parameters,
 * executed, and then asked for its result state. The result starts as SyncError, so a step that
 * never calls SwitchState reports an error.
 */
using BRANELOR.Framework;
using FieldView.Sync;
using BRANELOR.Sync;
using System.Diagnostics;

namespace FieldViewSync.Client.Step
{
	public abstract class SyncStep : Disposable, ISyncStep
	{
		BRANELOR.Sync.Definitions.SyncState resultState;		// This is the state we will go to if all goes ok

		protected SyncParameters _parameters;

		protected SyncStep()
		{
			resultState = BRANELOR.Sync.Definitions.SyncState.SyncError;
		}

		public abstract ISyncStep Execute();

		public abstract ISyncStep BindDependencies();

		public void SwitchState(BRANELOR.Sync.Definitions.SyncState nextState)
		{
			// The check runs only in debug builds; in release builds a second switch overwrites
			// the first.
			Debug.Assert(resultState == BRANELOR.Sync.Definitions.SyncState.SyncError, "You probably only want to set the next state once - looks like it was changed from error");
			resultState = nextState;
		}

		public BRANELOR.Sync.Definitions.SyncState GetResultState()
		{
			return resultState;
		}

		public virtual ISyncStep SetParameters(SyncParameters parameters)
		{
			_parameters = parameters;
			return this;
		}
	}
}
