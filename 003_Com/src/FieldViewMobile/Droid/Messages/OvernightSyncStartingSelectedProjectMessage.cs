/*
 * Messenger signal with no data, published when overnight sync starts a project whose primary
 * database is already open.
 */
using MvvmCross.Plugin.Messenger;

namespace FieldViewMobile.Droid.Messages
{
    public class OvernightSyncStartingSelectedProjectMessage : MvxMessage
    {
        public OvernightSyncStartingSelectedProjectMessage(object sender) : base(sender)
        {
        }
    }
}
