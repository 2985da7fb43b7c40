/*
 * Starts a scan from the Java side and checks that the text of the QR code shown to the camera
 * reaches the Java result handler of a started settings screen.
 */
using Com.Obratra.Fieldview.Model;
using Task = System.Threading.Tasks.Task;
using Com.Obratra.Fieldview.Util;
using Java.Interop;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>A scan that the Java UI starts (BarcodeManager), which the app's P2D2Sync does with the camera.</summary>
[Collection("App")]
public class BarcodeScanTests
{
    private sealed class Handler : Java.Lang.Object, BarcodeResult.IBarcodeResultHandler
    {
        public readonly TaskCompletionSource<BarcodeResult> Result = new();
        /// <summary>
        /// A second result would make SetResult throw, so the scan must deliver just once.
        /// </summary>
        public void OnBarcodeResult(BarcodeResult barcodeResult) => Result.SetResult(barcodeResult);
    }

    [Fact]
    public async Task TheScannedTextReachesTheHandlerOfAStartedScreen()
    {
        // The code is shown before the scan starts; the text ends in CRLF, which the expected
        // barcode below lacks.
        ConnectionSettingsTests.ShowToCamera("FV-ASSET-0042\r\n");
        var screen = ConnectionSettingsTests.OpenScreen();
        var handler = new Handler();
        try
        {
            BarcodeManager.InitiateScan(handler, screen);

            // The 30-second limit turns a scan that never answers into a failure instead of a
            // hang.
            var result = await handler.Result.Task.WaitAsync(TimeSpan.FromSeconds(30));
            Assert.Equal("FV-ASSET-0042", JavaHost.Call("com/obratra/fieldview/model/BarcodeResult", "getBarcode.()Ljava/lang/String;", JavaHost.Deref(result.Handle)));
        }
        finally
        {
            // The screen is finished even when the wait or assert fails.
            screen.Finish();
        }
    }
}
