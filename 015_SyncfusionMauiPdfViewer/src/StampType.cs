using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the available stamp types for digital signatures in PDF Viewer.
    /// </summary>
    public enum StampType
    {
        /// <summary>
        /// Represents the common stamp "Approved".
        /// </summary>
        Approved,
        /// <summary>
        /// Represents the common stamp "As Is".
        /// </summary>
        AsIs,
        /// <summary>
        /// Represents the common stamp "Confidential".
        /// </summary>
        Confidential,
        /// <summary>
        /// Represents the common stamp "Departmental".
        /// </summary>
        Departmental,
        /// <summary>
        /// Represents the common stamp "Draft".
        /// </summary>
        Draft,
        /// <summary>
        /// Represents the common stamp "Experimental".
        /// </summary>
        Experimental,
        /// <summary>
        /// Represents the common stamp "Expired".
        /// </summary>
        Expired,
        /// <summary>
        /// Represents the common stamp "Final".
        /// </summary>
        Final,
        /// <summary>
        /// Represents the common stamp "For Comment".
        /// </summary>
        ForComment,
        /// <summary>
        /// Represents the common stamp "For Public Release".
        /// </summary>
        ForPublicRelease,
        /// <summary>
        /// Represents the common stamp "Not Approved".
        /// </summary>
        NotApproved,
        /// <summary>
        /// Represents the common stamp "Not For Public Release".
        /// </summary>
        NotForPublicRelease,
        /// <summary>
        /// Represents the common stamp "Sold".
        /// </summary>
        Sold,
        /// <summary>
        /// Represents the common stamp "Top Secret".
        /// </summary>
        TopSecret,
        /// <summary>
        /// Represents the common stamp "Completed".
        /// </summary>
        Completed,
        /// <summary>
        /// Represents the common stamp "Void".
        /// </summary>
        Void,
        /// <summary>
        /// Represents the common stamp "Information Only".
        /// </summary>
        InformationOnly,
        /// <summary>
        /// Represents the common stamp "Preliminary Results".
        /// </summary>
        PreliminaryResults,
    }
}
