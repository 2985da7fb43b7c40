/*
 * Carries a form's logo, header and footer text, metadata table and data tables for PDF layout.
 */
using FieldViewMobile.Shared.PDF.Interfaces;

namespace FieldViewMobile.Shared.PDF.Implementations;

public class FormData : IFormData
{
    public byte[] Logo { get; set; }
    public string HeaderText { get; set; }
    public string FooterText { get; set; }
    public ITable MetaData { get; set; }
    public List<ITable> Data { get; set; }
}
