/*
 * Holds shared default values for form widgets. The combo box list caps its height at
 * MaxComboBoxListViewHeight, so long item lists scroll.
 */
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    internal class FormConstants
    {
        #region Internal Static Field

        internal static Color DefaultBackgroundColor = Color.FromRgba(204, 215, 255, 255);

        internal static double DefaultItemHeight = 14;

        internal static float DefaultCheckBoxCheckSize = 2f;

        internal static int MaxComboBoxListViewHeight = 160;

        internal static int MiniComboBoxListViewHeight = 80;
        #endregion
    }
}
