/*
 * Platform helpers for PDF output: a temporary folder, JPEG conversion, deleting a file and
 * opening one for writing.
 */
using System.IO;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.PDF.Interfaces
{
    public interface IGeneratePdf
    {
        string GetTemporaryFolderPath();
        
        Task<byte[]> ConvertToJpeg(byte[] imageBytes);

        void DeleteIfExists(string filePath);
        Stream OpenWrite(string filePath);
    }
}
