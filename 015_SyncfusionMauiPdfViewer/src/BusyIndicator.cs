namespace Syncfusion.Maui.PdfViewer
{
    internal class BusyIndicator : ActivityIndicator
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BusyIndicator"/> class.
        /// </summary>
        internal BusyIndicator()
        {
            this.HorizontalOptions = LayoutOptions.Center;
            this.VerticalOptions = LayoutOptions.Center;
            // A default color is applied only when none has been set.
            if (this.Color == null)
                this.Color = Color.FromRgba(103, 80, 164, 255);
        }
        #endregion

        #region Internal Method
        /// <summary>
        /// Can show busy.
        /// </summary>
        /// <param name="value">True to show and run the indicator; otherwise, false.</param>
        internal void CanShowBusy(bool value)
        {
            // IsVisible and IsRunning are set together in one dispatched action, so hiding the
            // spinner also stops it.
            DispatcherUtils.Dispatch(this, () => {
                this.IsVisible = this.IsRunning = value;
            });
        }
        #endregion
    }
}
