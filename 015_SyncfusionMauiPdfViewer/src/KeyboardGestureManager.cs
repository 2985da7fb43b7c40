/*
 * Registers itself with the PDF viewer as a keyboard listener when constructed.
 * CheckEditableListBoxReceivesKeyEvent forwards a key event to every list box field of the viewer,
 * calling OnKeyDown or OnKeyUp according to the keyDown flag.
 */
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;

namespace Syncfusion.Maui.PdfViewer
{
    internal class KeyboardGestureManager:IKeyboardListener
    {
        #region Fields

        private SfPdfViewer m_pdfViewer;
        #endregion
        #region Methods

        #region Constructor
        internal KeyboardGestureManager(SfPdfViewer pdfViewer)
        {
            m_pdfViewer = pdfViewer;
            this.m_pdfViewer.AddKeyboardListener(this);
        }


        #endregion

        #region Keyboard Handling

        public void OnKeyDown(KeyEventArgs args)
        {
        }

        void CheckEditableListBoxReceivesKeyEvent(bool keyDown, KeyEventArgs args)
        {
            // The Where filter already limits the set to list boxes; the pattern match inside the
            // loop supplies the typed variable.
            IEnumerable<FormField> formFieldEdit = this.m_pdfViewer.FormFields.Where(field => field is ListBoxFormField);
            foreach (var field in formFieldEdit)
            {
                if (field is ListBoxFormField listBoxField)
                {
                    if (keyDown)
                        listBoxField.OnKeyDown(args);
                    else
                        listBoxField.OnKeyUp(args);

                }
            }
        }

        public void OnKeyUp(KeyEventArgs args)
        {
        }
        #endregion
        #endregion
    }
}
