using System.Collections.Generic;
using FieldViewMobile.Droid;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Resources;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.PDF;
using FieldViewMobile.Shared.Services.Interfaces;
using Microsoft.Maui.Controls;

namespace FieldViewMobile.Maui;

/// <summary>
/// The Shell's "PdfView" route: makes the PDF of the form named by the query (the keys
/// PdfViewActivity takes as extras) and opens it with the share service, as the form template
/// blobs are opened.
/// </summary>
public class PdfView : ContentPage, IQueryAttributable
{
    const string KeyFormId = "PDFFormId";
    const string KeyFormTitle = "PDFFormTitle";

    readonly ActivityIndicator loading = new ActivityIndicator { IsRunning = true };
    readonly Label message = new Label();

    public PdfView()
    {
        Content = new VerticalStackLayout { Padding = 16, Spacing = 16, Children = { loading, message } };
    }

    public async void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        var context = Android.App.Application.Context;
        if (!query.TryGetValue(KeyFormId, out var formId) || formId == null)
        {
            Show(context.GetString(Resource.String.pdf_view_no_form_message));
            return;
        }

        query.TryGetValue(KeyFormTitle, out var formTitle);
        Title = string.Format(Strings.pdf_page_title, formTitle);
        try
        {
            // The temporary folder is made first, as PdfViewActivity does.
            System.IO.Directory.CreateDirectory(PdfGeneration.GetTemporaryFolderPath());
            var pdf = await PdfGeneration.GeneratePdfAsync(FileStructure.Instance.DatabaseFilePath, formId.ToString());
            Show(pdf.AbsolutePath);
            await SharedContainer.Container.Resolve<IShareService>().ShowShareUi(Strings.open_with, pdf.AbsolutePath, null);
        }
        catch (System.Exception e)
        {
            TelemetryWrapper.Report(e, nameof(PdfView));
            Show(context.GetString(Resource.String.pdf_view_failed_message));
        }
    }

    void Show(string text)
    {
        loading.IsRunning = false;
        loading.IsVisible = false;
        message.Text = text;
    }
}
