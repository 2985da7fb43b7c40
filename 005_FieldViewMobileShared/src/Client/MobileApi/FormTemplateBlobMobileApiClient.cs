/*
 * Downloads a form template blob addressed by its hash from the v1 endpoint and rethrows any
 * failure as one of two sync exceptions.
 */
using System;
using System.Threading.Tasks;
using FieldViewMobile.Resources;
using FieldViewMobile.Shared.Interfaces;
using Britetec.FieldView.Sync.Exceptions;
namespace FieldViewMobile.Shared.Client.MobileApi;

public class FormTemplateBlobMobileApiClient: MobileApiClient, IFormTemplateBlobMobileApiClient
{
    public FormTemplateBlobMobileApiClient(
        string hostname,
        string device = null,
        string password = null)
        : base(hostname, device, password)
    {
    }

    public async Task<byte[]> DownloadFormTemplateBlob(string hash)
    {
        string url = BuildSimpleUrl("v1", "formtemplateblob/blob/" + hash);
        try
        {
            return await GetBytes(url);
        }
        catch (DownloadFailedException e)
        {
            // A download failure that carries a status code becomes a ServerErrorException with
            // that code; one without a code, like any other exception below, becomes a
            // CommunicationErrorException wrapping the original.
            if (e.StatusCode.HasValue)
            {
                throw new ServerErrorException(e.StatusCode.Value, e.Message, "Getting form template blob");
            }
            else
            {
                throw new CommunicationErrorException("Getting form template blob", e);
            }
        }
        catch (Exception e)
        {
            throw new CommunicationErrorException("Getting form template blob", e);
        }
    }
}
