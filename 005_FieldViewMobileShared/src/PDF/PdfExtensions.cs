/*
 * Writes a finished PDF to a file in the given folder. Any existing file at that path is deleted
 * first, the document is saved to memory and copied to the destination, and the document is then
 * closed; the returned Uri names the new file.
 */
using System;
using System.IO;
using Syncfusion.Pdf;

namespace FieldViewMobile.Shared.PDF
{
    internal static class PdfExtensions
    {
        internal static Uri SaveAsTempFile(this PdfDocument pdf, string folderPath, string fileName)
        {
            Interfaces.IGeneratePdf generatePdf = SharedContainer.Container.Resolve<Interfaces.IGeneratePdf>();

            var destinationPath = Path.Combine(folderPath, fileName);
            generatePdf.DeleteIfExists(destinationPath);
            using (MemoryStream documentStream = new MemoryStream())
            {
                // Save PDF into the temporary stream.
                pdf.Save(documentStream);

                // Save leaves the memory stream positioned at its end, so it is rewound before the
                // copy.
                using (Stream dest = generatePdf.OpenWrite(destinationPath))
                {
                    // Copy the contents of the memory stream into the output stream.
                    documentStream.Position = 0;
                    documentStream.CopyTo(dest);
                    dest.Flush();
                }
            }

            //Close the document.
            pdf.Close(true);

            // Uri requires an absolute path here; a relative one throws UriFormatException.
            return new Uri(destinationPath);
        }
    }
}
