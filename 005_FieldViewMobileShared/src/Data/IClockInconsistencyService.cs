/*
 * Declares a check of whether the device clock is consistent, a detected flag with reset, and a
 * return to login with a toast.
 */
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Data
{
    public interface IClockInconsistencyService
    {
        void ReturnToLoginAndShowToast();
        bool ClockInconsistencyDetected { get; }
        void Reset();
        void PlatformReturnToLoginAndShowToast();
        Task<bool> IsClockConsistent();
        Task<bool> IfClockInconsistentThenQuitting();
    }
}
