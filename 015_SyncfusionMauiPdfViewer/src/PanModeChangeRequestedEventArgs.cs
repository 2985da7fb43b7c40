namespace Syncfusion.Maui.PdfViewer
{
    using Syncfusion.Maui.Core.Internals;

    /// <summary>
    /// Represents event data for handling Pan mode change requests.
    /// </summary>
    internal class PanModeChangeRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether pan mode can be enabled.
        /// </summary>
        internal bool EnablePan { get; set; }

        /// <summary>
        /// Gets or sets the pointer device type.
        /// </summary>
        internal PointerDeviceType PointerType { get; set; }

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PanModeChangeRequestedEventArgs"/> class.
        /// </summary>
        /// <param name="enablePan">Can enable the pan modes.</param>
        /// <param name="pointerType">Pointer device type.</param>
        public PanModeChangeRequestedEventArgs(bool enablePan, PointerDeviceType pointerType)
        {
            // Both values are stored as given; nothing here ties the pan request to the pointer
            // type.
            this.EnablePan = enablePan;
            this.PointerType = pointerType;
        }
        #endregion
    }
}
