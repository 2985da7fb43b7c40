/*
 * Describes a file attached to a form template by its hash, name, extension and MIME type;
 * FormTemplateBlobData pairs the same FileHash with the file's raw bytes.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models;

public class FormTemplateBlob
{
    public int    FormTemplateBlobID      { get; set; }
    public int    OwnerFormTemplateID     { get; set; }
    public string FileHash                { get; set; }
    public string FileName                { get; set; }
    public string Extension               { get; set; }
    public string MIMEType                { get; set; }
}

public class FormTemplateBlobData
{
    public string FileHash   { get; set; }
    public byte[] BlobData   { get; set; }
}
