using System;
using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client
{
    /// <summary>
    /// The progress of the running sync as the UI shows it: the step, its state, a subtitle and
    /// two percentages. SyncManager feeds it every progress tick; the app's callback gets the step
    /// text and the subtitle, and the sync service broadcasts the rest.
    /// </summary>
    public class ProgressAccumulator
    {
        private const int KeepPercent = -2;
        private const int NoPercent = -1;

        private Action<string, string> _appProgressCallback;
        private int _step;
        private SyncState _state;
        private string _subtitle = string.Empty;
        private int _percentA;
        private int _percentB;

        public ProgressAccumulator SetAppProgressCallback(Action<string, string> appProgressCallback)
        {
            _appProgressCallback = appProgressCallback;
            return this;
        }

        /// <summary>
        /// A percentage of -1 clears it and -2 keeps the last one; a new state clears both.
        /// </summary>
        public void NewProgressMessage(int step, SyncState state, string subtitle, int percentA, int percentB, bool cancelled)
        {
            if (state != _state || step != _step)
            {
                _percentA = _percentB = 0;
            }
            _step = step;
            _state = state;
            _subtitle = cancelled ? "Cancelling..." : subtitle;
            _percentA = Percent(percentA, _percentA);
            _percentB = Percent(percentB, _percentB);

            _appProgressCallback?.Invoke(GetStepText(), GetSubtitle());
        }

        private static int Percent(int percent, int last)
        {
            return percent == KeepPercent ? last : percent == NoPercent ? 0 : percent;
        }

        public string GetStepText()
        {
            return GetStateName().Replace("_", " ");
        }

        public string GetSubtitle()
        {
            return _subtitle;
        }

        public string GetStateName()
        {
            return _state.ToString();
        }

        public int GetOneBasedStepNumber()
        {
            return _step + 1;
        }

        public int GetPercentA()
        {
            return _percentA;
        }

        public int GetPercentB()
        {
            return _percentB;
        }
    }
}
