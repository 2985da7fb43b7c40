/*
 * Connects a loaded PDF document to the viewer's annotation, form field, custom bookmark and link
 * objects. Loading converts each page's PDF annotations into viewer annotations through
 * CreateExistingAnnotation and records every pair in PdfAnnotationMap. Form fields and their
 * widgets are built once per document, and annotation types that are not converted are kept aside
 * so the save paths can preserve them. Saving walks Annotations and writes each one back through
 * SaveToPage, using the map to update existing PDF objects rather than add new ones, and then
 * takes queued deletions off their pages. Flatten-on-save and printing first copy the open
 * document through memory and write into that reopened copy. Until SetDocumentManager supplies a
 * manager, most document work is skipped through null checks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Annotations;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Pdf.Primitives;
using Syncfusion.Pdf.Security;
using PdfPageRotateAngle = Syncfusion.Pdf.PdfPageRotateAngle;
using Color = Microsoft.Maui.Graphics.Color;
using Point = Microsoft.Maui.Graphics.Point;
using Rect = Microsoft.Maui.Graphics.Rect;
using Size = Microsoft.Maui.Graphics.Size;
using PdfColor = Syncfusion.Drawing.Color;
using RectangleF = Syncfusion.Drawing.RectangleF;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Raises PropertyChanged only for AnnotationMode and PageLayoutMode, and only when the new
    /// value differs from the current one.
    /// </summary>
    internal class AnnotationsLoader : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the open document and its password. It is set only through SetDocumentManager,
        /// which ignores null, so once assigned it is never cleared here.
        /// </summary>
        private PdfDocumentManager? documentManager;
        #region Edit annotation
        /// <summary>
        /// Last sticky note the pointer entered. OnStickyNotePointerExited reports this note
        /// because the exit call carries no annotation. It is never reset, so an exit with no
        /// earlier enter reports null.
        /// </summary>
        private Annotation? hoveredStickyNote = null;
        #endregion

        #region Fields

        private AnnotationMode annotationMode;
        private PageLayoutMode pageLayoutMode;
        /// <summary>
        /// True only while SaveDocumentForPrinting writes annotations. It makes SaveAnnotations and
        /// PreserveUnsupportedAnnotations target the printing copy held in pdfLoadedDocument.
        /// </summary>
        private bool isPrinting = false;
        /// <summary>
        /// Set at the start of each Save when any annotation or form field has FlattenOnSave, and
        /// reset at its end. While it is true, SaveAnnotations writes into the copy in
        /// pdfLoadedDocument and does not record new map entries.
        /// </summary>
        private bool isFlattenRequiredOnSave = false;
        /// <summary>
        /// PDF objects of deleted annotations that wait to be taken off their pages.
        /// UpdateRemovedAnnotationCollection adds and removes entries, and
        /// RemoveDeletedAnnotationsFromDocument empties the list after processing it.
        /// </summary>
        private List<PdfAnnotation> removedPdfAnnotations;
        /// <summary>
        /// Loaded annotations whose type CreateExistingAnnotation does not convert. Save and print
        /// give them a print flag and a fresh appearance so they still appear in the output.
        /// </summary>
        private List<PdfAnnotation> unsupportedPdfAnnotations;
        /// <summary>
        /// Temporary reopened copy of the open document, used by flatten-on-save and by printing.
        /// Each of those paths creates it and disposes it when finished.
        /// </summary>
        private PdfLoadedDocument? pdfLoadedDocument;
        #endregion
        #region Internal Properties

        /// <summary>
        /// Never initialised here. OnAnnotationAdded and IsInkModeWithStylus read Settings.Ink
        /// without a null check, so Settings must be assigned before either is used.
        /// </summary>
        internal AnnotationSettings Settings { get; set; }

        internal bool IsPolylineOrPolygonStarted { get; set; } = false;

        internal int PreviouslyTappedPageNumber { get; set; } = 0;

        internal bool TappedOnSamePage { get; set; } = false;

        /// <summary>
        /// Viewer annotations of the pages loaded so far plus those added through
        /// OnAnnotationAdded. SaveAnnotations writes them in this collection's order.
        /// </summary>
        internal ObservableCollection<Annotation> Annotations { get; private set; } = new ObservableCollection<Annotation>();

        /// <summary>
        /// Filled by LoadFormFields, which adds only non-null results of GetFormField. Save,
        /// printing and form export push every entry's value through SaveForm.
        /// </summary>
        internal ObservableCollection<FormField?> FormFields { get; private set; } = new ObservableCollection<FormField?>();

        internal ObservableCollection<Bookmark> CustomBookmarks { get; private set; } = new ObservableCollection<Bookmark>();

        /// <summary>
        /// Replaced as a whole by AssignCustomBookmark. Saving reads CustomBookmarks, not this
        /// list.
        /// </summary>
        internal List<Bookmark> Bookmarks { get; private set; } = new List<Bookmark>();

        /// <summary>
        /// Widgets drawn over pages; signed signature fields contribute none. LoadAnnotations
        /// counts a page's widgets so that annotation ZOrder values start after them.
        /// </summary>
        internal List<FormWidget?> FormWidgets { get; private set; } = new List<FormWidget?>();

        /// <summary>
        /// Ink strokes collected while AggregateInkStrokes is on. EndInkSession hands them to
        /// InkSessionEnded handlers, and RenderAnnotations draws them only in ink mode. Nothing in
        /// this class clears them except Unload.
        /// </summary>
        internal List<InkAnnotation> UnconfirmedInks { get; set; } = new List<InkAnnotation>();

        internal bool EnableDocumentLinkNavigation { get; set; }

        internal bool EnableHyperlinkNavigation { get; set; }

        /// <summary>
        /// Annotations that LoadAnnotations adds for their page after that page's own PDF
        /// annotations, so they take the next ZOrder values.
        /// </summary>
        internal List<Annotation> BackupAnnotation { get; set; } = new List<Annotation>();
        #endregion

        #region Constructor
        internal AnnotationsLoader()
        {
            this.removedPdfAnnotations = new List<PdfAnnotation>();
            this.unsupportedPdfAnnotations = new List<PdfAnnotation>();
        }

        #endregion

        internal event EventHandler<LinkTappedEventArgs>? LinkTapped;

        internal event EventHandler<FormFieldEventArgs>? FormFieldTapped;

        public event PropertyChangedEventHandler? PropertyChanged;

        internal event EventHandler<PanModeChangeRequestedEventArgs>? PanModeChangeRequested;

        internal event EventHandler<AnnotationEventArgs>? AnnotationSelected;

        internal event EventHandler<AnnotationEventArgs>? AnnotationDeselected;

        internal event EventHandler<AnnotationEventArgs>? AnnotationAdded;

        internal event EventHandler<InkSessionEndedEventArgs>? InkSessionEnded;

        internal event EventHandler<AnnotationPropertyChangingEventArgs>? AnnotationPropertyChanging;

        internal event EventHandler<PropertyChangedEventArgs>? AnnotationPropertyChanged;

        internal event EventHandler<PropertyChangedEventArgs>? FormFieldPropertyChanged;

        internal event EventHandler<FormFieldFocusChangedEvenArgs>? FormFieldFocusChanged;

        internal event EventHandler<InkErasedEventArgs>? InkErased;

        internal event EventHandler<DispatchRequestedEventArgs>? DispatchRequested;

        internal event EventHandler? PageTapped;

        internal event EventHandler<AnnotationEventArgs>? PageTappedToAddSignature;

        internal event EventHandler<AnnotationEventArgs>? StickyNoteDoubleTapped;

        internal event EventHandler<AnnotationEventArgs>? StickyNoteSelected;

        internal event EventHandler<AnnotationEventArgs>? StickyNotePointerEntered;
       
        internal event EventHandler<AnnotationEventArgs>? StickyNotePointerExited;

        internal event EventHandler<AnnotationEventArgs>? FreeTextAnnotationDoubleTapped;

        /// <summary>
        /// Pairs each viewer annotation with the PDF object it was loaded from or first saved as.
        /// SaveAnnotations, RemoveDeletedAnnotationsFromDocument,
        /// UpdateRemovedAnnotationCollection, AddAnnotationToDocument and IsExistentBeforeImporting
        /// all depend on it. Dictionary.Add throws when the same annotation is mapped twice.
        /// </summary>
        private Dictionary<Annotation, PdfAnnotation> PdfAnnotationMap = new Dictionary<Annotation, PdfAnnotation>();

        internal void RequestPanModeChange(bool enablePan, PointerDeviceType pointerType)
        {
            PanModeChangeRequested?.Invoke(this, new PanModeChangeRequestedEventArgs(enablePan, pointerType));
        }

        internal void OnAnnotationSelected(AnnotationEventArgs e)
        {
            AnnotationSelected?.Invoke(this, e);
        }

        internal void OnAnnotationDeselected(AnnotationEventArgs e)
        {
            AnnotationDeselected?.Invoke(this, e);
        }

        internal void OnInkErased(InkErasedEventArgs e)
        {
            InkErased?.Invoke(this, e);
        }

        internal void OnPageTapped(PdfPageView pageView)
        {
            PageTapped?.Invoke(pageView, EventArgs.Empty);
        }

        /// <summary>
        /// Builds an annotation from the pending signature item at the tapped page position, clears
        /// the pending item and raises PageTappedToAddSignature. Ink and image signatures are
        /// centred on the tap. With no pending item, or an image item without a stream, the event
        /// still fires, with a null annotation.
        /// </summary>
        internal void OnTapToAddSignature(int pageNumber, Syncfusion.Drawing.PointF pagePosition)
        {
            Annotation? annotation = null;
            if (SignatureHelper.CurrentSignatureItem is DrawSignatureItem drawSignature)
            {
                // Shifts the ink points so their bounding box is centred on the tap, and shrinks
                // the drawing when its shorter side is larger than the allowed size.
                List<List<float>> convertedSignrure = ConvertInkPointOriginToTappedPoint(drawSignature.InkPoints, pagePosition);

                InkAnnotation inkAnnotation = new InkAnnotation(convertedSignrure, pageNumber);
                inkAnnotation.IsSignature = true;
                inkAnnotation.Color = drawSignature.Color;
                inkAnnotation.BorderWidth = AnnotationConstants.SignatureInkStrokeSize;
                annotation = inkAnnotation;
            }
            else if (SignatureHelper.CurrentSignatureItem is TypeSignatureItem typeSignature)
            {
                var stampAnnotationType = new StampAnnotation(pageNumber, new Point(pagePosition.X, pagePosition.Y), typeSignature.Text, typeSignature.FontFamily, typeSignature.TextColor);
                annotation = stampAnnotationType;
            }
            else if (SignatureHelper.CurrentSignatureItem is ImageSignatureItem imageSignature)
            {
                if (imageSignature.ImageStream != null)
                {
                    // Example: a 200 by 80 image tapped at (300, 400) gets its top-left corner at
                    // (200, 360), which centres the image on the tap.
                    var x = pagePosition.X - imageSignature.ImageSize.Width / 2;
                    var y = pagePosition.Y - imageSignature.ImageSize.Height / 2;
                    var StampAnnotationWithImageStreamType = new StampAnnotation(imageSignature.ImageStream, pageNumber, (RectF)new Rect(x, y, imageSignature.ImageSize.Width, imageSignature.ImageSize.Height));
                    StampAnnotationWithImageStreamType.IsSignature = true;
                    annotation = StampAnnotationWithImageStreamType;
                }
            }

            // The item is cleared before the event is raised, so a handler that picks a new item
            // keeps it, and a second tap without a new item adds nothing.
            SignatureHelper.CurrentSignatureItem = null;
            PageTappedToAddSignature?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        /// <summary>
        /// Each inner list holds one stroke as alternating x and y values, so even indexes are x
        /// and odd indexes are y. The bounding box of all strokes is found, scaled so that its
        /// shorter side is at most MaximumFreeHandSignatureDimension with the aspect ratio kept,
        /// and placed with its centre on the tapped point. An empty input returns an empty list.
        /// </summary>
        private List<List<float>> ConvertInkPointOriginToTappedPoint(List<List<float>> pointsToConvert, Syncfusion.Drawing.PointF tappedPoint)
        {
            List<List<float>> inkPoints = new List<List<float>>();
            
            if (pointsToConvert.Count > 0)
            {
                float deviceMinX = pointsToConvert.SelectMany(list => list.Where((x, index) => index % 2 == 0)).Min();
                float deviceMinY = pointsToConvert.SelectMany(list => list.Where((y, index) => index % 2 != 0)).Min();
                float deviceMaxX = pointsToConvert.SelectMany(list => list.Where((x, index) => index % 2 == 0)).Max();
                float deviceMaxY = pointsToConvert.SelectMany(list => list.Where((y, index) => index % 2 != 0)).Max();
                float deviceBoundsWidth = deviceMaxX - deviceMinX;
                float deviceBoundsHeight = deviceMaxY - deviceMinY;

                var tempWidth = deviceBoundsWidth;
                var tempHeight = deviceBoundsHeight;
                // The shorter side decides the scale. With a limit of 100, a drawing 300 wide and
                // 150 high has height as its shorter side, so height becomes 100 and width becomes
                // 100 * (300 / 150) = 200. Both scales are then 2/3.
                if (tempWidth < tempHeight)
                {
                    if (tempWidth > AnnotationConstants.MaximumFreeHandSignatureDimension)
                    {
                        tempHeight = AnnotationConstants.MaximumFreeHandSignatureDimension * (tempHeight / tempWidth);
                        tempWidth = AnnotationConstants.MaximumFreeHandSignatureDimension;
                    }
                }
                else
                {
                    if (tempHeight > AnnotationConstants.MaximumFreeHandSignatureDimension)
                    {
                        tempWidth = AnnotationConstants.MaximumFreeHandSignatureDimension * (tempWidth / tempHeight);
                        tempHeight = AnnotationConstants.MaximumFreeHandSignatureDimension;
                    }
                }

                // Both scales are 1 when no shrinking happened, so the strokes keep their drawn
                // size.
                var xScale = (float)tempWidth / deviceBoundsWidth;
                var yScale = (float)tempHeight / deviceBoundsHeight;

                foreach (var points in pointsToConvert)
                {
                    var deviceInkPoints = new List<float>();
                    for (int i = 0; i < points.Count; i += 2)
                    {
                        // Each point is placed relative to the box's top-left at the tap, then
                        // moved back by half the scaled size so the box centre lands on the tap.
                        // Example at scale 1: a 200 by 100 box and a tap at (300, 400) put the
                        // box's top-left at (200, 350).
                        var x = tappedPoint.X + (points[i] - deviceMinX) * xScale;
                        var y = tappedPoint.Y + (points[i + 1] - deviceMinY) * yScale;

                        x -= (float)tempWidth / 2;
                        y -= (float)tempHeight / 2;

                        deviceInkPoints.Add(x);
                        deviceInkPoints.Add(y);
                    }
                    inkPoints.Add(deviceInkPoints);
                }
            }

            return inkPoints;
        }


        /// <summary>
        /// Hooks the annotation's change events so they are relayed, keeps ink as unconfirmed while
        /// aggregation is on, adds the annotation to Annotations and raises AnnotationAdded. The
        /// annotation is not mapped here; SaveAnnotations maps it the first time it saves into the
        /// open document.
        /// </summary>
        internal void OnAnnotationAdded(Annotation annotation)
        {
            annotation.PropertyChanging += Annotation_PropertyChanging;
            annotation.PropertyChanged += Annotation_PropertyChanged;

            if (annotation is InkAnnotation inkAnnotation && this.Settings.Ink.AggregateInkStrokes)
            {
                this.UnconfirmedInks.Add(inkAnnotation);
            }

            this.Annotations?.Add(annotation);

            var e = new AnnotationEventArgs(annotation);
            this.AnnotationAdded?.Invoke(this, e);
        }

        private void Annotation_PropertyChanging(object? sender, AnnotationPropertyChangingEventArgs e)
        {
            AnnotationPropertyChanging?.Invoke(sender, e);
        }

        internal AnnotationMode AnnotationMode
        {
            get
            {
                return annotationMode;
            }

            set
            {
                if (annotationMode == value)
                    return;

                var oldMode = annotationMode;

                annotationMode = value;

                // Leaving ink mode ends the ink session first, so InkSessionEnded handlers get the
                // pending strokes before PropertyChanged listeners see the new mode.
                if (oldMode == AnnotationMode.Ink)
                    EndInkSession();

                OnPropertyChanged(nameof(AnnotationMode));
            }
        }

        internal PageLayoutMode PageLayoutMode
        {
            get
            {
                return pageLayoutMode;
            }

            set
            {
                if (pageLayoutMode == value)
                    return;

                pageLayoutMode = value;

                OnPropertyChanged(nameof(PageLayoutMode));
            }
        }

        internal bool IsTextMarkupAnnotationMode
        {
            get
            {
                return
                    annotationMode == Maui.PdfViewer.AnnotationMode.Highlight
                    || annotationMode == Maui.PdfViewer.AnnotationMode.StrikeOut
                    || annotationMode == Maui.PdfViewer.AnnotationMode.Underline
                    || annotationMode == Maui.PdfViewer.AnnotationMode.Squiggly;
            }
        }

        internal bool IsInkModeWithStylus
        {
            get
            {
                return annotationMode == AnnotationMode.Ink && Settings.Ink.TouchScreenInputMode == TouchScreenInputMode.Stylus;
            }
        }

        /// <summary>
        /// Passes the current UnconfirmedInks list and the page number to InkSessionEnded handlers.
        /// The default -1 is passed through unchanged. The list is not cleared here, and with no
        /// handler the call has no effect.
        /// </summary>
        internal void EndInkSession(int pageNumberToSkip = -1)
        {
            var e = new InkSessionEndedEventArgs(UnconfirmedInks, pageNumberToSkip);

            InkSessionEnded?.Invoke(this, e);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Order matters. Form values go into their PDF fields first, then the flatten decision is
        /// taken so SaveAnnotations knows which document to write into. Without flattening,
        /// everything is written into the open document and saved to outputStream. With flattening,
        /// deletions are applied to the open document, which is then copied through memory and
        /// reopened, and annotations and field flattening go into that copy. The output stream is
        /// rewound at the end, so it must be seekable.
        /// </summary>
        internal void Save(Stream outputStream, CancellationToken cancellationToken=default)
        {
            SaveForm();

            // One annotation or one form field with FlattenOnSave is enough to switch the whole
            // save to the copy path.
            isFlattenRequiredOnSave= this.Annotations.Any(annotation => annotation.FlattenOnSave) || FormFields.Any(formField => formField.FlattenOnSave);

            if(isFlattenRequiredOnSave)
            {
                // Deleted annotations are taken off before copying so the copy does not contain
                // them. SaveAnnotations runs the same removal again later on the open document and
                // finds the list already empty.
                RemoveDeletedAnnotationsFromDocument();
                MemoryStream stream = new MemoryStream();
                documentManager?.LoadedDocument?.Save(stream);

                stream.Position = 0;
                // The copy is reopened with the same password as the open document when one is
                // set.
                pdfLoadedDocument = documentManager?.Password == null ? new PdfLoadedDocument(stream) : new PdfLoadedDocument(stream, documentManager.Password);
            }


            SaveAnnotations(cancellationToken);

            SaveCustomBookmarks();
            PreserveUnsupportedAnnotations();

            if (isFlattenRequiredOnSave)
                FlattenRelevantFormFieldsOnSave();

            // Only one document is written to outputStream: the copy when flattening, otherwise
            // the open document.
            if (isFlattenRequiredOnSave)
                pdfLoadedDocument?.Save(outputStream);
            else
            {
                if (documentManager != null)
                    documentManager?.LoadedDocument?.Save(outputStream);
            }
            // Reset so that later SaveAnnotations calls, such as the one in ExportAnnotations,
            // write into the open document again and record map entries.
            isFlattenRequiredOnSave = false;
            outputStream.Position = 0;
            pdfLoadedDocument?.Dispose();
            pdfLoadedDocument = null;
        }

        /// <summary>
        /// Relies on the copy being a save-and-reload of the open document. A field's index in the
        /// open document's field list is reused to pick the field at the same index in the copy,
        /// and that copy field gets the flatten flag.
        /// </summary>
        internal void FlattenRelevantFormFieldsOnSave()
        {
            foreach(var formField in FormFields)
            {
                var loadedField = formField.LoadedField;

                if (documentManager != null && documentManager.LoadedDocument != null && pdfLoadedDocument != null)
                {
                    int loadedDocumentFieldIndex = documentManager.LoadedDocument.Form.Fields.IndexOf(loadedField);

                    if (formField.FlattenOnSave )
                        pdfLoadedDocument.Form.Fields[loadedDocumentFieldIndex].Flatten = true;
                }
            }
        }

        /// <summary>
        /// Stores the custom bookmarks as one text string under a CustomBookmarks entry in the
        /// catalog's names dictionary of the open document; GetLoadedCustomBookmarks reads the same
        /// entry back.
        /// </summary>
        private void SaveCustomBookmarks()
        {
            string customBookmarks = string.Empty;
            // With no custom bookmarks nothing is written, unless the catalog already holds an
            // entry, which is then replaced by an empty string.
            if (CustomBookmarks != null && (CustomBookmarks.Count > 0 || documentManager?.LoadedDocument?.Catalog?.Names?.m_dictionary.ContainsKey("CustomBookmarks") == true))
            {
                for (int i = 0; i < CustomBookmarks.Count; i++)
                {
                    // Each bookmark is stored as "name/page" and followed by a comma. Two
                    // bookmarks A on page 3 and B on page 7 give "A/3,B/7,".
                    // GetLoadedCustomBookmarks splits on the same separators, so "%", "/" and ","
                    // in a name are written as "%25", "%2F" and "%2C" and turned back on reading.
                    var value = string.Join("/", new object[] { CustomBookmarks[i].Name?.Replace("%", "%25").Replace("/", "%2F").Replace(",", "%2C"), CustomBookmarks[i].PageNumber });
                    customBookmarks += (value + ",");
                }

                // A names dictionary is created when the catalog has none, so the entry always has
                // a place to go.
                if (documentManager?.LoadedDocument?.Catalog is PdfCatalog documentCatalog)
                {
                    if (documentCatalog.Names == null)
                        documentCatalog.CreateNamesIfNone();

                    // Any earlier entry is overwritten, so the stored list always replaces the
                    // previous one and never extends it.
                    documentCatalog.Names!.m_dictionary["CustomBookmarks"] = new PdfReferenceHolder(new PdfString(customBookmarks));
                }
            }
        }

        /// <summary>
        /// Stores the caller's list reference, so later changes the caller makes to that list show
        /// here.
        /// </summary>
        internal void AssignCustomBookmark(List<Bookmark> bookmarks)
        {
            this.Bookmarks = bookmarks;
        }

        /// <summary>
        /// Produces a print version. Form values and deletions are applied to the open document,
        /// which is copied through memory and reopened; annotations are then written into the copy
        /// with isPrinting set, and all of its form fields are flattened. For a password-protected
        /// document the copy is reopened with the password, and its permissions and both passwords
        /// are reset before saving. Nothing happens when no document is loaded.
        /// </summary>
        internal void SaveDocumentForPrinting(Stream outputStream, CancellationToken cancellationToken=default)
        {
            if (documentManager?.LoadedDocument != null)
            {
                SaveForm();
                RemoveDeletedAnnotationsFromDocument();
                MemoryStream stream = new MemoryStream();
                documentManager.LoadedDocument.Save(stream);
                stream.Position = 0;
                if (documentManager.Password == null)
                {
                    pdfLoadedDocument = new PdfLoadedDocument(stream);
                }
                else
                {
                    //To remove the encrypted document.
                    pdfLoadedDocument = new PdfLoadedDocument(stream, documentManager.Password);
                    pdfLoadedDocument.Security.Permissions = PdfPermissionsFlags.Default;
                    pdfLoadedDocument.Security.UserPassword = string.Empty;
                    pdfLoadedDocument.Security.OwnerPassword = string.Empty;
                }

                // isPrinting must be true before SaveAnnotations and
                // PreserveUnsupportedAnnotations run so both target the copy. It is set back to
                // false before the copy is saved, so a later regular save uses the open document.
                isPrinting = true;
                SaveAnnotations(cancellationToken);
                PreserveUnsupportedAnnotations();

                //Flatten the fields while printing.
                if(pdfLoadedDocument.Form!=null)
                {
                    pdfLoadedDocument.Form.FlattenFields();
                }
                isPrinting = false;
                pdfLoadedDocument.Save(outputStream);
                outputStream.Position = 0;
                pdfLoadedDocument.Dispose();
                stream.Dispose();
            }
        }

        /// <summary>
        /// Pushes each viewer field's value into its PDF field. Save, printing and form export call
        /// this before the document is written.
        /// </summary>
        private void SaveForm()
        {
            foreach (var formField in FormFields)
                formField.Save();
        }

        /// <summary>
        /// Works on the objects in the open document. Each unsupported annotation gets the print
        /// flag as its only flag, replacing any others, and a regenerated appearance. While
        /// printing, the same annotation is also found in the copy by page index and by its
        /// position in the page's list, and cloudy polygons there are flattened.
        /// </summary>
        private void PreserveUnsupportedAnnotations()
        {
            foreach (var unsupportedPdfAnnotation in unsupportedPdfAnnotations)
            {                
                unsupportedPdfAnnotation.AnnotationFlags = PdfAnnotationFlags.Print;
                unsupportedPdfAnnotation.SetAppearance(true);
                if (isPrinting && documentManager != null && documentManager.LoadedDocument != null && pdfLoadedDocument != null)
                {
                    var page = unsupportedPdfAnnotation.LoadedPage;
                    // The copy is a reload of the open document, so page and annotation positions
                    // are taken to match between the two.
                    var pageNumber = documentManager.LoadedDocument.Pages.IndexOf(page!);
                    var index = documentManager.LoadedDocument.Pages[pageNumber].Annotations.IndexOf(unsupportedPdfAnnotation);
                    var currentPage = pdfLoadedDocument.Pages[pageNumber] as PdfLoadedPage;
                    PdfAnnotation? annotation = null;
                    if(currentPage!=null) annotation = currentPage.Annotations[index] ;

                    if (annotation is PdfLoadedPolygonAnnotation polygon && polygon.BorderEffect.Style == PdfBorderEffectStyle.Cloudy)
                    {
                        polygon.SetAppearance(true);
                        polygon.Flatten = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes every annotation into its page through SaveToPage, passing the mapped PDF object
        /// so an existing object is updated. A normal save targets the open document. Flattening
        /// and printing target the copy, with the mapped object swapped for the one at the same
        /// position on the copy's page. In ink mode the ink session is ended first. The method ends
        /// by removing queued deletions from the open document.
        /// </summary>
        internal void SaveAnnotations(CancellationToken cancellationToken)
        {
            if (annotationMode== AnnotationMode.Ink)
                EndInkSession();

            foreach (var annotation in this.Annotations)
            {
                // If the save is cancelled partway, some annotations are already written and
                // deleted ones may not be removed.
                if (cancellationToken.IsCancellationRequested)
                    return;
                // PageNumber is one-based and page indexes are zero-based, so page 1 reads
                // Pages[0].
                var pageNumber = annotation.PageNumber - 1;
                PdfLoadedPage? loadedPage=null;
                if (isFlattenRequiredOnSave||isPrinting)
                    loadedPage = pdfLoadedDocument?.Pages[pageNumber] as PdfLoadedPage;
                else
                {
                    if (documentManager != null)
                        loadedPage = documentManager.LoadedDocument?.Pages[pageNumber] as PdfLoadedPage;
                }
                PdfAnnotation? pdfAnnotation = null;


                if (PdfAnnotationMap.ContainsKey(annotation))
                    pdfAnnotation = PdfAnnotationMap[annotation];

                // Map entries point at objects of the open document, while the copy has its own
                // objects. The mapped object's index on the open page is therefore reused to pick
                // the matching object on the copy's page. When the index is not found, the open
                // document's object is passed on as it is.
                if ((isFlattenRequiredOnSave || isPrinting) && pdfAnnotation != null && loadedPage != null && documentManager != null && documentManager.LoadedDocument != null)
                {
                    int index = -1;
                    var loadedDocumentPage = documentManager.LoadedDocument.Pages[pageNumber] as PdfLoadedPage;
                    if (loadedDocumentPage != null)
                        index = loadedDocumentPage.Annotations.IndexOf(pdfAnnotation);
                    if (index >= 0)
                        pdfAnnotation = loadedPage.Annotations[index];
                }

                // Only loaded annotations are passed on for updating; any other mapped object is
                // dropped, so SaveToPage receives null.
                if (!(pdfAnnotation is PdfLoadedAnnotation))
                    pdfAnnotation = null;

                var newPdfAnnotation = annotation.SaveToPage(loadedPage, (pdfAnnotation as PdfLoadedAnnotation)!, isPrinting);

                // The first save into the open document records the PDF object created for a new
                // annotation. Later saves then update that object and do not add a second one.
                if (!isFlattenRequiredOnSave && !isPrinting && !PdfAnnotationMap.ContainsKey(annotation))
                    PdfAnnotationMap.Add(annotation, newPdfAnnotation);
            }
            RemoveDeletedAnnotationsFromDocument();
        }

        /// <summary>
        /// For each queued object, the owning viewer annotation is found through the map to get its
        /// page; objects with no map entry are skipped. The object is removed directly when the
        /// page list holds it; otherwise the first page annotation with the same PDF dictionary is
        /// removed. The queue is emptied afterwards in all cases, but map entries stay.
        /// </summary>
        private void RemoveDeletedAnnotationsFromDocument()
        {
            if (removedPdfAnnotations.Any())
            {
                foreach (var annotationToRemove in removedPdfAnnotations)
                {
                    // Linear search of the map by value. When nothing matches, FirstOrDefault on a
                    // dictionary returns a default pair whose Key is null.
                    Annotation? key = PdfAnnotationMap.FirstOrDefault(x => x.Value == annotationToRemove).Key;
                    if (key != null)
                    {
                        int pageIndex = key.PageNumber - 1;
                        var page = this.documentManager?.LoadedDocument?.Pages[pageIndex] as PdfLoadedPage;
                        if (page != null)
                        {
                            if (page.Annotations.Contains(annotationToRemove))
                                page?.Annotations?.Remove(annotationToRemove);
                            else
                            {
                                // Matching by dictionary finds a page entry that wraps the same
                                // PDF annotation in a different wrapper object.
                                foreach (PdfAnnotation? pdfAnnotation in page.Annotations)
                                {
                                    if (pdfAnnotation.Dictionary == annotationToRemove.Dictionary)
                                    {
                                        page.Annotations.Remove(pdfAnnotation);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                removedPdfAnnotations?.Clear();
            }
        }

        /// <summary>
        /// With shouldAdd true, the annotation's mapped PDF object is queued for removal; with
        /// false it is taken off the queue. An object is never queued twice. Annotations with no
        /// map entry are ignored, because there is nothing of theirs in the document to remove.
        /// </summary>
        internal void UpdateRemovedAnnotationCollection(Annotation annotation, bool shouldAdd)
        {
            if (PdfAnnotationMap.ContainsKey(annotation))
            {
                var pdfAnnotation = PdfAnnotationMap[annotation];

                if (shouldAdd)
                {
                    if (!removedPdfAnnotations.Contains(pdfAnnotation))
                        removedPdfAnnotations?.Add(pdfAnnotation);
                }
                else
                {
                    if (removedPdfAnnotations.Contains(pdfAnnotation))
                        removedPdfAnnotations?.Remove(pdfAnnotation);
                }
            }
        }

        /// <summary>
        /// Puts a mapped PDF object back on its page when the page list does not already hold it.
        /// Annotations without a map entry are left unchanged.
        /// </summary>
        internal void AddAnnotationToDocument(Annotation annotation)
        {
            var loadedPage = this.documentManager?.LoadedDocument?.Pages[annotation.PageNumber - 1] as PdfLoadedPage;
            PdfAnnotation? pdfAnnotation = null;

            if (PdfAnnotationMap.ContainsKey(annotation))
            {
                pdfAnnotation = PdfAnnotationMap[annotation];

                if (!loadedPage!.Annotations.Contains(pdfAnnotation))
                {
                    loadedPage?.Annotations.Add(pdfAnnotation);
                }
            }
        }

        /// <summary>
        /// Two modes. With a list, the open document is copied through memory, every annotation on
        /// every page of the copy is cleared, and only the listed annotations are written in, so
        /// the export contains exactly those; an empty list exports nothing. With null, all
        /// annotations are saved into the open document and it is exported as a whole. Either way,
        /// the result is reopened and exported into exportAnnotationStream, which is then rewound.
        /// </summary>
        internal void ExportAnnotations(Stream exportAnnotationStream, AnnotationDataFormat dataFormat, CancellationToken cancellationToken,List<Annotation> annotations)
        {
            using (var ms = new MemoryStream())
            {
                //Update annotations in page, since annotations are dynamically loaded.
                if (annotations != null)
                {
                    if (!annotations.Any())
                        return;

                    MemoryStream stream = new MemoryStream();
                    this.documentManager?.LoadedDocument?.Save(stream);
                    stream.Position = 0;
                    using (var exportDocument = this.documentManager?.Password == null ? new PdfLoadedDocument(stream) : new PdfLoadedDocument(stream, this.documentManager.Password))
                    {
                        foreach (var page in exportDocument.Pages.OfType<PdfLoadedPage>())
                        {
                            if (cancellationToken.IsCancellationRequested)
                                return;
                            // Clear removes every annotation on the page, links included, not just
                            // markup.
                            page.Annotations.Clear();
                        }

                        foreach (var annotation in annotations)
                        {
                            if (cancellationToken.IsCancellationRequested)
                                return;
                            var loadedPage = exportDocument.Pages[annotation.PageNumber - 1] as PdfLoadedPage;
                            // Nothing is added to PdfAnnotationMap here, unlike in
                            // SaveAnnotations.
                            annotation.SaveToPage(loadedPage);
                        }

                        exportDocument.Save(ms);
                    }
                }
                else
                {
                    SaveAnnotations(cancellationToken);
                    this.documentManager?.LoadedDocument?.Save(ms);
                }
                // An empty memory stream means nothing was saved, for example on the null-list
                // path with no document loaded. The export step is then skipped and only the
                // output stream is rewound.
                if (ms.Length > 0)
                {
                    ms.Position = 0;
                    using (var exportDocument = this.documentManager?.Password == null ? new PdfLoadedDocument(ms) : new PdfLoadedDocument(ms, this.documentManager.Password))
                    {
                        if (cancellationToken.IsCancellationRequested)
                            return;
                        exportDocument.ExportAnnotations(exportAnnotationStream, dataFormat);
                    }
                }
            }

            exportAnnotationStream.Position = 0;
        }

        /// <summary>
        /// Pushes form values into the open document, saves it into memory, reopens that copy and
        /// exports its form data into exportFormStream. When the document has no form, the memory
        /// stream stays empty and nothing is exported, though the output stream is still rewound.
        /// </summary>
        internal void ExportFormData(Stream exportFormStream, DataFormat dataFormat, CancellationToken cancellationToken)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                if (documentManager?.LoadedDocument.Form != null)
                {
                    SaveForm();
                    documentManager?.LoadedDocument?.Save(ms);
                }
                if (ms.Length > 0)
                {
                    ms.Position = 0;
                    using (var exportDocument = new PdfLoadedDocument(ms))
                    {
                        if (cancellationToken.IsCancellationRequested)
                            return;
                        exportDocument.Form.ExportData(exportFormStream, dataFormat, "");
                    }
                }
            }

            exportFormStream.Position = 0;
        }

        /// <summary>
        /// Reads the stream from its start whatever its current position, imports into the open
        /// document's form with errors ignored when continueImportOnError is set, and then calls
        /// UpdateImportedValue on every viewer field. That call must follow the import.
        /// </summary>
        internal void ImportFormData(Stream stream, DataFormat dataFormat, bool continueImportOnError, CancellationToken cancellationToken)
        {
            stream.Position = 0;
            var importFormSettings = new ImportFormSettings();
            importFormSettings.DataFormat = dataFormat;
            importFormSettings.IgnoreErrors = continueImportOnError;
            this.documentManager?.LoadedDocument?.Form.ImportData(stream, importFormSettings);

            foreach (var formField in FormFields)
                formField.UpdateImportedValue();
        }

        /// <summary>
        /// Imports into the open document, then scans every page and collects viewer annotations
        /// for PDF annotations that are neither links nor already in the map. On cancellation the
        /// annotations found so far are returned. The returned annotations are mapped by
        /// CreateExistingAnnotation but are not added to Annotations.
        /// </summary>
        internal List<Annotation> ImportAndGetAnnotations(Stream stream, AnnotationDataFormat dataFormat, CancellationToken cancellationToken)
        {
            List<Annotation> importedAnnotations = new List<Annotation>();
            this.documentManager?.LoadedDocument?.ImportAnnotations(stream, dataFormat);
            // When the manager or the document is null, the lifted comparison is false and the
            // loop does not run.
            for (int pageIndex = 0; this.documentManager?.LoadedDocument?.Pages.Count > pageIndex; pageIndex++)
            {
                var page = this.documentManager.LoadedDocument.Pages[pageIndex];
                var annotations = GetImportedAnnotationsFromPage(page, pageIndex + 1, cancellationToken);
                if (cancellationToken.IsCancellationRequested)
                    return importedAnnotations;
                if (annotations.Count > 0)
                    importedAnnotations.AddRange(annotations);
            }
            return importedAnnotations;
        }

        /// <summary>
        /// Skips links and already mapped PDF annotations. Creating an annotation maps it, and an
        /// unsupported type is added to unsupportedPdfAnnotations as a side effect.
        /// </summary>
        internal List<Annotation> GetImportedAnnotationsFromPage(PdfPageBase page, int pageNumber, CancellationToken cancellationToken)
        {
            List<Annotation> annotations = new List<Annotation>();
            foreach (PdfAnnotation pdfAnnotation in page.Annotations)
            {
                if (!IsLinkAnnotation(pdfAnnotation) && !IsExistentBeforeImporting(pdfAnnotation))
                {
                    var annotation = CreateExistingAnnotation(pdfAnnotation, pageNumber);
                    if (cancellationToken.IsCancellationRequested)
                        return annotations;
                    if (annotation != null)
                    {
                        annotations.Add(annotation);
                    }
                }
            }
            return annotations;
        }

        /// <summary>
        /// Compares PDF dictionaries rather than wrapper objects, so a different wrapper over the
        /// same dictionary still counts as already present.
        /// </summary>
        private bool IsExistentBeforeImporting(PdfAnnotation pdfAnnotation)
        {
            foreach (var annotation in PdfAnnotationMap)
            {
                if (annotation.Value.Dictionary == pdfAnnotation.Dictionary)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Maps each loaded field type to its viewer field type. An unhandled type returns null,
        /// and LoadFormFields skips it.
        /// </summary>
        private FormField? GetFormField(PdfLoadedField loadedField, int pageIndex)
        {
            FormField? formItem = null;

            if (loadedField is PdfLoadedTextBoxField textBox)
            {
                formItem = new TextFormField(textBox, pageIndex);
            }
            else if (loadedField is PdfLoadedComboBoxField comboBox)
            {
                formItem = new ComboBoxFormField(comboBox, pageIndex);
            }
            else if (loadedField is PdfLoadedRadioButtonListField radioButton)
            {
                formItem = new RadioButtonFormField(radioButton, pageIndex);
            }
            else if (loadedField is PdfLoadedCheckBoxField checkbox)
            {
                formItem = new CheckboxFormField(checkbox, pageIndex);
            }
            else if (loadedField is PdfLoadedListBoxField listBox)
            {
                formItem = new ListBoxFormField(listBox, pageIndex);
            }
            else if (loadedField is PdfLoadedSignatureField signatureField)
            {
                formItem = new SignatureFormField(signatureField, pageIndex);
            }
            else if (loadedField is PdfLoadedButtonField button)
            {
                formItem = new ButtonFormField(button, pageIndex);
            }

            return formItem;
        }

        /// <summary>
        /// Builds one viewer field per supported PDF field, hooks its change and focus events,
        /// copies any CustomData entry and adds its widgets to FormWidgets. Must run before
        /// LoadAnnotations, which uses FormWidgets for ZOrder and FormFields to attach signatures.
        /// </summary>
        internal void LoadFormFields(PdfLoadedDocument loadedDocument)
        {
            if (loadedDocument.Form != null)
            {
                foreach (PdfLoadedField loadedField in loadedDocument.Form.Fields)
                {
                    int pageIndex = loadedDocument.Pages.IndexOf(loadedField.Page);
                    var formField = GetFormField(loadedField, pageIndex);

                    if (formField != null)
                    {
                        formField.PropertyChanged += FormField_PropertyChanged;
                        formField.FormFieldFocusChanged += FormField_FormFieldFocusChanged;
                        if (loadedField.Dictionary.ContainsKey("CustomData"))
                        {
                            formField.CustomData = loadedField.GetValue("CustomData");
                        }
                        FormFields.Add(formField);

                        // Reads as: any field that is not a signature field, or a signature field
                        // that is not yet signed.
                        if (loadedField is not PdfLoadedSignatureField || loadedField is PdfLoadedSignatureField signature && !signature.IsSigned)
                            FormWidgets.AddRange(formField.FormWidgets);
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether any SignatureFormField exists on the same page as the annotation.
        /// If any matches, the bounds of the signature field widget are checked for whether they contain the bounds of the annotation.
        /// If so, the annotation is set as the signature of that field.
        /// </summary>
        /// <param name="annotation"> Ink or stamp annotation collected from PDF document. </param>
        private void CheckInkOverlapsSignatureField(Annotation annotation)
        {
            var signatureFormFields = FormFields.Where(x => x is SignatureFormField && x.PageNumber == annotation.PageNumber);
            foreach (FormField formField in signatureFormFields)
            {
                // The annotation box is shrunk by 5 on every side before the containment test, so
                // an annotation that slightly overhangs the field still counts. Example: a box at
                // (100, 200) sized 80 by 40 is tested as (105, 205) sized 70 by 30. Only each
                // field's first widget is checked, and every containing field receives the
                // annotation.
                RectF deviceInkBounds = new RectF(annotation.BoundingBox.X + 5, annotation.BoundingBox.Y + 5, annotation.BoundingBox.Width - 10, annotation.BoundingBox.Height - 10);
                if (formField is SignatureFormField signatureField && signatureField.FormWidgets[0].Bounds.Contains(deviceInkBounds))
                {
                    signatureField.SetSignature(annotation);
                }
            }
        }

        /// <summary>
        /// Takes a one-based page number. ZOrder starts at the page's widget count and rises by one
        /// for each annotation, first the page's PDF annotations in document order, then matching
        /// backups. Adding to Annotations is handed to DispatchRequested handlers, so with no
        /// handler nothing is added, although converted annotations are still mapped.
        /// </summary>
        internal void LoadAnnotations(PdfPageBase page, int pageNumber)
        {
            // Example: on a page with 3 widgets the first annotation gets ZOrder 3 and the next
            // gets 4.
            var zOrder = FormWidgets.Where(x => x.PageIndex == pageNumber - 1).Count();
            foreach (PdfAnnotation pdfAnnotation in page.Annotations)
            {
                if (!IsLinkAnnotation(pdfAnnotation))
                {
                    var annotation = CreateExistingAnnotation(pdfAnnotation, pageNumber);
                    if (annotation!=null)
                    {
                        annotation.ZOrder = zOrder++;
                        if (annotation is InkAnnotation || annotation is StampAnnotation)
                        {
                            CheckInkOverlapsSignatureField(annotation);
                        }
                        // The lambda captures this iteration's annotation, because a foreach
                        // variable is a fresh variable for each iteration in C#.
                        DispatchRequestedEventArgs args = new DispatchRequestedEventArgs(() =>
                        {
                            this.Annotations.Add(annotation);
                        });
                        DispatchRequested?.Invoke(this, args);
                    }
                }
            }
            // Backups are added to the page's annotations after the converted ones, so their
            // ZOrder continues from the last converted annotation.
            foreach (var backupAnnotation in BackupAnnotation)
            {
                if (backupAnnotation.PageNumber == pageNumber)
                {
                    if(backupAnnotation!=null)
                    {
                        backupAnnotation.ZOrder = zOrder++;
                        if (backupAnnotation is InkAnnotation || backupAnnotation is StampAnnotation)
                        {
                            CheckInkOverlapsSignatureField(backupAnnotation);
                        }
                        DispatchRequestedEventArgs args = new DispatchRequestedEventArgs(() =>
                        {
                            this.Annotations.Add(backupAnnotation);
                        });
                        DispatchRequested?.Invoke(this, args);
                    }
            }
            }
            
        }

        /// <summary>
        /// Reverses SaveCustomBookmarks. The stored string is split on commas and each part on "/",
        /// and the empty part after the trailing comma is skipped. Entries are appended to
        /// CustomBookmarks and only Unload empties the list, so running this twice without Unload
        /// gives each bookmark twice.
        /// </summary>
        internal void GetLoadedCustomBookmarks()
        {
            if (documentManager != null && documentManager.LoadedDocument != null)
            {
                PdfCatalog? catalog = documentManager.LoadedDocument.Catalog;
                if (catalog != null)
                {
                    PdfCatalogNames names = catalog.Names!;
                    if (names != null)
                    {
                        foreach (var dictionary in names.m_dictionary.Items)
                        {
                            if (dictionary.Key.Value == "CustomBookmarks")
                            {
                                PdfReferenceHolder bookMarkReference = (PdfReferenceHolder)dictionary.Value;
                                PdfString customBookMarks = (PdfString)bookMarkReference.Object!;
                                string customValue = customBookMarks.Value!;
                                List<string> customBookMarkPair = customValue.Split(',').ToList();
                                foreach (string item in customBookMarkPair)
                                {
                                    List<string> values = item.Split("/").ToList();
                                    if (values[0] != string.Empty)
                                    {
                                        // Decoding order matters. The name a%2C is stored as
                                        // a%252C; decoding %25 first would give a%2C and then a
                                        // comma, whereas this order restores a%2C.
                                        string name = values[0].Replace("%2C", ",").Replace("%2F", "/").Replace("%25", "%");
                                        string pageNumber = values[1];
                                        CustomBookmarks.Add(new Bookmark(name, int.Parse(pageNumber)));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dictionary.Add throws when the annotation is already mapped.
        /// </summary>
        internal void MapAnnotationToPdfAnnotation(Annotation annotation, PdfAnnotation pdfAnnotation)
        {
            PdfAnnotationMap.Add(annotation, pdfAnnotation);
        }

        /// <summary>
        /// Link annotations are kept out of Annotations. GetLinkViews turns some of these link
        /// types into tap targets.
        /// </summary>
        private bool IsLinkAnnotation(PdfAnnotation? pdfAnnotation)
        {
            return (pdfAnnotation is PdfLoadedDocumentLinkAnnotation
                    || pdfAnnotation is PdfLoadedWebLinkAnnotation
                    || pdfAnnotation is PdfLoadedTextWebLinkAnnotation
                    || pdfAnnotation is PdfLoadedFileLinkAnnotation
                    || pdfAnnotation is PdfUriAnnotation
                    || pdfAnnotation is PdfLoadedUriAnnotation);
        }


        /// <summary>
        /// Converts one PDF annotation into the matching viewer type. It turns PDF coordinates into
        /// top-down page coordinates, undoing page rotation and crop box offsets where each type
        /// needs it. It then copies name, colours, opacity, thickness, lock state and CustomData,
        /// and maps the pair. Unhandled types and cloudy polygons go to unsupportedPdfAnnotations
        /// and return null. Image-less stamps without an accepted icon name return null without
        /// being stored anywhere.
        /// </summary>
        private Annotation? CreateExistingAnnotation(PdfAnnotation pdfAnnotation, int pageNumber)
        {
            Annotation? annotation = null;
            var loadedAnnotation = pdfAnnotation as PdfLoadedAnnotation;

            if (loadedAnnotation == null)
                return null;
            RectF bounds = new RectF(loadedAnnotation.Bounds.X, loadedAnnotation.Bounds.Y, loadedAnnotation.Bounds.Width, loadedAnnotation.Bounds.Height);
            // These rotation-adjusted bounds serve shapes, lines, ink and image stamps. Text
            // markup, sticky notes and free text replace them with bounds computed in their own
            // branches.
            bounds = (RectF)ConversionUtil.AdjustForRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, (Rect)bounds);

            if (loadedAnnotation is PdfLoadedRectangleAnnotation || loadedAnnotation is PdfLoadedSquareAnnotation)
            {
                annotation = new SquareAnnotation(bounds, pageNumber);
            }
            else if (loadedAnnotation is PdfLoadedCircleAnnotation || loadedAnnotation is PdfLoadedEllipseAnnotation)
            {
                annotation = new CircleAnnotation(bounds, pageNumber);
            }
            else if (loadedAnnotation is PdfLoadedLineAnnotation lineAnnotation)
            {
                // Line y values count up from the page bottom, so subtracting them from the page
                // height makes them count down from the top. Example: on a page 792 high, a y of
                // 700 becomes 92.
                var linePoints = new float[4];
                linePoints[0] = lineAnnotation.LinePoint[0];
                linePoints[1] = loadedAnnotation.Page.Size.Height-lineAnnotation.LinePoint[1];
                linePoints[2] = lineAnnotation.LinePoint[2];
                linePoints[3] = loadedAnnotation.Page.Size.Height- lineAnnotation.LinePoint[3];

                Point startPoint = ConversionUtil.AdjustForRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, linePoints[0], linePoints[1]);
                Point endPoint = ConversionUtil.AdjustForRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, linePoints[2], linePoints[3]);

                startPoint = ConversionUtil.AdjustForCropBox(loadedAnnotation.Page.CropBox.X, loadedAnnotation.Page.CropBox.Y, loadedAnnotation.Page.Rotation, startPoint.X, startPoint.Y);
                endPoint = ConversionUtil.AdjustForCropBox(loadedAnnotation.Page.CropBox.X, loadedAnnotation.Page.CropBox.Y, loadedAnnotation.Page.Rotation, endPoint.X, endPoint.Y);

                linePoints[0] = (float)startPoint.X;
                linePoints[1] = (float)startPoint.Y;
                linePoints[2] = (float)endPoint.X;
                linePoints[3] = (float)endPoint.Y;

                if (lineAnnotation.EndLineStyle == PdfLineEndingStyle.OpenArrow)
                    annotation = new LineAnnotation(linePoints, pageNumber, bounds, LineEndingStyle.Open);
                else
                    annotation = new LineAnnotation(linePoints, pageNumber, bounds, LineEndingStyle.None);
            }
            else if (loadedAnnotation is PdfLoadedPolyLineAnnotation polyLineAnnotation)
            {
                var linePoints = new List<PointF>();

                // PolylinePoints is a flat array of x and y values, and the loop stops before a
                // trailing unpaired value. Example: 5 values give two points.
                for (int i = 0; i < polyLineAnnotation.PolylinePoints.Length - 1; i += 2)
                {
                    PointF point = new PointF(polyLineAnnotation.PolylinePoints[i], loadedAnnotation.Page.Size.Height - polyLineAnnotation.PolylinePoints[i + 1]);
                    PointF rotatedPoint = (PointF)ConversionUtil.AdjustForRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, point.X, point.Y);
                    rotatedPoint = (PointF)ConversionUtil.AdjustForCropBox(loadedAnnotation.Page.CropBox.X, loadedAnnotation.Page.CropBox.Y, loadedAnnotation.Page.Rotation, rotatedPoint.X, rotatedPoint.Y);
                    linePoints.Add(rotatedPoint);
                }
                // A last point equal to the point before it is dropped once.
                if (linePoints.Count >= 2 && linePoints[linePoints.Count - 1] == linePoints[linePoints.Count - 2])
                    linePoints.RemoveAt(linePoints.Count - 1);
                annotation = new PolylineAnnotation(linePoints, pageNumber, polyLineAnnotation.Border.Width);
            }
            else if (loadedAnnotation is PdfLoadedPolygonAnnotation polygonAnnotation && !(polygonAnnotation.BorderEffect.Style == PdfBorderEffectStyle.Cloudy))
            {
                var linePoints = new List<PointF>();

                for (int i = 0; i < polygonAnnotation.PolygonPoints.Length - 1; i += 2)
                {
                    PointF point = new PointF(polygonAnnotation.PolygonPoints[i], loadedAnnotation.Page.Size.Height - polygonAnnotation.PolygonPoints[i + 1]);
                    PointF rotatedPoint = (PointF)ConversionUtil.AdjustForRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, point.X, point.Y);
                    rotatedPoint = (PointF)ConversionUtil.AdjustForCropBox(loadedAnnotation.Page.CropBox.X, loadedAnnotation.Page.CropBox.Y, loadedAnnotation.Page.Rotation, rotatedPoint.X, rotatedPoint.Y);
                    linePoints.Add(rotatedPoint);
                }
                if (linePoints.Count >= 2 && linePoints[linePoints.Count - 1] == linePoints[linePoints.Count - 2])
                    linePoints.RemoveAt(linePoints.Count - 1);
                annotation = new PolygonAnnotation(linePoints, pageNumber, polygonAnnotation.Border.BorderLineWidth);
            }
            else if (loadedAnnotation is PdfLoadedInkAnnotation inkAnnotation)
            {
                //The ink annotation bounds was not rotated because we use the loaded annotation bounds to render it.
                //So the top value is negative value.
               if(bounds.Y < 0)
                {
                    bounds.Y = 0;
                }
                annotation = new InkAnnotation(inkAnnotation.BorderWidth, inkAnnotation.InkPointsCollection, pageNumber, loadedAnnotation.Page.Size.Height);
                var page = inkAnnotation.Page;
                // Points are remapped for rotation and crop box only when the page is rotated or
                // has a crop box offset on both axes.
                if (page.Rotation != PdfPageRotateAngle.RotateAngle0 || (page.CropBox.X != 0 && page.CropBox.Y != 0))
                {
                    var rotatedPointsCollection = new List<List<float>>();

                    foreach (var points in (annotation as InkAnnotation)!.PointsCollection)
                    {
                        var rotatedPoints = new List<float>();
                        for (int i = 0; i < points.Count; i += 2)
                        {
                            Point rotatedPoint = ConversionUtil.AdjustForRotation(page.Size.Width, page.Size.Height, page.Rotation, points[i],points[i + 1]);
                            rotatedPoint = ConversionUtil.AdjustForCropBox(page.CropBox.X, page.CropBox.Y, page.Rotation, rotatedPoint.X, rotatedPoint.Y);
                            rotatedPoints.Add((float)rotatedPoint.X);
                            rotatedPoints.Add((float)rotatedPoint.Y);
                        }

                        rotatedPointsCollection.Add(rotatedPoints);
                    }

                    (annotation as InkAnnotation)?.SetRotatedPointsCollection(rotatedPointsCollection);
                }
            }
            else if (loadedAnnotation is PdfLoadedRubberStampAnnotation stamp_annotation)
            {
                // An image stamp uses its first image. With no images, the stamp becomes a named
                // standard stamp only when IsValidIconName accepts its Name entry.
                Stream[] imageStream = null;
                imageStream = stamp_annotation.GetImages();
                if (imageStream != null && imageStream.Length != 0)
                {
                    if (imageStream[0] != null)
                    {
                        annotation = new StampAnnotation(imageStream[0], pageNumber, bounds);
                    }
                }
                else
                {
                    if (stamp_annotation.Dictionary.ContainsKey("Name"))
                    {
                        string iconName = stamp_annotation.Dictionary.Items![new PdfName("Name")]!.ToString()!;
                        if (iconName != null && IsValidIconName(iconName))
                        {
                            annotation = new StampAnnotation(bounds, pageNumber, stamp_annotation);
                        }
                    }
                }
            }
            else if (loadedAnnotation is PdfLoadedTextMarkupAnnotation textMarkup)
            {
                RectF tempBounds = ConversionUtil.ConvertRectangleFToRectF(loadedAnnotation.Bounds);
                tempBounds = (RectF)ConversionUtil.AdjustForRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, (Rect)tempBounds);

                PdfTextMarkupAnnotationType textMarkupType = textMarkup.TextMarkupAnnotationType;
                List<RectangleF> boundsCollection = textMarkup.BoundsCollection;
                var boundsCollectionRects = new List<RectF>();
                // Each markup rectangle has the rotation undone and is shifted by the crop box.
                // The union of these rectangles becomes the annotation's bounds in place of the
                // annotation's own Bounds.
                foreach (RectangleF markupBounds in boundsCollection)
                {
                    var tempRect = ConversionUtil.ConvertRectangleFToRectF(markupBounds);
                    tempRect = (RectF)ConversionUtil.AdjustForRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, (Rect)tempRect);
                    var point = ConversionUtil.AdjustForCropBox(loadedAnnotation.Page.CropBox.X, loadedAnnotation.Page.CropBox.Y, loadedAnnotation.Page.Rotation, tempRect.X, tempRect.Y);
                    var tempRectf = new RectF((float)point.X, (float)point.Y, tempRect.Width, tempRect.Height);
                    boundsCollectionRects.Add(tempRectf);   
                }
                List<RectF> quadPoints = new List<RectF>();

                for (int i = 0; i < boundsCollectionRects.Count; i++)
                {
                    var convertedQuadPoints = new RectF((float)boundsCollectionRects[i].X, (float)boundsCollectionRects[i].Y, boundsCollectionRects[i].Width, (float)boundsCollectionRects[i].Height);
                    quadPoints.Add(convertedQuadPoints);
                }

                var boundingBox = quadPoints.GetBoundingBox();
                bounds = boundingBox;

                switch (textMarkupType)
                {
                    case PdfTextMarkupAnnotationType.Highlight:
                        annotation = new HighlightAnnotation(pageNumber, boundsCollectionRects, bounds)
                        {
                            Rotation = loadedAnnotation.Page.Rotation
                        };
                        break;
                    case PdfTextMarkupAnnotationType.Underline:
                        annotation = new UnderlineAnnotation(pageNumber, boundsCollectionRects, bounds)
                        {
                            Rotation = loadedAnnotation.Page.Rotation
                        };
                        break;
                    case PdfTextMarkupAnnotationType.Squiggly:
                        annotation = new SquigglyAnnotation(pageNumber, boundsCollectionRects, bounds)
                        {
                            Rotation = loadedAnnotation.Page.Rotation
                        };
                        break;
                    case PdfTextMarkupAnnotationType.StrikeOut:
                        annotation = new StrikeOutAnnotation(pageNumber, boundsCollectionRects, bounds)
                        {
                            Rotation = loadedAnnotation.Page.Rotation
                        };
                        break;
                }
            }
            else if (loadedAnnotation is PdfLoadedPopupAnnotation popupAnnotation)
            {
                // Sticky notes and free text rebuild their bounds from the raw Bounds and use
                // their own rotation mappings below instead of ConversionUtil's.
                bounds = new RectF(loadedAnnotation.Bounds.X, loadedAnnotation.Bounds.Y, loadedAnnotation.Bounds.Width, loadedAnnotation.Bounds.Height);
                bounds = (RectF)AdjustForStickyRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, (Rect)bounds);
                annotation = new StickyNoteAnnotation(pageNumber, bounds, popupAnnotation.Text, popupAnnotation.Icon);
                // The modified date becomes a display string of abbreviated month, day, a
                // semicolon, then 12-hour time with AM or PM.
                annotation.DateTime = popupAnnotation.ModifiedDate.ToString("MMM dd ; hh:mm tt");
                annotation.Author = popupAnnotation.Author;
            }
            else if (loadedAnnotation is PdfLoadedFreeTextAnnotation freeTextAnnotation)
            {
                bounds = new RectF(loadedAnnotation.Bounds.X, loadedAnnotation.Bounds.Y, loadedAnnotation.Bounds.Width, loadedAnnotation.Bounds.Height);
                bounds = (RectF)AdjustForFreeTextRotation(loadedAnnotation.Page.Size.Width, loadedAnnotation.Page.Size.Height, loadedAnnotation.Page.Rotation, (Rect)bounds);
                annotation = new FreeTextAnnotation(freeTextAnnotation.Text, pageNumber, bounds);
            }
            else
            {
                // Kept as they are rather than converted, so the save and print paths can still
                // preserve them.
                unsupportedPdfAnnotations.Add(loadedAnnotation);
            }

            if (annotation != null)
            {
                annotation.PropertyChanging += Annotation_PropertyChanging;
                annotation.PropertyChanged += Annotation_PropertyChanged;

                if (loadedAnnotation.Dictionary.ContainsKey("CustomData"))
                {
                    // Only the first CustomData value is kept.
                    annotation.CustomData = loadedAnnotation.GetValues("CustomData").FirstOrDefault();
                }

                annotation.SetName(loadedAnnotation.Name!);

                if (annotation is InkAnnotation inkAnnotation1)
                    inkAnnotation1.SetThickness(loadedAnnotation.Border.Width);
                else if (annotation is ShapeAnnotation shape)
                    shape.SetThickness(loadedAnnotation.Border.Width);
                
                annotation.SetColor(new Color(loadedAnnotation.Color.R, loadedAnnotation.Color.G, loadedAnnotation.Color.B, loadedAnnotation.Color.A));
                annotation.SetFillColor(new Color(loadedAnnotation.InnerColor.R, loadedAnnotation.InnerColor.G, loadedAnnotation.InnerColor.B, loadedAnnotation.InnerColor.A));
                annotation.SetOpacity(loadedAnnotation.Opacity);
                // Locking happens only when the flags value is exactly 132; any other value leaves
                // the annotation unlocked.
                if ((int)loadedAnnotation.AnnotationFlags == 132)
                    annotation.SetIsLocked(true);

                // For free text the general colours set above are overwritten: the text markup
                // colour becomes the colour and the PDF annotation colour becomes the fill.
                // Rotation follows the page only when the annotation itself has no rotation;
                // otherwise it is set to 0.
                if (annotation is FreeTextAnnotation freeTextAnnotation && loadedAnnotation is PdfLoadedFreeTextAnnotation freeTextField)
                {
                    if(freeTextField.Rotate == PdfAnnotationRotateAngle.RotateAngle0) freeTextAnnotation.SetFreeTextRotation(loadedAnnotation.Page.Rotation);
                    else freeTextAnnotation.FreeTextRotation = 0;
                    freeTextAnnotation.IsNewlyAdded = false;
                    freeTextAnnotation.SetBorderThickness(loadedAnnotation.Border.Width);
                    annotation.SetColor(new Color(freeTextField.TextMarkupColor.R, freeTextField.TextMarkupColor.G, freeTextField.TextMarkupColor.B, freeTextField.TextMarkupColor.A));
                    annotation.SetFillColor(new Color(loadedAnnotation.Color.R, loadedAnnotation.Color.G, loadedAnnotation.Color.B, loadedAnnotation.Color.A));
                    freeTextAnnotation.SetTextSize((float)freeTextField.Font.Size);
                    freeTextAnnotation.SetBorderColor(new Color(freeTextField.BorderColor.R, freeTextField.BorderColor.G, freeTextField.BorderColor.B, freeTextField.BorderColor.A));
                }
                
                if (annotation is StickyNoteAnnotation stickyNoteAnnotation)
                {
                    // Sticky notes are also locked when the flags value is exactly 156.
                    if ((int)loadedAnnotation.AnnotationFlags == 156) annotation.SetIsLocked(true);
                }
                // Mapping here makes a later save update this PDF object instead of adding a
                // second copy, and keeps the annotation out of later import results.
                MapAnnotationToPdfAnnotation(annotation, pdfAnnotation);
            }

            return annotation;
        }

        /// <summary>
        /// Accepts a fixed set of standard stamp names in any letter case, each in three spellings:
        /// bare, with a /SB prefix and with a /#23 prefix. Example: draft, /SBDraft and /#23DRAFT
        /// all pass, while Draft2 does not.
        /// </summary>
        private bool IsValidIconName(string iconName)
        {
            if (iconName.ToUpper() == "APPROVED" || iconName.ToUpper() == "/SBAPPROVED" || iconName.ToUpper() == "/#23APPROVED")
            {
                return true;
            }
            else if (iconName.ToUpper() == "ASIS" || iconName.ToUpper() == "/SBASIS" || iconName.ToUpper() == "/#23ASIS")
            {
                return true;
            }
            else if (iconName.ToUpper() == "DEPARTMENTAL" || iconName.ToUpper() == "/SBDEPARTMENTAL" || iconName.ToUpper() == "/#23DEPARTMENTAL")
            {
                return true;
            }
            else if (iconName.ToUpper() == "EXPIRED" || iconName.ToUpper() == "/SBEXPIRED" || iconName.ToUpper() == "/#23EXPIRED")
            {
                return true;
            }
            else if (iconName.ToUpper() == "DRAFT" || iconName.ToUpper() == "/SBDRAFT" || iconName.ToUpper() == "/#23DRAFT")
            {
                return true;
            }
            else if (iconName.ToUpper() == "CONFIDENTIAL" || iconName.ToUpper() == "/SBCONFIDENTIAL" || iconName.ToUpper() == "/#23CONFIDENTIAL")
            {
                return true;
            }
            else if (iconName.ToUpper() == "VOID" || iconName.ToUpper() == "/SBVOID" || iconName.ToUpper() == "/#23VOID")
            {
                return true;
            }
            else if (iconName.ToUpper() == "FINAL" || iconName.ToUpper() == "/SBFINAL" || iconName.ToUpper() == "/#23FINAL")
            {
                return true;
            }
            else if (iconName.ToUpper() == "NOTAPPROVED" || iconName.ToUpper() == "/SBNOTAPPROVED" || iconName.ToUpper() == "/#23NOTAPPROVED")
            {
                return true;
            }
            else if (iconName.ToUpper() == "COMPLETED" || iconName.ToUpper() == "/SBCOMPLETED" || iconName.ToUpper() == "/#23COMPLETED")
            {
                return true;
            }
            else if (iconName.ToUpper() == "FORPUBLICRELEASE" || iconName.ToUpper() == "/SBFORPUBLICRELEASE" || iconName.ToUpper() == "/#23FORPUBLICRELEASE")
            {
                return true;
            }
            else if (iconName.ToUpper() == "NOTFORPUBLICRELEASE" || iconName.ToUpper() == "/SBNOTFORPUBLICRELEASE" || iconName.ToUpper() == "/#23NOTFORPUBLICRELEASE")
            {
                return true;
            }
            else if (iconName.ToUpper() == "FORCOMMENT" || iconName.ToUpper() == "/SBFORCOMMENT" || iconName.ToUpper() == "/#23FORCOMMENT")
            {
                return true;
            }
            else if (iconName.ToUpper() == "PRELIMINARYRESULTS" || iconName.ToUpper() == "/SBPRELIMINARYRESULTS" || iconName.ToUpper() == "/#23PRELIMINARYRESULTS")
            {
                return true;
            }
            else if (iconName.ToUpper() == "INFORMATIONONLY" || iconName.ToUpper() == "/SBINFORMATIONONLY" || iconName.ToUpper() == "/#23INFORMATIONONLY")
            {
                return true;
            }
            return false;
        }

        private void FormField_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            FormFieldPropertyChanged?.Invoke(sender, e);
        }

        private void FormField_FormFieldFocusChanged(object? sender, FormFieldFocusChangedEvenArgs e)
        {
            FormFieldFocusChanged?.Invoke(sender,e);
        }
        private void Annotation_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            AnnotationPropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Adds the annotations whose PageNumber matches the page view. Unconfirmed ink strokes for
        /// that page are added as well, but only while the mode is ink.
        /// </summary>
        internal void RenderAnnotations(PdfPageView page)
        {
            var annotations = this.Annotations.Where(x => x.PageNumber == page.PageNumber);
            foreach (var annot in annotations)
            {
                page?.AddAnnotation(annot);
            }

            if (this.AnnotationMode == AnnotationMode.Ink)
            {
                var inkToDisplay = UnconfirmedInks.Where(x => x.PageNumber == page?.PageNumber);
                foreach (var ink in inkToDisplay)
                {
                    page?.AddAnnotation(ink);
                }
            }
        }

        internal void RenderFormFields(PdfPageView page)
        {
            // Widget PageIndex is zero-based, while the view's PageNumber is one-based.
            var widgetsToDisplay = this.FormWidgets.Where(x => x.PageIndex == page.PageNumber - 1);
            foreach (var formWidget in widgetsToDisplay)
            {
                page?.AddFormWidget(formWidget);
            }
        }

        /// <summary>
        /// A null argument is ignored, so the earlier manager stays in place.
        /// </summary>
        internal void SetDocumentManager(PdfDocumentManager? documentManager)
        {
            if (documentManager != null)
            {
                this.documentManager = documentManager;
            }
        }

        /// <summary>
        /// Marks every annotation for redraw without reading the document again.
        /// </summary>
        internal void RefreshAnnotations()
        {
            foreach (var annotation in Annotations)
            {
                annotation.MarkAnnotationViewDirty = true;
            }
        }

        /// <summary>
        /// Empties the per-document collections, the map and the pending deletion and unsupported
        /// lists, and clears the flatten flag. Settings, BackupAnnotation, Bookmarks, the document
        /// manager and both modes are kept.
        /// </summary>
        internal void Unload()
        {
            this.Annotations.Clear();
            this.FormFields.Clear();
            this.FormWidgets.Clear();
            this.CustomBookmarks.Clear();
            this.PdfAnnotationMap.Clear();
            this.removedPdfAnnotations.Clear();
            this.unsupportedPdfAnnotations.Clear();
            this.UnconfirmedInks.Clear();
            this.isFlattenRequiredOnSave = false;
        }

        /// <summary>
        /// Link rectangles are stored in page units and multiplied by the manager's
        /// PageSizeMultiplier, or by 1 when there is no manager. Example: a link at (50, 100) sized
        /// 200 by 20 with a multiplier of 1.5 is laid out at (75, 150) sized 300 by 30. Each call
        /// creates new link views through GetLinkViews.
        /// </summary>
        internal void RenderLinkAnnotations(PdfPageView pageView)
        {
            var scale = 1.0d;
            if (documentManager != null)
            {
                scale = documentManager.PageSizeMultiplier;
            }
            var linkAnnotationsByPage = GetLinkViews(pageView.PageNumber - 1);

            if (linkAnnotationsByPage != null)
            {
                foreach (var linkView in linkAnnotationsByPage)
                {
                    var x = linkView.UnscaledBounds.X * scale;
                    var y = linkView.UnscaledBounds.Y * scale;
                    var width = linkView.UnscaledBounds.Width * scale;
                    var height = linkView.UnscaledBounds.Height * scale;
                    var bounds = new Rect(x, y, width, height);
                    AbsoluteLayout.SetLayoutBounds(linkView, bounds);
                    pageView.Children.Add(linkView);   
                }
            }
        }

        internal void OnFormFieldTapped(FormWidget formItem)
        {
            FormFieldTapped?.Invoke(this, new FormFieldEventArgs(formItem));
        }

        internal void OnLinkTapped(LinkView linkView)
        {
            LinkTapped?.Invoke(this, new LinkTappedEventArgs(linkView));
        }

        internal void OnStickyNoteDoubleTapped(Annotation stickyNoteAnnotation)
        {
            StickyNoteDoubleTapped?.Invoke(this, new AnnotationEventArgs(stickyNoteAnnotation));
        }

        internal void OnStickyNoteSelected(Annotation stickyNoteAnnotation)
        {
            StickyNoteSelected?.Invoke(this, new AnnotationEventArgs(stickyNoteAnnotation));
        }

        internal void OnStickyNotePointerEntered(Annotation stickyNoteAnnotation)
        {
            hoveredStickyNote = stickyNoteAnnotation;
            StickyNotePointerEntered?.Invoke(this, new AnnotationEventArgs(stickyNoteAnnotation));
        }

        internal void OnStickyNotePointerExited()
        {
            StickyNotePointerExited?.Invoke(this, new AnnotationEventArgs(hoveredStickyNote));
        }

        internal void OnFreeTextDoubleTapped(Annotation stickyNoteAnnotation)
        {
            FreeTextAnnotationDoubleTapped?.Invoke(this, new AnnotationEventArgs(stickyNoteAnnotation));
        }

        /// <summary>
        /// Builds a transparent, quarter-opacity tap target for each URI, text web link and
        /// document link on the page. Web link and file link annotations are not included.
        /// </summary>
        internal List<LinkView> GetLinkViews(int pageIndex)
        {
            var linkAnnotations = new List<LinkView>();

            if (documentManager != null && documentManager.LoadedDocument != null)
            {
                var page = documentManager.LoadedDocument.Pages[pageIndex] as PdfLoadedPage;

                if (page != null)
                {
                    foreach (PdfAnnotation annotation in page.Annotations)
                    {
                        if (annotation is PdfUriAnnotation || annotation is PdfLoadedUriAnnotation || annotation is PdfLoadedTextWebLinkAnnotation || annotation is PdfLoadedDocumentLinkAnnotation)
                        {
                            var textMarkup = annotation;
                            var x = textMarkup.Bounds.X;
                            var y = textMarkup.Bounds.Y;
                            var width = textMarkup.Bounds.Width;
                            var height = textMarkup.Bounds.Height;
                            var top = textMarkup.Bounds.Top;
                            var bottom = textMarkup.Bounds.Bottom;
                            Rect bounds = new Rect(x, y, width, height);

                            // A rectangle that runs past the page bottom is cut off at the bottom;
                            // otherwise, one that starts above the top is moved to 0 and shortened
                            // by the overhang. Example on a page 792 high: y 780 with height 30
                            // becomes height 12, and y -10 with height 30 becomes y 0 with height
                            // 20.
                            if (bottom > page.Size.Height)
                            {
                                bounds = new Rect(x, y, width, height - (bottom - page.Size.Height));
                            }
                            else if(top < 0)
                            {
                                bounds = new Rect(x,0, width, height+top);
                            }
                            LinkView linkView = new LinkView();

                            linkView.BackgroundColor = Colors.Transparent;

                            linkView.Opacity = 0.25;
                            linkView.PageNumber = pageIndex + 1;
                            // PdfUriAnnotation bounds skip the rotation step, while all other
                            // included link types have the page rotation undone.
                            if (textMarkup is PdfUriAnnotation)
                                linkView.UnscaledBounds = bounds;
                            else
                                linkView.UnscaledBounds = ConversionUtil.AdjustForRotation(page.Size.Width, page.Size.Height, page.Rotation, bounds);

                            //To perform document link navigation.
                            if (textMarkup is PdfLoadedDocumentLinkAnnotation documentLinkAnnotation && documentLinkAnnotation.Destination != null)
                            {
                                double destinationX = documentLinkAnnotation.Destination.Location.X;
                                double destinationY = documentLinkAnnotation.Destination.Location.Y;
                                // The destination gets a one-based page number and a target point
                                // with the rotation undone and the linked page's crop box applied.
                                // A document link without a destination gets neither a destination
                                // nor a URI.
                                PdfLoadedPage linkedPage = (PdfLoadedPage)documentLinkAnnotation.Destination.Page;
                                linkView.DestinationPageNumber = documentManager.LoadedDocument.Pages.IndexOf(linkedPage) + 1;
                                var point = ConversionUtil.AdjustForRotation(linkedPage.Size.Width, linkedPage.Size.Height, linkedPage.Rotation, destinationX, destinationY);
                                linkView.Destination = ConversionUtil.AdjustForCropBox(linkedPage.CropBox.X, linkedPage.CropBox.Y, linkedPage.Rotation, point.X, point.Y);
                            }
                            else
                            {
                                if (textMarkup is PdfLoadedUriAnnotation pdfLoadedUriAnnotation)
                                {
                                    linkView.Uri = pdfLoadedUriAnnotation.Uri;
                                }
                                else if (textMarkup is PdfUriAnnotation pdfUriAnnotation)
                                {
                                    linkView.Uri = pdfUriAnnotation.Uri;
                                }
                                else if (textMarkup is PdfLoadedTextWebLinkAnnotation pdfLoadedTextWebLinkAnnotation)
                                {
                                    linkView.Uri = pdfLoadedTextWebLinkAnnotation.Url;
                                }
                            }
                            linkAnnotations.Add(linkView);
                        }
                    }
                }
            }
            return linkAnnotations;
        }

        /// <summary>
        /// Moves only the top-left corner of a sticky note for a rotated page and keeps its width
        /// and height. AdjustForFreeTextRotation differs by mirroring far edges and by swapping the
        /// size at 90 and 270 degrees. Example at 90 degrees on a page 792 high: (100, 200) becomes
        /// (592, 100).
        /// </summary>
        private Rect AdjustForStickyRotation(double pageWidth, double pageHeight, PdfPageRotateAngle pageRotationAngle, Rect bounds)
        {
            // Check the pageRotationAngle and apply the corresponding transformation
            if (pageRotationAngle == PdfPageRotateAngle.RotateAngle90)
            {
                //The new X coordinate is obtained by subtracting the top of the bounds from the height of the PDF page.
                double transformedY = pageHeight - (bounds.Y);  
                double transformedX = bounds.X;
                return new Rect(transformedY, transformedX, bounds.Width, bounds.Height);  
            }
            else if (pageRotationAngle == PdfPageRotateAngle.RotateAngle180)
            {
                double transformedX = pageWidth - (bounds.X);
                double transformedY = pageHeight - bounds.Y;  
                return new Rect(transformedX, transformedY, bounds.Width, bounds.Height);  
            }
            else if (pageRotationAngle == PdfPageRotateAngle.RotateAngle270)
            {
                double transformedY = bounds.Y;
                double transformedX = pageWidth - bounds.X;  
                return new Rect(transformedY, transformedX, bounds.Width, bounds.Height);  
            }
            else
            {

                return bounds;
            }
        }

        /// <summary>
        /// Example at 90 degrees on a page 792 high: a box at (100, 200) sized 50 by 30 becomes x =
        /// 792 - 230 = 562 and y = 100, sized 30 by 50.
        /// </summary>
        private Rect AdjustForFreeTextRotation(double pageWidth, double pageHeight, PdfPageRotateAngle pageRotationAngle, Rect bounds)
        {
            // Check the pageRotationAngle and apply the corresponding transformation
            if (pageRotationAngle == PdfPageRotateAngle.RotateAngle90)
            {
                // When the page is rotated 90 degrees:
                // The value of X in bounds becomes the value of Y in the rotated bounds.
                // To obtain the new X value, subtract the bottom of the bounds from the height of the page.
                double transformedY = bounds.Y + bounds.Height;
                transformedY = pageHeight - transformedY;
                double transformedX = bounds.X;
                return new Rect(transformedY, transformedX, bounds.Height, bounds.Width);
            }
            else if (pageRotationAngle == PdfPageRotateAngle.RotateAngle180)
            {
                // At 180 degrees both far edges are mirrored and the size is kept. On a 612 by 792
                // page the same box becomes (462, 562).
                double x= bounds.X + bounds.Width;
                double y= bounds.Y + bounds.Height;
                double transformedX = pageWidth - x;
                double transformedY = pageHeight - y;
                return new Rect(transformedX, transformedY, bounds.Width, bounds.Height);
            }
            else if (pageRotationAngle == PdfPageRotateAngle.RotateAngle270)
            {
                // At 270 degrees the mirrored right edge becomes y and the incoming y becomes x.
                // On a page 612 wide, (100, 200) sized 50 by 30 gives (200, 462) sized 30 by 50.
                double x = bounds.X + bounds.Width;
                double y= bounds.Y;
                double transformedY = y;
                double transformedX = pageWidth - x;
                return new Rect(transformedY, transformedX, bounds.Height, bounds.Width);
            }
            else
            {
                return bounds;
            }
        }

        private Rect AdjustForCropBox(Rect bounds)
        {
            return Rect.Zero;
        }
    }
}
