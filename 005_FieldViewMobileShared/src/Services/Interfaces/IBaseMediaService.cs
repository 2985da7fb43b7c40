/*
 * Fetches media by string id and updates it, returning an OperationResult.
 */
using System.Threading.Tasks;

using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IBaseMediaService
    {
        Task<Media> GetMedia(string mediaId);
        Task<OperationResult<Media>> UpdateMedia(Media media);
    }
}
