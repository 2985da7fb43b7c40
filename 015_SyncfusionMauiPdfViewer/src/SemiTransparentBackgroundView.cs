/*
 * A content view with a fixed semi-transparent backdrop and a tap recognizer whose handler does
 * nothing.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    internal class SemiTransparentBackgroundView : ContentView
    {
        #region Constructor
        internal SemiTransparentBackgroundView()
        {
            BackgroundColor = Color.FromRgba(72, 70, 73, 80);

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += TapGestureRecognizer_Tapped;
            this.GestureRecognizers.Add(tapGestureRecognizer);
        }
        #endregion

        #region Methods
#pragma warning disable IDE0060
        /// <summary>
        /// The empty handler makes taps on this view do nothing.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object? sender, TappedEventArgs e)
        {
        }
#pragma warning restore IDE0060
        #endregion
    }
}
