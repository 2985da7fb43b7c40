/*
 * Single async call returning a count of clock inconsistencies.
 */
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IBaseService
    {
        Task<int> GetClockInconsistencies();
    }
}
