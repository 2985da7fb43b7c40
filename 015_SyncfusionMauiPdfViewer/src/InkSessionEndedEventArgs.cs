namespace Syncfusion.Maui.PdfViewer
{
    using System.Collections.Generic;

    /// <summary>
    /// Carries the ink strokes still awaiting confirmation when an ink session ends, together with
    /// the page the receiver should leave alone.
    /// </summary>
    internal class InkSessionEndedEventArgs : EventArgs
    {
        /// <summary>
        /// One page number; the constructor stores whatever it is given, with no range check.
        /// </summary>
        internal int PageNumberToSkip { get; set; }

        internal List<InkAnnotation>? UnconfirmedInks { get; set; }

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="InkSessionEndedEventArgs"/> class.
        /// </summary>
        /// <param name="unconfirmedInks">Unconfirmed inks in the active sessions.</param>
        /// <param name="pageNumberToSkip">Current page number of the active ink session.</param>
        public InkSessionEndedEventArgs(List<InkAnnotation> unconfirmedInks, int pageNumberToSkip)
        {
            this.UnconfirmedInks = unconfirmedInks;
            this.PageNumberToSkip = pageNumberToSkip;
        }
        #endregion
    }
}
