/*
 * Brings the stored blobs in line with the required ones by taking two set differences over
 * content hashes. Extra blobs are removed before the missing ones are downloaded, one blob at a
 * time, through a client that is created only when something is missing.
 */
using System.Linq;
using BRANELOR.Framework;
using Britetec.FieldView.Sync.Net;
using FieldView.Sync;
using FieldViewSync.Client;

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    /// <summary>
    /// Makes FormTemplateBlob.db hold exactly the blobs the form templates of Obretia.sdf name:
    /// removes the others and downloads the missing ones from the mobile API.
    /// </summary>
    public class FormTemplateBlobRefreshService : Disposable, IFormTemplateBlobRefreshService
    {
        private IFormTemplateBlobRepository _repository = new FormTemplateBlobRepository();
        private IFormTemplateBlobDataRepository _dataRepository = new FormTemplateBlobDataRepository();

        public void Refresh()
        {
            var requiredHashes = _repository.GetRequiredHashes();
            var presentHashes = _dataRepository.GetPresentHashes();

            // Required a, b, c and present b, d remove d here and later download a and c.
            _dataRepository.Remove(presentHashes.Except(requiredHashes).ToList());

            var missingHashes = requiredHashes.Except(presentHashes).ToList();
            if (missingHashes.Count > 0)
            {
                using (var client = DiContainer.Resolve<IFormTemplateBlobMobileApiClientFactory>().NewInstance())
                {
                    foreach (var hash in missingHashes)
                    {
                        // If Check stops the run, the blobs already inserted stay.
                        CancelSync.Check();
                        // GetResult blocks until the download ends and throws its exception
                        // unwrapped, not as an AggregateException.
                        _dataRepository.Insert(hash, client.DownloadFormTemplateBlob(hash).GetAwaiter().GetResult());
                    }
                }
            }
        }

        protected override void DisposeManagedResources()
        {
            DisposeAndNull(ref _repository);
            DisposeAndNull(ref _dataRepository);
            base.DisposeManagedResources();
        }
    }
}
