using System;
using System.Collections.Generic;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Event arguments for the pages changed event.
    /// </summary>
    internal class PagesChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the current pages of the document.
        /// </summary>
        internal List<int> CurrentPages { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the sender handled the event.
        /// </summary>
        /// <returns><c>true</c> if the sender is handled the event; otherwise, <c>false</c> .</returns>
        internal bool Handled { get; set; }

        /// <summary>
        /// Sets the event arguments 
        /// </summary>
        /// <param name="currentPages">The current pages of the document.</param>
        internal void SetData(List<int> currentPages = null)
        {
            // The list is stored by reference, not copied. A later ClearData empties the caller's
            // list as well.
            CurrentPages = currentPages;
        }

        /// <summary>
        /// Clears the data in the event arg.
        /// </summary>
        internal void ClearData()
        {
            // Clears only after a handler marked the event handled. Unhandled data stays so it can
            // still be read.
            if (Handled)
            {
                CurrentPages?.Clear();
                // Resets the flag so the next raise of this reused instance starts as unhandled.
                Handled = false;
            }
        }
    }
}
