namespace FieldViewSync.Client
{
    /// <summary>
    /// The cancel flag of the running sync: the UI or the overnight service issues it, and the
    /// sync checks it between states and inside its loops.
    /// </summary>
    public static class CancelSync
    {
        public enum CancelStatuses
        {
            UserCancel,
            NoWifi,
            NewPrimaryBranelorFolder,
        }

        private static volatile bool _cancelled;

        public static CancelStatuses CancelStatus { get; private set; }

        public static void IssueCancel(CancelStatuses cancelStatus)
        {
            CancelStatus = cancelStatus;
            _cancelled = true;
        }

        public static bool IsCancelled()
        {
            return _cancelled;
        }

        public static void Reset()
        {
            _cancelled = false;
        }

        /// <summary>Throws SyncCancelledException once a cancel has been issued.</summary>
        public static void Check()
        {
            if (_cancelled)
            {
                throw new SyncCancelledException(CancelStatus.ToString());
            }
        }
    }
}
