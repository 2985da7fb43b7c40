/*
 * Produces a PDF file for one form. Both public overloads build a database service through the
 * container and pass it to the private GeneratePdfAsync. That method reads the form data through
 * FormDataConverter, lays it out on a Syncfusion PdfDocument, and saves it to the platform's
 * temporary folder. It returns the file's Uri. RegisterSyncfusionLicense hands the key to
 * Syncfusion's license provider.
 */
using FieldViewMobile.Shared.PDF.Database;
using FieldViewMobile.Shared.PDF.Implementations;
using FieldViewMobile.Shared.PDF.Interfaces;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;
using SQLite;
using Syncfusion.Licensing;

namespace FieldViewMobile.Shared.PDF;

public static class PdfGeneration
{
    public const string SyncfusionLicenseKeyV25_X_X = @"YOUR_SYNCFUSION_LICENSE_KEY";

    /// <summary>
    /// Register the license to generate pdfs
    /// </summary>
    public static void RegisterSyncfusionLicense()
    {
        SyncfusionLicenseProvider.RegisterLicense(SyncfusionLicenseKeyV25_X_X);
    }

    /// <summary>
    /// Generate the pdf from the database path
    /// </summary>
    public static async Task<Uri> GeneratePdfAsync(string databasePath, string formId)
    {
        var factory = SharedContainer.Container.Resolve<IDatabaseServiceFactory>();
        // The await sits inside the using, so the service is disposed only after generation has
        // finished.
        using (var databaseService = factory.ConstructService(databasePath, formId))
        {
            return await GeneratePdfAsync(databaseService, formId);
        }
    }

    /// <summary>
    /// Generate the pdf from a sqlite database connection
    /// </summary>
    public static async Task<Uri> GeneratePdfAsync(SQLiteAsyncConnection databaseConnection, string formId)
    {
        var factory = SharedContainer.Container.Resolve<IDatabaseServiceFactory>();
        using (var databaseService = factory.ConstructService(databaseConnection, formId))
        {
            return await GeneratePdfAsync(databaseService, formId);
        }
    }

    private static async Task<Uri> GeneratePdfAsync(IDatabaseService databaseService, string formId)
    {
        var pdfDirectory = SharedContainer.Container.Resolve<IGeneratePdf>();
        var pdf = new PdfDocument();

        FormData data = null;
        // The converter is disposed before layout, so everything layout needs must already be in
        // data. The cast throws if another IFormData type is returned.
        using (var db = new FormDataConverter(databaseService))
        {
            data = (FormData)await db.GetFormDataAsync();
        }

        await pdf.LayoutAsync(data);

        var directory = pdfDirectory.GetTemporaryFolderPath();

        var fileName = GetPdfFileName(formId);

        var uri = pdf.SaveAsTempFile(directory, fileName);

        return uri;
    }

    /// <summary>
    /// Returns the same folder that generated PDFs are saved into.
    /// </summary>
    public static string GetTemporaryFolderPath() {
		return SharedContainer.Container.Resolve<IGeneratePdf>().GetTemporaryFolderPath();
    }

    private static string GetPdfFileName(string formId)
    {
        var timeNow = DateTime.Now;
        // Example: form "A1" saved at 14:05:09 gets the name "A1-140509.pdf". The name keeps no
        // date, so saves on different days at the same second get the same name.
        string hoursAndMinutesFormatted = timeNow.ToString("HHmmss");

        string pdfFileName = $"{formId}-{hoursAndMinutesFormatted}.pdf";

        return pdfFileName;
    }
}
