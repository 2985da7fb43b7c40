/*
 * Messenger signal with no data, published once an all-projects overnight sync has finished and
 * the database is back online.
 */
using MvvmCross.Plugin.Messenger;

namespace FieldViewMobile.Droid.Messages
{
    public class OvernightSyncCompletedSyncingAllProjectsMessage : MvxMessage
    {
        public OvernightSyncCompletedSyncingAllProjectsMessage(object sender) : base(sender)
        {
        }
    }
}
