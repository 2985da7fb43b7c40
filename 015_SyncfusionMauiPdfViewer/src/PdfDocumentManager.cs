using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Microsoft.Maui.Graphics;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Pdf.Security;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a PDF document manager.
    /// </summary>
    internal class PdfDocumentManager : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Set through PageCount so that every change raises PropertyChanged.
        /// </summary>
        int m_pageCount = 0;
        
        /// <summary>
        /// A second parse of the same source, used only for rendering; its form fields are stripped
        /// or flattened and it is saved to a stream for the image converter, while LoadedDocument
        /// stays untouched for text, forms and annotations.
        /// </summary>
        private PdfLoadedDocument? RenderingLoadedDocument;

        /// <summary>
        /// Vertical gap added after each page while the page bounds are laid out.
        /// </summary>
        double m_pageSpacing = 4d;

        /// <summary>
        /// Running bottom of the laid-out pages; it grows in LoadPages and is reset only by
        /// ResetData.
        /// </summary>
        double m_totalDocumentHeight = 0d;
        
        /// <summary>
        /// Only ever set to Unsupported here, or back to None on unload; Unsupported turns on
        /// flattening of cloudy polygons on the rendering copy.
        /// </summary>
        FlattenOptions? flattenOptions = FlattenOptions.None;

        DocumentLoadedEventArgs? m_documentLoadedEventArgs;

        CancellationTokenSource? m_cancellationTokenSource = null;
        
        internal string? Password = null;
        
        /// <summary>
        /// Viewport extent used to derive PageSizeMultiplier from the first page of a loaded range;
        /// when null the current multiplier is kept.
        /// </summary>
        double? m_screenSpace;

        List<PdfLoadedAnnotationType> typesToSkipForFlattening = new List<PdfLoadedAnnotationType>();
        
        internal AnnotationsLoader? annotationsLoader;
        
        /// <summary>
        /// Records whether the last LoadPages run stopped on cancellation, so StartLoading skips
        /// creating the image provider.
        /// </summary>
        bool loadPagesCancelled = false;

        /// <summary>
        /// Scale from PDF points to client units; -1 is treated as "no scaling" by the coordinate
        /// converters.
        /// </summary>
        double pageSizeMultiplier = 1d;

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or sets a value indicating whether the max page width of the document.
        /// </summary>
        internal double MaxPageWidth { get; set; } = 0d;

        /// <summary>
        /// Gets the document's page bounds information.
        /// </summary>
        internal Dictionary<int, Rect>? PagesBoundsInfo { get; private set; }

        /// <summary>
        /// Gets or sets the device density.
        /// </summary>
        internal double DeviceDensity { get; set; } = 1d;

        /// <summary>
        /// Gets the manager, which handles the provisioning of images of PDF document pages on demand.
        /// </summary>
        internal PdfPageContentManager? PageContentManager { get; private set; }

        /// <summary>
        /// Gets the currently loading PDF document.
        /// </summary>
        internal PdfLoadedDocument? LoadedDocument { get; private set; }

        /// <summary>
        /// Gets or sets the page size multiplier.
        /// </summary>
        internal double PageSizeMultiplier
        {
            get
            {
                return pageSizeMultiplier;
            }

            set
            {
                pageSizeMultiplier = value;
                // Mirrored into a shared static, so annotation code sees the same scale; every
                // document manager writes the same global.
                AnnotationConstants.PageSizeMultiplier = value;
            }
        }

        /// <summary>
        /// Gets or sets the text info manager.
        /// </summary>
        internal TextInfoManager? TextInfoManager { get; set; }

        /// <summary>
        /// Gets or sets the PDF page count.
        /// </summary>
        internal int PageCount
        {
            get
            {
                return m_pageCount;
            }

            private set
            {
                m_pageCount = value;
                OnPropertyChanged(nameof(PageCount));
            }
        }

        /// <summary>
        /// Gets or sets the cancellation token source.
        /// </summary>
        internal CancellationTokenSource? CancellationTokenSource
        {
            get
            {
                return m_cancellationTokenSource;
            }

            set
            {
                m_cancellationTokenSource = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the loading of a document is in progress.
        /// </summary>
        internal bool IsLoadingInProgress { get; set; }

        #endregion

        #region Internal Events

        /// <summary>
        /// Triggered when a property's value has changed.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raised when the PDF document has been loaded completely.
        /// </summary>
        internal event EventHandler<DocumentLoadedEventArgs>? DocumentLoadingCompleted;

        /// <summary>
        /// Raised when the PDF document failed to load.
        /// </summary>
        internal event EventHandler<DocumentLoadFailedEventArgs>? DocumentLoadingFailed;

        /// <summary>
        /// Occurs when password needed to load the source.
        /// </summary>
        internal event EventHandler<PasswordRequestedEventArgs>? PasswordRequested;
        
        /// <summary>
        /// Occurs when the Password is verified
        /// </summary>
        internal event EventHandler<EventArgs>? PasswordVerified;

        #endregion

        #region Private Methods

        /// <summary>
        /// Triggered when a property's value has changed.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        private void OnPropertyChanged(string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Internal Methods
        
        /// <summary>
        /// Loads a new document from the specified document stream.
        /// </summary>
        /// <param name="documentStream">File stream.</param>
        /// <param name="password">Password for the protected PDF.</param>
        /// <param name="screenSpace">ScreenSpace for adjusting the document viewport.</param>
        internal void LoadNewDocument(Stream documentStream, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None, double? screenSpace = null)
        {
            // Any parse failure, including a wrong or missing password, is routed through
            // HandledException instead of propagating.
            try
            {
                this.IsLoadingInProgress = true;
                m_screenSpace = screenSpace;
                if (password == null)
                {
                    // The same stream is parsed twice, once for each copy.
                    this.LoadedDocument = new PdfLoadedDocument(documentStream);
#pragma warning disable CS8629 // Nullable value type may be null.
                    if (flattenOptions == FlattenOptions.Unsupported)
#pragma warning restore CS8629 // Nullable value type may be null.
                        this.flattenOptions = flattenOptions;
                    // Built from the same stream as LoadedDocument so the rendering copy can be
                    // altered without touching the document used for editing.
                    this.RenderingLoadedDocument = new PdfLoadedDocument(documentStream);
                }
                else
                {
                    this.LoadedDocument = new PdfLoadedDocument(documentStream, password);
#pragma warning disable CS8629 // Nullable value type may be null.
                    if (flattenOptions == FlattenOptions.Unsupported)
#pragma warning restore CS8629 // Nullable value type may be null.
                        this.flattenOptions = flattenOptions;
                    this.RenderingLoadedDocument = new PdfLoadedDocument(documentStream, password);
                    // Raised only after both copies opened with the password, meaning the password
                    // was accepted.
                    this.PasswordVerified?.Invoke(this, new EventArgs());
                }

                // XFA documents are rejected after parsing; StartLoading is never reached, so
                // nothing is laid out.
                if (this.LoadedDocument.IsXFAForm)
                {
                    Exception exception = new Exception("This PDF cannot be loaded because it contains an XFA form.");
                    this.InvokeDocumentLoadFailed(exception, exception.Message);
                    return;
                }
            }
            catch (Exception exception)
            {
                this.HandledException(exception, documentStream, password);
                return;
            }

            this.StartLoading(password);
        }

        /// <summary>
        /// Loads a new document from specified PDF document bytes.
        /// </summary>
        /// <param name="documentBytes">PDF document bytes.</param>
        /// <param name="password">Password for the protected PDF.</param>
        /// <param name="screenSpace">ScreenSpace for the pdf viewer control.</param>
        internal void LoadNewDocument(byte[] documentBytes, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None, double? screenSpace = null)
        {
            // Unlike the stream overload, this one does not set IsLoadingInProgress; StartLoading
            // still clears it at the end.
            try
            {
                m_screenSpace = screenSpace;
                
                if (password == null)
                {
                    this.LoadedDocument = new PdfLoadedDocument(documentBytes);
#pragma warning disable CS8629 // Nullable value type may be null.
                    if (flattenOptions == FlattenOptions.Unsupported)
#pragma warning restore CS8629 // Nullable value type may be null.
                        this.flattenOptions = flattenOptions;
                    this.RenderingLoadedDocument = new PdfLoadedDocument(documentBytes);
                }
                else
                {
                    this.LoadedDocument = new PdfLoadedDocument(documentBytes, password);
#pragma warning disable CS8629 // Nullable value type may be null.
                    if (flattenOptions == FlattenOptions.Unsupported)
#pragma warning restore CS8629 // Nullable value type may be null.
                        this.flattenOptions = flattenOptions;
                    this.RenderingLoadedDocument = new PdfLoadedDocument(documentBytes, password);
                    this.PasswordVerified?.Invoke(this, new EventArgs());
                }

                if (this.LoadedDocument.IsXFAForm)
                {
                    Exception exception = new Exception("This PDF cannot be loaded because it contains an XFA form.");
                    this.InvokeDocumentLoadFailed(exception, exception.Message);
                    return;
                }
            }
            catch (Exception exception)
            {
                this.HandledException(exception, documentBytes, password);
                return;
            }

            this.StartLoading(password);
        }

        /// <summary>
        /// A null password together with the library's encrypted-document message turns the failure
        /// into a password request carrying the original source; any other failure becomes a load
        /// failure.
        /// </summary>
        private void HandledException(Exception? exception, object? documentSource, string? password)
        {
            if (exception != null)
            {
                // Matches the exact exception text, so a changed message from the library would
                // report a failure instead of asking for a password.
                if (password == null && exception.Message == "Can't open an encrypted document. The password is invalid.")
                    InvokePasswordRequestEvent(documentSource);
                else
                    this.InvokeDocumentLoadFailed(exception, exception.Message);
            }
            else
                this.InvokeDocumentLoadFailed(null, null);
        }

        /// <summary>
        /// Unloads the currently loaded/processed PDF document among the set of documents of this <see cref="PdfDocumentManager"/>.
        /// </summary>
        internal void UnloadCurrentDocument()
        {
            // Releases both parsed copies, the image provider and its stream, the layout and text
            // data, so the next load starts from zero height and width.
            if (this.LoadedDocument != null)
            {
                this.LoadedDocument.Dispose();
                this.LoadedDocument = null;
            }

            if (this.RenderingLoadedDocument != null)
            {
                // Flatten options reset here only when a rendering copy exists.
                this.flattenOptions = FlattenOptions.None;
                /* This is done so that the existing PDF Loaded document object will be disposed while
                closing the document and the operations corresponding to its character extractor object
                will also be performed including the disposal of that character extractor object. 
                As a result, text selection will work fine with protected documents too. */
                this.RenderingLoadedDocument.Close();
                this.RenderingLoadedDocument.Dispose();
                this.RenderingLoadedDocument = null;
            }

            this.PageContentManager?.DestroyCurrentPageContentProvider();
            this.PagesBoundsInfo?.Clear();
            this.ResetData();
            this.m_documentLoadedEventArgs = null;
            this.TextInfoManager?.ClearTextInfo();
        }

        /// <summary>
        /// Extracts the text of the specified page of the currently loaded PDF document.
        /// </summary>
        /// <param name="pageIndex">The index of the page of the currently loaded document, whose text is to be extracted.</param>
        /// <returns>The text of the specified page of the currently loaded PDF document.</returns>
        internal string ExtractText(int pageIndex)
        {
            if (this.LoadedDocument != null)
            {
                var page = this.LoadedDocument.Pages[pageIndex] as PdfLoadedPage;
                // Passes true to the library's text extraction; a page that is not a PdfLoadedPage
                // yields null.
                return page?.ExtractText(true);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Converts PDF page rectangle to client page rectangle.
        /// </summary>
        /// <param name="pdfPageRect">PDF page rectangle.</param>
        /// <param name="pageIndex">The index of the page, whose rectangle is to be converted.</param>
        /// <returns>A client page rectangle.</returns>
        internal Rect ConvertPdfPageRectToClientPageRect(RectangleF pdfPageRect, int pageIndex)
        {
            // Conversion order is crop box shift, then rotation, then scale;
            // ConvertClientPageRectToPdfPageRect undoes these in reverse order.
            Rect clientPageRect = new Rect(pdfPageRect.X, pdfPageRect.Y, pdfPageRect.Width, pdfPageRect.Height!);

            if (this.LoadedDocument != null)
            {
                if (this.LoadedDocument.Pages[pageIndex] is PdfLoadedPage page)
                {
                    var cropBox = page.CropBox;
                    if (cropBox.Location != PointF.Empty)
                    {
                        // Crop box X is subtracted while Y is added; the reverse conversion
                        // applies the opposite signs.
                        clientPageRect.X -= cropBox.X;
                        clientPageRect.Y += cropBox.Y;
                    }

                    // To handle Pdf Document Rotation effect.
                    PdfPageRotateAngle angle = page.Rotation;
                    if (angle != PdfPageRotateAngle.RotateAngle0)
                    {
                        clientPageRect = this.GetRotatedClientPageRect(clientPageRect, page);
                    }
                }
                // The scale is applied even when the page is not a PdfLoadedPage.
                if (this.PageSizeMultiplier != -1)
                {
                    clientPageRect = this.GetFactoredRect(clientPageRect, this.PageSizeMultiplier);
                }
            }

            return clientPageRect;
        }

        /// <summary>
        /// Converts client page rectangle to PDF page rectangle.
        /// </summary>
        /// <param name="clientPageRect">Client page rectangle.</param>
        /// <param name="pageIndex">The index of the page, whose rectangle is to be converted.</param>
        /// <returns>A PDF page rectangle.</returns>
        internal RectangleF ConvertClientPageRectToPdfPageRect(Rect clientPageRect, int pageIndex)
        {
            RectangleF pdfPageRect = new RectangleF((float)clientPageRect.X, (float)clientPageRect.Y,
                (float)clientPageRect.Width, (float)clientPageRect.Height);

            if (this.LoadedDocument != null)
            {
                if (this.LoadedDocument.Pages[pageIndex] is PdfLoadedPage page)
                {
                    if (this.PageSizeMultiplier != -1)
                    {
                        // Divides by the multiplier; a multiplier of zero would yield infinities.
                        pdfPageRect = GetFactoredRectangle(pdfPageRect, (float)(1 / this.PageSizeMultiplier));
                    }

                    // To handle Pdf Document Rotation effect.
                    PdfPageRotateAngle angle = page.Rotation;
                    if (angle != PdfPageRotateAngle.RotateAngle0)
                    {
                        pdfPageRect = this.GetNormalizedPdfPageRect(pdfPageRect, page);
                    }

                    var cropBox = page.CropBox;
                    if (cropBox.Location != PointF.Empty)
                    {
                        pdfPageRect.X += cropBox.X;
                        pdfPageRect.Y -= cropBox.Y;
                    }
                }
            }

            return pdfPageRect;
        }

        /// <summary>
        /// Factors the specified rectangle by the specified multiplication factor.
        /// </summary>
        /// <param name="rect">Specified Rectangle.</param>
        /// <param name="factor">Multiplication factor.</param>
        /// <returns>Returns the factored rectangle.</returns>
        internal Rect GetFactoredRect(Rect rect, double factor)
        {
            return new Rect(rect.X * factor, rect.Y * factor, rect.Width * factor, rect.Height * factor);
        }

        /// <summary>
        /// Factors the specified rectangle by the specified multiplication factor.
        /// </summary>
        /// <param name="rectangle">Specified Rectangle.</param>
        /// <param name="factor">Multiplication factor.</param>
        /// <returns>Returns the factored rectangle.</returns>
        internal RectangleF GetFactoredRectangle(RectangleF rectangle, float factor)
        {
            return new RectangleF(rectangle.X * factor, rectangle.Y * factor,
                rectangle.Width * factor, rectangle.Height * factor);
        }

        /// <summary>
        /// Converts client page point to PDF page point.
        /// </summary>
        /// <param name="clientPagePoint">Client page point.</param>
        /// <param name="pageIndex">The index of the page, whose point is to be converted.</param>
        /// <returns>A PDF page point.</returns>
        internal PointF ConvertClientPagePointToPdfPagePoint(Microsoft.Maui.Graphics.Point clientPagePoint, int pageIndex)
        {
            // A point is converted as a zero-size rectangle and its location taken back.
            return this.ConvertClientPageRectToPdfPageRect(new Rect(clientPagePoint, Microsoft.Maui.Graphics.Size.Zero), pageIndex).Location;
        }

        /// <summary>
        /// Converts PDF page point to client page point.
        /// </summary>
        /// <param name="pdfPagePoint">PDF page point.</param>
        /// <param name="pageIndex">The index of the page, whose point is to be converted.</param>
        /// <returns>A client page point.</returns>
        internal Microsoft.Maui.Graphics.Point ConvertPdfPagePointToClientPagePoint(PointF pdfPagePoint, int pageIndex)
        {
            return this.ConvertPdfPageRectToClientPageRect(new RectangleF(pdfPagePoint, SizeF.Empty), pageIndex).Location;
        }

        /// <summary>
        /// Sets bounds of the specified rectangle according to the specified angle of rotation.
        /// </summary>
        /// <param name="originalClientPageRect">Original client page rectangle.</param>
        /// <param name="page">PDF page.</param>
        /// <returns>Returns the resulted rotated PDF page.</returns>
        private Rect GetRotatedClientPageRect(Rect originalClientPageRect, PdfPageBase page)
        {
            // Maps a rectangle on the unrotated page into the rotated view; width and height swap
            // for 90 and 270. Example for 90 on a page 842 high: rect (10, 20, 100, 50) becomes
            // (772, 10, 50, 100).
            Rect rotatedClientPageRect = new Rect();
            PdfPageRotateAngle angle = page.Rotation;
            switch (angle)
            {
                case PdfPageRotateAngle.RotateAngle90:
                    // Uses the unrotated page height because the 90-degree turn brings the page's
                    // vertical axis onto the horizontal.
                    rotatedClientPageRect.X = page.Size.Height - originalClientPageRect.Y - originalClientPageRect.Height;
                    rotatedClientPageRect.Y = originalClientPageRect.X;
                    rotatedClientPageRect.Width = originalClientPageRect.Height;
                    rotatedClientPageRect.Height = originalClientPageRect.Width;
                    break;
                case PdfPageRotateAngle.RotateAngle180:
                    rotatedClientPageRect.X = page.Size.Width - originalClientPageRect.X - originalClientPageRect.Width;
                    rotatedClientPageRect.Y = page.Size.Height - originalClientPageRect.Y - originalClientPageRect.Height;
                    rotatedClientPageRect.Width = originalClientPageRect.Width;
                    rotatedClientPageRect.Height = originalClientPageRect.Height;
                    break;
                case PdfPageRotateAngle.RotateAngle270:
                    rotatedClientPageRect.X = originalClientPageRect.Y;
                    rotatedClientPageRect.Y = page.Size.Width - originalClientPageRect.X - originalClientPageRect.Width;
                    rotatedClientPageRect.Width = originalClientPageRect.Height;
                    rotatedClientPageRect.Height = originalClientPageRect.Width;
                    break;
                default:
                    rotatedClientPageRect = originalClientPageRect;
                    break;
            }

            return rotatedClientPageRect;
        }

        /// <summary>
        /// Unrotates the bounds of the specified rectangle kept according to the specified angle of rotation.
        /// </summary>
        /// <param name="rotatedPdfPageRect">Original client page rectangle.</param>
        /// <param name="page">PDF page.</param>
        /// <returns>Returns the resulted normalized PDF page rectangle.</returns>
        private RectangleF GetNormalizedPdfPageRect(RectangleF rotatedPdfPageRect, PdfPageBase page)
        {
            // Inverse of GetRotatedClientPageRect; for 90 the rect (772, 10, 50, 100) on a page
            // 842 high returns to (10, 20, 100, 50).
            RectangleF normalizedPdfPageRect = new RectangleF();
            PdfPageRotateAngle angle = page.Rotation;
            switch (angle)
            {
                case PdfPageRotateAngle.RotateAngle90:
                    normalizedPdfPageRect.Width = rotatedPdfPageRect.Height;
                    normalizedPdfPageRect.Height = rotatedPdfPageRect.Width;
                    // Height is assigned before this line because the computation reads it.
                    normalizedPdfPageRect.Y = page.Size.Height - rotatedPdfPageRect.X - normalizedPdfPageRect.Height;
                    normalizedPdfPageRect.X = rotatedPdfPageRect.Y;
                    break;
                case PdfPageRotateAngle.RotateAngle180:
                    normalizedPdfPageRect.Width = rotatedPdfPageRect.Width;
                    normalizedPdfPageRect.Height = rotatedPdfPageRect.Height;
                    normalizedPdfPageRect.X = page.Size.Width - rotatedPdfPageRect.X - rotatedPdfPageRect.Width;
                    normalizedPdfPageRect.Y = page.Size.Height - rotatedPdfPageRect.Y - rotatedPdfPageRect.Height;
                    break;
                case PdfPageRotateAngle.RotateAngle270:
                    normalizedPdfPageRect.Width = rotatedPdfPageRect.Height;
                    normalizedPdfPageRect.Height = rotatedPdfPageRect.Width;
                    // Reads the normalized width, so the width must be set first.
                    normalizedPdfPageRect.X = page.Size.Width - rotatedPdfPageRect.Y - normalizedPdfPageRect.Width;
                    normalizedPdfPageRect.Y = rotatedPdfPageRect.X;
                    break;
                default:
                    normalizedPdfPageRect = rotatedPdfPageRect;
                    break;
            }

            return normalizedPdfPageRect;
        }

        /// <summary>
        /// Invokes the DocumentLoadingFailed event.
        /// </summary>
        /// <param name="exception">The exception specifying the reason for the load failure.</param>
        /// <param name="message">The message describing the reason of the load failure.</param>
        private void InvokeDocumentLoadFailed(Exception? exception, string? message)
        {
            DocumentLoadFailedEventArgs documentLoadFailedEventArgs = new DocumentLoadFailedEventArgs();
            // The two trailing values are always passed as null.
            documentLoadFailedEventArgs.SetData(exception, message, null, null);
            this.DocumentLoadingFailed?.Invoke(this, documentLoadFailedEventArgs);
        }

        private void InvokePasswordRequestEvent(object? documentSource)
        {
            PasswordRequestedEventArgs args = new PasswordRequestedEventArgs();
            args.DocumentSource = documentSource;
            this.PasswordRequested?.Invoke(this, args);
        }

        /// <summary>
        /// Loads the form fields
        /// </summary>
        private void LoadForm()
        {
            // Form fields for editing come from LoadedDocument; the stripping below touches only
            // the rendering copy.
            if (this.LoadedDocument != null)
                this.annotationsLoader?.LoadFormFields(this.LoadedDocument);
            if (this.RenderingLoadedDocument != null && this.RenderingLoadedDocument.Form != null)
            {
                var redundantField = new List<PdfLoadedField>();
                // Signed signatures are flattened into page content so they still render; every
                // other field is removed so the image shows no field appearances, presumably
                // because they are drawn separately.
                foreach (PdfLoadedField field in this.RenderingLoadedDocument.Form.Fields)
                {
                    if (field is PdfLoadedSignatureField sigField && sigField.IsSigned)
                        sigField.Flatten = true;
                    else
                        redundantField.Add(field);
                }
                // Removal is deferred to a second pass because the field collection cannot change
                // while it is being enumerated.
                foreach (var field in redundantField)
                    this.RenderingLoadedDocument.Form.Fields.Remove(field);
            }
        }

        /// <summary>
        /// Starts the page loading and page sizing task.
        /// </summary>
        private void StartLoading(string? password = null)
        {
            // A cancellation requested before loading starts reports a failure without any layout
            // work.
            if (this.CancellationTokenSource != null && this.CancellationTokenSource.IsCancellationRequested)
            {
                this.InvokeDocumentLoadFailed(null, "Document loading has been cancelled");
                IsLoadingInProgress = false;
                return;
            }

            // Always false in practice, since both copies are created together; it only stops
            // layout when LoadedDocument is missing.
            if (this.LoadedDocument == null || (this.RenderingLoadedDocument == null && flattenOptions == FlattenOptions.Unsupported))
            {
                this.IsLoadingInProgress = false;
                return;
            }

            this.PageCount = this.LoadedDocument.PageCount;

            if (this.PageContentManager == null)
            {
                this.PageContentManager = new PdfPageContentManager();
            }

            Stream printingStream = new MemoryStream();
            // Encryption is removed from the rendering copy before it is saved, so the image
            // converter can open the saved stream without the password.
            if (password != null && this.RenderingLoadedDocument != null)
            {
                this.RenderingLoadedDocument.Security.Permissions = 0;
                this.RenderingLoadedDocument.Security.UserPassword = string.Empty;
                this.RenderingLoadedDocument.Security.OwnerPassword = string.Empty;
            }
            this.PageContentManager.DeviceDensity = this.DeviceDensity;
            LoadForm();
            // The whole document is laid out at once, from page 0 to the last page inclusive; the
            // list is cleared afterwards.
            this.LoadPages(new List<int>(){ 0, PageCount-1 });
            this.Password = password;

            // Load pages were cancelled during the load pages processing for the previous document
            if (!loadPagesCancelled)
            {
                // The rendering copy must be saved after LoadForm and LoadPages so the flattening
                // and field removal are in the saved stream; the position is rewound before it is
                // handed over.
                this.RenderingLoadedDocument?.Save(printingStream);
                printingStream.Position = 0;
                // The provider takes ownership of printingStream and disposes of it in
                // DestroyCurrentPageContentProvider.
                this.PageContentManager.CreateNewPageContentProvider(printingStream, password);
            }

            if (this.CancellationTokenSource == null || !this.CancellationTokenSource.IsCancellationRequested)
            {
                this.NotifyDocumentLoadingCompleted(this.PageCount);
            }
            else
            {
                // A cancellation raised during layout undoes all partial state before the failure
                // is reported.
                this.UnloadCurrentDocument();
                this.InvokeDocumentLoadFailed(null, "Document loading has been cancelled");
            }

            IsLoadingInProgress = false;
        }

        /// <summary>
        /// Loads the PDF pages.
        /// </summary>
        /// <param name="stateInfo">The range of page indexes to be loaded. State info should be a list of 2 integers, whose first element is the inclusive start of the range, and the second element is the inclusive end of the range.</param>
        private void LoadPages(object? stateInfo)
        {
            if (this.PagesBoundsInfo == null)
                this.PagesBoundsInfo = new Dictionary<int, Rect>();

            var range = stateInfo as List<int>;
            if (range != null)
            {
                // Both bounds are inclusive; the page indexes must be valid for LoadedDocument.
                int start = range[0], end = range[1];
                for (int i = start; i <= end; i++)
                {
                    // Reset for every page, so only a cancellation that breaks the loop leaves the
                    // flag set.
                    loadPagesCancelled = false;

                    if (this.CancellationTokenSource != null && this.CancellationTokenSource.IsCancellationRequested)
                    {
                        loadPagesCancelled = true;
                        break;
                    }

                    // The page x-offset to be computed when the max width changes in between the loading operations of the pages.
                    double xOffset = 0d;

                    if (this.LoadedDocument != null)
                    {
                        var page = this.LoadedDocument.Pages[i];
                        if (page.Rotation == PdfPageRotateAngle.RotateAngle270 || page.Rotation == PdfPageRotateAngle.RotateAngle90)
                        {
                            // The multiplier is derived once, from the first page of the range,
                            // and all later pages use it; for a rotated page its height fills the
                            // viewport, e.g. 1080 / 842.
                            if(i == start)
                                if(m_screenSpace.HasValue == true)
                                    this.PageSizeMultiplier = m_screenSpace.Value / page.Size.Height;
                            var pageHeight = page.Size.Height * this.PageSizeMultiplier;
                            var pageWidth = page.Size.Width * this.PageSizeMultiplier;

                            // On a 90 or 270 page the on-screen width is the scaled page height,
                            // so height and width are swapped in the stored bounds.
                            if (pageHeight > this.MaxPageWidth)
                            {
                                this.MaxPageWidth = pageHeight;

                                // No need to realign the offsets of the previous pages for the first page of the document.
                                if (i != 0)
                                {
                                    // A wider page re-centers all earlier pages against the new
                                    // maximum; the current page gets offset 0 because it is now
                                    // the widest.
                                    this.RealignPageBounds();
                                }
                            }
                            else if (pageHeight < this.MaxPageWidth)
                            {
                                // Centers a narrower page in the widest column, e.g. max 600 and
                                // width 500 give an x-offset of 50.
                                xOffset = (this.MaxPageWidth - pageHeight) / 2;
                            }

                            // Add throws on a duplicate index, so a page range must not be laid
                            // out twice without clearing PagesBoundsInfo.
                            this.PagesBoundsInfo.Add(i, new Rect(xOffset, m_totalDocumentHeight, pageHeight, pageWidth));
                            m_totalDocumentHeight += pageWidth;
                        }
                        else
                        {
                            if(i == start)
                                if(m_screenSpace.HasValue == true)
                                    this.PageSizeMultiplier = m_screenSpace.Value / page.Size.Width;
                            var pageHeight = page.Size.Height * this.PageSizeMultiplier;
                            var pageWidth = page.Size.Width * this.PageSizeMultiplier;

                            if (pageWidth > this.MaxPageWidth)
                            {
                                this.MaxPageWidth = pageWidth;

                                // No need to realign the offsets of the previous pages for the first page of the document.
                                if (i != 0)
                                {
                                    this.RealignPageBounds();
                                }
                            }
                            else if (pageWidth < this.MaxPageWidth)
                            {
                                xOffset = (this.MaxPageWidth - pageWidth) / 2;
                            }

                            this.PagesBoundsInfo.Add(i, new Rect(xOffset, m_totalDocumentHeight, pageWidth, pageHeight));
                            m_totalDocumentHeight += pageHeight;
                        }

                        // Annotations are loaded with a page number counted from one.
                        annotationsLoader?.LoadAnnotations(page, i + 1);

                        if (this.RenderingLoadedDocument != null)
                        {
                            var renderingPage = this.RenderingLoadedDocument.Pages[i];
                            if (flattenOptions == FlattenOptions.Unsupported)
                            {
                                foreach (PdfLoadedAnnotation annotation in renderingPage.Annotations)
                                {
                                    // Only cloudy-border polygons are flattened into the rendering
                                    // copy.
                                    var isPolygonWithFog = (annotation is PdfLoadedPolygonAnnotation polyAnnot &&
                                                polyAnnot.BorderEffect.Style == PdfBorderEffectStyle.Cloudy);
                                    if (isPolygonWithFog)
                                        annotation.Flatten = true;
                                }
                            }
                        }
                    }

                    // This condition is true for every page except the last page of the document
                    // when it is also the range end, so spacing follows every page but the final
                    // one.
                    if (i != end || i != this.PageCount - 1)
                        m_totalDocumentHeight += m_pageSpacing;
                }
                // Empties the caller's list.
                range.Clear();
            }
        }

        /// <summary>
        /// Realigns the page bounds of all the pages, if the max width changes.
        /// </summary>
        private void RealignPageBounds()
        {
            if (this.PagesBoundsInfo != null)
            {
                foreach (var entry in this.PagesBoundsInfo)
                {
                    var pageBounds = entry.Value;
                    // Each page is centered within MaxPageWidth, e.g. max 600 and width 400 give
                    // an x of 100.
                    pageBounds.X = (this.MaxPageWidth - entry.Value.Width) / 2;
                    this.PagesBoundsInfo[entry.Key] = pageBounds;
                }
            }
        }
        /// <summary>
        /// Resets the internal data members of this <see cref="PdfDocumentManager"/> to its default values.
        /// </summary>
        private void ResetData()
        {
            // Setting the property also resets the shared annotation multiplier.
            this.PageSizeMultiplier = 1d;
            this.PageCount = 0;
            this.MaxPageWidth = 0d;
            m_totalDocumentHeight = 0d;
        }

        /// <summary>
        /// Gets the combined size of all pages in the currently loaded document.
        /// </summary>
        /// <returns>The size of the currently loaded document.</returns>
        internal Microsoft.Maui.Graphics.Size GetDocumentSize()
        {
            return new Microsoft.Maui.Graphics.Size(this.MaxPageWidth, m_totalDocumentHeight);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Raises the DocumentLoadingCompleted event.
        /// </summary>
        private void NotifyDocumentLoadingCompleted(int totalPagesParsed)
        {
            // One event args instance is reused across loads and refreshed with the current size
            // and page count.
            if (m_documentLoadedEventArgs == null)
                m_documentLoadedEventArgs = new DocumentLoadedEventArgs(this.MaxPageWidth, m_totalDocumentHeight, totalPagesParsed);
            else
                m_documentLoadedEventArgs.SetData(this.MaxPageWidth, m_totalDocumentHeight, totalPagesParsed);
            DocumentLoadingCompleted?.Invoke(this, m_documentLoadedEventArgs);
        }
        #endregion
    }
}
