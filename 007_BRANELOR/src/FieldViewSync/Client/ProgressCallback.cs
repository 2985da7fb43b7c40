/*
 * Holds a progress delegate. ServerJob copies it when constructed, so set it before creating a
 * job.
 */
using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client
{
    public class ProgressCallback : IProgressCallback
    {
        private ProgressPercentDelegate _progressPercentDelegate;

        public ProgressPercentDelegate ProgressPercentDelegate
        {
            get { return _progressPercentDelegate; }
            set { _progressPercentDelegate = value; }
        }
    }
}
