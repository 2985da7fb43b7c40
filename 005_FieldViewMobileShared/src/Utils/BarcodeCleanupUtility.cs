namespace FieldViewMobile.Shared.Utils;

public static class BarcodeCleanupUtility
{
	/// <summary>
    /// Formats the barcode to ensure there are no newline or carriage return characters.
	/// </summary>
	/// <param name="barcode">The full barcode</param>
	/// <returns>Returns the barcode formatted with newline and carriage return removed</returns>
    public static string CleanupBarcode(string barcode)
    {
	    if (barcode == null)
	    {
		    return null;
	    }

		// Trailing line breaks are dropped entirely. Inner CRLF or LF each become one space; a
		// lone CR in the middle is kept.
		barcode = barcode.TrimEnd('\r', '\n');
		barcode = barcode.Replace("\r\n", " ");
        barcode = barcode.Replace("\n", " ");
        return barcode;
    }
}
