/*
 * Messenger signal with no data, published after the database is taken offline for an all-projects
 * overnight sync.
 */
using MvvmCross.Plugin.Messenger;

namespace FieldViewMobile.Droid.Messages
{
    public class OvernightSyncStartingAllProjectsMessage : MvxMessage
    {
        public OvernightSyncStartingAllProjectsMessage(object sender) : base(sender)
        {
        }
    }
}
