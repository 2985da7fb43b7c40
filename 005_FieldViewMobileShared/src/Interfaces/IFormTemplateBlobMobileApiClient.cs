/*
 * Disposable client returning a form-template blob's bytes, looked up by hash.
 */
using System;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Interfaces
{
    public interface IFormTemplateBlobMobileApiClient : IDisposable
    {
        Task<byte[]> DownloadFormTemplateBlob(string hash);
    }
}
