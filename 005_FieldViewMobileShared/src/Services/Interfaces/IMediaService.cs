/*
 * Extends IBaseMediaService with asynchronous media storage by owner, batch save and update, and a
 * custom logo lookup. It also declares DocumentCache identifiers keyed by document type and
 * document identifier.
 */
using System.Collections.Generic;
using FieldViewMobile.Shared.Models;
using System.Threading.Tasks;
using System;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IMediaService : IBaseMediaService
    {
        Task<OperationResult<Media>> SaveMedia(Media media, MediaMetadata mediaMetadata);
        /// <summary>
        /// mediaTypeId defaults to 0 when only the owner is given.
        /// </summary>
        Task<List<Media>> GetMediaforOwner(string ownerId, int mediaTypeId = 0);
        Task<bool> ClearMediaForOwner(string ownerId);
        /// <summary>
        /// Each batch entry pairs a Media with its MediaMetadata, matching the two arguments of
        /// SaveMedia. The whole list reports one boolean.
        /// </summary>
        Task<bool> SaveMultipleMedia(List<Tuple<Media, MediaMetadata>> mediaList);
        Task<bool> UpdateMultipleMedia(List<Media> mediaList);
        Task<Media> GetCustomLogo();
        /// <summary>
        /// FindCurrentGuid returns one cache entry, FindOldGuid returns a sequence, and
        /// CreateNewGuid returns a Guid, all for the same document type and identifier pair.
        /// </summary>
        Task<DocumentCache> FindCurrentGuid(string documentType, string documentId);
        Task<IEnumerable<DocumentCache>> FindOldGuid(string documentType, string documentId);
        Task<Guid> CreateNewGuid(string documentType, string documentId);
    }
}
