/*
 * Looks up display text for the viewer by key. GetLocalizedString first asks the inherited
 * localization accessor for a translation in the current UI culture, and falls back to a fixed
 * table of English defaults when that gives nothing. Keys are matched by exact, case-sensitive
 * string equality. An unknown key with no translation comes back as an empty string, not as null
 * and not as the key itself.
 */
using Syncfusion.Maui.Core.Localization;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Provides information about the default Localization service.
    /// </summary>
    public class SfPdfViewerResources : LocalizationResourceAccessor
    {
        /// <summary>
        /// Get the translated text for the specified resource identifier.
        /// </summary>
        /// <param name="text">Text to be translated</param>
        /// <returns>Localized string</returns>
        internal static string GetLocalizedString(string text)
        {
            // Starts empty so that the fallback below still runs when no resource manager is set.
            string localizedText = string.Empty;

            // Without a ResourceManager no translated lookup is tried, and the key goes straight
            // to the English defaults.
            if (ResourceManager != null)
            {
                // The culture is set again on every call, so a change to the UI culture while the
                // app runs shows up in the next lookup.
                Culture = System.Globalization.CultureInfo.CurrentUICulture;
                // A key missing from the resources for this culture may give null or empty, which
                // is handled just below.
                localizedText = LocalizationResourceAccessor.GetString(text);
            }

            // Null and empty are treated alike, so an empty translation is replaced by the default
            // text.
            if (string.IsNullOrEmpty(localizedText))
            {
                // For example, "Ok" with no translated entry becomes "OK" here.
                localizedText = GetDefaultString(text);
            }

            // Empty only when the key has neither a translation nor a default.
            return localizedText;
        }

        /// <summary>
        /// Returns the default values for the required text
        /// </summary>
        /// <param name="text">Specifies which default text value needs to be returned</param>
        /// <returns>Returns the default value of the required text</returns>
        private static string GetDefaultString(string text)
        {
            // Stays empty for any key not listed below.
            string defaultString = string.Empty;

            // Each branch compares the whole key, so "ok" or "OK" does not match the "Ok" entry
            // and falls through to the empty result. Some defaults differ from their key only in
            // casing, for example "Cancel" gives "CANCEL".
            if (text == "EnterPassword")
            {
                defaultString = "Enter Password";
            }
            else if (text == "RequestPassword")
            {
                defaultString = "This PDF file is protected. Please enter the password to open it.";
            }
            else if (text == "Ok")
            {
                defaultString = "OK";
            }
            else if (text == "PasswordErrorHint")
            {
                defaultString = "Check your password";
            }
            else if (text == "Cancel")
            {
                defaultString = "CANCEL";
            }
            else if (text == "Error")
            {
                defaultString = "Error";
            }
            else if (text == "DocumentLoadFailed")
            {
                defaultString = "Failed to load the PDF document";
            }
            else if (text == "Close")
            {
                defaultString = "CLOSE";
            }
            else if (text == "OpenWebPage")
            {
                defaultString = "Open Web Page";
            }
            else if (text == "CanOpenWebPage")
            {
                // The text ends without the item's name or a question mark.
                defaultString = "Do you want to open";
            }
            else if (text == "Open")
            {
                defaultString = "OPEN";
            }
            else if (text == "Outline")
            {
                defaultString = "Outline";
            }
            else if (text == "NoOutline")
            {
                defaultString = "No Outline";
            }
            else if (text == "NoBookmark")
            {
                defaultString = "No Bookmark";
            }
            else if (text == "Copy")
            {
                defaultString = "Copy";
            }
            else if (text == "Underline")
            {
                defaultString = "Underline";
            }
            else if (text == "Highlight")
            {
                defaultString = "Highlight";
            }
            else if (text == "Squiggly")
            {
                defaultString = "Squiggly";
            }
            else if (text == "Strikeout")
            {
                defaultString = "Strikeout";
            }
            else if (text == "Save")
            {
                defaultString = "Save";
            }
            else if (text == "StickyNoteEditorPlaceholder")
            {
                // Some keys, such as this one, differ from the text they give.
                defaultString = "Write Your Note...";
            }
            else if (text == "Draw your signature")
            {
                // Some keys are whole phrases that map to themselves, so the key text is also the
                // default English text.
                defaultString = "Draw your signature";
            }
            else if (text == "Color")
            {
                defaultString = "Color";
            }
            else if (text == "Clear")
            {
                defaultString = "Clear";
            }
            else if (text == "FreeTextEditorPlaceHolder")
            {
                defaultString = "Text...";
            }
            else if(text == "AddFreeTextToastMessage")
            {
                // One of the longer defaults, given for the free text prompt key.
                defaultString = "Tap on the page to add a free text annotation";
            }
            else if (text == "Rename")
            {
                defaultString = "Rename";
            }
            else if (text == "Delete")
            {
                defaultString = "Delete";
            }
            else if (text == "Add Signature")
            {
                defaultString = "Add Signature";
            }
            else if (text == "Save Signature")
            {
                defaultString = "Save Signature";
            }
            else if (text == "Draw")
            {
                defaultString = "Draw";
            }
            else if (text == "Type")
            {
                defaultString = "Type";
            }
            else if (text == "Upload")
            {
                defaultString = "Upload";
            }
            else if (text == "Type your signature")
            {
                defaultString = "Type your signature";
            }
            else if (text == "Signature")
            {
                defaultString = "Signature";
            }
            else if (text == "Create")
            {
                defaultString = "Create";
            }
            else if (text == "Insert")
            {
                defaultString = "Insert";
            }
            else if (text == "Upload an image")
            {
                defaultString = "Upload an image";
            }
            else if (text == "Drag and drop an image here")
            {
                defaultString = "Drag and drop an image here";
            }

            // Each key appears in exactly one branch of the chain, so the order of the branches
            // does not change the result.
            return defaultString;
        }
    }
}
