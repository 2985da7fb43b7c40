/*
 * Messenger signal with no data, published when a project's overnight sync completes, including
 * when it was cancelled for a new primary folder.
 */
using MvvmCross.Plugin.Messenger;

namespace FieldViewMobile.Droid.Messages
{
    public class OvernightSyncSelectedProjectCompletedMessage : MvxMessage
    {
        public OvernightSyncSelectedProjectCompletedMessage(object sender) : base(sender)
        {
        }
    }
}
