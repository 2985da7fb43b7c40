using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Maui;
using Microsoft.Maui.Controls;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The MAUI pages in the Java app: a Java screen asks MauiContentService for a route of the app's Shell.</summary>
[Collection("App")]
public class MauiContentTests(StartedApp app) : IDisposable
{
    public void Dispose() => app.ClearDeviceData();

    [Fact]
    public void LaunchContentViewShowsTheRoutesPageWithItsParameters()
    {
        FormPdfTests.DatabaseWithAForm(app);
        // The form screen (Java) is in front; each Java screen hands MAUI's Essentials its activity when it starts.
        var form = AndroidHost.StartActivity(new Intent().SetClassName(AndroidHost.PackageName, "com.obratra.fieldview.activity.FormActivity"), AndroidHost.Application, -1);
        P2D2Sync.Instance.InitXamarin(form, null);

        Assert.True(StartedApp.Resolve<IMauiContentService>().LaunchContentView("//PdfView", new Dictionary<string, string> { ["PDFFormId"] = "F7.9", ["PDFFormTitle"] = "Site Check" }));

        var main = Assert.IsType<MainActivity>(AndroidHost.Activities.Last());
        var page = Assert.IsType<PdfView>(Shell.Current.CurrentPage);
        Assert.Contains("Site Check", page.Title);
        // The page makes the form's PDF and opens it in another app through the app's FileProvider (none is installed).
        const string opened = "activity: no activity handles Intent { act=android.intent.action.VIEW dat=content://com.obratra.fieldview.fileprovider/cache/PDFViewTmp/F7.9-";
        StartedApp.WaitFor(() => HostLog.Lines.Any(l => l.StartsWith(opened)));
        Assert.Contains(HostLog.Lines, l => l.StartsWith(opened) && l.Contains(".pdf typ=application/pdf"));
        main.Finish();
        form.Finish();
    }
}
