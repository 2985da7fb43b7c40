using Syncfusion.Maui.Core.Controls;
using System.Linq;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Input capabilities of a touch-screen device.
    /// </summary>
    public enum TouchScreenInputMode
    {
        /// <summary>
        /// Specifies the input from both the finger and stylus are allowed.
        /// <para>
        /// Three-finger pan gestures are not supported for annotation and form fields.
        /// </para>
        /// </summary>
        FingerAndStylus,

        /// <summary>
        /// Specifies the stylus input is allowed.
        /// </summary>
        Stylus
    }
}
