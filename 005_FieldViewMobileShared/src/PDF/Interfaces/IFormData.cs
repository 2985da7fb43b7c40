using System.Collections.Generic;

namespace FieldViewMobile.Shared.PDF.Interfaces
{
    /// <summary>
    /// All inputs for one PDF report.
    /// </summary>
    public interface IFormData
    {
        // Image bytes of the logo
        byte[] Logo { get; }
        // Text to draw in the header
        string HeaderText { get; }
        // text to draw in the footer
        string FooterText { get; }


        // Metadata Table.
        ITable MetaData { get; }
        // All form data.
        List<ITable> Data { get; }
    }
}
