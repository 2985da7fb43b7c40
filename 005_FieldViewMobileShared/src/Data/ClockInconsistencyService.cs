using System.Threading.Tasks;
using FieldViewMobile.Droid.Messages;
using FieldViewMobile.Shared.Services.Interfaces;
using MvvmCross.Plugin.Messenger;

namespace FieldViewMobile.Shared.Data
{
    /// <summary>
    /// Finds a device clock set back behind the times already stamped on tbl_DVC_TableKey, so that
    /// no record id is generated twice.
    /// </summary>
    public class ClockInconsistencyService : IClockInconsistencyService
    {
        public bool ClockInconsistencyDetected { get; private set; }

        public void Reset()
        {
            ClockInconsistencyDetected = false;
        }

        /// <summary>
        /// Consistent while no table key carries a sync time later than now (with the base
        /// service's margin).
        /// </summary>
        public async Task<bool> IsClockConsistent()
        {
            var baseService = SharedContainer.Container.Resolve<IBaseService>();
            return await baseService.GetClockInconsistencies().ConfigureAwait(false) == 0;
        }

        public async Task<bool> IfClockInconsistentThenQuitting()
        {
            if (await IsClockConsistent().ConfigureAwait(false))
            {
                return false;
            }

            ReturnToLoginAndShowToast();
            return true;
        }

        public void ReturnToLoginAndShowToast()
        {
            ClockInconsistencyDetected = true;
            PlatformReturnToLoginAndShowToast();
        }

        /// <summary>
        /// Publishes ClockInconsistencyDetectedMessage through the app's messenger; the screens
        /// subscribed to it (Java's, through JavaMvxMessenger) return to the login.
        /// </summary>
        public void PlatformReturnToLoginAndShowToast()
        {
            SharedContainer.Container.Resolve<IMvxMessenger>().Publish(new ClockInconsistencyDetectedMessage(this));
        }
    }
}
