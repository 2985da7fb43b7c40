using FieldViewMobile.Shared.Utils;
using Microsoft.Maui.Controls;
using ZXing.Mobile;

namespace FieldViewMobile.Maui;

/// <summary>
/// The Shell's "BarcodeView" route: scans a barcode when shown, as P2D2SyncInterface.ScanBarcode
/// does, and shows the cleaned-up text.
/// </summary>
public class BarcodeView : ContentPage
{
    readonly Label result = new Label();

    public BarcodeView()
    {
        Content = new VerticalStackLayout { Padding = 16, Children = { result } };
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        var scan = await new MobileBarcodeScanner().Scan(new MobileBarcodeScanningOptions { AutoRotate = true });
        result.Text = BarcodeCleanupUtility.CleanupBarcode(scan?.Text);
    }
}
