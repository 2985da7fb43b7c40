/*
 * MvvmCross messenger message with no data beyond its sender; its type alone is the signal.
 */
using MvvmCross.Plugin.Messenger;

namespace FieldViewMobile.Droid.Messages
{
    public class ClockInconsistencyDetectedMessage : MvxMessage
    {
        public ClockInconsistencyDetectedMessage(object sender) : base(sender)
        {
        }
    }
}
