using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Converters;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Converters;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Handlers;
using Syncfusion.Maui.Core.Internals;
using IDpiAwareImageSource = Syncfusion.Maui.Graphics.Internals.IDpiAwareImageSource;
using System.IO;
using System.Threading.Tasks;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using SizeF = Microsoft.Maui.Graphics.Size;
using RectangleF = Microsoft.Maui.Graphics.Rect;
using PointF = Microsoft.Maui.Graphics.Point;
using System.Threading;
using Syncfusion.Maui.Core;
#if ANDROID
using Syncfusion.Maui.PdfViewer.Platforms.Android.Drawing;
#endif
using Syncfusion.Maui.Core.Annotations;
using Syncfusion.Maui.Themes;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a view for rendering PDF documents.
    /// </summary>
    /// <example>
    /// <para>The following code illustrates how to use .NET MAUI Core PDF Viewer control.</para>
    /// <code><![CDATA[
    /// public MainPage ()
    /// {
    ///     InitializeComponent();
    ///     SfPdfViewer pdfViewer = new SfPdfViewer();
    ///     pdfViewer.DocumentSource = "Property"; // Assign the PDF file path or PDF stream into DocumentSource property.
    ///     pdfViewer.VerticalOptions = LayoutOptions.Fill;
    ///     pdfViewer.HorizontalOptions = LayoutOptions.Fill;
    ///     this.Content = pdfViewer;
    /// }
    /// ]]></code>
    /// </example>
    [ContentProperty("DocumentSource")]
    public class SfPdfViewer : SfView, ITouchListener, IThemeElement
    {
        #region Constants

        /// <summary>
        /// Primary Background Color
        /// </summary>
        internal const string PrimaryBackgroundColor = "#F3EDF7";

        /// <summary>
        /// Primary Foreground Color
        /// </summary>
        internal const string PrimaryForegroundColor = "#1C1B1F";

        #endregion Constants

        #region Fields

        #region Static Fields

        // Using a DependencyProperty as the backing store for ControlBackgroundColor.This enables animation, styling, binding, etc...  
        private static readonly BindableProperty ControlBackgroundColorProperty = BindableProperty.Create(nameof(ControlBackgroundColor), typeof(Color), typeof(SfPdfViewer), defaultValue: Color.FromArgb("#FFE7E0EC"), defaultBindingMode: BindingMode.OneWay);

        // Using a DependencyProperty as the backing store for IsPdfOutlineViewVisible.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="IsOutlineViewVisible"/> property.
        /// </summary>
        public static readonly BindableProperty IsOutlineViewVisibleProperty = BindableProperty.Create(nameof(IsOutlineViewVisible), typeof(bool), typeof(SfPdfViewer), defaultValue: false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnIsOutlineViewVisibleChanged);

        // Using a DependencyProperty as the backing store for MinZoomFactor.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="MinZoomFactor"/> property.
        /// </summary>
        public static readonly BindableProperty MinZoomFactorProperty = BindableProperty.Create(nameof(MinZoomFactor), typeof(double), typeof(SfPdfViewer), defaultValue: 0.25, defaultBindingMode: BindingMode.OneWay, coerceValue: CoerceMinZoom, propertyChanged: OnMinZoomChanged);

        // Using a DependencyProperty as the backing store for MaxZoomFactor.This enables animation, styling, binding, etc...
        /// <summary>
        /// The DependencyProperty for <see cref="MaxZoomFactor"/> property.
        /// </summary>
        public static readonly BindableProperty MaxZoomFactorProperty = BindableProperty.Create(nameof(MaxZoomFactor), typeof(double?), typeof(SfPdfViewer), defaultValue: 4.0, defaultBindingMode: BindingMode.OneWay, coerceValue: CoerceMaxZoom, propertyChanged: OnMaxZoomChanged);

        // Using a DependencyProperty as the backing store for ZoomFactor.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="ZoomFactor"/> property.
        /// </summary>
        public static readonly BindableProperty ZoomFactorProperty = BindableProperty.Create(nameof(ZoomFactor), typeof(double), typeof(SfPdfViewer), defaultValue: 1.0d, defaultBindingMode: BindingMode.OneWay, coerceValue: CoerceZoom, propertyChanged: OnZoomChanged);

        // Using a DependencyProperty as the backing store for PageNumber.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="PageNumber"/> property.
        /// </summary>
        public static readonly BindableProperty PageNumberProperty = BindableProperty.Create(nameof(PageNumber), typeof(int), typeof(SfPdfViewer), defaultValue: 0, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnPageNumberChanged);
        
        // Using a DependencyProperty as the backing store for PageCount.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="PageCount"/> property.
        /// </summary>
        public static readonly BindableProperty PageCountProperty = BindableProperty.Create(nameof(PageCount), typeof(int), typeof(SfPdfViewer), defaultValue: 0, defaultBindingMode: BindingMode.OneWay);

        // Using a DependencyProperty as the backing store for DocumentSource.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="DocumentSource"/> property.
        /// </summary>
        public static readonly BindableProperty DocumentSourceProperty = BindableProperty.Create(nameof(DocumentSource), typeof(object), typeof(SfPdfViewer), defaultValue: null, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnDocumentSourceChanged);

        // Using a DependencyProperty as the backing store for AnnotationMode.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="AnnotationMode"/> property.
        /// </summary>
        public static readonly BindableProperty AnnotationModeProperty = BindableProperty.Create(nameof(AnnotationMode), typeof(AnnotationMode), typeof(SfPdfViewer), defaultValue: AnnotationMode.None, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnAnnotationModeChanged);

        // Using a DependencyProperty as the backing store for VerticalOffset.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="VerticalOffset"/> property.
        /// </summary>
        public static readonly BindableProperty VerticalOffsetProperty = BindableProperty.Create(nameof(VerticalOffset), typeof(double?), typeof(SfPdfViewer), defaultValue: 0d, defaultBindingMode: BindingMode.OneWay);
        
        // Using a DependencyProperty as the backing store for HorizontalOffset.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="HorizontalOffset"/> property.
        /// </summary>
        public static readonly BindableProperty HorizontalOffsetProperty = BindableProperty.Create(nameof(HorizontalOffset), typeof(double?), typeof(SfPdfViewer), defaultValue: 0d, defaultBindingMode: BindingMode.OneWay);

        // Using a DependencyProperty as the backing store for ExtentHeight.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="ExtentHeight"/> property.
        /// </summary>
        public static readonly BindableProperty ExtentHeightProperty = BindableProperty.Create(nameof(ExtentHeight), typeof(double), typeof(SfPdfViewer), defaultValue: 0.0, defaultBindingMode: BindingMode.OneWay);

        // Using a DependencyProperty as the backing store for ExtentWidth.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="ExtentWidth"/> property.
        /// </summary>
        public static readonly BindableProperty ExtentWidthProperty = BindableProperty.Create(nameof(ExtentWidth), typeof(double), typeof(SfPdfViewer), defaultValue: 0.0, defaultBindingMode: BindingMode.OneWay);

        // Using a DependencyProperty as the backing store for ShowScrollHead.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="ShowScrollHead"/> property.
        /// </summary>
        public static readonly BindableProperty ShowScrollHeadProperty = BindableProperty.Create(nameof(ShowScrollHead), typeof(bool), typeof(SfPdfViewer), defaultValue: true, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnShowScrollHeadPropertyChanged);

        // Using a DependencyProperty as the backing store for EnableDocumentLinkNavigation.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="EnableDocumentLinkNavigation"/> property.
        /// </summary>
        public static readonly BindableProperty EnableDocumentLinkNavigationProperty = BindableProperty.Create(nameof(EnableDocumentLinkNavigation), typeof(bool), typeof(SfPdfViewer), defaultValue: true, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnEnableDocumentLinkAnnotationPropertyChanged);

        // Using a DependencyProperty as the backing store for EnableHyperlinkNavigation.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="EnableHyperlinkNavigation"/> property.
        /// </summary>
        public static readonly BindableProperty EnableHyperlinkNavigationProperty = BindableProperty.Create(nameof(EnableHyperlinkNavigation), typeof(bool), typeof(SfPdfViewer), defaultValue: true, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnEnableHyperlinkNavigationPropertyChanged);

        // Using a DependencyProperty as the backing store for TextSearchSettings.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="TextSearchSettings"/> property.
        /// </summary>
        public static readonly BindableProperty TextSearchSettingsProperty = BindableProperty.Create(nameof(TextSearchSettings), typeof(TextSearchSettings), typeof(SfPdfViewer), defaultValue: new TextSearchSettings(), defaultBindingMode: BindingMode.OneWay);
        
        // Using a DependencyProperty as the backing store for TextSelectionSettings.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The backing store for the <see cref="TextSelectionSettings"/>
        /// </summary>
        public static readonly BindableProperty TextSelectionSettingsProperty = BindableProperty.Create(nameof(TextSelectionSettings), typeof(TextSelectionSettings), typeof(SfPdfViewer), defaultValue: new TextSelectionSettings(), defaultBindingMode: BindingMode.OneWay);

        // Using a DependencyProperty as the backing store for EnableTextSelection.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="EnableTextSelection"/> property.
        /// </summary>
        public static readonly BindableProperty EnableTextSelectionProperty = BindableProperty.Create(nameof(EnableTextSelection), typeof(bool), typeof(SfPdfViewer), defaultValue: true, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnEnableTextSelectionPropertyChanged);

        // Using a DependencyProperty as the backing store for PageLayoutMode.This enables animation, styling, binding, etc...  
        /// <summary>
        /// The DependencyProperty for <see cref="PageLayoutMode"/> property.
        /// </summary>
        public static readonly BindableProperty PageLayoutModeProperty = BindableProperty.Create(nameof(PageLayoutMode), typeof(PageLayoutMode), typeof(SfPdfViewer), defaultValue: PageLayoutMode.Continuous, defaultBindingMode: BindingMode.OneWay, propertyChanged: OnPageLayoutModeChanged);

        #endregion

        #region Private Fields

        internal SfInteractiveScrollViewExt? ScrollView { get; set; } // To holds the scrollview and its interaction with the pdfbackground

        private bool m_isDocumentLoaded;

        private StickyNoteAnnotation? hoveredStickyNote;

        internal BusyIndicator? LoadingIndicator { get; set; } // To holds the indicator while loading the document

        private bool m_isControlLoaded;

        private double? m_zoomToRequest = null;

        private PointF? m_scrollToRequest = null;

        private int? m_goToPageRequest = null;

        private string? m_password = null;

        private FlattenOptions? flattenOptions = FlattenOptions.None;

        private CancellationTokenSource? m_cancellationTokenSource = null;

        private ViewportManager? m_viewportManager = null;

        private PdfDocumentManager? m_documentManager = null;

        private TextSearchManager? m_textSearchManager = null;

        private TextInfoManager? m_textInfoManager = null;

        private AnnotationsLoader? annotationsLoader = null;

        private ChangeTracker? changeTracker = null;

        private PasswordRequestedEventArgs? m_passwordRequestedEventArgs = null;

        private bool? m_isAsynchronousLoadRequest = null;

        private KeyboardGestureManager? m_keyboardGestureManager;

        private double? m_density = null;

        private ObservableCollection<OutlineElement>? documentOutline;

        private bool EraserPressed = false;

        private List<InkAnnotation> BackUpAnnotations = new List<InkAnnotation>();

        private InkEraserView? eraserPointer;

        private DisplayOrientation previousDeviceOrientation;

        private FreeTextAnnotation? freeText;

        private Border? toast;

        private Label? toastText;

        private SignatureViewOverlay? signatureViewOverlay;

        private PasswordDialog? passwordDialog;

        private MessageDialog? messageDialog;

        private HyperlinkDialog? hyperlinkDialog;

        private StickyNoteDialog? stickyNoteDialog;

        private ListBoxFormFieldListDialog? listBoxFormFieldListDialog;

        private ComboBoxFormFieldListDialog? comboBoxFormFieldListDialog;

        private FreeTextDialog? freeTextDialog;

        /// <summary>
        /// To store the annotations added in non-views.
        /// </summary>
        internal List<Annotation> BackupAnnotations { get; set; } = new List<Annotation>();

        private PageLayoutMode m_pageLayoutModeRequest = PageLayoutMode.Continuous;

        #endregion

        #endregion

        #region Internal Properties

        /// <summary>
        /// To hold the pdfview and its feature rendering
        /// </summary>
        internal PdfDocumentView? DocumentView { get; set; }

        /// <summary>
        /// To hold the bookmark view
        /// </summary>
        internal OutlineView? OutlineView { get; set; }

        /// <summary>
        /// To hold the single page view
        /// </summary>
        internal SinglePageViewContainer? SinglePageViewContainer { get; set; }

        /// <summary>
        /// To hold the scroll head for continuous layout
        /// </summary>
        internal ScrollHeadView? ScrollHeadView { get; set; }

        /// <summary>
        /// To hold the scroll head for single page layout
        /// </summary>
        internal ScrollHeadView? SinglePageScrollHeadView { get; set; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the annotations settings options. 
        /// </summary>
        public AnnotationSettings AnnotationSettings { get; private set; } = new AnnotationSettings();

        #region Color

        /// <summary>
        /// Gets or sets a value that specifies the background color of the SfPdfViewer control.
        /// </summary>
        /// <value>It accepts <see cref="Color"/> values and the default value is the <see cref="Microsoft.Maui.Graphics.Colors.LightGray"/>. </value>
        /// <example>
        ///   <para>The following example illustrates how to specify the BackgroundColor property in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///
        ///   SfPdfViewer pdfViewer = new SfPdfViewer();
        ///   
        ///   pdfViewer.ControlBackgroundColor = Colors.LightGray;
        ///    
        ///   pdfViewer.DocumentSource = "Assets/GettingStarted.pdf";
        ///   pdfViewer.VerticalOptions = LayoutOptions.Fill;
        ///   pdfViewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = pdfViewer;
        ///   ]]></code>
        ///   <code><![CDATA[
        ///   this.BackgroundColor = Colors.White;
        ///   viewer.ControlBackgroundColor = Colors.White;
        ///   pdfViewer.HorizontalOptions = LayoutOption.Fill;
        ///   pdfViewer.VerticalOptions = LayoutOption.Fill;
        ///   this.Children.Add(pdfViewer);
        ///   ]]></code>
        /// </example>
        internal Color ControlBackgroundColor
        {
            get
            {
                return (Color)GetValue(ControlBackgroundColorProperty);
            }
            set
            {
                SetValue(ControlBackgroundColorProperty, value);
            }
        }

        #endregion ControlBackgroundColor

        #region Bind Property

        /// <summary>
        /// Gets or sets the document source for SfPdfViewer.
        /// </summary>
        /// <value>
        /// It accepts the file path, file name, and stream. The default value is <b>null</b>.
        /// </value>
        /// <example>
        ///   <para>The following example illustrates how to specify the DocumentSource property in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer pdfViewer = new SfPdfViewer();
        ///   pdfViewer.DocumentSource = "Assets/GettingStarted.pdf"; // Assign the document path to the PDF viewer"
        ///   pdfViewer.VerticalOptions = LayoutOptions.Fill;
        ///   pdfViewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = pdfViewer;
        ///   ]]></code>
        /// </example>
        public object DocumentSource
        {
            get 
            {
                return GetValue(DocumentSourceProperty);
            }
            set
            {
                SetValue(DocumentSourceProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets annotation mode. It denotes the mode in which the annotation can be performed.
        /// </summary>
        /// <value>It accepts <see cref="AnnotationMode"/> values and the default value is <b>AnnotationMode.None</b>.</value>
        /// <example>
        ///   <para>The following example illustrates how to enable or disable annotations using the <see cref="AnnotationMode"/> property.</para>
        ///   <code><![CDATA[
        ///     SfPdfViewer viewer = new SfPdfViewer();
        ///
        ///     viewer.DocumentSource = "Assets/GettingStarted.pdf"; // Assign the document path to the PDF viewer
        ///     viewer.VerticalOptions = LayoutOptions.Fill;
        ///     viewer.HorizontalOptions = LayoutOptions.Fill;
        ///     this.Content = viewer;
        ///     
        ///     // To enable rectangle shape annotation
        ///     viewer.AnnotationMode = AnnotationMode.Square;
        ///     
        ///     // To enable circle shape annotation
        ///     viewer.AnnotationMode = AnnotationMode.Circle;
        ///     
        ///     // To enable the highlight annotation mode
        ///     viewer.AnnotationMode = AnnotationMode.Highlight;
        ///     
        ///     // To enable the underline annotation mode
        ///     viewer.AnnotationMode = AnnotationMode.Underline;
        ///     
        ///     // To enable the strikethrough annotation mode
        ///     viewer.AnnotationMode = AnnotationMode.StrikeOut;
        ///     
        ///     // To enable line shape annotation
        ///     viewer.AnnotationMode = AnnotationMode.Line;
        ///     
        ///     // To enable the arrow shape annotation
        ///     viewer.AnnotationMode = AnnotationMode.Arrow;
        ///     
        ///     // To enable the ruler shape annotation
        ///     viewer.AnnotationMode = AnnotationMode.Ruler;
        ///     
        ///     // To enable the highlight annotation mode
        ///     viewer.AnnotationMode = AnnotationMode.Highlight;
        ///     
        ///     // To enable the unerline annotation mode
        ///     viewer.AnnotationMode = AnnotationMode.Underline;
        ///     
        ///     // To enable polyline shape annotation
        ///     viewer.AnnotationMode = AnnotationMode.Polyline;
        ///     
        ///     // To enable polygon shape annotation
        ///     viewer.AnnotationMode = AnnotationMode.Polygon;
        ///     
        ///     // To enable stamp annotation mode
        ///     viewer.AnnotationMode = AnnotationMode.Stamp;
        ///     
        ///    // To enable signature annotation mode
        ///    viewer.AnnotationMode = AnnotationMode.Signature;
        ///    
        ///    // To enable free text annotation mode
        ///    viewer.AnnotationMode = AnnotationMode.FreeText;
        ///    
        ///    // To enable sticky note annotation mode
        ///    viewer.AnnotationMode = AnnotationMode.StickyNote;
        ///    
        ///    // To enable ink annotation mode
        ///    viewer.AnnotationMode = AnnotationMode.Ink;
        ///     
        ///    // To enable ink erase annotation mode
        ///    viewer.AnnotationMode = AnnotationMode.InkEraser;
        ///   ]]></code>
        /// </example>
        public AnnotationMode AnnotationMode
        {
            get
            {
                return (AnnotationMode)GetValue(AnnotationModeProperty);
            }
            set
            {
                SetValue(AnnotationModeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that specifies the page layout mode.
        /// </summary>
        /// <value>It accepts <see cref="PageLayoutMode"/> values and the default value is <see cref="PageLayoutMode.Continuous"/>. </value>
        /// <example>  
        /// The below sample demonstrates how to set the <see cref="SfPdfViewer"/> PageLayoutMode as single page.
        /// 
        /// <code><![CDATA[
        /// 
        /// SfPdfViewer pdfViewer = new SfPdfViewer();
        /// pdfViewer.DocumentSource = "Input.pdf";
        /// pdfViewer.PageLayoutMode = PageLayoutMode.Single;
        /// this.Content = pdfViewer;
        /// ]]></code>
        /// </example>
        public PageLayoutMode PageLayoutMode
        {
            get
            {
                return (PageLayoutMode)GetValue(PageLayoutModeProperty);
            }
            set
            {
                SetValue(PageLayoutModeProperty, value);
            }
        }

        #endregion

        #region Read Only

        /// <summary>
        /// Gets the collection of annotations added in SfPdfViewer control. 
        /// </summary>
        /// <example>
        /// <para>The following example illustrates how to get the annotation details from the PDF Viewer.</para>
        /// <code><![CDATA[
        /// viewer.AnnotationAdded += PdfViewerControl_AnnotationAdded;
        /// 
        /// private void PdfViewerControl_AnnotationAdded(object sender, AnnotationEventArgs args)
        /// {
        ///     // Add your code here
        /// }
        /// ]]></code>
        /// </example>
        public ReadOnlyObservableCollection<Annotation> Annotations
        {
            get
            {
                // Creates the loader on first read so that annotations added before load share the
                // same collections.
                CheckAnnotationsLoaderReady();
                if (this.annotationsLoader != null)
                    return new ReadOnlyObservableCollection<Annotation>(this.annotationsLoader.Annotations);
                // A new wrapper is returned on each read; subscribers must use the underlying
                // loader's collection to keep receiving changes.
                return new ReadOnlyObservableCollection<Annotation>(new ObservableCollection<Annotation>());
            }
        }

        /// <summary>
        /// Gets the collection of form fields added in SfPdfViewer control. 
        /// </summary>
        public ReadOnlyObservableCollection<FormField> FormFields
        {
            get
            {
                CheckAnnotationsLoaderReady();
                if (this.annotationsLoader != null)
                    return new ReadOnlyObservableCollection<FormField>(this.annotationsLoader.FormFields);
                return new ReadOnlyObservableCollection<FormField>(new ObservableCollection<FormField>());
            }
        }

        /// <summary>
        /// Gets the document custom bookmarks present in the loaded PDF document.
        /// </summary>
        public ObservableCollection<Bookmark> CustomBookmarks
        {
            get
            {
                if (this.annotationsLoader != null)
                    return this.annotationsLoader.CustomBookmarks;
                return new ObservableCollection<Bookmark>();
            }
        }

        #endregion

        #region Two Way Property

        /// <summary>
        /// Gets or sets a value indicating whether the outline view of the PDF document is visible.
        /// </summary>
        ///  <value>It accepts <see cref="bool"/> values and the default value is <b>false</b>.</value>
        /// <example>
        ///   <para>The following example illustrates how to toggle Outline View visibility in <see cref="SfPdfViewer"/>.</para>
        /// <code><![CDATA[
        ///   SfNavigationDrawer drawer = new SfNavigationDrawer();
        ///   SfPdfViewer viewer = new SfPdfViewer();
        /// 
        ///   viewer.DocumentSource = "Document Source";
        ///   viewer.IsOutlineViewVisible = true; // Show the outline view 
        ///   Drawer.ContentView = viewer;
        ///   this.Content = drawer;
        /// ]]></code>
        /// </example>
        public bool IsOutlineViewVisible
        {
            get
            {
                return (bool)GetValue(IsOutlineViewVisibleProperty);
            }
            set
            {
                // Set before a document is loaded, the value is dropped and the outline view does
                // not open.
                if (m_isDocumentLoaded)
                {
                    SetValue(IsOutlineViewVisibleProperty, value);
                }
            }
        }

        #endregion Two Way Property

        #region ReadOnle Property

        /// <summary>
        /// Gets the total number of pages in a loaded document.
        /// </summary>
        /// <value>
        /// It returns the integer value that shows the total number of pages in a loaded document.
        /// </value>
        /// <example>
        ///   <para>The following example illustrates how to get the total number of pages in a PDF document using the PageCount property of PDF viewer.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.DocumentSource = "Document Source";
        ///   Console.WriteLine("Total number of pages: " + viewer.PageCount);
        ///   Console.WriteLine("Current page number: " + viewer.PageNumber);
        ///   pdfViewer.VerticalOptions = LayoutOptions.Fill;
        ///   pdfViewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = pdfViewer;
        ///   ]]></code>
        /// </example>
        public int PageCount
        {
            get
            {
                return (int)GetValue(PageCountProperty);
            }
            private set
            {
                SetValue(PageCountProperty, value);
            }
        }

        /// <summary>
        /// Gets the current page number of the logical page loaded in the viewport area.
        /// </summary>
        /// <value>The value indicates the displayed page number. The accepted values are starting from 1 and a maximum value of <see cref="PageCount"/>.</value>
        /// <example>
        ///   <para>The following example illustrates how to get the current page number using the PageNumber property of PDF viewer.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.DocumentSource = "Document Source";
        ///   Console.WriteLine("Current page number: " + viewer.PageNumber);
        ///   ]]></code>
        /// </example>
        public int PageNumber
        {
            get
            {
                return (int)GetValue(PageNumberProperty);
            }
            internal set
            {
                SetValue(PageNumberProperty, value);
            }
        }

        /// <summary>
        /// Gets the current zoom factor.
        /// </summary>
        /// <value>It accepts <see cref="double"/> values and the default value is 1.0 and range from 0.25 to 4.0. Values outside this range are clamped to this range.</value>
        /// <exception cref="ArgumentOutOfRangeException">Zoom factor range must be within 0.25 and 4. If value is less than 0.25, it will be automatically set to 0.25. Similarly, if value is greater then 4, it will be automatically set to 4.</exception>
        /// <example>
        ///   <para>The following example illustrates how to get the current zoom factor of the <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.DocumentSource = "Document Source";
        ///   viewer.ZoomFactor = 2.0; // Setting zoom factor 2
        ///   Console.WriteLine("Current zoom factor: " + viewer.ZoomFactor);
        ///
        ///   viewer.VerticalOptions = LayoutOptions.Fill;
        ///   viewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = viewer;
        ///   ]]></code>
        /// </example>
        public double ZoomFactor
        {
            get
            {
                return (double)GetValue(ZoomFactorProperty);
            }
            set
            {
                SetValue(ZoomFactorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum zoom percentage value.
        /// </summary>
        /// <value>It accepts the <see cref="double"/> values and bydefault range from 0.25 to 4.0.</value>
        /// <example>
        ///   <para>The following example illustrates how to specify the MinZoomFactor property in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.MinZoomFactor = 1.0;
        ///   viewer.DocumentSource = "Document Source";
        ///   this.Content = viewer;
        ///   ]]></code>
        /// </example>
        public double MinZoomFactor
        {
            get
            {
                return (double)GetValue(MinZoomFactorProperty);
            }
            set
            {
                SetValue(MinZoomFactorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the maximum zoom percentage value.
        /// </summary>
        /// <value>It accepts the <see cref="double"/> values and bydefault range from 0.25 to 4.0.</value>
        /// <example>
        ///   <para>The following example illustrates how to specify the MaxZoomFactor property in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.MaxZoomFactor = 1.0;
        ///   viewer.DocumentSource = "Document Source";
        ///   this.Content = viewer;
        ///   ]]></code>
        /// </example>
        public double MaxZoomFactor
        {
            get
            {
                return (double)GetValue(MaxZoomFactorProperty);
            }
            set
            {
                SetValue(MaxZoomFactorProperty, value);
            }
        }

        /// <summary>
        /// Gets a value that indicates the vertical scroll offset of the pdfviewer.
        /// </summary>
        /// <value>The value indicates the vertical scroll offset of the pdfviewer. It ranges from 0 to the maximum vertical scroll offset which corresponds to the last position of the pdfviewer content.</value>
        public double? VerticalOffset
        {
            get
            {
                return (double)GetValue(VerticalOffsetProperty);
            }
            private set
            {
                SetValue(VerticalOffsetProperty, value);
            }
        }
        
        /// <summary>
        /// Gets a value that indicates the horizontal scroll offset of the pdfviewer.
        /// </summary>
        /// <value>The value indicates the horizontal scroll offset of the pdfviewer. It ranges from 0 to the maximum horizontal scroll offset which corresponds to the last position of the pdfviewer content.</value>
        public double? HorizontalOffset
        {
            get
            {
                return (double)GetValue(HorizontalOffsetProperty);
            }
            private set
            {
                SetValue(HorizontalOffsetProperty, value);
            }
        }

        /// <summary>
        /// Gets the entire area of the pdfviewer within which it can be scrolled.
        /// </summary>
        public Rect ClientRectangle
        {
            get
            {
                if (this.ScrollView != null && this.ScrollView.ViewportHeight != 0)
                {
                    return new Rect(0, 0, this.ScrollView.ViewportWidth, this.ScrollView.ViewportHeight);
                }

                else if (this.ScrollView != null && this.ScrollView.ViewportHeight == 0)
                {
                    return new Rect(0, 0, this.ScrollView.ViewportWidth, this.ScrollView.Height);
                }

                return Rect.Zero;
            }
        }

        /// <summary>
        /// Gets the height of the extent of the pdfviewer.
        /// </summary>
        public double ExtentHeight
        {
            // Floored on read as well, so a bound value that skipped the setter still comes back
            // whole.
            get => Math.Floor((double)GetValue(ExtentHeightProperty));
            private set
            {
                SetValue(ExtentHeightProperty, value);
                OnPropertyChanged(nameof(ExtentHeight));
            }
        }

        /// <summary>
        /// Gets the width of the extent of the pdfviewer.
        /// </summary>
        public double ExtentWidth
        {
            get => Math.Floor((double)GetValue(ExtentWidthProperty));
            private set
            {
                SetValue(ExtentWidthProperty, value);
                OnPropertyChanged(nameof(ExtentWidth));
            }
        }

        #endregion

        #region Boolean Property

        /// <summary>
        /// Gets or sets a value indicating whether the page number view in the <see cref="SfPdfViewer"/> should be shown or not.
        /// </summary>
        /// <value>
        /// If <b>true</b>, the page number view will be visible in control; otherwise it will be hidden. The default value is <b>true</b>.
        /// </value>
        /// <example>
        ///   <para>The following example illustrates how to specify the DocumentSource property in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///
        ///   SfPdfViewer pdfViewer = new SfPdfViewer();
        ///   
        ///   pdfViewer.ShowScrollHead=true;
        ///    
        ///   pdfViewer.DocumentSource = "Assets/GettingStarted.pdf";
        ///   pdfViewer.VerticalOptions = LayoutOptions.Fill;
        ///   pdfViewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = pdfViewer;
        ///   ]]></code>
        /// </example>
        public bool ShowScrollHead
        {
            get
            {
                return (bool)GetValue(ShowScrollHeadProperty);
            }
            set
            {
                SetValue(ShowScrollHeadProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether internal navigation should be performed by clicking the anchor link or jump link in a PDF.
        /// </summary>
        /// <example>
        ///   <para>The following example illustrates how to specify document link navigation in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.DocumentSource = "Document Source";
        ///   viewer.VerticalOptions = LayoutOptions.Fill;
        ///   viewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = viewer;
        ///   
        ///   viewer.EnableDocumentLinkNavigation = true;
        ///   ]]></code>
        /// </example>
        public bool EnableDocumentLinkNavigation
        {
            get
            {
                return (bool)GetValue(EnableDocumentLinkNavigationProperty);
            }
            set
            {
                SetValue(EnableDocumentLinkNavigationProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the web browser dialog when clicking the hyperlink.
        /// </summary>
        /// <example>
        ///   <para>The following example illustrates how to specify hyperlink navigation in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.DocumentSource = "Document Source";
        ///   viewer.VerticalOptions = LayoutOptions.Fill;
        ///   viewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = viewer;
        ///   
        ///   viewer.EnableHyperlinkNavigation = true;
        ///   ]]></code>
        /// </example>
        public bool EnableHyperlinkNavigation
        {
            get
            {
                return (bool)GetValue(EnableHyperlinkNavigationProperty);
            }
            set
            {
                SetValue(EnableHyperlinkNavigationProperty, value);
            }
        }

        /// <summary>
        /// Gets settings for the text search. By default, settings are provided with&#160;
        /// </summary>
        /// <example>
        ///   <para>The following example illustrates how to specify the TextSearchSettings property in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        /// 
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.DocumentSource = "Document Source";
        ///   PdfViewerTextSearchSettings searchSettings = new PdfViewerTextSearchSettings();
        ///   searchSettings.HighlightBrush = myHighlightBrush;
        ///   searchSettings.HighlightOnScroll = true;
        ///   searchSettings.HighlightTextColor = myHighlightTextColor;
        ///   viewer.TextSearchSettings = searchSettings;
        /// 
        ///   viewer.VerticalOptions = LayoutOptions.Fill;
        ///   viewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = viewer;
        ///   ]]></code>
        /// </example>
        public TextSearchSettings TextSearchSettings
        {
            get
            {
                return (TextSearchSettings)GetValue(TextSearchSettingsProperty);
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether and how the text command is displayed in the SfPdfViewer control.
        /// </summary>
        /// <value>
        /// It accepts the <see cref="TextSelectionSettings"/> values. The default value is a new instance of the <see cref="TextSelectionSettings"/> class.
        /// </value>
        /// <example>
        ///   <para>The following example illustrates how to specify the TextSelectionSettings property in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.DocumentSource = "Document Source";
        ///   ]]></code>
        ///   <code><![CDATA[
        ///        pdfViewer.TextSelectionSettings = new TextSelectionSettings()
        ///        {
        ///             SelectionColor = Colors.Blue,
        ///             ContextMenu = new ViewerCustomContextMenu()
        ///        };
        ///        this.Content = pdfViewer;
        ///   ]]></code>
        /// </example>
        public TextSelectionSettings TextSelectionSettings
        {
            get
            {
                return (TextSelectionSettings)GetValue(TextSelectionSettingsProperty);
            }
            set
            {
                SetValue(TextSelectionSettingsProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether text selection is enabled in a PDF.
        /// </summary>
        /// <example>
        ///   <para>The following example illustrates how to specify the EnableTextSelection property in <see cref="SfPdfViewer"/>.</para>
        ///   <code><![CDATA[
        /// 
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.DocumentSource = "Document Source";
        ///   viewer.EnableTextSelection = true;
        /// 
        ///   viewer.VerticalOptions = LayoutOptions.Fill;
        ///   viewer.HorizontalOptions = LayoutOptions.Fill;
        ///   this.Content = viewer;
        ///   ]]></code>
        /// </example>
        public bool EnableTextSelection
        {
            get
            {
                return (bool)GetValue(EnableTextSelectionProperty);
            }
            set
            {
                SetValue(EnableTextSelectionProperty, value);
            }
        }

        #endregion Boolean Property

        #region IReadOnlyList
        /// <summary>
        /// Gets the outline elements present in the loaded PDF document.
        /// </summary>
        public IReadOnlyList<OutlineElement> DocumentOutline
        {
            get
            {
                // Built lazily on first read and rebuilt after UnloadOutlineView clears it. With
                // no document loaded the result may be null even though the type says otherwise.
                if (m_documentManager != null && m_documentManager.LoadedDocument != null && (documentOutline == null || documentOutline.Count == 0))
                {
                    PopulateDocumentOutline(m_documentManager.LoadedDocument.Bookmarks);
                }
                return documentOutline!;
            }
        }

        #endregion

        #region ICommands
        /// <summary>
        /// Gets the event that occurs when the go to page command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand GoToPageCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the go to previous page command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand GoToPreviousPageCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the go to next page command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand GoToNextPageCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the go to first page command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand GoToFirstPageCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the go to last page command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand GoToLastPageCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the print document command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand PrintDocumentCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the scroll to offset command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand ScrollToOffsetCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the load document command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand LoadDocumentCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the save document command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand SaveDocumentCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the undo command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand UndoCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the redo command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand RedoCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the remove all annotations command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand RemoveAllAnnotationsCommand { get; private set; }

        /// <summary>
        /// Gets the event that occurs when the search text command is invoked.
        /// </summary>
        public System.Windows.Input.ICommand SearchTextCommand { get; private set; }
        #endregion

        #region Double

        #endregion Double
        private Point LastTouchPoint { get; set; }
        #endregion

        #region Public Events

        #region Core Events

        /// <summary>
        /// Event Raised when the current document has been unloaded.
        /// </summary>
        /// <example>
        ///   <para>The following example describes how to handle the DocumentUnloaded event.</para>
        ///   <code><![CDATA[
        ///   
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   this.Content = viewer;
        /// 
        ///   viewer.DocumentUnloaded += Viewer_DocumentUnloaded;
        /// 
        ///   private void Viewer_DocumentUnloaded(object sender, EventArgs e)
        ///   {
        ///       // Add your code here
        ///   }
        ///   ]]></code>
        /// </example>
        public event EventHandler<EventArgs> DocumentUnloaded;

        /// <summary>
        /// Occurs when an annotation in <see cref="SfPdfViewer"/> gets selected. 
        /// </summary>
        /// <example>
        /// <code><![CDATA[
        ///
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// this.Content = viewer;
        /// viewer.AnnotationSelected += Viewer_AnnotationSelected;
        /// private void Viewer_AnnotationSelected(object sender, AnnotationEventArgs  e)
        /// {
        ///    // Add your code here
        /// }
        /// ]]></code>
        /// </example>
        public event EventHandler<AnnotationEventArgs> AnnotationSelected;

        /// <summary>
        /// Occurs when an annotation in <see cref="SfPdfViewer"/> gets deselected. 
        /// </summary>
        /// <example>
        /// <code><![CDATA[
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// viewer.AnnotationDeselected += Viewer_AnnotationDeselected;
        /// private void Viewer_AnnotationDeselected(object sender, AnnotationEventArgs e)
        /// {
        ///    // Add your code here
        /// }
        /// ]]></code>
        /// </example>
        public event EventHandler<AnnotationEventArgs> AnnotationDeselected;

        /// <summary>
        /// Occurs when an annotation in <see cref="SfPdfViewer"/> is edited. 
        /// </summary>
        /// <example>
        /// <code><![CDATA[
        ///
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// viewer.AnnotationEdited += Viewer_AnnotationEdited;
        /// private void Viewer_AnnotationEdited(object sender, AnnotationEventArgs e)
        /// {
        ///    // Add your code here
        /// }
        /// ]]></code>
        /// </example>
        public event EventHandler<AnnotationEventArgs> AnnotationEdited;

        /// <summary>
        /// Occurs when an annotation in <see cref="SfPdfViewer"/> is added. 
        /// </summary>
        /// <example>
        /// <code><![CDATA[
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// viewer.AnnotationAdded += Viewer_AnnotationAdded;
        /// private void Viewer_AnnotationAdded(object sender, AnnotationEventArgs e)
        /// {
        ///    // Add your code here
        /// }
        /// ]]></code>
        /// </example>
        public event EventHandler<AnnotationEventArgs> AnnotationAdded;

        /// <summary>
        /// Occurs when an annotation in <see cref="SfPdfViewer"/> is removed.
        /// </summary>
        /// <example>
        /// <code><![CDATA[
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// viewer.AnnotationRemoved += Viewer_AnnotationRemoved;
        /// private void Viewer_AnnotationRemoved(object sender, AnnotationEventArgs e)
        /// {
        ///    // Add your code here
        /// }
        /// ]]></code>
        /// </example>
        public event EventHandler<AnnotationEventArgs> AnnotationRemoved;

        /// <summary>
        /// Occurs when a PDF document has been loaded successfully.
        /// </summary>
        /// <example>
        ///   <para>The following example describes how to handle the DocumentLoaded event.</para>
        ///   <code><![CDATA[
        ///   
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   this.Content = viewer;
        ///
        ///   // Attach the DocumentLoaded event
        ///   viewer.DocumentLoaded += Viewer_DocumentLoaded;
        ///
        ///   private void Viewer_DocumentLoaded(object sender, EventArgs e)
        ///   {
        ///       // Add your code here
        ///   }
        ///   ]]></code>
        /// </example>
        public event EventHandler<EventArgs> DocumentLoaded;

        /// <summary>
        /// Occurs when the PDF document loading has failed in <see cref="SfPdfViewer"/> due to invalid document stream or other reasons.
        /// </summary>
        /// <example>
        ///<para>The following example describes how to handle the DocumentLoadFailed event.</para>
        ///<code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   // Attach the DocumentLoadFailed event
        ///   viewer.DocumentLoadFailed += Viewer_DocumentLoadFailed;
        ///   private void Viewer_DocumentLoadFailed(object sender,DocumentLoadFailedEventArgs e)
        ///   {
        ///       // Add your code here
        ///   }
        ///   ]]></code>
        /// </example>
        public event EventHandler<DocumentLoadFailedEventArgs> DocumentLoadFailed;

        /// <summary>
        /// Occurs when a PDF document which is encrypted with a password is loaded. 
        /// </summary>
        /// <example>
        /// 
        /// <para>The following example describes how to handle the PasswordRequested event.</para>
        /// <code><![CDATA[
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// viewer.PasswordRequested += Viewer_PasswordEventHandler;
        /// private void Viewer_PasswordEventHandler(object sender, PasswordRequestedEventArgs e)
        /// {
        ///    // Add your code here
        /// }
        /// ]]></code>
        /// </example>
        public event EventHandler<PasswordRequestedEventArgs> PasswordRequested;

        /// <summary>
        /// Occurs when a hyperlink is clicked in <see cref="SfPdfViewer"/>.
        /// </summary>
        /// <example>
        /// <para>The following example describes how to handle the hyperlink clicked event.</para>
        /// <code><![CDATA[
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// viewer.HyperlinkClicked += Viewer_HyperlinkClicked;
        ///
        /// private void Viewer_HyperlinkClicked(object sender, HyperlinkClickedEventArgs hyperlinkClickedEventArgs)
        /// {
        ///    // Add your code here
        /// }
        /// ]]></code>
        /// </example>
        public event EventHandler<HyperlinkClickedEventArgs> HyperlinkClicked;

        /// <summary>
        /// Occurs when text has been found in the searched PDF document. 
        /// </summary>
        /// <example>
        ///   <para>The following example describes how to handle the TextSearchProgress event.</para>
        ///   <code><![CDATA[
        ///   
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   this.Content = viewer;
        /// 
        ///   // Attach the TextSearchProgress event for the document
        ///   viewer.TextSearchProgress += Viewer_TextSearchProgress;
        /// 
        ///   private void Viewer_TextSearchProgress(object sender, TextSearchProgressEventArgs e)
        ///   {
        ///       // Add your code here
        ///   }
        /// 
        ///   ]]></code>
        /// </example>
        public event EventHandler<TextSearchProgressEventArgs> TextSearchProgress;

        /// <summary>
        /// Occurs when a text is selected in a PDF document.
        /// </summary>
        /// <example>
        ///   <para>The following example describes how to handle the TextSelectionChanged event.</para>
        ///   <code><![CDATA[
        ///   
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   this.Content = viewer;
        /// 
        ///   // Attach the TextSelectionChanged event for the document
        ///   viewer.TextSelectionChanged += PdfViewerControl_TextSelectionChanged;
        /// 
        ///   private void PdfViewerControl_TextSelectionChanged(object sender, PdfTextSelectionChangedEventArgs e)
        ///   {
        ///       // Add your code here
        ///   }
        ///   ]]></code>
        /// </example>
        public event EventHandler<TextSelectionChangedEventArgs> TextSelectionChanged;

        /// <summary>
        /// Occurs when a tap event occurs on the SfPdfViewer.
        /// </summary>
        /// <example>
        ///   <para>The following example describes how to handle the Tapped event.</para>
        ///   <code><![CDATA[
        ///   
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   this.Content = viewer;
        /// 
        ///   // Attach the Tapped event for the document
        ///   viewer.Tapped += Viewer_Tapped;
        /// 
        ///   private void Viewer_Tapped(object sender, GestureEventArgs e)
        ///   {
        ///       // Add your code here
        ///   }
        ///   ]]></code>
        /// </example>
        public event EventHandler<GestureEventArgs>? Tapped;

        /// <summary>
        /// Occurs when a value in a form field has been changed.
        /// </summary>
        /// <example>
        ///   <para>The following example describes how to handle the FormFieldValueChanged event.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.FormFieldValueChanged += Application_FormFieldValueChanged;
        ///    ]]></code>
        /// </example>
        public event EventHandler<FormFieldValueChangedEventArgs>? FormFieldValueChanged;

        /// <summary>
        ///  Occurs when the focus in a form field has been changed.
        /// </summary>
        /// <example>
        ///   <para>The following example describes how to handle the FormFieldFocusChanged event.</para>
        ///   <code><![CDATA[
        ///   SfPdfViewer viewer = new SfPdfViewer();
        ///   viewer.FormFieldFocusChanged += Viewer_PdfViewerFormFieldFocusChanged;
        ///   ]]></code>
        /// </example>
        public event EventHandler<FormFieldFocusChangedEvenArgs>? FormFieldFocusChanged;

        /// <summary>
        /// Event raised when a signature has been successfully created.
        /// </summary>
        public event EventHandler<SignatureCreatedEventArgs> SignatureCreated;

        #endregion
        #endregion Public Events

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SfPdfViewer"/> class.
        /// </summary>
        public SfPdfViewer()
        {
            InitializeComponent();
            this.previousDeviceOrientation = DeviceDisplay.MainDisplayInfo.Orientation;
            LicenseHelper.ValidateLicense(this, false);

            Core.Localization.LocalizationResourceAccessor.InitializeDefaultResource("Syncfusion.Maui.PdfViewer.Resources.SfPdfViewer");
        }
        #endregion

        #region Private Methods

        #region Common Method

        private void InitializeComponent()
        {
            ApplyDynamicStyles();

            BackgroundColor = ControlBackgroundColor;
            AddScrollView();
            PropertyChanged += OnPdfViewerPropertyChanged;
            m_keyboardGestureManager = new KeyboardGestureManager(this);
            ScrollHeadView = CreateScrollHeadView();
            Children.Add(ScrollHeadView); // ScrollView always added as the first child
            MinZoomFactor = 1;
            AddLoadingIndicator();
            InitializeCommands();
            AnnotationSettings.Ink.PropertyChanged += InkSettings_PropertyChanged;
            AnnotationSettings.InkEraser.PropertyChanged += InkEraserSettings_PropertyChanged;
            CreateToast();
        }

        private void ApplyDynamicStyles()
        {
            ThemeElement.InitializeThemeResources(this, "SfPdfViewerTheme");
        }

        private void InkEraserSettings_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if(this.PageLayoutMode == PageLayoutMode.Continuous)
                DocumentView?.InkEraserThicknessChanged(PageNumber);
            else
                SinglePageViewContainer?.InkEraserThicknessChanged(PageNumber);
            if (this.eraserPointer != null)
            {
                var x = (float)this.eraserPointer.Bounds.X;
                var y = (float)this.eraserPointer.Bounds.Y;
                var width = this.AnnotationSettings.InkEraser.Thickness;
                var height = this.AnnotationSettings.InkEraser.Thickness;

                AbsoluteLayout.SetLayoutBounds(this.eraserPointer, new RectangleF(x, y, width, height));
                this.eraserPointer.Thickness = this.AnnotationSettings.InkEraser.Thickness;
                this.eraserPointer.InvalidateDrawable();
            }
        }

        private void InkSettings_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (this.AnnotationMode == AnnotationMode.Ink)
            {
                if (e.PropertyName == "IsStylusModeWithStylusTouch" || e.PropertyName == "TouchScreenInputMode")
                {
                    // While stylus-only or finger-and-stylus ink input is on, pinch zoom is turned
                    // off so that touches draw ink.
                    if (this.AnnotationSettings.Ink.IsStylusModeWithStylusTouch || this.AnnotationSettings.Ink.TouchScreenInputMode == TouchScreenInputMode.FingerAndStylus)
                    {
                        if (this.ScrollView != null)
                            this.ScrollView.AllowZoom = false;
                    }
                    else
                    {
                        if (this.ScrollView != null)
                            this.ScrollView.AllowZoom = true;
                    }
                }
                else
                {
                    // Other ink setting changes are also applied to strokes not yet confirmed, so
                    // the current session follows the new values.
                    if (annotationsLoader != null && annotationsLoader.UnconfirmedInks != null)
                    {
                        foreach (InkAnnotation inkAnnotation in annotationsLoader.UnconfirmedInks)
                        {
                            switch (e.PropertyName)
                            {
                                case "Color":
                                    inkAnnotation.Color = this.AnnotationSettings.Ink.Color;
                                    break;
                                case "BorderWidth":
                                    inkAnnotation.BorderWidth = this.AnnotationSettings.Ink.BorderWidth;
                                    break;
                                case "Opacity":
                                    inkAnnotation.Opacity = this.AnnotationSettings.Ink.Opacity;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #region Public Events
        #region Coercion

        /// <summary>
        /// Coerce the min zoom value.
        /// </summary>
        /// <param name="bindable">SfPdfViewer instance</param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static object CoerceMinZoom(BindableObject bindable, object value)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
               // When ScrollView is null the coerced value becomes null. This only happens for
               // sets made before AddScrollView runs.
               value = viewer.ScrollView?.GetCoercedMinZoom(value);
            }
            return value;
        }

        /// <summary>
        /// Coerce the zoom.
        /// </summary>
        /// <param name="bindable">SfPdfViewer instance</param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static object CoerceZoom(BindableObject bindable, object value)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                value = viewer.ScrollView?.GetCoercedZoom(value);
            }
            return value;
        }

        /// <summary>
        /// Coerce the max zoom.
        /// </summary>
        /// <param name="bindable">SfPdfViewer instance.</param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static object CoerceMaxZoom(BindableObject bindable, object value)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                value = viewer.ScrollView?.GetCoercedMaxZoom(value);
            }
            return value;
        }
        #endregion

        #region Zoom
        /// <summary>
        /// Performs the action when the minimum zoom changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnMinZoomChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                if(viewer.ScrollView != null)
                    viewer.ScrollView.MinZoomFactor = (double)newValue;
                else if (viewer.SinglePageViewContainer != null)
                {
                    for (int i = 0; i < viewer.SinglePageViewContainer.Pages.Length; i++)
                    {
                        var v = viewer.SinglePageViewContainer.Pages[i];
                        if (v != null)
                            v.MinZoomFactor = (double)newValue;
                    }
                }
            }
        }

        private static void OnIsOutlineViewVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                if (newValue is bool isVisible)
                {
                    if (isVisible)
                    {
                        viewer.ShowOutlineView();
                    }
                    else
                    {
                        viewer.OutlineView?.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Performs the action when the maximum zoom changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnMaxZoomChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                if(viewer.ScrollView != null)
                    viewer.ScrollView.MaxZoomFactor = (double)newValue;
                else if (viewer.SinglePageViewContainer != null)
                {
                    for (int i = 0; i < viewer.SinglePageViewContainer.Pages.Length; i++)
                    {
                        var v = viewer.SinglePageViewContainer.Pages[i];
                        if (v != null)
                            v.MaxZoomFactor = (double)newValue;
                    }
                }
            }
        }

        #endregion Zoom

        /// <summary>
        /// Performs the action when the annotation mode changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnAnnotationModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                viewer.OnAnnotationModeChanged((AnnotationMode)newValue);
                viewer.CloseDialog(viewer.stickyNoteDialog);
            }
        }

        /// <summary>
        /// Performs the action when the document source changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnDocumentSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                // A source set before the control is loaded is only stored; it is loaded later
                // from the first ViewportWidth change. A null source unloads the current document.
                if (newValue != null)
                {
                    if (viewer.m_isControlLoaded)
                    {
                        // Sources set through the property always take the asynchronous load path.
                        viewer.m_isAsynchronousLoadRequest = true;
                        viewer.LoadDocument(newValue, viewer.m_password, viewer.flattenOptions);
                    }
                }
                else
                {
                    viewer.Unload();
                }
            }
        }

        /// <summary>
        /// Performs the action when the show scroll head value changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnShowScrollHeadPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                viewer.ScrollHeadView?.CanShow((bool)newValue);
            }
        }

        /// <summary>
        /// Performs the action when the enable document link annotation property changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnEnableDocumentLinkAnnotationPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                if (viewer.annotationsLoader != null)
                {
                    viewer.annotationsLoader.EnableDocumentLinkNavigation = (bool)newValue;
                }
            }
        }

        /// <summary>
        /// Performs the action when the enable hyperlink navigation property changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnEnableHyperlinkNavigationPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                if (viewer.annotationsLoader != null)
                {
                    viewer.annotationsLoader.EnableHyperlinkNavigation = (bool)newValue;
                }
            }
        }

        /// <summary>
        /// Performs the action when the enable text selection property changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnEnableTextSelectionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                if (viewer.m_textInfoManager != null)
                {
                    viewer.m_textInfoManager.EnableTextSelection = (bool)newValue;
                    viewer.SetTextInfoManager();
                }
            }
        }

        /// <summary>
        /// Performs the action when the page number property changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnPageNumberChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (oldValue != newValue)
            {
                var viewer = bindable as SfPdfViewer;

                if (viewer != null)
                {
                    /* Need to update scrollhead X position, only if the pagenumber shows
                     * from ScrollTo property and does not updated from ScrollHead View's movement */
                    if (viewer.SinglePageViewContainer != null && viewer.SinglePageScrollHeadView != null && !viewer.SinglePageViewContainer.IsMovedByScrollHead)
                    {
                        viewer.SinglePageScrollHeadView.ChangeScrollHeadX();
                        viewer.SinglePageViewContainer.IsMovedByScrollHead = false;
                    }
                }
            }
        }

        /// <summary>
        /// Performs the action when the zoom factor property changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnZoomChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                var zoomFactor = (double)newValue;
                // The guards avoid a loop, because ScrollView's own ZoomFactor change sets this
                // property back.
                if (viewer.PageLayoutMode == PageLayoutMode.Continuous)
                {
                    if (viewer.ScrollView != null)
                    {
                        if (viewer.ScrollView.ZoomFactor != zoomFactor)
                            viewer.ZoomTo(zoomFactor);
                    }
                    else
                    {
                        viewer.ZoomTo(zoomFactor);
                    }
                }
                else
                {
                    if (viewer.SinglePageViewContainer != null)
                    {
                        var page = viewer.GetCurrentSinglePageView(viewer.PageNumber);
                        if (page != null && page.ZoomFactor != zoomFactor)
                            viewer.ZoomTo(zoomFactor);
                    }
                    else
                    {
                        viewer.ZoomTo(zoomFactor);
                    }
                }

                // A static value, so it is shared by every viewer instance in the process.
                AnnotationConstants.ZoomFactor = zoomFactor;

                viewer?.annotationsLoader?.RefreshAnnotations();
            }
        }

        private void OnScrollViewPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ViewportHeight")
            {
                if (!m_isDocumentLoaded)
                {
                    return;
                }

                // Viewport size changes before the document finishes loading are ignored, because
                // the viewport manager has no page data yet.
                m_viewportManager?.UpdateScrollData(ScrollView!.ScrollX, ScrollView.ScrollY, ScrollView.ViewportWidth, ScrollView.ViewportHeight);

                // Need to update scrollhead y position here, since before finishing document loading it executes once
                ScrollHeadView?.TranslateYTo(ScrollView!.ScrollYProportion);
            }
            else if (e.PropertyName == "ScrollYProportion")
            {
                ScrollHeadView?.TranslateYTo(ScrollView!.ScrollYProportion);
            }
            else if (e.PropertyName == "ViewportWidth")
            {
                // The control counts as loaded only on the first ViewportWidth change; a
                // DocumentSource set earlier is loaded here with the backed-up password and
                // flatten options.
                if (!m_isControlLoaded)
                {
                    m_isControlLoaded = true;
                    if (DocumentSource != null)
                        LoadDocument(DocumentSource, m_password, flattenOptions);
                }
                return;
            }
            else if (e.PropertyName == "ZoomFactor")
            {
                ZoomFactor = ScrollView!.ZoomFactor;
            }
        }

        private void OnViewportPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentPageNumber")
            {
                // Update public page number property
                PageNumber = m_viewportManager!.CurrentPageNumber;
                this.OutlineView?.UpdateOutlineViewPageNumber(PageNumber);
                // Update go to page command's CanExecuteChanged
                RefreshPageCommandCanExecutes();
            }
        }

        private void OnDocumentPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PageCount")
            {
                PageCount = m_documentManager!.PageCount;
            }
        }
        /// <summary>
        /// Performs the action when the page view mode changed.
        /// </summary>
        /// <param name="bindable"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private static void OnPageLayoutModeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewer = bindable as SfPdfViewer;
            if (viewer is SfPdfViewer)
            {
                viewer.OnPageLayoutModeChanged((PageLayoutMode)newValue);
            }
        }

        #region Event Handler
        void AnnotationsLoader_FormFieldTapped(object? sender, FormFieldEventArgs e)
        {
            if (e.FormField is ListBoxFormField listBoxField)
            {
                ShowListBoxDialog(listBoxField);
            }
            else if (e.FormField is ComboBoxFormField comboBoxField)
            {
                ShowComboBoxlistDialog(comboBoxField);
            }
            if (e.FormField is ButtonFormField buttonField)
            {
                if (buttonField.Destination != null)
                {
                    var pageIndex = buttonField.Destination.PageIndex;
                    var point = new PointF(buttonField.Destination.Location.X, buttonField.Destination.Location.Y);
                    ScrollToLocation(pageIndex, point);
                }
            }
            if (e.FormField is SignatureFormField signatureField && signatureField.Signature == null)
            {
                ShowSignatureDialog(signatureField);
            }
        }

        async void AnnotationsLoader_LinkTapped(object? sender, LinkTappedEventArgs e)
        {
            bool isStickyNoteDialogVisible = this.stickyNoteDialog != null && this.stickyNoteDialog.Parent != null;
            if (e.LinkView != null && !isStickyNoteDialogVisible)
            {
                var linkView = e.LinkView;
                if (string.IsNullOrEmpty(linkView.Uri) && this.EnableDocumentLinkNavigation)
                {
                    if (linkView.Destination != null && m_documentManager != null && m_documentManager.PagesBoundsInfo != null)
                    {
                        linkView.BackgroundColor = Color.FromArgb("#D0BCFF");
                        // The brief highlight needs the delay so the tap colour is drawn before
                        // navigation starts.
                        await Task.Delay(50);
                        // Destination coordinates are in PDF units, so they are scaled by the page
                        // size multiplier as well as zoom; page bounds are already in pixels and
                        // scale by zoom only.
                        var zoomFactor = ZoomFactor * m_documentManager.PageSizeMultiplier;
                        var bounds = RectangleF.Zero;
                        // An unknown destination page leaves the bounds at zero, so the offset is
                        // taken from the document's origin.
                        if (m_documentManager.PagesBoundsInfo.ContainsKey(linkView.DestinationPageNumber - 1))
                        {
                            bounds = m_documentManager.PagesBoundsInfo[linkView.DestinationPageNumber - 1];
                        }
                        double top = bounds.Top * ZoomFactor;
                        double left = bounds.Left * ZoomFactor;

                        var x = linkView.Destination.Value.X * zoomFactor;
                        var y = linkView.Destination.Value.Y * zoomFactor;
                        // Negative destination coordinates are clamped to the page's top-left.
                        x = x < 0 ? 0 : x;
                        y = y < 0 ? 0 : y;
                        if (this.PageLayoutMode == PageLayoutMode.Continuous)
                            ScrollToOffset(x + left, y + top);
                        else
                        {
                            if (SinglePageViewContainer != null)
                                GoToPage(linkView.DestinationPageNumber);
                        }
                        linkView.BackgroundColor = Colors.Transparent;
                    }
                }
                else
                {
                    if (this.EnableHyperlinkNavigation && !string.IsNullOrEmpty(linkView.Uri))
                    {
                        var eventArgs = new HyperlinkClickedEventArgs(linkView.Uri);
                        HyperlinkClicked?.Invoke(this, eventArgs);
                        if (!eventArgs.Handled)
                        {
                            ShowHyperlinkDialog(SfPdfViewerResources.GetLocalizedString("OpenWebPage"), eventArgs.Uri);
                        }
                    }
                }
            }
        }

        void OnScrollViewLoaded(object? sender, EventArgs e)
        {
            DispatcherUtils.Dispatch(this, () => m_density = DeviceDisplay.MainDisplayInfo.Density);

            ScrollView!.Loaded -= OnScrollViewLoaded;
        }

        void OnZoomChangingCompleted(object? sender, EventArgs e)
        {
            DocumentView?.RefreshPages();
        }

        void OnDocumentLoadingFailed(object? sender, DocumentLoadFailedEventArgs e)
        {
            Unload();
            LoadingIndicator?.CanShowBusy(false);
            // To restore the password dialog with the invalid password highlight
            if (e != null && e.Message == "Can't open an encrypted document. The password is invalid." && passwordDialog != null && passwordDialog.IsOpen)
            {
                passwordDialog.NotifyInvalidPassword();
            }
            else
            {
                UnloadPasswordEventArgs();
                ClearBackupLoadInputs();

                // A cancelled load raises DocumentLoadFailed directly, skipping the error dialog
                // that InvokeDocumentLoadFailed would show.
                if (e != null && e.Message == "Document loading has been cancelled")
                    NotifyDocumentLoadingFailed(null, e.Message);
                else
                    InvokeDocumentLoadFailed(e!);
            }
        }

        void OnPasswordVerified(object? sender, EventArgs e)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                passwordDialog?.Reset();
                ClosePasswordDialog();
            });
        }

        private void PasswordDialog_CloseRequested(object? sender, EventArgs e)
        {
            ClosePasswordDialog();
            NotifyDocumentLoadingFailed(null, "Document loading has been cancelled");
        }

        private void PasswordDialog_OnSubmitted(object? sender, EventArgs e)
        {
            if (m_passwordRequestedEventArgs != null && passwordDialog != null)
                LoadDocument(m_passwordRequestedEventArgs.DocumentSource, passwordDialog.Password, flattenOptions);
        }

        internal void OnDocumentLoaded(DocumentLoadedEventArgs e)
        {
            UnloadPasswordEventArgs();

            if (m_viewportManager != null && ScrollView != null)
            {
                if (this.PageLayoutMode == PageLayoutMode.Single)
                {
                    // A Single layout requested before the control was loaded is applied now and
                    // the request is reset to Continuous.
                    if (m_pageLayoutModeRequest == PageLayoutMode.Single)
                    {
                        SwitchToSinglePageViewMode();
                        m_pageLayoutModeRequest = PageLayoutMode.Continuous;
                    }
                    else
                        SinglePageViewContainer?.Intialize(m_viewportManager.CurrentPageNumber);

                    if (SinglePageScrollHeadView != null)
                    {
                        SinglePageScrollHeadView?.ChangeScrollHeadX();
                        SinglePageScrollHeadView?.CanShow(true);
                    }
                }

                // With no pending navigation the viewport starts at the top-left; otherwise the
                // requests already ran in ExecutePreloadRequests and are only cleared here.
                if (!m_goToPageRequest.HasValue && !m_scrollToRequest.HasValue)
                {
                    m_viewportManager.UpdateScrollData(0, 0, ScrollView.ViewportWidth, ScrollView.ViewportHeight);
                }
                else
                {
                    m_goToPageRequest = null;
                    m_scrollToRequest = null;
                }
            }

            ScrollHeadView?.CanShow(ShowScrollHead);

            LoadingIndicator?.CanShowBusy(false);

            // If Document loading is cancelled, Document loaded will not be triggered
            if (m_cancellationTokenSource == null || !m_cancellationTokenSource.IsCancellationRequested)
            {
                DocumentLoaded?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Unload();
                NotifyDocumentLoadingFailed(null, "Document loading has been cancelled");
            }

            // Handlers are attached on every load, and the widgets are new objects each time.
            foreach (var item in this.FormFields)
            {
                if (item is TextFormField textFormField)
                {
                    foreach (var widget in textFormField.FormWidgets)
                    {
                        widget.AndroidKeyboardAppeared += TextFormItem_AndroidKeyboardAppeared;
                    }
                }
            }
        }

        void OnPasswordRequested(object? sender, PasswordRequestedEventArgs e)
        {
            // The partly opened document is unloaded before handlers run. If a handler sets
            // Handled with an empty password, neither a dialog nor a retry follows.
            Unload();
            LoadingIndicator?.CanShowBusy(false);
            PasswordRequested?.Invoke(this, e);
            // Stored so that a submit from the dialog can reload the same source.
            this.m_passwordRequestedEventArgs = e;

            if (e != null)
            {
                if (!e.Handled)
                {
                    DispatcherUtils.Dispatch(this, ShowPasswordDialog);
                }
                else if (!string.IsNullOrEmpty(e.Password))
                {
                    LoadDocument(e.DocumentSource, e.Password, flattenOptions);
                }
            }
        }

        void OnDocumentLoadingCompleted(object? sender, DocumentLoadedEventArgs e)
        {
            if (e == null) return;
            if (m_viewportManager != null && m_documentManager != null)
            {
                // Runs off the UI thread; the view sizing below is dispatched to it.
                m_viewportManager.PageCount = e.TotalPagesParsed;

                if (m_viewportManager.PagesBoundsInfo == null)
                    m_viewportManager.PagesBoundsInfo = m_documentManager.PagesBoundsInfo;

                DispatcherUtils.Dispatch(this, () =>
                {
                    DocumentView?.SizeTo(e.DocumentWidth, e.DocumentHeight);
                    ScrollView?.UpdateContentSize(e.DocumentWidth, e.DocumentHeight);
                    UpdateExtentDimensions();
                    // Must be set before ExecutePreloadRequests, since ZoomTo, GoToPage and
                    // ScrollToOffset queue the request again while this flag is false.
                    m_isDocumentLoaded = true;
                    ExecutePreloadRequests();
                    annotationsLoader?.GetLoadedCustomBookmarks();
                    OnDocumentLoaded(e);
                    if(m_documentManager.LoadedDocument != null)
                    {
                        OutlineView?.PopulateInitialBookmarks(m_documentManager.LoadedDocument.Bookmarks);
                        OutlineView?.PopulateCustomBookmarks();
                    }
                    this.ClearBackupLoadInputs();

                });
            }
        }

        void IThemeElement.OnControlThemeChanged(string oldTheme, string newTheme)
        {
            this.SetDynamicResource(ControlBackgroundColorProperty, "SfPdfviewerControlBackgroundColor");
        }

        void IThemeElement.OnCommonThemeChanged(string oldTheme, string newTheme)
        {
        }

        #endregion Event Handler

        #region Display

        private void UpdateExtentDimensions()
        {
            if (this.ScrollView != null && this.ScrollView.ExtentSize != null)
            {
                this.ExtentWidth = Math.Floor(this.ScrollView.ExtentSize.Value.Width);
                this.ExtentHeight = Math.Floor(this.ScrollView.ExtentSize.Value.Height);
            }
        }

        private void InvokeDocumentLoadFailed(DocumentLoadFailedEventArgs e)
        {
            DocumentLoadFailed?.Invoke(this, e);

            if (e != null && !e.Handled)
            {
                DispatcherUtils.Dispatch(this, () =>
                {
                    // This message is replaced by a localized generic text; every other message is
                    // shown to the user as it stands.
                    if (e.Message == "Invalid cross reference table.")
                        ShowMessageDialog(SfPdfViewerResources.GetLocalizedString("Error"), SfPdfViewerResources.GetLocalizedString("DocumentLoadFailed"));
                    else
                        ShowMessageDialog(SfPdfViewerResources.GetLocalizedString("Error"), e.Message);
                });
            }
        }

        internal void PopulateDocumentOutline(PdfBookmarkBase bookmarkBase)
        {
            documentOutline = new ObservableCollection<OutlineElement>();

            for (int i = 0; i < bookmarkBase.Count; i++)
            {
                var bookmark = bookmarkBase[i];
                OutlineElement element = new OutlineElement(bookmark);
                documentOutline?.Add(element);
            }
        }

        #region Common Dialog Method

        private void OnDialogVisibilityChange(bool isOpening)
        {
            // A single shared flag; closing any one dialog clears it even if another is still
            // open.
            DialogBase.IsAnyDialogOpen = isOpening;

            if (DocumentView != null)
                AutomationProperties.SetIsInAccessibleTree(DocumentView, !isOpening);

            UnfocusFormFields();
        }

        private void ShowDialog(DialogBase? dialog)
        {
            if (dialog != null && !dialog.IsOpen)
            {
                OnDialogVisibilityChange(true);
                Children.Add(dialog);
            }
        }

        private void ShowDialog(ComboBoxFormFieldListDialog? dialog)
        {
            if (dialog != null)
            {
                OnDialogVisibilityChange(true);
                Children.Add(dialog);
            }
        }

        private void ShowDialog(ListBoxFormFieldListDialog? dialog)
        {
            if (dialog != null)
            {
                OnDialogVisibilityChange(true);
                Children.Add(dialog);
            }
        }

        private void ShowDialog(SignaturePadDialog? dialog)
        {
            if (dialog != null)
            {
                OnDialogVisibilityChange(true);
                Children.Add(dialog);
            }
        }

        private void ShowDialog(StickyNoteDialog? dialog)
        {
            if (dialog != null && !dialog.IsOpen)
            {
                OnDialogVisibilityChange(true);
                Children.Add(dialog);
            }
        }

        private void CloseDialog(DialogBase? dialog)
        {
            // Closing is dispatched, so the dialog can still be in the tree right after this call
            // returns.
            DispatcherUtils.Dispatch(this, () =>
            {
                if (dialog != null && dialog.IsOpen)
                {
                    Children.Remove(dialog);
                    OnDialogVisibilityChange(false);
                }
            });
        }

        private void CloseDialog(ComboBoxFormFieldListDialog? dialog)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                if (dialog != null)
                {
                    Children.Remove(dialog);
                    OnDialogVisibilityChange(false);
                }
            });
        }

        private void CloseDialog(ListBoxFormFieldListDialog? dialog)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                if (dialog != null)
                {
                    Children.Remove(dialog);
                    OnDialogVisibilityChange(false);
                }
            });
        }

        private void CloseDialog(SignaturePadDialog? dialog)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                if (dialog != null)
                {
                    Children.Remove(dialog);
                    OnDialogVisibilityChange(false);
                }
            });
        }

        private void CloseDialog(StickyNoteDialog? dialog)
        {
            hoveredStickyNote?.Unfocus();
            hoveredStickyNote = null;
            // Closing the sticky note dialog also deselects the selected annotation, whatever its
            // type.
            if (SelectedAnnotation != null)
                DeselectAnnotation(SelectedAnnotation);

            DispatcherUtils.Dispatch(this, () =>
            {
                if (dialog != null && dialog.IsOpen)
                {
                    Children.Remove(dialog);
                    OnDialogVisibilityChange(false);
                }
            });
        }

        #endregion

        #region Display Methods

        private void CreateMessageDialog()
        {
            messageDialog = new MessageDialog();
            messageDialog.MessageDialogSettings = new MessageDialogThemeSettings();
            messageDialog.ApplyStyleForButtons();
            messageDialog.CloseRequested += MessageDialog_CloseRequested;
        }

        private void CreateListBoxDialog(ListBoxFormField listBoxField)
        {
            listBoxFormFieldListDialog = new ListBoxFormFieldListDialog(listBoxField, Height);
            listBoxFormFieldListDialog.CloseRequested += ListBoxItemMobile_CloseRequested;
        }

        private void CreateComboBoxListDialog(ComboBoxFormField comboBoxField)
        {
            comboBoxFormFieldListDialog = new ComboBoxFormFieldListDialog(comboBoxField, Height);
            comboBoxFormFieldListDialog.CloseRequested += ComboBoxItemMobile_CloseRequested;
        }

        internal void SwitchToContinousPageViewMode()
        {
            if (m_viewportManager != null && DocumentView != null)
            {
                m_viewportManager.IsSinglePageView = false;

                // Continuous layout always starts again at zoom 1.
                m_viewportManager.UpdateZoomData(1);

                ZoomFactor = m_viewportManager.ZoomFactor;

                m_textInfoManager?.ClearSelectionInfo();
                DocumentView.RemoveTextSelection();

                AddExistingScrollView();

                RenderCurrentPage();
                DocumentView?.WireSelectionEvents();
                SinglePageViewContainer?.UnwireSelectionAndTextSearchEvents();
                PreserveSearchedTextInContinousLayout();
            }
        }

        private void AddExistingScrollView()
        {
            if (SinglePageViewContainer != null && ScrollView != null && DocumentView != null)
            {
                Children.Remove(SinglePageViewContainer);
                Children.Add(ScrollView);
                UnLoadAndReloadScrollView();
                if (SinglePageScrollHeadView != null)
                    Children.Remove(SinglePageScrollHeadView);

                if (ScrollHeadView != null)
                    Children.Add(ScrollHeadView);

                ScrollHeadView?.CanShow(ShowScrollHead);
            }
        }

        private void UnLoadAndReloadScrollView()
        {
            DocumentView?.Unload();

            var documentSize = new SizeF();
            if (m_documentManager != null)
                documentSize = m_documentManager.GetDocumentSize();

            DispatcherUtils.Dispatch(this, () =>
            {
                DocumentView?.SizeTo(documentSize.Width, documentSize.Height);
                ScrollView?.UpdateContentSize(documentSize.Width, documentSize.Height);
                UpdateExtentDimensions();
            });
        }

        private void RenderCurrentPage()
        {
            if (m_viewportManager != null)
            {
                // Page 0 means no page has been shown yet, so page 1 is used.
                if (PageNumber == 0)
                    GoToPage(PageNumber + 1);
                else
                    GoToPage(PageNumber);

                if (ScrollView != null)
                    ScrollView.ScrollChanged += ScrollView.OnScrollChanged;
            }
        }

        // To preserve the searched text in the continuous layout
        private void PreserveSearchedTextInContinousLayout()
        {
            if (m_textSearchManager != null)
            {
                DocumentView?.AssignTextSearchManager(m_textSearchManager);
                if (m_textSearchManager.SearchResults != null)
                {
                    DocumentView?.InvokeMatchingTextChanged();
                    for (int i = 0; i < DocumentView?.Children.Count; i++)
                    {
                        if (DocumentView.Children[i] is PdfPageView pageView)
                        {
                            pageView.InvokeContentRendered();
                        }
                    }
                }
            }
        }

        private void TriggerEvents()
        {
            if (this.SinglePageViewContainer != null)
            {
                for (int i = 0; i < this.SinglePageViewContainer.Pages.Length; i++)
                {
                    var v = this.SinglePageViewContainer.Pages[i];
                    if (v != null)
                    {
                        if (v.PresentedContent != null)
                        {
                            v.PresentedContent.Tapped += OnScrollViewTapped;
                        }
                    }
                }
            }
        }
        private void SwitchToSinglePageViewMode()
        {
            // Before the control is loaded the switch is only stored and made in OnDocumentLoaded.
            if (this.m_isControlLoaded)
            {
                if (ScrollView != null && DocumentView != null && SinglePageViewContainer == null)
                {
                    m_textInfoManager?.ClearSelectionInfo();
                    DocumentView.RemoveTextSelection();
                    AddSinglePageViewContainer();
                    TriggerEvents();
                    AddScrollHeadForSinglePageLayout();
                    InitiateSinglePage();
                    RequestPagesAndRenderContent();
                }
                else
                {
                    if (SinglePageViewContainer != null)
                    {
                        AddSinglePageViewContainer();
                        AddScrollHeadForSinglePageLayout();
                        RequestPagesAndRenderContent();
                    }
                }
                SinglePageScrollHeadView?.ChangeScrollHeadX();
                DocumentView?.UnwireSelectionAndTextSearchEvents();
                this.SinglePageViewContainer?.WireSelectionEvents();
                PreserveSearchedTextInSinglePageLayout();
            }
            else
            {
                m_pageLayoutModeRequest = PageLayoutMode.Single;
            }
        }
        private void RequestPagesAndRenderContent()
        {
            if (m_viewportManager != null)
            {
                this.m_viewportManager.SetScrollDataForSinglePageView(0, 0);
                this.SinglePageViewContainer?.Intialize(m_viewportManager.CurrentPageNumber);
            }
        }
        // To preserve the searched text in the single page view
        private void PreserveSearchedTextInSinglePageLayout()
        {
            if (m_textSearchManager != null)
            {
                this.SinglePageViewContainer?.AssignTextSearchManager(m_textSearchManager);
                if (m_textSearchManager.SearchResults != null)
                {
                    this.SinglePageViewContainer?.InvokeMatchingTextChanged();
                    for (int i = 0; i < this.SinglePageViewContainer?.Pages.Length; i++)
                    {
                        var page = this.SinglePageViewContainer.Pages[i];
                        if (page != null)
                        {
                            var pageView = page.Content as PdfPageView;
                            if (pageView != null)
                                pageView.InvokeContentRendered();
                        }
                    }
                }
            }
        }

        private void AddScrollHeadForSinglePageLayout()
        {
            if (ScrollHeadView != null)
                Children.Remove(ScrollHeadView);

            if (SinglePageScrollHeadView == null)
            {
                SinglePageScrollHeadView = CreateScrollHeadView();
                Children.Add(SinglePageScrollHeadView);
            }
            else
                Children.Add(SinglePageScrollHeadView);
            SinglePageScrollHeadView?.CanShow(ShowScrollHead);
        }
        private void AddSinglePageViewContainer()
        {
            if (ScrollView != null)
            {
                // Scroll tracking is detached while the scroll view is out of the tree and
                // attached again in RenderCurrentPage.
                ScrollView.ScrollChanged -= ScrollView.OnScrollChanged;
                Children.Remove(ScrollView);
                if (SinglePageViewContainer == null)
                {
                    SinglePageViewContainer = new SinglePageViewContainer(ScrollView.Width, ScrollView.Height, MinZoomFactor, MaxZoomFactor);
                    Children.Add(SinglePageViewContainer);
                }
                else
                    Children.Add(SinglePageViewContainer);

                WirePanZoomListernerOnTouch();
            }
        }

        private void WirePanZoomListernerOnTouch()
        {
        }

        private void InitiateSinglePage()
        {
            if (SinglePageViewContainer != null && DocumentView != null)
            {
                SinglePageViewContainer.AssignViewportManager(m_viewportManager);
                SinglePageViewContainer.AssignDocumentManager(m_documentManager);
                SinglePageViewContainer?.AssignTextInfoManager(m_textInfoManager);
                SinglePageViewContainer?.Activate();
            }
        }

        private void ComboBoxItemMobile_CloseRequested(object? sender, EventArgs e) => CloseDialog(comboBoxFormFieldListDialog);

        private void MessageDialog_CloseRequested(object? sender, EventArgs e) => CloseDialog(messageDialog);

        private void ListBoxItemMobile_CloseRequested(object? sender, EventArgs e) => CloseDialog(listBoxFormFieldListDialog);

        private SfInteractiveScrollViewExt CreateScrollView()
        {
            var scrollView = new SfInteractiveScrollViewExt()
            {
                MinZoomFactor = this.MinZoomFactor,
                MaxZoomFactor = this.MaxZoomFactor
            };

            // VerticalOffset and HorizontalOffset follow the scroll view's ScrollY and ScrollX
            // through these bindings; their setters are never called directly.
            var binding = new Binding("ScrollY", BindingMode.Default, null, null, null, scrollView);
            this.SetBinding(VerticalOffsetProperty, binding);

            var binding1 = new Binding("ScrollX", BindingMode.Default, null, null, null, scrollView);
            this.SetBinding(HorizontalOffsetProperty, binding1);

            var bgBind = new Binding("BackgroundColor", BindingMode.Default, null, null, null, this);
            scrollView.SetBinding(BackgroundColorProperty, bgBind);
            AbsoluteLayout.SetLayoutBounds(scrollView, new RectangleF(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            return scrollView;
        }

        internal void OnAnnotationModeChanged(AnnotationMode annotationMode)
        {
            if (annotationMode == AnnotationMode.FreeText) 
            {
                ShowToast(SfPdfViewerResources.GetLocalizedString("AddFreeTextToastMessage"));
            }

            if (annotationMode == AnnotationMode.Signature)
            {
                ShowSignatureDialog();
            }
            else
            {
                CloseSignatureDialog();
            }

            if (stickyNoteDialog != null && stickyNoteDialog.IsOpen)
                CloseDialog(stickyNoteDialog);

            CloseComboBoxListView();
            UnfocusFormFields();

            if (annotationMode == AnnotationMode.InkEraser)
            {
                this.eraserPointer = new InkEraserView(this.AnnotationSettings.InkEraser.Thickness);
                this.eraserPointer.InputTransparent = true;
                this.eraserPointer.IsVisible = false;
                Children.Add(this.eraserPointer);
                EnableTextSelection = false;
                this.DisableOrEnableSinglePagePanMode(false);
            }
            else if(annotationMode != AnnotationMode.InkEraser && annotationsLoader?.AnnotationMode == AnnotationMode.InkEraser)
            {
                DispatcherUtils.Dispatch(this, () =>
                {
                    Children.Remove(eraserPointer);
                });
                eraserPointer = null;
                EnableTextSelection = true;
                this.DisableOrEnableSinglePagePanMode(true);
            }

            // Deselects whatever is selected, so any mode change clears the selection.
            DeselectAnnotation(SelectedAnnotation!);
            if (annotationsLoader != null)
            {
                DispatcherUtils.Dispatch(this, () =>
                {
                    annotationsLoader.AnnotationMode = annotationMode;
                    // Drawing modes block zoom so that gestures draw; text markup, eraser, free
                    // text and stylus ink keep zoom available.
                    if (annotationsLoader.AnnotationMode != AnnotationMode.None && !annotationsLoader.IsTextMarkupAnnotationMode && annotationsLoader.AnnotationMode != AnnotationMode.InkEraser && annotationsLoader.AnnotationMode != AnnotationMode.FreeText && !annotationsLoader.IsInkModeWithStylus)
                        RestrictOrAllowZoom(false);
                    else
                    {
                        RestrictOrAllowZoom(true);
                        if (this.AnnotationSettings.Ink.IsStylusModeWithStylusTouch)
                            this.AnnotationSettings.Ink.IsStylusModeWithStylusTouch = false;
                    }
                });
            }
        }

        internal void OnPageLayoutModeChanged(PageLayoutMode pageViewMode)
        {
            if (pageViewMode == PageLayoutMode.Single)
            {
                SwitchToSinglePageViewMode();
            }
            else if (pageViewMode == PageLayoutMode.Continuous)
            {
                SwitchToContinousPageViewMode();
            }
            if (annotationsLoader != null)
                annotationsLoader.PageLayoutMode = pageViewMode;
        }

        private void RestrictOrAllowZoom(bool allow)
        {
            if (ScrollView != null)
            {
                if (this.PageLayoutMode == PageLayoutMode.Continuous)
                    ScrollView.AllowZoom = allow ? true : false;
                else
                {
                    for (int i = 0; i < this.SinglePageViewContainer?.Pages.Length; i++)
                    {
                        var page = this.SinglePageViewContainer.Pages[i];
                        if (page != null)
                            page.AllowZoom = allow ? true : false;
                    }
                }
            }
        }
        internal void SetTextInfoManager()
        {
            if (DocumentView != null)
                DocumentView?.SetTextInfoManager();
        }

        internal void RefreshPageCommandCanExecutes()
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                RefreshCommand(GoToPreviousPageCommand);
                RefreshCommand(GoToNextPageCommand);
                RefreshCommand(GoToFirstPageCommand);
                RefreshCommand(GoToLastPageCommand);
            });
        }

        private void RefreshCommand(System.Windows.Input.ICommand inputCommand)
        {
            var command = inputCommand as Microsoft.Maui.Controls.Command;
            if (command != null)
            {
                command.ChangeCanExecute();
            }
        }

        #endregion

        #region Dialog Methods

        private void CreatePasswordDialog()
        {
            passwordDialog = new PasswordDialog();
            passwordDialog.PasswordDialogSettings = new PasswordDialogThemeSettings();
            passwordDialog.ApplyStyleForButtons();
            passwordDialog.PasswordSubmitted += PasswordDialog_OnSubmitted;
            passwordDialog.CloseRequested += PasswordDialog_CloseRequested;

            if (m_documentManager != null)
                m_documentManager.PasswordVerified += OnPasswordVerified;
        }

        private void CreateStickyNoteDialog()
        {
            stickyNoteDialog = new StickyNoteDialog();
            stickyNoteDialog.StickNoteTextSubmitted += StickyNoteDialog_StickNoteTextSubmitted;
            stickyNoteDialog.CloseRequested += StickyNoteDialog_CloseRequested;
        }

        void CreateFreeTextDialog(FreeTextAnnotation freeText)
        {
            freeTextDialog = new FreeTextDialog(freeText);
            freeTextDialog.CancelClicked += FreeTextDialog_CancelClicked;
            freeTextDialog.OkClicked += FreeTextDialog_OkClicked;
        }

        private void FreeTextDialog_OkClicked(object? sender, string e)
        {
            if (this.freeText != null && DocumentView != null)
            {
                this.freeText.Text = e;
            }
            CloseDialog(freeTextDialog);
        }

        private void FreeTextDialog_CancelClicked(object? sender, EventArgs e)
        {
            CloseDialog(freeTextDialog);
       }

        private void StickyNoteDialog_StickNoteTextSubmitted(object? sender, EventArgs e)
        {
            stickyNoteDialog?.Reset();
            CloseDialog(stickyNoteDialog);
        }

        private void StickyNoteDialog_CloseRequested(object? sender, EventArgs e)
        {
            CloseDialog(stickyNoteDialog);
        }

        private void CreateHyperlinkDialog()
        {
            hyperlinkDialog = new HyperlinkDialog();
            hyperlinkDialog.HyperlinkSettings = new HyperlinkThemeSettings();
            hyperlinkDialog.ApplyStyleForButtons();
            hyperlinkDialog.CloseRequested += HyperlinkDialog_CloseRequested;
        }

        private void HyperlinkDialog_CloseRequested(object? sender, EventArgs e)
        {
            CloseDialog(hyperlinkDialog);
        }

        private void ShowMessageDialog(string title, string description)
        {
            if (messageDialog == null)
                CreateMessageDialog();

            messageDialog?.SetContent(title, description);
            ShowDialog(messageDialog);
        }
        private void ShowStickyNoteDialog(Annotation annotation, bool isHovered = false, bool isSelected=false)
        {           
            if (annotation is StickyNoteAnnotation stickyNoteAnnotation && !stickyNoteAnnotation.IsLocked)
            {
                if (stickyNoteDialog == null)
                    CreateStickyNoteDialog();
                stickyNoteDialog?.SetAnnotationAndStickyText(stickyNoteAnnotation);
                ShowDialog(stickyNoteDialog);
            }
        }

        private void UpdateStickyNoteDialogPosition(StickyNoteAnnotation stickyNoteAnnotation)
        {
            if (ScrollView != null && m_documentManager != null && DocumentView != null && m_viewportManager != null)
            {
                var point = (PointF)ConversionUtil.ConvertPagePointToClientPoint(new PointF(stickyNoteAnnotation.Bounds.X, stickyNoteAnnotation.Bounds.Y), stickyNoteAnnotation.PageNumber, ScrollView.ContentSize, DocumentView.Height, m_viewportManager, m_documentManager.PageSizeMultiplier);
                double dialogWidth = 254;
                double dialogHeight = 180;
                double pageSizemultiplier = m_documentManager.PageSizeMultiplier;
                double boundsX = stickyNoteAnnotation.Bounds.X * pageSizemultiplier;
                double boundsY = stickyNoteAnnotation.Bounds.Y * pageSizemultiplier;
                double width = stickyNoteAnnotation.Bounds.Width * pageSizemultiplier;
                double height = stickyNoteAnnotation.Bounds.Height * pageSizemultiplier;
                RectangleF boundWidth = new RectangleF(boundsX, boundsY, width, height);

                // The dialog is centred under the zoomed note. Example: width 20 at zoom 2 gives
                // (40-20)/2 = 10 minus half the border margin.
                var widthDifference = ((boundWidth.Width * ZoomFactor) - (boundWidth.Width)) / 2 - (AnnotationConstants.SelectionBorderMargin / 2);
                var heightDifference = ((boundWidth.Height * ZoomFactor) - (boundWidth.Height)) / 2 + (AnnotationConstants.SelectionBorderThickness);

                point = new PointF(point.X + widthDifference, point.Y + boundWidth.Height + heightDifference);
                AbsoluteLayout.SetLayoutBounds(stickyNoteDialog, new RectangleF(point, new SizeF(dialogWidth, dialogHeight)));
            }
        }

        private void ShowFreeTextDialog(Annotation annotation)
        {
            if (annotation is FreeTextAnnotation freeTextAnnotation && !freeTextAnnotation.IsLocked)
            {
                freeText = freeTextAnnotation;
                if (freeTextDialog == null)
                    CreateFreeTextDialog(freeText);
                if(freeTextDialog != null && freeTextDialog.FreeTextEditor != null)
                {
                    freeTextDialog.FreeTextEditor.Text = freeTextAnnotation.Text;
                    ShowDialog(freeTextDialog);
                }
          }
        }

        internal void ShowListBoxDialog(ListBoxFormField listBoxField)
        {
            CreateListBoxDialog(listBoxField);
            ShowDialog(this.listBoxFormFieldListDialog);
        }

        internal void ShowComboBoxlistDialog(ComboBoxFormField comboBoxField)
        {
            CreateComboBoxListDialog(comboBoxField);
            ShowDialog(this.comboBoxFormFieldListDialog);
        }

        internal void ShowSignatureDialog(SignatureFormField? signatureField = null)
        {
            if (signatureViewOverlay == null)
            {
                signatureViewOverlay = new SignatureViewOverlay();
                signatureViewOverlay.CloseRequested += SignatureViewOverlay_CloseRequested;
                signatureViewOverlay.SignatureCreated += SignatureViewOverlay_SignatureCreated;
            }

            signatureViewOverlay.SetSignatureFieldToSign(signatureField);

            Children.Add(signatureViewOverlay);
            signatureViewOverlay.Show();
        }

        private void SignatureViewOverlay_SignatureCreated(object? sender, SignatureCreationCompletedEventArgs e)
        {
            SignatureCreated?.Invoke(this, new SignatureCreatedEventArgs(e.Signature));

            if(e.CanShowToast)
                ShowToast("Tap to add signature");
        }

        private void SignatureViewOverlay_CloseRequested(object? sender, EventArgs e)
        {
            if (this.AnnotationMode == AnnotationMode.Signature)
                this.AnnotationMode = AnnotationMode.None;

            CloseSignatureDialog();
        }

        internal void CloseSignatureDialog()
        {
            signatureViewOverlay?.Hide();
        }

        private void ShowPasswordDialog()
        {
            if (passwordDialog == null)
                CreatePasswordDialog();

            ShowDialog(passwordDialog);
        }

        private void ShowHyperlinkDialog(string title, string uri)
        {
            // The URI is framed as the dialog text: a leading new line and a trailing question
            // mark.
            string formattedUri = "\n" + uri + "?";

            if (hyperlinkDialog == null)
                CreateHyperlinkDialog();

            if (hyperlinkDialog != null)
            {
                hyperlinkDialog.Uri = uri;
            }

            hyperlinkDialog?.SetContent(title, formattedUri);
            ShowDialog(hyperlinkDialog);
        }

        private void ClosePasswordDialog()
        {
            CloseDialog(passwordDialog);
            UnloadPasswordEventArgs();
        }

        #endregion
        #region Add Views
        private void AddLoadingIndicator()
        {
            LoadingIndicator = new BusyIndicator();
            LoadingIndicator.IsVisible = false;
            Children.Add(LoadingIndicator);
        }

        private void AddScrollView()
        {
            ScrollView = CreateScrollView();
            ScrollView.Loaded += OnScrollViewLoaded;
            
            if (ScrollView.PresentedContent != null)
            {
                ScrollView.PresentedContent.Tapped += OnScrollViewTapped;
            }

            ScrollView.ZoomChangingCompleted += OnZoomChangingCompleted;
            ScrollView.PropertyChanged += OnScrollViewPropertyChanged;
            Children.Add(ScrollView);
        }
       
        private void OnScrollViewTapped(object? sender, TapEventArgs e)
        {
            PointF clientTapPoint = (PointF)e.TapPoint;
            GestureEventArgs args = new GestureEventArgs();

            if (HorizontalOffset != null && VerticalOffset != null)
            {
                var offsetX = (double)HorizontalOffset;
                var offsetY = (double)VerticalOffset;
                var extent = new SizeF();

                if (this.PageLayoutMode == PageLayoutMode.Single)
                {
                    var page = GetCurrentSinglePageView(PageNumber);
                    if (page != null && page.ExtentSize != null && page.ViewportManager != null && m_documentManager != null)
                    {
                        extent = page.ExtentSize.Value;
                        // In Single layout a page shorter than the control is centred vertically,
                        // so half the spare height is taken off the tap Y.
                        if (Bounds.Height > extent.Height)
                        {
                            var margin = (Bounds.Height - extent.Height) / 2;
                            clientTapPoint.Y = clientTapPoint.Y - (float)margin;
                        }
                        offsetY = page.ViewportManager.VerticalOffset;
                        offsetX = page.ViewportManager.HorizontalOffset;
                    }
                    
                    if (offsetY > extent.Height)
                        offsetY = 0;
                }

                // This condition repeats the outer one, so it always replaces the single-page
                // offsets computed above with the control's offsets.
                if (HorizontalOffset != null && VerticalOffset != null)
                {
                    offsetX = (double)HorizontalOffset;
                    offsetY = (double)VerticalOffset;

                    var pos = new PointF(clientTapPoint.X - offsetX, clientTapPoint.Y - offsetY);
                    args.Position = pos;
                }

                int pageIndex = GetPageIndexFromScrollPoint(clientTapPoint, out var point);
                if (pageIndex != -1 && m_documentManager != null)
                {
                    var pagePoint = new Syncfusion.Drawing.PointF((float)(point.X / m_documentManager.PageSizeMultiplier), (float)(point.Y / m_documentManager.PageSizeMultiplier));
                    args.PagePosition = pagePoint;
                    args.PageNumber = pageIndex + 1;
                }
                Tapped?.Invoke(this, args);
                if (this.AnnotationMode == AnnotationMode.FreeText)
                {
                    // Default box in page units is 100 by 28 at the tap. With no page hit, the
                    // page number and position stay at their defaults.
                    var annotation = new FreeTextAnnotation("", args.PageNumber, new Microsoft.Maui.Graphics.RectF((float)args.PagePosition.X, (float)args.PagePosition.Y, 100, 28));
                    ShowFreeTextDialog(annotation);
                    freeText = annotation;
                    annotation.IsNewlyAdded = true;
                    this.AddAnnotation(annotation);
                }
            }
        }

        internal SinglePageScrollView? GetCurrentSinglePageView(int pageNumber)
        {
            SinglePageScrollView? page = null;
            if (this.PageLayoutMode == PageLayoutMode.Single)
            {
                for (int i = 0; i < this.SinglePageViewContainer?.Pages.Length; i++)
                {
                    var v = this.SinglePageViewContainer.Pages[i];
                    if (v != null)
                    {
                        var pdfPageView = v.Content as PdfPageView;
                        if (pdfPageView != null && pdfPageView.PageNumber == pageNumber)
                            return v;
                    }
                }
            }
            return page;
        }

        private int GetPageIndexFromScrollPoint(PointF scrollPoint, out PointF clientPagePoint)
        {
            clientPagePoint = new PointF(-1, -1);

            if (m_viewportManager != null)
            {
                PointF pagePoint = scrollPoint;

                if (m_viewportManager.PagesBoundsInfo != null && m_viewportManager.CurrentViewportInfo != null && m_viewportManager.CurrentViewportInfo.Count > 0)
                {
                    if (this.PageLayoutMode == PageLayoutMode.Single)
                    {
                        var point = GetTappedPointForCurrentSinglePageView(scrollPoint, clientPagePoint);
                        clientPagePoint = point;
                        // In Single layout the tap is always given to the current page, even if it
                        // lands outside it.
                        var pageIndex = this.PageNumber - 1;
                        return pageIndex;
                    }
                    if (m_viewportManager.StartingPageNumber > 0)
                    {
                        int startingPageIndex = m_viewportManager.StartingPageNumber - 1;
                        for (int i = startingPageIndex; i < startingPageIndex + m_viewportManager.CurrentViewportInfo!.Count; i++)
                        {
                            RectangleF pageBounds = m_viewportManager.PagesBoundsInfo[i];
                            var scrollSize = ScrollView?.ContentSize;
                            if (scrollSize != null)
                            {
                                pageBounds.Width *= ZoomFactor;
                                pageBounds.Height *= ZoomFactor;
                                // Pages are centred horizontally, so X comes from the content
                                // width instead of the stored bounds. Example: content 1000, page
                                // 400 at zoom 2 gives width 800, so X = (1000-800)/2 = 100.
                                pageBounds.X = (scrollSize.Value.Width - pageBounds.Width) / 2;
                                pageBounds.Y *= ZoomFactor;
                                if (pageBounds.Contains(pagePoint))
                                {
                                    // The result is in unzoomed pixels; the caller divides by the
                                    // page size multiplier to get PDF units.
                                    clientPagePoint.Y = (scrollPoint.Y - pageBounds.Y) / ZoomFactor;
                                    clientPagePoint.X = (scrollPoint.X - pageBounds.X) / ZoomFactor;
                                    return i;
                                }
                            }
                        }
                    }
                }
            }
            return -1;
        }

        private PointF GetTappedPointForCurrentSinglePageView(PointF scrollPoint, PointF clientPagePoint)
        {
            if (m_viewportManager?.PagesBoundsInfo != null && m_viewportManager.CurrentViewportInfo != null && m_viewportManager.CurrentViewportInfo.Count > 0)
            {
                PointF pagePoint = scrollPoint;
                RectangleF pageBounds = m_viewportManager.PagesBoundsInfo[this.PageNumber - 1];
                var page = GetCurrentSinglePageView(this.PageNumber);
                var scrollSize = page?.ContentSize;
                // Each single page sits at Y 0 in its own scroll view.
                pageBounds.Y = 0;
                if (scrollSize != null)
                {
                    pageBounds.Width *= ZoomFactor;
                    pageBounds.Height *= ZoomFactor;
                    pageBounds.X = (scrollSize.Value.Width - pageBounds.Width) / 2;
                    pageBounds.Y *= ZoomFactor;
                    if (pageBounds.Contains(pagePoint))
                    {
                        clientPagePoint.Y = (scrollPoint.Y - pageBounds.Y) / ZoomFactor;
                        clientPagePoint.X = (scrollPoint.X - pageBounds.X) / ZoomFactor;
                        return clientPagePoint;
                    }
                }
            }
            return new PointF(-1, -1);
        }
        #endregion
        #region Initialization
        private void InitializeCommands()
        {
            GoToPageCommand = new Command(OnGoToPageCommand);
            // Previous and first need page above 1; next and last need a page below PageCount.
            // RefreshPageCommandCanExecutes re-checks them on page changes.
            GoToPreviousPageCommand = new Command(GoToPreviousPage, () => { return m_isDocumentLoaded && PageNumber > 1; });
            GoToNextPageCommand = new Command(GoToNextPage, () => { return m_isDocumentLoaded && PageNumber < PageCount; });
            GoToFirstPageCommand = new Command(GoToFirstPage, () => { return m_isDocumentLoaded && PageNumber > 1; });
            GoToLastPageCommand = new Command(GoToLastPage, () => { return m_isDocumentLoaded && PageNumber < PageCount; });
            PrintDocumentCommand = new Command(PrintDocument);
            ScrollToOffsetCommand = new Command(OnScrollToOffsetCommand);
            LoadDocumentCommand = new Command(OnLoadDocumentCommand);
            SaveDocumentCommand = new Command(OnSaveDocumentCommand);
            SearchTextCommand = new Command(OnSearchTextCommand);
            UndoCommand = new Command(Undo, () => { return changeTracker != null && changeTracker.CanUndo; });
            RedoCommand = new Command(Redo, () => { return changeTracker != null && changeTracker.CanRedo; });
            RemoveAllAnnotationsCommand = new Command(RemoveAllAnnotations, () => { return this.Annotations.Count > 0; });
        }

        #endregion

        #region Call Backs
        private void UnloadPasswordEventArgs()
        {
            if (m_passwordRequestedEventArgs != null)
            {
                m_passwordRequestedEventArgs.Unload();
                m_passwordRequestedEventArgs = null;
            }
        }

        private void NotifyDocumentLoadingFailed(Exception? exception, string message)
        {
            DocumentLoadFailedEventArgs e = new DocumentLoadFailedEventArgs();
            e.SetData(exception, message, null, null);
            DocumentLoadFailed?.Invoke(this, e);
        }

        private void OnGoToPageCommand(object? destinationPage)
        {
            // Any parameter whose text parses as an integer is accepted.
            bool canConvert = int.TryParse(destinationPage?.ToString(), out var pageNumber);

            if (canConvert)
            {
                GoToPage(pageNumber);
            }
        }

        private void OnScrollToOffsetCommand(object? parameter)
        {
            if (parameter is double[] offset && offset.Length == 2)
            {
                var horizontalOffset = offset[0];
                var verticalOffset = offset[1];
                ScrollToOffset(horizontalOffset, verticalOffset);
            }
        }

        private void OnSaveDocumentCommand(object? parameter)
        {
            if (parameter != null && parameter is Stream outputStream)
                SaveDocument(outputStream);
        }

        private void OnLoadDocumentCommand(object? parameter)
        {
            Stream? inputStream = null;
            string? password = null;
            FlattenOptions? flattenOptions = null;

            if (parameter != null && parameter is object[])
            {
                foreach (object parameterElement in (object[])parameter)
                {
                    if (parameterElement is Stream)
                    {
                        inputStream = (Stream)parameterElement;
                    }
                    else if (parameterElement is string)
                    {
                        password = (string)parameterElement;
                    }
                    else if (parameterElement is FlattenOptions)
                    {
                        flattenOptions = (FlattenOptions)parameterElement;
                    }
                }
            }
            else if (parameter is Stream)
            {
                inputStream = (Stream)parameter;
            }

            // With an object[] parameter the last Stream, string and FlattenOptions found win;
            // with no stream nothing loads.
            if (inputStream != null && password == null && flattenOptions == null)
            {
                LoadDocument(inputStream);
            }
            else if (inputStream != null && password != null && flattenOptions != null)
            {
                LoadDocument(inputStream, password, flattenOptions);
            }
            else if (inputStream != null && password != null && flattenOptions == null)
            {
                LoadDocument(inputStream, password, FlattenOptions.None);
            }
            else if (inputStream != null && password == null && flattenOptions != null)
            {
                LoadDocument(inputStream, null, flattenOptions);
            }
        }

        private async void OnSearchTextCommand(object? text)
        {
            string? searchText = text as string;
            if (searchText != null && !string.IsNullOrEmpty(searchText))
            {
                await SearchTextAsync(searchText);
            }
        }
        #endregion

        private void UnloadDocumentResources()
        {
            m_viewportManager?.Unload();
            annotationsLoader?.Unload();
            m_documentManager?.UnloadCurrentDocument();
        }

        private void CheckViewportManagerReady()
        {
            if (m_viewportManager == null)
            {
                m_viewportManager = new ViewportManager();
                m_viewportManager.PropertyChanged += OnViewportPropertyChanged;
                m_viewportManager.ScrollChanged += M_viewportManager_ScrollChanged;
                ScrollView?.AssignViewportManager(m_viewportManager);
            }
        }

        private void M_viewportManager_ScrollChanged(object? sender, EventArgs e)
        {
            if (this.stickyNoteDialog != null && this.stickyNoteDialog.IsOpen && this.stickyNoteDialog.StickyNoteEditor != null && this.stickyNoteDialog.StickyNoteEditor.IsEnabled && hoveredStickyNote != null)
            {
                if (ScrollView != null && m_documentManager != null && DocumentView != null && m_viewportManager != null)
                {
                    var point = (PointF)ConversionUtil.ConvertPagePointToClientPoint(new PointF(hoveredStickyNote.Bounds.X, hoveredStickyNote.Bounds.Y), hoveredStickyNote.PageNumber, ScrollView.ContentSize, DocumentView.Height, m_viewportManager, m_documentManager.PageSizeMultiplier);
                    double dialogWidth = 254;
                    double dialogHeight = 180;
                    double pageSizemultiplier = m_documentManager.PageSizeMultiplier;
                    double boundsX = hoveredStickyNote.Bounds.X * pageSizemultiplier;
                    double boundsY = hoveredStickyNote.Bounds.Y * pageSizemultiplier;
                    double width = hoveredStickyNote.Bounds.Width * pageSizemultiplier;
                    double height = hoveredStickyNote.Bounds.Height * pageSizemultiplier;
                    RectangleF boundWidth = new RectangleF(boundsX, boundsY, width, height);

                    var widthDifference = ((boundWidth.Width * ZoomFactor) - (boundWidth.Width)) / 2 - (AnnotationConstants.SelectionBorderMargin / 2);
                    var heightDifference = ((boundWidth.Height * ZoomFactor) - (boundWidth.Height)) / 2 + (AnnotationConstants.SelectionBorderThickness);

                    var x = point.X + widthDifference;
                    var y = point.Y + boundWidth.Height + heightDifference;

                    // The dialog is closed and the note is deselected once its anchor leaves the
                    // control bounds while scrolling.
                    if (x <0 || y < 0 || x > this.Width || y > this.Height)
                    {
                        hoveredStickyNote.Unfocus();
                        DeselectAnnotation(hoveredStickyNote);
                        CloseDialog(this.stickyNoteDialog);
                        return;
                    }

                    point = new PointF(x, y);

                    AbsoluteLayout.SetLayoutBounds(this.stickyNoteDialog, new RectangleF(point, new SizeF(dialogWidth, dialogHeight)));
                }
            }
        }

        private void CheckDocumentManagerReady()
        {
            if (m_documentManager == null)
            {
                m_documentManager = new PdfDocumentManager();
                m_documentManager.PropertyChanged += OnDocumentPropertyChanged;
                m_documentManager.DocumentLoadingCompleted += OnDocumentLoadingCompleted;
                m_documentManager.DocumentLoadingFailed += OnDocumentLoadingFailed;
                m_documentManager.PasswordRequested += OnPasswordRequested;
            }
        }

        private void CheckAnnotationsLoaderReady()
        {
            if (annotationsLoader == null)
            {
                annotationsLoader = new AnnotationsLoader();
                annotationsLoader.EnableDocumentLinkNavigation = this.EnableDocumentLinkNavigation;
                annotationsLoader.EnableHyperlinkNavigation = this.EnableHyperlinkNavigation;
                annotationsLoader.PanModeChangeRequested += AnnotationsLoader_PanModeChangeRequested;
                annotationsLoader.AnnotationSelected += AnnotationsLoader_AnnotationSelected;
                annotationsLoader.AnnotationAdded += AnnotationsLoader_AnnotationAdded;
                annotationsLoader.AnnotationPropertyChanged += AnnotationsLoader_AnnotationPropertyChanged;
                annotationsLoader.FormFieldPropertyChanged += AnnotationsLoader_FormFieldPropertyChanged;
                annotationsLoader.InkErased += AnnotationsLoader_InkErased;
                annotationsLoader.AnnotationPropertyChanging += AnnotationsLoader_AnnotationPropertyChanging;
                annotationsLoader.FormFieldFocusChanged += AnnotationsLoader_FormFieldFocusChanged;
                annotationsLoader.AnnotationDeselected += AnnotationsLoader_AnnotationDeselected;
                annotationsLoader.PageTapped += AnnotationsLoader_PageTapped;
                annotationsLoader.PageTappedToAddSignature += AnnotationsLoader_PageTappedToAddSignature;
                annotationsLoader.FreeTextAnnotationDoubleTapped += AnnotationsLoader_FreeTextAnnotationDoubleTapped;
                annotationsLoader.InkSessionEnded += AnnotationsLoader_InkSessionEnded;
                annotationsLoader.DispatchRequested += AnnotationsLoader_DispatchRequested;
                annotationsLoader.Settings = this.AnnotationSettings;
                CheckDocumentManagerReady();
                annotationsLoader.SetDocumentManager(m_documentManager);
                annotationsLoader.LinkTapped += AnnotationsLoader_LinkTapped;
                annotationsLoader.FormFieldTapped += AnnotationsLoader_FormFieldTapped;
                annotationsLoader.StickyNoteDoubleTapped += AnnotationsLoader_StickyNoteDoubleTapped;
                annotationsLoader.StickyNoteSelected += AnnotationsLoader_StickyNoteSelected;
                annotationsLoader.StickyNotePointerEntered += AnnotationsLoader_StickyNotePointerEntered;
                annotationsLoader.StickyNotePointerExited += AnnotationsLoader_StickyNotePointerExited;
                annotationsLoader.BackupAnnotation = this.BackupAnnotations;
            }
        }

        private void AnnotationsLoader_PageTappedToAddSignature(object? sender, AnnotationEventArgs e)
        {
            if(e.Annotation != null)
                AddAnnotation(e.Annotation);
        }

        private void AnnotationsLoader_StickyNoteSelected(object? sender, AnnotationEventArgs e)
        {

        }

        private void AnnotationsLoader_StickyNotePointerExited(object? sender, AnnotationEventArgs e)
        {
            if (this.stickyNoteDialog != null && (this.stickyNoteDialog.StickyNoteEditor == null || !this.stickyNoteDialog.StickyNoteEditor.IsEnabled))
            {
                CloseDialog(this.stickyNoteDialog);
                if (e.Annotation is StickyNoteAnnotation stickyNote)
                    stickyNote.Unfocus();
            }
        }

        private void AnnotationsLoader_StickyNotePointerEntered(object? sender, AnnotationEventArgs e)
        {
            if (e.Annotation != null && hoveredStickyNote == null && this.AnnotationMode == AnnotationMode.None)
            {
                if (e.Annotation is StickyNoteAnnotation stickyNote && !string.IsNullOrEmpty(stickyNote.Text))
                {
                    ShowStickyNoteDialog(e.Annotation, true);
                    stickyNote.Focus();
                    hoveredStickyNote = stickyNote;
                }
            }
        }

        private void AnnotationsLoader_FreeTextAnnotationDoubleTapped(object? sender, AnnotationEventArgs e)
        {
            if (e.Annotation != null)
                ShowFreeTextDialog(e.Annotation);
        }

        private  void AnnotationsLoader_FormFieldFocusChanged(object? sender, FormFieldFocusChangedEvenArgs e)
        {
            if (e.FormField is TextFormField)
                CloseComboBoxListView();
            FormFieldFocusChanged?.Invoke(this, e);
        }

        private void TextFormItem_AndroidKeyboardAppeared(object? sender, AndroidKeyboardEventArgs e)
        {
            if (sender is FormWidget formWidget)
            {
                var rect = new PointF(formWidget.Bounds.Left, formWidget.Bounds.Bottom);
                var annotationRect = ConversionUtil.ConvertPagePointToClientPoint(rect, formWidget.PageIndex + 1, ScrollView!.ContentSize, DocumentView!.Height, m_viewportManager, m_documentManager!.PageSizeMultiplier);
                var deviceHeight = (this.Height);
                // A positive difference means the keyboard covers the field's bottom edge, so the
                // view scrolls by that much.
                var difference = (annotationRect.Y - (deviceHeight - e.KeyboardHeight));
                if (difference > 0)
                {
                    ScrollView.ScrollTo(ScrollView.ScrollX + annotationRect.X, ScrollView.ScrollY + difference, true);
                }
            }
        }

        private void AnnotationsLoader_StickyNoteDoubleTapped(object? sender, AnnotationEventArgs e)
        {
            if (e.Annotation != null && this.AnnotationSettings.CanEdit(e.Annotation))
                ShowStickyNoteDialog(e.Annotation);
        }

        private void AnnotationsLoader_InkErased(object? sender, Syncfusion.Maui.Core.Annotations.InkErasedEventArgs e)
        {
            InkErased(sender, e);
        }

        private void AnnotationsLoader_DispatchRequested(object? sender, DispatchRequestedEventArgs e)
        {
            if (e.Action != null)
                DispatcherUtils.Dispatch(this, e.Action);
        }

        private void AnnotationsLoader_AnnotationPropertyChanging(object? sender, AnnotationPropertyChangingEventArgs e)
        {
            OnAnnotationPropertyChanging(sender, e);
        }

        private void AnnotationsLoader_AnnotationPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            OnAnnotationPropertyChanged(sender, e);
        }

        private void AnnotationsLoader_FormFieldPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (sender is SignatureFormField signatureField && e.PropertyName == "Signature")
            {
                if (signatureField.Signature != null)
                {

                    if (signatureField.Signature is Annotation signature && !Annotations.Contains(signature))
                    {
                        AddAnnotation(signature);
                    }
                }
                else
                {
                    
                    // Clearing a field's signature removes the linked annotation only while it
                    // still overlaps the field's first widget.
                    if (signatureField.AssociatedSignature is Annotation signature && signatureField.FormWidgets[0].Bounds.IntersectsWith(signature.BoundingBox))
                    {
                        if (Annotations.Contains(signature))
                        {
                            RemoveAnnotation(signature);
                        }
                    }
                }
            }
            if (e is FormFieldPropertyChangedEventArgs formFieldPropertyChangedEventArgs && sender is FormField formField)
            {
                var value = formFieldPropertyChangedEventArgs.OldValue;
                var value2 = formFieldPropertyChangedEventArgs.NewValue;
                // During a bulk change, such as an import, single-field edits are not recorded, so
                // one command covers the whole batch.
                if ((changeTracker == null || !this.changeTracker.IsBulkFormChangeInProgress) && formFieldPropertyChangedEventArgs.PropertyName != "Signature") 
                {
                    CheckChangeTrackerReady();
                    FormFieldChangeRecord record = new FormFieldChangeRecord(formField, value, value2);
                    FormFieldEditCommand formFieldEditCommand = new FormFieldEditCommand(record);
                    changeTracker?.RegisterChange(formFieldEditCommand);
                }

                FormFieldValueChangedEventArgs args = new FormFieldValueChangedEventArgs(formField, value, value2);
                FormFieldValueChanged?.Invoke(this, args);
            }
        }

        private void OnAnnotationPropertyChanging(object? sender, AnnotationPropertyChangingEventArgs e)
        {
            if (sender is Annotation annotation)
            {
                bool value = e.PropertyName == "Color" ||
                    e.PropertyName == "FillColor" ||
                    e.PropertyName == "Opacity" ||
                    e.PropertyName == "BorderWidth" ||
                    e.PropertyName == "BorderWidth" ||
                    e.PropertyName == "Name" ||
                    e.PropertyName == "BoundingBox" ||
                    e.PropertyName == "IntermediateBounds" ||
                    (annotation is LineAnnotation && e.PropertyName == "Points") ||
                    (annotation is InkAnnotation && e.PropertyName == "PointsCollection") ||
                    annotation is StampAnnotation ||
                    (annotation is PolylineAnnotation && e.PropertyName == "Points") ||
                    (annotation is PolygonAnnotation && e.PropertyName == "Points") ||
                    (annotation is FreeTextAnnotation && e.PropertyName == "BorderColor") ||
                    (annotation is FreeTextAnnotation && e.PropertyName == "BorderWidth") ||
                    (annotation is FreeTextAnnotation && e.PropertyName == "FontSize");

                if (value)
                {
                    // Disable changing property value for annotation which cannot be edited.
                    e.CancelChange = !this.AnnotationSettings.CanEdit(annotation);
                }
            }
        }

        private void InkErased(object? sender, Syncfusion.Maui.Core.Annotations.InkErasedEventArgs e)
        {
            CheckChangeTrackerReady();
            List<InkAnnotation> erasedAnnotations = new List<InkAnnotation>();

            foreach (var view in e.ErasedInkViews)
            {
                if (view is IAnnotationView annotationView)
                {
                    if (annotationView.Annotation is InkAnnotation inkAnnotation)
                    {
                        erasedAnnotations.Add(inkAnnotation);
                        // An ink with no points left is removed from the view without registering
                        // an undo record of its own; the erase command covers it.
                        if (inkAnnotation.PointsCollection.Count == 0)
                        {
                            RemoveErasedInkAnnotation(inkAnnotation);
                        }
                        else
                        {
                            AnnotationEventArgs eventArgs = new AnnotationEventArgs(inkAnnotation);
                            AnnotationEdited?.Invoke(this, eventArgs);
                        }
                    }
                }
            }

            // One undo step covers the whole erase, and restoring an ink adds it back through
            // AddEraseredInkAnnotion.
            InkErasedCommand command = new InkErasedCommand(erasedAnnotations, e.OldValue, e.NewValue, AddEraseredInkAnnotion, RemoveErasedInkAnnotation);
            changeTracker?.RegisterChange(command);
        }

        private void OnAnnotationPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (sender is Annotation annotation)
            {
                if (annotation is InkAnnotation inkSignature && e.PropertyName == "Bounds")
                {
                    var formField = FormFields.Where((field) =>
                    {
                        if (field is SignatureFormField signatureField)
                        {
                            if (signatureField.AssociatedSignature == inkSignature)
                            {
                                return true;
                            }
                        }
                        return false;
                    }).FirstOrDefault();
                    if (formField is SignatureFormField signatureFormField)
                    {
                        // Moving an ink signature onto or off its field's first widget links it to
                        // the field or unlinks it.
                        if (signatureFormField.FormWidgets[0].Bounds.IntersectsWith(inkSignature.Bounds))
                            signatureFormField.Signature = inkSignature;
                        else
                            signatureFormField.Signature = null;
                    }
                }
                if (e.PropertyName == "BorderWidth")
                {
                    if (annotation is InkAnnotation inkAnnotation)
                    {
                        AnnotationPropertyChangedEventArgs? args = e as AnnotationPropertyChangedEventArgs;
                        float oldValue = (float)args!.OldValue;
                        float newValue = (float)args!.NewValue;
                        inkAnnotation.UpdateBoundsWithThickness(oldValue, newValue);
                    }
                }
                if(this.PageLayoutMode == PageLayoutMode.Continuous)
                    DocumentView?.UpdateAnnotationView(annotation, e.PropertyName);
                else
                    SinglePageViewContainer?.UpdateAnnotationView(annotation, e.PropertyName);
                // Wet ink point changes are recorded for undo but raise no edited event until the
                // session ends.
                if (this.AnnotationMode == AnnotationMode.Ink && annotation is InkAnnotation ink && ink.State == InkState.Wet)
                {
                    if (e is AnnotationPropertyChangedEventArgs args)
                    {
                        if (args.PropertyName == "PointsCollection")
                        {
                            CheckChangeTrackerReady();
                            AnnotationEditCommand command = new AnnotationEditCommand(annotation, args.PropertyName, args.OldValue, args.NewValue);
                            changeTracker?.RegisterChange(command);
                        }
                    }
                }
                else
                {
                    // These property names are internal refreshes and never enter undo or raise
                    // AnnotationEdited.
                    bool value = e.PropertyName != "MarkAnnotationViewDirty" && e.PropertyName != "BoundingBox" && e.PropertyName != "SignatureBounds";
                    if (value)
                        OnAnnotationEdited(annotation, (e as AnnotationPropertyChangedEventArgs)!);
                }
            }
        }

        private void AnnotationsLoader_InkSessionEnded(object? sender, InkSessionEndedEventArgs e)
        {
            List<InkAnnotation> processedInks = new List<InkAnnotation>();
            foreach (InkAnnotation ink in e.UnconfirmedInks)
            {
                // The skipped page keeps its wet inks and its canvas; an index of -1 confirms
                // every page.
                if (e.PageNumberToSkip == -1 || !(ink.PageNumber == e.PageNumberToSkip))
                {
                    ink.State = InkState.Dry;
                    InkAnnotation annot = ink;
                    AnnotationAdded?.Invoke(this, new AnnotationEventArgs(annot));
                    processedInks.Add(annot);
                }
            }

            foreach (InkAnnotation ink in processedInks)
            {
                // Removed after the loop, since the list cannot change while it is being
                // enumerated.
                this.annotationsLoader?.UnconfirmedInks.Remove(ink);
            }
            for (int i = 0; i < DocumentView!.Children.Count; i++)
            {
                if (DocumentView.Children[i] is PdfPageView pageView && pageView.PageNumber != e.PageNumberToSkip)
                {
                    pageView.ResetInkCanvas();
                }
            }
        }

        private async void ShowToast(string message)
        {
            if(this.toast != null && this.toastText != null)
            {
                if (this.toast.Parent != null)
                    Children.Remove(toast);
                this.toast.HorizontalOptions = LayoutOptions.Center;
                this.toast.VerticalOptions = LayoutOptions.Center;

                this.Children.Add(this.toast);
                this.toast.Opacity = 1;
                this.toastText.Text = message;
                this.toast.InputTransparent = true;

                // The toast fades over 2 seconds but stays in Children until the next toast
                // replaces it.
                await this.toast.FadeTo(0, 2000, Easing.SinIn);
            }
        }

        internal void CreateToast()
        {
            this.toast = new Border
            {
                AutomationId = "toast",
                BackgroundColor = Microsoft.Maui.Graphics.Colors.Black, 
                Padding = new Thickness(8),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Opacity = 0,
            };

            this.toast.StrokeShape = new RoundRectangle
                {
                    CornerRadius = 4
                };

            this.toastText = new Label
                {
                    AutomationId = "toastText",
                    TextColor = Microsoft.Maui.Graphics.Colors.White,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
            this.toast.Content = toastText;
        }

        private void AnnotationsLoader_PageTapped(object? sender, EventArgs e)
        {
            DeselectAnnotation(SelectedAnnotation!);
        }

        private void CheckChangeTrackerReady()
        {
            if (changeTracker == null)
            {
                changeTracker = new ChangeTracker();
                changeTracker.PropertyChanged += ChangeTracker_PropertyChanged;
            }
        }

        private void DisableOrEnableSinglePagePanMode(bool enable)
        {
            for (int i = 0; i < this.SinglePageViewContainer?.Pages.Length; i++)
            {
                var page = this.SinglePageViewContainer.Pages[i];
                if (page != null && page.m_panZoomListener != null)
                    page.m_panZoomListener.PanMode = enable ? Syncfusion.Maui.Core.Internals.PanMode.Enable : Syncfusion.Maui.Core.Internals.PanMode.Disable;
            }
        }

        private void DisableOrEnableScrollOrientation(bool enable)
        {
            if (this.PageLayoutMode == PageLayoutMode.Continuous && this.ScrollView != null)
                this.ScrollView.Orientation = enable ? ScrollOrientation.Both : ScrollOrientation.Neither;
            else
            {
                for (int i = 0; i < this.SinglePageViewContainer?.Pages.Length; i++)
                {
                    var page = this.SinglePageViewContainer.Pages[i];
                    if (page != null && page.m_panZoomListener != null)
                        page.Orientation = enable ? ScrollOrientation.Both : ScrollOrientation.Neither;
                }
            }
        }

        private void ChangeTracker_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                if (e.PropertyName == "CanUndo")
                {
                    if (UndoCommand is Microsoft.Maui.Controls.Command command)
                    {
                        command.ChangeCanExecute();
                    };
                }
                else if (e.PropertyName == "CanRedo")
                {
                    if (RedoCommand is Microsoft.Maui.Controls.Command command)
                    {
                        command.ChangeCanExecute();
                    };
                }
            });
        }

        private bool isErasedInkAnnotation(Annotation annotation, AnnotationPropertyChangedEventArgs e)
        {
            if (annotation is InkAnnotation ink)
            {
                // Points erased in InkEraser mode are recorded as one InkErased command, not as
                // separate edits.
                if ((this.AnnotationMode == AnnotationMode.InkEraser) && ("PointsCollection" == e.PropertyName))
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        private void OnAnnotationEdited(Annotation annotation, AnnotationPropertyChangedEventArgs e)
        {
            if (isErasedInkAnnotation(annotation, e))
            {
                CheckChangeTrackerReady();
                AnnotationEditCommand command = new AnnotationEditCommand(annotation, e.PropertyName, e.OldValue, e.NewValue);
                changeTracker?.RegisterChange(command);
                AnnotationEventArgs eventArgs = new AnnotationEventArgs(annotation);
                AnnotationEdited?.Invoke(this, eventArgs);
            }
        }

        internal void Undo()
        {
            changeTracker?.Undo();
            CloseAllDialogs();
        }

        internal void Redo()
        {
            changeTracker?.Redo();
            CloseAllDialogs();
        }

        private void AnnotationsLoader_AnnotationDeselected(object? sender, AnnotationEventArgs e)
        {
            if (this.ScrollView != null && this.ScrollView.m_panZoomListener != null && !this.ScrollView.m_panZoomListener.AllowDoubleTapZoom)
                this.ScrollView.m_panZoomListener.AllowDoubleTapZoom = true;
            this.DisableOrEnableSinglePagePanMode(true);
            SelectedAnnotation = null;
            AnnotationDeselected?.Invoke(this, e);
        }

        private void OnAnnotationRemoved(Annotation annotation)
        {
            var formField = FormFields.Where((field) =>
            {
                if (field is SignatureFormField signatureField)
                {
                    if (signatureField.Signature == annotation)
                    {
                        return true;
                    }
                }
                return false;
            }).FirstOrDefault();
            if (formField is SignatureFormField signatureFormField)
            {
                signatureFormField.Signature = null;
            }
            CheckChangeTrackerReady();
            IChangeCommand command = new AnnotationAddRemoveCommand(annotation, AddAnnotation, RemoveAnnotation);
            changeTracker?.RegisterChange(command);
            AnnotationRemoved?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        private void OnAnnotationAdded(Annotation annotation)
        {
            var formField = FormFields.Where((field) =>
            {
                if (field is SignatureFormField signatureField)
                {
                    if (signatureField.AssociatedSignature == annotation)
                    {
                        return true;
                    }
                }
                return false;
            }).FirstOrDefault();
            if (formField is SignatureFormField signatureFormField)
            {
                signatureFormField.Signature = annotation;
            }
            CheckChangeTrackerReady();
            IChangeCommand command = new AnnotationAddRemoveCommand(annotation, RemoveAnnotation, AddAnnotation);
            changeTracker?.RegisterChange(command);
            AnnotationAdded?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        private void AnnotationsLoader_AnnotationAdded(object? sender, AnnotationEventArgs e)
        {
            CheckChangeTrackerReady();
            IChangeCommand command = new AnnotationAddRemoveCommand(e.Annotation, RemoveAnnotation, AddAnnotation);
            changeTracker?.RegisterChange(command);
            // With stroke aggregation in Ink mode the add is still undoable, but AnnotationAdded
            // is raised later when the session ends.
            if (e.Annotation is InkAnnotation && this.AnnotationMode == AnnotationMode.Ink && this.AnnotationSettings.Ink.AggregateInkStrokes)
                return;

            AnnotationAdded?.Invoke(this, e);
        }

        private void AnnotationsLoader_AnnotationSelected(object? sender, AnnotationEventArgs e)
        {
            if (this.SelectedAnnotation != null && this.SelectedAnnotation != e.Annotation)
            {
                this.DeselectAnnotation(this.SelectedAnnotation);
            }
            this.SelectedAnnotation = e.Annotation;
            this.DisableOrEnableSinglePagePanMode(false);

            if ((this.SelectedAnnotation is StickyNoteAnnotation || this.SelectedAnnotation is FreeTextAnnotation) && ScrollView != null && ScrollView.m_panZoomListener != null)
            {
                this.ScrollView.m_panZoomListener.AllowDoubleTapZoom = false;
                for (int i = 0; i < this.SinglePageViewContainer?.Pages.Length; i++)
                {
                    var page = this.SinglePageViewContainer.Pages[i];
                    if (page != null && page.m_panZoomListener != null)
                    {
                        page.m_panZoomListener.AllowDoubleTapZoom = false;
                    }
                }
            }
            AnnotationSelected?.Invoke(this, e);
        }

        private void AnnotationsLoader_PanModeChangeRequested(object? sender, PanModeChangeRequestedEventArgs e)
        {
            if (ScrollView != null)
            {
                if (e.EnablePan)
                {
                    DisableOrEnableScrollOrientation(true);
                }
                else
                {
                    DisableOrEnableScrollOrientation(false);
                }
            }

            if (m_textInfoManager != null)
                m_textInfoManager.EnableTextSelection = e.EnablePan;
        }

        private void CheckReadyToLoad(string? password = null)
        {
            // A null password means a fresh load, so any open password dialog is closed; a retry
            // with a password keeps the dialog so an invalid-password notice can be shown on it.
            if (password == null)
                ClosePasswordDialog();

            // An already loaded document is unloaded first, which also clears the undo stacks and
            // resets AnnotationMode to None.
            if (m_isDocumentLoaded)
                Unload();

            CheckViewportManagerReady();
            CheckDocumentManagerReady();
            CheckAnnotationsLoaderReady();

            if (m_textInfoManager == null)
            {
                m_textInfoManager = new TextInfoManager();
                m_textInfoManager.AssignDocumentManager(m_documentManager);
                m_textInfoManager.Settings = this.TextSelectionSettings;
                m_textInfoManager.EnableTextSelection = this.EnableTextSelection;
                m_textInfoManager.SelectionChanged += OnSelectionChanged;
                m_textInfoManager.TextMarkupRequested += OnTextMarkupRequested;
            }

            // The annotations loader must be created before this line, since the document manager
            // needs it during parsing.
            m_documentManager!.annotationsLoader = this.annotationsLoader;

            DispatcherUtils.Dispatch(this, CheckViewsAreReady);

            if (m_density.HasValue)
            {
                m_documentManager.DeviceDensity = m_density.Value;
            }

            // The token source is handed over on every load, so the last LoadDocumentAsync call
            // decides which token is observed.
            m_documentManager.CancellationTokenSource = m_cancellationTokenSource;
        }

        private void ExecutePanChnageRequest(PanModeChangeRequestedEventArgs e)
        {
            if (e.PointerType != Syncfusion.Maui.Core.Internals.PointerDeviceType.Mouse)
            {
                if (this.PageLayoutMode == PageLayoutMode.Continuous && ScrollView?.m_panZoomListener != null)
                    ScrollView.m_panZoomListener.PanMode = e.EnablePan ? Syncfusion.Maui.Core.Internals.PanMode.Enable : Syncfusion.Maui.Core.Internals.PanMode.Disable;
                else
                {
                    DisableOrEnableSinglePagePanMode(e.EnablePan);
                }
            }
            else
            {
                DisableOrEnableScrollOrientation(e.EnablePan);
            }
        }
        private void OnTextMarkupRequested(object? sender, TextMarkupRequestedEventArgs e)
        {
            if (e.TextMarkupAnnotationType == SfPdfViewerResources.GetLocalizedString("Highlight"))
                AddTextMarkupAnnotation(TextMarkupAnnotationType.Highlight);
            else if (e.TextMarkupAnnotationType == SfPdfViewerResources.GetLocalizedString("Underline"))
                AddTextMarkupAnnotation(TextMarkupAnnotationType.Underline);
            else if (e.TextMarkupAnnotationType == SfPdfViewerResources.GetLocalizedString("Strikeout"))
                AddTextMarkupAnnotation(TextMarkupAnnotationType.StrikeOut);
            else if (e.TextMarkupAnnotationType == SfPdfViewerResources.GetLocalizedString("Squiggly"))
                AddTextMarkupAnnotation(TextMarkupAnnotationType.Squiggly);
        }

        private void AddTextMarkupAnnotation(TextMarkupAnnotationType textMarkupType)
        {
            if (m_textInfoManager == null)
                return;

            switch (textMarkupType)
            {
                case TextMarkupAnnotationType.Highlight:
                    AddTextMarkupAnnotation(m_textInfoManager.SelectedTextLineBoundsInPixels, m_textInfoManager.GetBoundingBox(), m_textInfoManager.CurrentSelectionPageNumber, textMarkupType, this.AnnotationSettings.Highlight.Color, this.AnnotationSettings.Highlight.Opacity);
                    break;
                case TextMarkupAnnotationType.Underline:
                    AddTextMarkupAnnotation(m_textInfoManager.SelectedTextLineBoundsInPixels, m_textInfoManager.GetBoundingBox(), m_textInfoManager.CurrentSelectionPageNumber, textMarkupType, this.AnnotationSettings.Underline.Color, this.AnnotationSettings.Underline.Opacity);
                    break;
                case TextMarkupAnnotationType.Squiggly:
                    AddTextMarkupAnnotation(m_textInfoManager.SelectedTextLineBoundsInPixels, m_textInfoManager.GetBoundingBox(), m_textInfoManager.CurrentSelectionPageNumber, textMarkupType, this.AnnotationSettings.Squiggly.Color, this.AnnotationSettings.Squiggly.Opacity);
                    break;
                case TextMarkupAnnotationType.StrikeOut:
                    AddTextMarkupAnnotation(m_textInfoManager.SelectedTextLineBoundsInPixels, m_textInfoManager.GetBoundingBox(), m_textInfoManager.CurrentSelectionPageNumber, textMarkupType, this.AnnotationSettings.StrikeOut.Color, this.AnnotationSettings.StrikeOut.Opacity);
                    break;
            }
        }

        private void CheckViewsAreReady()
        {
            ScrollView?.Activate();
            if (ScrollView != null)
                ScrollView.ZoomEnded += OnZoomEnded; ;
            CloseDialog(messageDialog);
            CheckDocumentViewIsReady();
        }

        private void OnZoomEnded(object? sender, ZoomEventArgs e)
        {
            UpdateExtentDimensions();
        }

        private void CheckDocumentViewIsReady()
        {
            if (DocumentView == null)
            {
                DocumentView = new PdfDocumentView();

                if (ScrollView != null)
                    ScrollView.Content = DocumentView;
                DocumentView.AssignViewportManager(m_viewportManager);
                DocumentView.AssignDocumentManager(m_documentManager);
                DocumentView?.AssignAnnotationsLoader(annotationsLoader);
                DocumentView?.AssignTextInfoManager(m_textInfoManager);
            }
        }

        private void ExecutePreloadRequests()
        {
            if (m_zoomToRequest.HasValue)
            {
                ZoomTo(m_zoomToRequest.Value);
                m_zoomToRequest = null;
            }

            // A page request wins over a scroll request; when both are set the scroll offset is
            // dropped.
            if (m_goToPageRequest.HasValue)
            {
                GoToPage(m_goToPageRequest.Value);
            }
            else if (m_scrollToRequest.HasValue)
            {
                ScrollToOffset(m_scrollToRequest.Value.X, m_scrollToRequest.Value.Y);
            }
        }

        private void BackupLoadInputs(object documentSource, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None, CancellationTokenSource? cancellationTokenSource = null, bool isAsynchronousRequest = false)
        {
            DocumentSource = documentSource;
            m_password = password;
            this.flattenOptions = flattenOptions;
            m_cancellationTokenSource = cancellationTokenSource;
            m_isAsynchronousLoadRequest = isAsynchronousRequest;
        }

        private void BackupAnnotation(Annotation annotation)
        {
            this.BackupAnnotations.Add(annotation);
        }

        private void ClearBackupLoadInputs()
        {
            this.m_password = null;
            this.m_cancellationTokenSource = null;
            this.m_isAsynchronousLoadRequest = false;
        }

        private async void LoadDocument(object documentSource, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None)
        {
            if (documentSource == null)
                Unload();
            else
            {
                // A null flag counts as asynchronous, so only an explicit false from
                // BackupLoadInputs takes the synchronous path. Sources other than Stream or byte[]
                // are ignored.
                if (m_isAsynchronousLoadRequest == null || (bool)m_isAsynchronousLoadRequest!)
                {
                    if (documentSource is Stream documentStream)
                        await LoadDocumentAsync(documentStream, password, flattenOptions);
                    else if (documentSource is byte[] documentBytes)
                        await LoadDocumentAsync(documentBytes, password, flattenOptions);
                }
                else
                {
                    if (documentSource is Stream documentStream)
                        LoadDocument(documentStream, password, flattenOptions);
                    else if (documentSource is byte[] documentBytes)
                        LoadDocument(documentBytes, password, flattenOptions);
                }
            }
        }

        private void ZoomTo(double zoomFactor)
        {
            // Before load the zoom is queued and applied in ExecutePreloadRequests; only the last
            // request is kept.
            if (m_isDocumentLoaded)
            {
                if (this.PageLayoutMode == PageLayoutMode.Continuous)
                    ScrollView?.ZoomTo(zoomFactor, new PointF(ScrollView.ScrollX, ScrollView.ScrollY));
                else
                {
                    if (SinglePageViewContainer != null)
                    {
                        var page = GetCurrentSinglePageView(PageNumber);
                        if (page != null && page.ZoomFactor != zoomFactor)
                            page.ZoomTo(zoomFactor, new PointF(page.ScrollX, page.ScrollY));
                    }
                }
            }
            else
                m_zoomToRequest = zoomFactor;
        }

        private void OnPdfViewerPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FlowDirection")
            {
                if (ScrollHeadView != null)
                {
                    this.ScrollHeadView.FlowDirection = this.FlowDirection;
                }
                if (SinglePageScrollHeadView != null)
                {
                    this.SinglePageScrollHeadView.FlowDirection = this.FlowDirection;
                }
                if (ScrollView != null)
                {
                    this.ScrollView.FlowDirection = this.FlowDirection;
                }
                if (OutlineView != null)
                {
                    this.OutlineView.FlowDirection = this.FlowDirection;
                }
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (SinglePageViewContainer != null)
            {
                SinglePageViewContainer.PdfViewerSizeAllocated(width, height);
            }
            // Orientation is taken from the control's own size, not from the device.
            DisplayOrientation currentOrientation = (Width > Height) ? DisplayOrientation.Landscape : DisplayOrientation.Portrait;
            if (previousDeviceOrientation != currentOrientation && DocumentView != null)
            {
                DocumentView.RerenderRequiredOnOrientaitonChange = true;
            }
            previousDeviceOrientation = currentOrientation;
        }

        private ScrollHeadView CreateScrollHeadView()
        {
            var scrollHeadView = new ScrollHeadView(this.PageLayoutMode);
            scrollHeadView.IsVisible = false;
            scrollHeadView.BindTextContent("PageNumber", this);
            if (this.PageLayoutMode == PageLayoutMode.Continuous)
                scrollHeadView.AttachedScrollView = ScrollView;
            else
                scrollHeadView.AttachedView = SinglePageViewContainer;
            return scrollHeadView;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// To search for a text asynchronously in a PDF document. 
        /// </summary>
        /// <param name="text">Represents the text to be searched in the PDF document.</param>
        /// <param name="searchOption">Represents the matching options for getting results with TextSearchOptions.</param>
        /// <param name="cancellationTokenSource"></param>
        /// <returns>Returns the total number of text occurrences found in the PDF document.</returns>
        /// <remarks>The TextSearchProgress event will provide you the search result.(i.e., the total number of text occurrences found).</remarks>
        public async Task<TextSearchResult> SearchTextAsync(string text, TextSearchOptions searchOption = TextSearchOptions.None, CancellationTokenSource? cancellationTokenSource = null)
        {
            m_textInfoManager?.ClearSelectionInfo();
            DocumentView?.RemoveTextSelection();
            TextSearchResult results = null!;
            // Before a document is loaded no search runs and the result is null.
            if (m_isDocumentLoaded)
            {
                await Task.Run(() =>
                {
                    if (m_textSearchManager == null)
                    {
                        m_textSearchManager = new TextSearchManager();
                        m_textSearchManager.SearchProgress += OnSearchProgress;
                        m_textSearchManager.AssignDocumentManager(m_documentManager);
                        if (this.PageLayoutMode == PageLayoutMode.Continuous)
                            DocumentView?.AssignTextSearchManager(m_textSearchManager);
                        else
                            SinglePageViewContainer?.AssignTextSearchManager(m_textSearchManager);
                    }

                    m_textSearchManager.Settings = this.TextSearchSettings;

                    if (m_viewportManager != null)
                        m_textSearchManager.StartingPageIndex = m_viewportManager.StartingPageNumber - 1;

                    if (cancellationTokenSource == null)
                        cancellationTokenSource = new CancellationTokenSource();

                    m_textSearchManager.SearchText(text, cancellationTokenSource, searchOption);
                    results = m_textSearchManager.SearchResults;
                });
            }
            return results;
        }

        private void OnSearchProgress(object? sender, TextSearchProgressEventArgs e)
        {
            if (this.PageLayoutMode == PageLayoutMode.Continuous)
                DocumentView?.OnSearchProgress(e);
            else
                SinglePageViewContainer?.OnSearchProgress(e);

            TextSearchProgress?.Invoke(this, e);
        }

        /// <summary>
        /// To add text markup annotation.
        /// </summary>
        /// <param name="lineBounds"></param>
        /// <param name="boundingBox"></param>
        /// <param name="pageNumber"></param>
        /// <param name="annotationType"></param>
        /// <param name="color"></param>
        /// <param name="opacity"></param>
        private void AddTextMarkupAnnotation(List<RectangleF> lineBounds, RectangleF boundingBox, int pageNumber, TextMarkupAnnotationType annotationType, Color color, float opacity)
        {
            // Selection bounds come in pixels and are divided by the page size multiplier into PDF
            // units.
            var bounds = new RectF((float)(boundingBox.X / AnnotationConstants.PageSizeMultiplier), (float)(boundingBox.Y / AnnotationConstants.PageSizeMultiplier), (float)(boundingBox.Width / AnnotationConstants.PageSizeMultiplier), (float)(boundingBox.Height / AnnotationConstants.PageSizeMultiplier));
            if (m_documentManager != null && m_documentManager.LoadedDocument != null)
            {
                // The page number is 1-based; 0 or a number past the end throws.
                PdfPageBase pdfPage = m_documentManager.LoadedDocument.Pages[pageNumber - 1];
                List<RectF> boundsInfo = new List<RectF>();
                for (int i = 0; i < lineBounds.Count; i++)
                {
                    var linebound = new RectF((float)(lineBounds[i].X / AnnotationConstants.PageSizeMultiplier), (float)(lineBounds[i].Y / AnnotationConstants.PageSizeMultiplier), (float)(lineBounds[i].Width / AnnotationConstants.PageSizeMultiplier), (float)(lineBounds[i].Height / AnnotationConstants.PageSizeMultiplier));
                    boundsInfo.Add(linebound);
                }
                Annotation? textMarkup = null;
                if (annotationType == TextMarkupAnnotationType.Highlight)
                {
                    textMarkup = new PdfViewer.HighlightAnnotation(pageNumber, boundsInfo, bounds) { Rotation = pdfPage.Rotation}; 
                }
                else if (annotationType == TextMarkupAnnotationType.Underline)
                {
                    textMarkup = new PdfViewer.UnderlineAnnotation(pageNumber, boundsInfo, bounds) { Rotation = pdfPage.Rotation }; 
                }
                else if (annotationType == TextMarkupAnnotationType.Squiggly)
                {
                    textMarkup = new PdfViewer.SquigglyAnnotation(pageNumber, boundsInfo, bounds) { Rotation = pdfPage.Rotation }; 
                }
                else if (annotationType == TextMarkupAnnotationType.StrikeOut)
                {
                    textMarkup = new PdfViewer.StrikeOutAnnotation(pageNumber, boundsInfo, bounds) { Rotation = pdfPage.Rotation }; 
                }
                if (textMarkup != null)
                {
                    textMarkup.SetColor(color);
                    textMarkup.SetOpacity(opacity);
                    AddAnnotation(textMarkup);
                }
            }
        }
        /// <summary>
        /// Method to Add annotations in SfPdfViewer programatically.
        /// </summary>
        /// <example>
        ///   <para>The following example illustrates how to Add annotation in PDF Viewer control using C# code.</para>
        ///   <code><![CDATA[
        ///    //Add the below code snippet for adding annotation programmatically.
        ///        LineAnnotation lineAnnotation = new LineAnnotation();
        ///        lineAnnotation.Color = Colors.Blue;
        ///        lineAnnotation.Opacity = 0.8f;
        ///        lineAnnotation.BorderWidth = 1;
        ///        lineAnnotation.Points = new float[] { 100f, 600f, 600f, 100f };
        ///        lineAnnotation.PageNumber = 1;
        ///        viewer.AddAnnotation(lineAnnotation);
        ///        ]]></code>
        /// </example>
        public void AddAnnotation(Annotation annotation)
        {
            if (annotation == null)
                return;

            // Settings defaults fill only unset values: -1 for opacity and width, Transparent for
            // colours, and 0 for free text size and width.
            SetDefaultProperties(annotation);

            // Register annotation events.
            annotation.PropertyChanged += OnAnnotationPropertyChanged;
            annotation.PropertyChanging += OnAnnotationPropertyChanging;

            // Added before OnAnnotationAdded so the undo record and event refer to an annotation
            // already in the view.
            AddAnnotationWithoutNotification(annotation);
            OnAnnotationAdded(annotation);

            if(annotation is StickyNoteAnnotation stickyNote && stickyNote.IsNewlyAdded)
            {
                hoveredStickyNote?.Unfocus();
                stickyNote.Focus();
                stickyNote.DateTime = DateTime.Now.ToString("MMM dd ; hh:mm tt");
                if (string.IsNullOrEmpty(stickyNote.Text))
                {
                    ShowStickyNoteDialog(stickyNote);
                    hoveredStickyNote = stickyNote;
                }

                stickyNote.IsNewlyAdded = false;
            }
        }

        /// <summary>
        /// Creates a custom bookmark in the loaded PDF document.
        /// </summary>
        /// <param name="pageNumber">Indicates the page number in the PDF document.</param>
        /// <param name="name">Indicates the name of the bookmark.</param>
        public void Bookmark(int pageNumber, string name)
        {
            if(annotationsLoader != null)
                annotationsLoader.CustomBookmarks.Add(new Bookmark(name, pageNumber));
        }

        private void AddEraseredInkAnnotion(Annotation annotation)
        {
            if (annotation == null)
                return;

            SetDefaultProperties(annotation);

            // Register annotation events.
            annotation.PropertyChanged += OnAnnotationPropertyChanged;
            annotation.PropertyChanging += OnAnnotationPropertyChanging;

            AddAnnotationWithoutNotification(annotation);

            AnnotationAdded?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        private void SetDefaultProperties(Annotation annotation)
        {
            if (annotation is SquareAnnotation squareAnnotation)
            {
                if (squareAnnotation.Opacity == -1)
                    squareAnnotation.SetOpacity(this.AnnotationSettings.Square.Opacity);

                if (squareAnnotation.BorderWidth == -1)
                    squareAnnotation.SetThickness(this.AnnotationSettings.Square.BorderWidth);

                if (squareAnnotation.Color == Colors.Transparent)
                    squareAnnotation.SetColor(this.AnnotationSettings.Square.Color);

                if (squareAnnotation.FillColor == Colors.Transparent)
                    squareAnnotation.SetFillColor(this.AnnotationSettings.Square.FillColor);
            }
            else if (annotation is CircleAnnotation circleAnnotation)
            {
                if (circleAnnotation.Opacity == -1)
                    circleAnnotation.SetOpacity(this.AnnotationSettings.Circle.Opacity);

                if (circleAnnotation.BorderWidth == -1)
                    circleAnnotation.SetThickness(this.AnnotationSettings.Circle.BorderWidth);

                if (circleAnnotation.Color == Colors.Transparent)
                    circleAnnotation.SetColor(this.AnnotationSettings.Circle.Color);

                if (circleAnnotation.FillColor == Colors.Transparent)
                    circleAnnotation.SetFillColor(this.AnnotationSettings.Circle.FillColor);
            }
            else if (annotation is LineAnnotation lineAnnotation)
            {
                if (lineAnnotation.Opacity == -1)
                    lineAnnotation.SetOpacity(this.AnnotationSettings.Line.Opacity);

                if (lineAnnotation.BorderWidth == -1)
                    lineAnnotation.SetThickness(this.AnnotationSettings.Line.BorderWidth);

                if (lineAnnotation.Color == Colors.Transparent)
                    lineAnnotation.SetColor(this.AnnotationSettings.Line.Color);
            }
            else if (annotation is InkAnnotation inkAnnotation)
            {
                if (inkAnnotation.Opacity == -1)
                    inkAnnotation.SetOpacity(this.AnnotationSettings.Ink.Opacity);

                if (inkAnnotation.BorderWidth == -1)
                    inkAnnotation.SetThickness(this.AnnotationSettings.Ink.BorderWidth);

                if (inkAnnotation.Color == Colors.Transparent)
                    inkAnnotation.SetColor(this.AnnotationSettings.Ink.Color);
            }
            else if (annotation is PolylineAnnotation polylineAnnotation)
            {
                if (polylineAnnotation.Opacity == -1)
                    polylineAnnotation.SetOpacity(this.AnnotationSettings.Polyline.Opacity);

                if (polylineAnnotation.BorderWidth == -1)
                    polylineAnnotation.SetThickness(this.AnnotationSettings.Polyline.BorderWidth);

                if (polylineAnnotation.Color == Colors.Transparent)
                    polylineAnnotation.SetColor(this.AnnotationSettings.Polyline.Color);
            }
            else if (annotation is PolygonAnnotation polygonAnnotation)
            {
                if (polygonAnnotation.Opacity == -1)
                    polygonAnnotation.SetOpacity(this.AnnotationSettings.Polygon.Opacity);

                if (polygonAnnotation.BorderWidth == -1)
                    polygonAnnotation.SetThickness(this.AnnotationSettings.Polygon.BorderWidth);

                if (polygonAnnotation.Color == Colors.Transparent)
                    polygonAnnotation.SetColor(this.AnnotationSettings.Polygon.Color);

                if (polygonAnnotation.FillColor == Colors.Transparent)
                    polygonAnnotation.SetFillColor(this.AnnotationSettings.Polygon.FillColor);
            }
            else if (annotation is StampAnnotation stampAnnotation)
            {
                if (stampAnnotation.Opacity == -1)
                    stampAnnotation.SetOpacity(this.AnnotationSettings.Stamp.Opacity);
            }
            else if (annotation is HighlightAnnotation highlightAnnotation)
            {
                if (highlightAnnotation.Opacity == -1)
                    highlightAnnotation.SetOpacity(this.AnnotationSettings.Highlight.Opacity);

                if (highlightAnnotation.Color == Colors.Transparent)
                    highlightAnnotation.SetColor(this.AnnotationSettings.Highlight.Color);
            }
            else if (annotation is UnderlineAnnotation underlineAnnotation)
            {
                if (underlineAnnotation.Opacity == -1)
                    underlineAnnotation.SetOpacity(this.AnnotationSettings.Underline.Opacity);

                if (underlineAnnotation.Color == Colors.Transparent)
                    underlineAnnotation.SetColor(this.AnnotationSettings.Underline.Color);
            }
            else if (annotation is SquigglyAnnotation squigglyAnnotation)
            {
                if (squigglyAnnotation.Opacity == -1)
                    squigglyAnnotation.SetOpacity(this.AnnotationSettings.Squiggly.Opacity);

                if (squigglyAnnotation.Color == Colors.Transparent)
                    squigglyAnnotation.SetColor(this.AnnotationSettings.Squiggly.Color);
            }
            else if (annotation is StrikeOutAnnotation strikeOutAnnotation)
            {
                if (strikeOutAnnotation.Opacity == -1)
                    strikeOutAnnotation.SetOpacity(this.AnnotationSettings.StrikeOut.Opacity);

                if (strikeOutAnnotation.Color == Colors.Transparent)
                    strikeOutAnnotation.SetColor(this.AnnotationSettings.StrikeOut.Color);
            }
            else if (annotation is StickyNoteAnnotation stickyNote) 
            {
                if (stickyNote.Opacity == -1)
                    stickyNote.SetOpacity(this.AnnotationSettings.StickyNote.Opacity);

                if (stickyNote.Color == Colors.Transparent)
                    stickyNote.SetColor(this.AnnotationSettings.StickyNote.Color);
            }
            else if (annotation is FreeTextAnnotation freeText)
            {
                if (freeText.Opacity == -1)
                    freeText.SetOpacity(this.AnnotationSettings.FreeText.Opacity);
                if (freeText.Color == Colors.Transparent)
                    freeText.Color = this.AnnotationSettings.FreeText.Color;
                if (freeText.FontSize == 0)
                    freeText.FontSize = this.AnnotationSettings.FreeText.FontSize;
                if (freeText.FillColor == Colors.Transparent)
                    freeText.SetFillColor(this.AnnotationSettings.FreeText.FillColor);
                if (freeText.BorderColor == Colors.Transparent)
                    freeText.BorderColor = this.AnnotationSettings.FreeText.BorderColor;
                if (freeText.BorderWidth == 0)
                    freeText.BorderWidth = this.AnnotationSettings.FreeText.BorderWidth;
            }
        }

        /// <summary>
        /// Method to remove the annotation in SfPdfViewer programatically.
        /// </summary>
        /// <example>
        ///   <para>The following example illustrates how to remove annotation in PDF Viewer control using C#.</para>
        /// <code><![CDATA[
        ///    //Add the below code snippet for removing annotation programmatically.
        ///        pdfViewer.RemoveAnnotation(lineAnnotation); // where, lineAnnotation is the one which we already added.
        ///    ]]></code>
        /// </example>
        public void RemoveAnnotation(Annotation annotation)
        {
            // Annotations that cannot be edited are ignored without notice.
            if (annotation != null && this.AnnotationSettings.CanEdit(annotation))
            {
                RemoveAnnotationWithoutNotification(annotation);
                OnAnnotationRemoved(annotation);
                if (RemoveAllAnnotationsCommand is Microsoft.Maui.Controls.Command command)
                {
                    command.ChangeCanExecute();
                };
            }
        }

        private void RemoveErasedInkAnnotation(Annotation annotation)
        {
            RemoveAnnotationWithoutNotification(annotation);
            AnnotationRemoved?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        private void RemoveAnnotationWithoutNotification(Annotation annotation)
        {
            if (annotation.IsSelected)
                DeselectAnnotation(annotation);
            if (this.PageLayoutMode == PageLayoutMode.Continuous)
                DocumentView?.RemoveAnnotation(annotation);
            else
                SinglePageViewContainer?.RemoveAnnotation(annotation);
        }

        private void AddAnnotationWithoutNotification(Annotation annotation)
        {
            // With no document view yet, the annotation is stored and handed to the loader as a
            // backup.
            if (DocumentView == null)
                BackupAnnotation(annotation);

            if (this.PageLayoutMode == PageLayoutMode.Continuous)
                DocumentView?.AddAnnotation(annotation);
            else
                SinglePageViewContainer?.AddAnnotation(annotation);
        }

        /// <summary>
        /// Method to remove all the annotations in SfPdfViewer programatically.
        /// </summary>
        /// <example>
        /// <code><![CDATA[
        /// viewer.RemoveAllAnnotations();
        /// ]]></code>
        /// </example>
        public void RemoveAllAnnotations()
        {
            // Need to restrict RemoveAllAnnotations when IsLocked is true.
            if (!this.AnnotationSettings.IsLocked)
            {
                // Filtered into a list first, because removal changes the collection being
                // enumerated.
                List<Annotation> annotationsToRemove = Annotations.Where(annot => this.AnnotationSettings.CanEdit(annot)).ToList();
                if (annotationsToRemove.Count > 0)
                {
                    foreach (Annotation annotation in annotationsToRemove)
                    {
                        RemoveAnnotationWithoutNotification(annotation);
                        AnnotationRemoved?.Invoke(this, new AnnotationEventArgs(annotation));
                    }
                    CheckChangeTrackerReady();
                    // All removals share one undo step; undoing them goes through AddAnnotations,
                    // which adds them without raising AnnotationAdded.
                    AnnotationAddRemoveCommand command = new AnnotationAddRemoveCommand(annotationsToRemove, AddAnnotations, RemoveAnnotations);
                    changeTracker?.RegisterChange(command);
                }
            }
        }

        private void AddAnnotations(List<Annotation> annotations)
        {
            foreach (Annotation annotation in annotations)
            {
                AddAnnotationWithoutNotification(annotation);
            }
            CheckChangeTrackerReady();
            AnnotationAddRemoveCommand command = new AnnotationAddRemoveCommand(annotations, RemoveAnnotations, AddAnnotations);
            changeTracker?.RegisterChange(command);
        }

        private void RemoveAnnotations(List<Annotation> annotations)
        {
            if (!this.AnnotationSettings.IsLocked)
            {
                foreach (Annotation annotation in annotations)
                {
                    // Goes through RemoveAnnotation, so each removal also records its own undo
                    // entry and event in addition to the batch command.
                    RemoveAnnotation(annotation);
                }
                CheckChangeTrackerReady();
                AnnotationAddRemoveCommand command = new AnnotationAddRemoveCommand(annotations, AddAnnotations, RemoveAnnotations);
                changeTracker?.RegisterChange(command);
            }
        }

        internal Annotation? SelectedAnnotation
        {
            get;
            private set;
        }

        /// <summary>
        /// Method to Command for select the annotation.
        /// </summary>
        /// <param name="annotation"></param>
        public void SelectAnnotation(Annotation annotation)
        {
            if (annotation != SelectedAnnotation)
            {
                if (SelectedAnnotation != null)
                {
                    DocumentView?.DeselectAnnotation(SelectedAnnotation);
                }
                GoToPage(annotation.PageNumber);
                // The view scrolls down by the annotation's top, less the selection margin, after
                // jumping to its page.
                var annotationY = annotation.BoundingBox.Y * AnnotationConstants.PageSizeMultiplier - AnnotationConstants.SelectionBorderMargin;
                if (HorizontalOffset != null && VerticalOffset != null)
                    ScrollToOffset((double)HorizontalOffset, (double)VerticalOffset + annotationY);
                if (this.PageLayoutMode == PageLayoutMode.Continuous)
                    DocumentView?.SelectAnnotation(annotation);
                else
                    SinglePageViewContainer?.SelectAnnotation(annotation);
                SelectedAnnotation = annotation;
            }
        }

        internal void OnAnnotationSelected(Annotation annotation)
        {
            AnnotationSelected?.Invoke(this, new AnnotationEventArgs(annotation));
        }

        /// <summary>
        /// To deselect an annotation when it is selected.
        /// </summary>
        /// <param name="annotation"></param>
        public void DeselectAnnotation(Annotation annotation)
        {
            if (this.PageLayoutMode == PageLayoutMode.Continuous)
                DocumentView?.DeselectAnnotation(annotation);
            else
                SinglePageViewContainer?.DeselectAnnotation(annotation);
            if (annotation == SelectedAnnotation)
                SelectedAnnotation = null;
        }

        private void OnSelectionChanged(object? sender, EventArgs e)
        {
            if (m_textInfoManager == null)
                return;

            if (sender is TextInfoManager info)
            {
                var eventArgs = new TextSelectionChangedEventArgs(info.SelectedText.ToString(), info.CurrentSelectionPageNumber);

                if (TextSelectionChanged != null)
                {
                    var bounds = info.SelectedTextLineBoundsInPixels;
                    if (bounds != null && bounds.Count > 0 && m_documentManager != null)
                    {
                        for (int i = 0; i < bounds.Count; i++)
                        {
                            eventArgs.SelectedTextLineBounds.Add(m_documentManager.ConvertClientPageRectToPdfPageRect(bounds[i], info.CurrentSelectionPageNumber - 1));
                        }
                    }

                    TextSelectionChanged.Invoke(this, eventArgs);
                }
                if (this.AnnotationMode == AnnotationMode.Highlight)
                {
                    AddTextMarkupAnnotation(TextMarkupAnnotationType.Highlight);
                    eventArgs.Handled = true;
                }
                else if (this.AnnotationMode == AnnotationMode.Underline)
                {
                    AddTextMarkupAnnotation(TextMarkupAnnotationType.Underline);
                    eventArgs.Handled = true;
                }
                else if (this.AnnotationMode == AnnotationMode.StrikeOut)
                {
                    AddTextMarkupAnnotation(TextMarkupAnnotationType.StrikeOut);
                    eventArgs.Handled = true;
                }
                else if (this.AnnotationMode == AnnotationMode.Squiggly)
                {
                    AddTextMarkupAnnotation(TextMarkupAnnotationType.Squiggly);
                    eventArgs.Handled = true;
                }
                if (this.PageLayoutMode.Equals(PageLayoutMode.Continuous))
                {
                    DocumentView?.SetFlowDirection(this.FlowDirection);
                    DocumentView?.ShowContextMenu(eventArgs);
                }
                else
                {
                    SinglePageViewContainer?.SetFlowDirection(this.FlowDirection);
                    SinglePageViewContainer?.ShowContextMenu(eventArgs);
                }
            }
        }

        /// <summary>
        /// Scrolls the content to the first page.
        /// </summary>
        public void GoToFirstPage()
        {
            GoToPage(1);
        }

        /// <summary>
        /// Scrolls the content to the last page.
        /// </summary>
        public void GoToLastPage()
        {
            GoToPage(PageCount);
        }

        /// <summary>
        /// Scrolls the content to the previous page.
        /// </summary>
        public void GoToPreviousPage()
        {
            if (this.PageLayoutMode is PageLayoutMode.Continuous)
                GoToPage(PageNumber - 1);
            else if (this.PageLayoutMode is PageLayoutMode.Single)
                GoToPreviousPageInSinglePageViewMode();
        }

        /// <summary>
        /// Scrolls the content to the next page.
        /// </summary>
        public void GoToNextPage()
        {
            if (this.PageLayoutMode is PageLayoutMode.Continuous)
                GoToPage(PageNumber + 1);
            else if (this.PageLayoutMode is PageLayoutMode.Single)
                GoToNextPageInSinglePageViewMode();
        }

        private async void GoToNextPageInSinglePageViewMode()
        {
            if (this.SinglePageViewContainer != null)
                await this.SinglePageViewContainer.GoToNextPage((float)this.SinglePageViewContainer.TranslationX);
        }

        private async void GoToPreviousPageInSinglePageViewMode()
        {
            if (this.SinglePageViewContainer != null)
                await this.SinglePageViewContainer.GoToPreviousPage((float)this.SinglePageViewContainer.TranslationX);
        }

        /// <summary>
        /// Navigates to a bookmark in the PDF viewer.
        /// </summary>
        /// <param name="customBookmark">The custom bookmark instance to navigate from it.</param>
        public void GoToBookmark(Bookmark customBookmark)
        {
            GoToPage(customBookmark.PageNumber);
        }
        /// <summary>
        /// Initiates the printing of the current document.
        /// </summary>
        public void PrintDocument()
        {
            MemoryStream memoryStream = new MemoryStream();
            annotationsLoader?.SaveDocumentForPrinting(memoryStream, default(CancellationToken));
            // Printing is skipped when nothing was written, for example when no annotations loader
            // exists.
            if (memoryStream.Length > 0)
            {
                PrintService printService = new PrintService();
                printService.Print(memoryStream, this.Window.Handler, PageCount);
            }
        }

        /// <summary>
        /// Saves current document along with annotations to the output stream.
        /// </summary>
        /// <param name="outputStream">Stream instance to save the document with annotations to it.</param>
        public void SaveDocument(Stream outputStream)
        {
            annotationsLoader?.Save(outputStream);
        }

        /// <summary>
        /// Saves current document along with annotations to the output stream asynchronously.
        /// </summary>
        /// <param name="outputStream">Stream instance to save the document with annotations to it.</param>
        /// <param name="cancellationToken"></param>
        public async Task SaveDocumentAsync(Stream outputStream, CancellationToken cancellationToken = default)
        {
            await Task.Run(() =>
            {
                annotationsLoader?.Save(outputStream, cancellationToken);
            });
        }

        /// <summary>
        /// Imports annotations from xfdf/json file asynchronously.
        /// </summary>
        /// <param name="annotationDataStream">PDF file with annotations.</param>
        /// <param name="annotationDataFormat">XFDF or JSON data format.</param>
        /// <param name="cancellationToken"></param>
        public async Task ImportAnnotationsAsync(Stream annotationDataStream, AnnotationDataFormat annotationDataFormat, CancellationToken cancellationToken = default)
        {
            await Task.Run(() =>
            {
                var annotations = annotationsLoader?.ImportAndGetAnnotations(annotationDataStream, annotationDataFormat, cancellationToken);
                if (annotations != null && annotations.Any() && !cancellationToken.IsCancellationRequested)
                    AddAnnotations(annotations);
            });
        }

        /// <summary>
        /// Exports annotations as json/xfdf file to the stream. If annotationList is null then it exports all the annotations from document.
        /// </summary>
        /// <param name="stream">Stream instance to save the annotations.</param>
        /// <param name="dataFormat">XFDF or JSON annotation data format.</param>
        /// <param name="annotations">List of annotations to export.</param>
        public void ExportAnnotations(Stream stream, AnnotationDataFormat dataFormat, List<Annotation>? annotations = null)
        {
            annotationsLoader?.ExportAnnotations(stream, dataFormat, CancellationToken.None, annotations);
        }

        /// <summary>
        /// Exports annotations in json/xfdf file asynchronously. If annotationList is null then it exports all the annotations from document.
        /// </summary>
        /// <param name="stream">Stream instance to save the annotations.</param>
        /// <param name="dataFormat">XFDF or JSON annotation data format.</param>
        /// <param name="annotations">List of annotations to export.</param>
        /// <param name="cancellationToken"></param>
        public async Task ExportAnnotationsAsync(Stream stream, AnnotationDataFormat dataFormat, List<Annotation>? annotations = null, CancellationToken cancellationToken = default)
        {
            await Task.Run(() =>
            {
                annotationsLoader?.ExportAnnotations(stream, dataFormat, cancellationToken, annotations);
            });
        }

        /// <summary>
        /// To export form data from the form field fill document.
        /// </summary>
        /// <param name="stream">To save the exported data.</param>
        /// <param name="dataFormat">Format to export data.</param>
        public void ExportFormData(Stream stream, DataFormat dataFormat)
        {
            annotationsLoader?.ExportFormData(stream, dataFormat, CancellationToken.None);
        }

        /// <summary>
        /// To export form data from the form field fill document asnchronously.
        /// </summary>
        /// <param name="stream">To save the exported data.</param>
        /// <param name="dataFormat">Format to export data.</param>
        /// <param name="cancellationToken"></param>
        public async Task ExportFormDataAsync(Stream stream, DataFormat dataFormat, CancellationToken cancellationToken = default)
        {
            await Task.Run(() =>
            {
                annotationsLoader?.ExportFormData(stream, dataFormat, cancellationToken);
            });
        }

        /// <summary>
        /// To import annotations from the JSON or XFDF file.
        /// </summary>
        /// <param name="stream">Imported annotations from stream.</param>
        /// <param name="annotationDataFormat">XFDF or JSON annotation data format.</param>
        public void ImportAnnotations(Stream stream, AnnotationDataFormat annotationDataFormat)
        {
            var annotations = annotationsLoader?.ImportAndGetAnnotations(stream, annotationDataFormat);
            if (annotations != null && annotations.Any())
                AddAnnotations(annotations);
        }

        /// <summary>
        /// To import form data to the document.
        /// </summary>
        /// <param name="stream">Stream instance from which to import form data.</param>
        /// <param name="dataFormat">Format to import data.</param>
        /// <param name="continueImportOnError"><b>True</b> to ignore data with field name. Otherwise first encountered error with name will stop the import operation. The default value is <b>false</b>.</param>
        public void ImportFormData(Stream stream, DataFormat dataFormat, bool continueImportOnError = false)
        {
            ImportFormData(stream, dataFormat, continueImportOnError, CancellationToken.None);
        }

        private void ImportFormData(Stream stream, DataFormat dataFormat, bool continueImportOnError, CancellationToken cancellationToken)
        {
            if (FormFields.Any())
            {
                var formFieldChangeRecords = new List<FormFieldChangeRecord>();
                foreach (var field in FormFields)
                {
                    var value = GetFormFieldValue(field);
                    // Signature fields are not recorded, so undoing an import leaves signatures as
                    // they are.
                    if (field is not SignatureFormField)
                    {

                        var record = new FormFieldChangeRecord(field) { OldValue = value };
                        formFieldChangeRecords.Add(record);
                    }
                }

                annotationsLoader?.ImportFormData(stream, dataFormat, continueImportOnError, cancellationToken);
                foreach (var record in formFieldChangeRecords)
                    record.NewValue = GetFormFieldValue(record.FormField);

                CheckChangeTrackerReady();
                FormFieldEditCommand command = new FormFieldEditCommand(formFieldChangeRecords);
                changeTracker?.RegisterChange(command);
            }
        }

        /// <summary>
        /// To import form data to the document asynchronously.
        /// </summary>
        /// <param name="stream">Stream instance from which to import form data.</param>
        /// <param name="dataFormat">Format to import data.</param>
        /// <param name="continueImportOnError"><b>True</b> to ignore data with field name. Otherwise first encountered error with name will stop the import operation.  The default value is <b>false</b>.</param>
        /// <param name="cancellationToken"></param>
        public async Task ImportFormDataAsync(Stream stream, DataFormat dataFormat, bool continueImportOnError = false, CancellationToken cancellationToken = default)
        {
            await Task.Run(() =>
            {
                ImportFormData(stream, dataFormat, continueImportOnError, cancellationToken);
            });
        }

        /// <summary>
        /// Unloads the PDF document in the SfPdfViewer control along with mode persistent resources.
        /// </summary>
        public async Task UnloadDocumentAsync()
        {
            await Task.Run(() => Unload());
        }

        /// <summary>
        /// Asynchronously loads a PDF document. 
        /// </summary>
        /// <param name="documentStream">The document stream of the PDF document to be loaded.</param>
        /// <param name="password">The password to load and decrypt the PDF document.</param>
        /// <param name="flattenOptions">Indicates to load the document with or without form fields and annotations.</param>
        /// <param name="cancellationTokenSource"></param>
        public async Task LoadDocumentAsync(Stream documentStream, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None, CancellationTokenSource? cancellationTokenSource = null)
        {
            if (m_isControlLoaded)
            {
                CancelCurrentProgress();

                // Busy-waits on the calling thread until the previous load reports it has stopped,
                // after its token was cancelled just above.
                while (m_documentManager != null && m_documentManager.IsLoadingInProgress)
                {
                    LoadingIndicator?.CanShowBusy(true);
                }

                // A new token source is always stored so that OnDocumentLoaded can tell whether
                // this load was cancelled.
                m_cancellationTokenSource = cancellationTokenSource != null ? cancellationTokenSource : new CancellationTokenSource();

                await Task.Run(() => LoadDocument(documentStream, password, flattenOptions));
            }
            else
            {
                // Before the control is loaded the inputs are only stored; setting DocumentSource
                // inside BackupLoadInputs starts no load because the loaded flag is still false.
                BackupLoadInputs(documentStream, password, flattenOptions, cancellationTokenSource, true);
            }
        }
        /// <summary>
        /// Loads a PDF document for the specified document stream of <see cref="SfPdfViewer"/>, which includes annotations.
        /// </summary>
        /// <param name="documentStream">The document stream of the PDF document to be loaded.</param>
        /// <param name="password">The password to load and decrypt the PDF document.</param>
        /// <param name="flattenOptions">Indicates to load the document with or without form fields and annotations.</param>
        /// <example>
        /// <para>The following example demonstrates how to load a document for the specified document stream of <see cref="SfPdfViewer"/>, which includes annotations.</para>
        /// <code><![CDATA[
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// viewer.VerticalOptions = LayoutOptions.Fill;
        /// viewer.HorizontalOptions = LayoutOptions.Fill;
        /// this.Content = viewer;
        ///
        /// var stream = await FileSystem.OpenAppPackageFileAsync("Data/Essential PDF Succinctly.pdf");
        /// Stream streamData = new MemoryStream();
        ///
        /// stream.CopyTo(streamData);
        ///
        /// viewer.LoadDocument(streamData);
        /// ]]></code>
        /// </example>
        public void LoadDocument(Stream documentStream, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None)
        {
            LoadingIndicator?.CanShowBusy(true);
            if (m_isControlLoaded)
            {
                CheckReadyToLoad(password);
                m_documentManager?.LoadNewDocument(documentStream, password, flattenOptions, ScrollView?.GetScreenSpace());
            }
            else
            {
                BackupLoadInputs(documentStream, password, flattenOptions);
            }
        }

        /// <summary>
        /// Asynchronously loads a PDF document. 
        /// </summary>
        /// <param name="documentBytes">The document byte array of the PDF document to be loaded.</param>
        /// <param name="password">The password to load and decrypt the PDF document.</param>
        /// <param name="flattenOptions">Indicates to load the document with or without form fields and annotations.</param>
        /// <param name="cancellationTokenSource"></param>
        public async Task LoadDocumentAsync(byte[] documentBytes, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None, CancellationTokenSource? cancellationTokenSource = null)
        {
            if (m_isControlLoaded)
            {
                CancelCurrentProgress();

                while (m_documentManager != null && m_documentManager.IsLoadingInProgress)
                {
                    LoadingIndicator?.CanShowBusy(true);
                }

                m_cancellationTokenSource = cancellationTokenSource != null ? cancellationTokenSource : new CancellationTokenSource();

                await Task.Run(() => LoadDocument(documentBytes, password, flattenOptions));
            }
            else
            {
                BackupLoadInputs(documentBytes, password, flattenOptions, cancellationTokenSource, true);
            }
        }

        /// <summary>
        /// Loads a PDF document for the specified document byte array of <see cref="SfPdfViewer"/>, which includes annotations.
        /// </summary>
        /// <param name="documentBytes">The document byte array of the PDF document to be loaded.</param>
        /// <param name="password">The password to load and decrypt the PDF document.</param>
        /// <param name="flattenOptions">Indicates to load the document with or without form fields and annotations.</param>
        /// <example>
        /// <para>The following example demonstrates how to load a document for the specified document byte array of <see cref="SfPdfViewer"/>, which includes annotations.</para>
        /// <code><![CDATA[
        /// SfPdfViewer viewer = new SfPdfViewer();
        /// viewer.VerticalOptions = LayoutOptions.Fill;
        /// viewer.HorizontalOptions = LayoutOptions.Fill;
        /// this.Content = viewer;
        ///
        /// var stream = await FileSystem.OpenAppPackageFileAsync("Data/Essential PDF Succinctly.pdf");
        /// Stream streamData = new MemoryStream();
        ///
        /// stream.CopyTo(streamData);
        ///
        /// byte[] documentBytes = streamData.ToArray();
        ///
        /// viewer.LoadDocument(documentBytes);
        /// ]]></code>
        /// </example>
        public void LoadDocument(byte[] documentBytes, string? password = null, FlattenOptions? flattenOptions = FlattenOptions.None)
        {
            LoadingIndicator?.CanShowBusy(true);
            if (m_isControlLoaded)
            {
                CheckReadyToLoad(password);
                m_documentManager?.LoadNewDocument(documentBytes, password, flattenOptions, ScrollView?.GetScreenSpace());
            }
            else
            {
                BackupLoadInputs(documentBytes, password, flattenOptions);
            }
        }

        /// <summary>
        /// Resets modified form field(s) value to its initial value.
        /// </summary>
        /// <param name="pageNumber">To clear form data for form fields in particular page. If the value is 0, clears all formfield data in the document. The default value is 0.</param>
        public void ClearFormData(int pageNumber = 0)
        {
            if (FormFields.Any())
            {
                var formFieldChangeRecords = new List<FormFieldChangeRecord>();
                var changedFormFields = FormFields.ToList();
                // A page number outside 1..PageCount, such as the default 0, clears every form
                // field.
                if (pageNumber > 0 && pageNumber <= this.PageCount)
                    changedFormFields = changedFormFields.Where(x => x.PageNumber == pageNumber).ToList();
                foreach (var field in changedFormFields)
                {
                    var value = GetFormFieldValue(field);
                    field.Reset();
                    var value1 = GetFormFieldValue(field);
                    if (field is not SignatureFormField)
                    {
                        var record = new FormFieldChangeRecord(field, value, value1);
                        formFieldChangeRecords.Add(record);
                    }
                }

                CheckChangeTrackerReady();
                FormFieldEditCommand command = new FormFieldEditCommand(formFieldChangeRecords);
                changeTracker?.RegisterChange(command);
            }
        }

        private object? GetFormFieldValue(FormField formField)
        {
            if (formField is TextFormField textField)
                return textField.Text;
            else if (formField is CheckboxFormField checkboxField)
                return checkboxField.IsChecked;
            else if (formField is RadioButtonFormField radioField)
                return radioField.SelectedItem;
            else if (formField is ComboBoxFormField comboBoxField)
                return comboBoxField.SelectedItem;
            else if (formField is ListBoxFormField listBoxField)
                return listBoxField.SelectedItems;
            return null;
        }

        /// <summary>
        /// Scrolls the content to the specified horizontal and vertical offsets.
        /// </summary>
        /// <param name="horizontalOffset">The horizontal scroll offset.</param>
        /// <param name="verticalOffset">The vertical scroll offset.</param>
        public void ScrollToOffset(double horizontalOffset, double verticalOffset)
        {
            // Offsets requested before load are queued; a later GoToPage request overrides them.
            if (m_isDocumentLoaded)
            {
                if (this.PageLayoutMode == PageLayoutMode.Continuous)
                    ScrollView?.ScrollToAsync(horizontalOffset, verticalOffset, false);
                else
                {
                    var page = GetCurrentSinglePageView(PageNumber);
                    page?.ScrollByAsync(horizontalOffset, verticalOffset, false);
                }
            }
            else
                m_scrollToRequest = new PointF(horizontalOffset, verticalOffset);
        }

        /// <summary>
        /// Navigates to the specified page of the PDF document in <see cref="SfPdfViewer"/>. 
        /// </summary>
        /// <param name="pageNumber">Specifies the page number to be shown in the PDF viewer.</param>
        public void GoToPage(int pageNumber)
        {
            if (m_isDocumentLoaded)
            {
                if (this.PageLayoutMode == PageLayoutMode.Continuous)
                {
                    m_viewportManager?.GoToPage(pageNumber - 1);
                }
                else
                {
                    if (SinglePageViewContainer != null)
                    {
                        SinglePageViewContainer.Intialize(pageNumber);
                        m_viewportManager?.GoToPage(pageNumber - 1);
                    }
                }
            }
            else
                m_goToPageRequest = pageNumber;
        }

        /// <summary>
        /// Navigates to the specified outline element in the document.
        /// </summary>
        public void GoToOutlineElement(OutlineElement outlineElement)
        {
            if (outlineElement != null)
            {
                int pageIndex = outlineElement.PageIndex;
                var point = new PointF(outlineElement.Destination.X, outlineElement.Destination.Y);
                ScrollToLocation(pageIndex, point);
            }
        }

        /// <summary>
        /// Scrolls to the specified location on the given page.
        /// </summary>
        internal void ScrollToLocation(int pageIndex, PointF destination)
        {
            if (m_documentManager != null && m_documentManager.PagesBoundsInfo != null)
            {
                int index = pageIndex;
                // Page bounds are already in pixels, so they scale by zoom only. Example: top
                // 1000, zoom 2 gives 2000; destination Y 50 with multiplier 1.5 gives 50*1.5*2 =
                // 150, so the scroll Y is 2150.
                var top = m_documentManager.PagesBoundsInfo[index].Top * ZoomFactor;
                var left = m_documentManager.PagesBoundsInfo[index].Left * ZoomFactor;

                double x = destination.X * m_documentManager.PageSizeMultiplier * ZoomFactor;
                double y = destination.Y * m_documentManager.PageSizeMultiplier * ZoomFactor;
                if (this.PageLayoutMode == PageLayoutMode.Continuous)
                    ScrollToOffset(x + left, y + top);
                else
                {
                    GoToPage(pageIndex + 1);
                    ScrollToOffset(x, y);
                }
            }
        }

        private void ShowOutlineView()
        {
            CloseAllDialogs();
            if (this.OutlineView == null && m_isDocumentLoaded && m_documentManager != null && m_documentManager.LoadedDocument != null)
            {
                OutlineView = new OutlineView();
                OutlineView.AssignCustomBookmarkCollection(annotationsLoader!.CustomBookmarks);
                OutlineView.UpdateOutlineViewPageNumber(PageNumber);
                if (this.FlowDirection == FlowDirection.RightToLeft)
                    OutlineView.FlowDirection = FlowDirection.RightToLeft;
                OutlineView.PopulateInitialBookmarks(m_documentManager.LoadedDocument.Bookmarks);
                OutlineView.PopulateCustomBookmarks();
                OutlineView.OutlineListViewItemTapped += OutlineView_OutlineListViewItemTapped;
                OutlineView.CustomBookmarkItemTapped += OutlineView_CustomBookmarkItemTapped;
                OutlineView.AddCustomBookmarkPressed += OutlineView_AddCustomBookmarkPressed;
                Children.Add(OutlineView);
            }
            else if (this.OutlineView != null && this.OutlineView.Parent == null && m_isDocumentLoaded)
            {
                OutlineView.ClearSelection();
                Children.Add(this.OutlineView);
            }
            if(DocumentView != null)
                AutomationProperties.SetIsInAccessibleTree(DocumentView, false);
        }

        private void OutlineView_OutlineListViewItemTapped(object? sender, EventArgs e)
        {
            if (sender!= null && m_documentManager != null && m_documentManager.PagesBoundsInfo != null)
            {
                BookmarkPaneBindingContext bindingContext = (BookmarkPaneBindingContext)sender;
                int pageIndex = bindingContext.PageIndex;
                var point = new PointF(bindingContext.Destination.X, bindingContext.Destination.Y);
                ScrollToLocation(pageIndex, point);
            }
        }

        private void OutlineView_AddCustomBookmarkPressed(object? sender, EventArgs e)
        {
            if (sender != null)
            {
                string text = "Page " + this.PageNumber.ToString();
                annotationsLoader!.CustomBookmarks.Add(new Bookmark(text, this.PageNumber));
            }
        }

        private void OutlineView_CustomBookmarkItemTapped(object? sender, EventArgs e)
        {
            if(sender != null && sender is CustomBookmarkBindingContext customBookmark)
            {
                GoToBookmark(customBookmark.Bookmark);
            }
        }
            
        internal void CopySelectedText()
        {
            DocumentView?.CopySelectedText();
        }

        private void CancelCurrentProgress()
        {
            if (m_cancellationTokenSource != null)
            {
                // Cancelled and dropped, so a later load makes a new source.
                m_cancellationTokenSource?.Cancel();
                m_cancellationTokenSource = null;
            }
        }

        internal void UnloadViews()
        {
            ScrollView?.Unload();
            UpdateExtentDimensions();
            DocumentView?.Unload();
            SinglePageViewContainer?.Unload();
            CloseDialog(messageDialog);
            CloseDialog(hyperlinkDialog);
            CloseDialog(stickyNoteDialog);
            CloseDialog(comboBoxFormFieldListDialog);
            CloseDialog(listBoxFormFieldListDialog);
            freeTextDialog?.FreeTextEditor?.HideKeyboard();
            CloseDialog(freeTextDialog);
            UnloadOutlineView();
            this.ScrollHeadView?.CanShow(false);
            SinglePageScrollHeadView?.CanShow(false);
        }

        private void CloseComboBoxListView()
        {
            DocumentView?.CloseComboBoxListView();
        }

        internal void CloseAllDialogs()
        {
            CloseDialog(passwordDialog);
            CloseDialog(messageDialog);
            CloseDialog(hyperlinkDialog);
            CloseDialog(stickyNoteDialog);
            CloseDialog(comboBoxFormFieldListDialog);
            CloseDialog(listBoxFormFieldListDialog);
            CloseSignatureDialog();
        }

        internal void CloseRenameEntry()
        {
            if(this.OutlineView != null)
            {
                this.OutlineView.CloseRenameEntry();
            }
        }

        internal void UnfocusFormFields()
        {
            CloseComboBoxListView();
            DocumentView?.UnfocusFormFields();
            SinglePageViewContainer?.UnfocusFormFields();
        }

        private void UnloadOutlineView()
        {
            this.documentOutline?.Clear();
            if (this.OutlineView != null)
            {
                this.OutlineView.Unload();
            }
        }

        /// <summary>
        /// Unloads the PDF document in the SfPdfViewer control along with mode persistent resources.
        /// </summary>
        /// <example>
        /// <code><![CDATA[ viewer.UnloadDocument(); ]]></code>
        /// </example>
        public void UnloadDocument()
        {
            Unload();
            DispatcherUtils.Dispatch(this, () =>
            {
                passwordDialog?.Reset();
            });
        }

        internal void ResetState()
        {
            CloseComboBoxListView();
            changeTracker?.ClearStacks();
            SelectedAnnotation = null;
            // Resetting the mode calls its change handler, which closes dialogs and restores
            // eraser and zoom state.
            this.AnnotationMode = AnnotationMode.None;
        }

        internal void Unload()
        {
            ResetState();
            m_isDocumentLoaded = false;
            UnloadDocumentResources();
            m_textSearchManager?.Clear();
            m_textSearchManager = null;
            this.hoveredStickyNote = null;
            SignatureHelper.CurrentSignatureItem = null;
            // Views are torn down and DocumentUnloaded is raised on the UI thread, after the
            // document resources are already released.
            DispatcherUtils.Dispatch(this, () =>
            {
                UnloadViews();
                DocumentUnloaded?.Invoke(this, EventArgs.Empty);
            });
        }

        private RectangleF GetCurrentPageBounds(int pageNumber)
        {
            if (m_documentManager != null && m_documentManager.PagesBoundsInfo != null)
            {
                var pagesBoundsInfo = m_documentManager.PagesBoundsInfo;
                // The argument is a zero-based index here, unlike the public methods, which take
                // page numbers.
                var pageBounds = pagesBoundsInfo![pageNumber];
                if (this.PageLayoutMode == PageLayoutMode.Single)
                    pageBounds.Y = 0;

                return pageBounds;
            }
            else
                return new RectangleF(0, 0, -1, -1);
        }

        private SizeF GetCurrentContentSize()
        {
            if (ScrollView != null)
            {
                var contentSize = ScrollView.ContentSize;
                if (this.PageLayoutMode == PageLayoutMode.Single)
                {
                    var page = GetCurrentSinglePageView(PageNumber);
                    if (page != null && page.ContentSize != null)
                        contentSize = page.ContentSize;
                }
                return contentSize;
            }
            else
                return new SizeF(-1, -1);
        }

        private SizeF GetCurrentExtentSize()
        {
            if (ScrollView != null)
            {
                var extentSize = ScrollView.ExtentSize;
                if (this.PageLayoutMode == PageLayoutMode.Single)
                {
                    var page = GetCurrentSinglePageView(PageNumber);
                    if (page != null && page.ExtentSize != null)
                        extentSize = page.ExtentSize;
                }
                return extentSize != null ? (SizeF)extentSize : new SizeF(-1, -1);
            }
            else
                return new SizeF(-1, -1);
        }

        private double GetScrollYforSinglePageView(double scrollY)
        {
            if (this.PageLayoutMode == PageLayoutMode.Single)
            {
                var page = GetCurrentSinglePageView(PageNumber);
                if (page?.ViewportManager != null)
                {
                    scrollY = page.ViewportManager.VerticalOffset;
                    if (page.ExtentSize != null)
                        if (scrollY > page.ExtentSize.Value.Height)
                            scrollY = 0;
                }
            }
            return scrollY;
        }

        /// <summary>
        /// Transform the client point into the PDF coordinate space of the appropriate page.
        /// </summary>
        /// <param name="clientPoint">The point need to be converted, expressed in pixels relative to the client rectangle of the PDF document viewer.</param>
        /// <param name="pageNumber">The page number to find the point to the corresponding page.</param>
        /// <returns>It returns the point on the PDF document page corresponding to the provided client view point.</returns>
        public Point ConvertClientPointToPagePoint(Point clientPoint, int pageNumber)
        {
            if (m_documentManager != null && ScrollView != null && DocumentView != null)
            {
                if (pageNumber <= 0 || m_documentManager.PagesBoundsInfo == null)
                {
                    return Point.Zero;
                }
                else
                {
                    double scrollX = 0, scrollY = 0;

                    if (HorizontalOffset != null)
                        scrollX = (double)HorizontalOffset;

                    if (VerticalOffset != null)
                        scrollY = (double)VerticalOffset;

                    var pagesBoundsInfo = m_documentManager.PagesBoundsInfo;
                    var pageBounds = pagesBoundsInfo![pageNumber - 1];

                    // Calculate the page top.
                    double pageTop = (pageBounds.Top / m_documentManager.PageSizeMultiplier);

                    // Calculate the horizontal and vertical scroll view margin.
                    double horizontalMargin = (ScrollView.ContentSize.Width - (pageBounds.Width * ZoomFactor)) / 2;
                    // The vertical margin is non-zero only when the document is shorter than the
                    // viewport and so is centred.
                    double verticalMargin = (ScrollView.ContentSize.Height - (DocumentView.Height * ZoomFactor)) / 2;

                    // Calculate X based on the horizontal scroll offset, pixel width, horizontal margin and zoom.
                    double x = (clientPoint.X - horizontalMargin + scrollX) / (m_documentManager.PageSizeMultiplier * ZoomFactor);

                    // Calculate Y based on the vertical scroll offset, pixel height, vertical margin and zoom.
                    double y = ((clientPoint.Y - verticalMargin + scrollY) / (m_documentManager.PageSizeMultiplier * ZoomFactor)) - pageTop;

                    return new Point(x, y);
                }
            }
            else
                return Point.Zero;
        }

        /// <summary>
        /// Transform the PDF page coordinate into the client space coordinate of the <see cref="SfPdfViewer"/>.
        /// </summary>
        /// <param name="pagePoint">The point on the pdf page need to be converted, expressed in relative point value to the pdf document page.</param>
        /// <param name="pageNumber">The page number to find the point on the corresponding pdf document page.</param>
        /// <returns>
        /// It returns the point on the client space of <see cref="SfPdfViewer"/> corresponding to the provided PDF page point. 
        /// </returns>
        public Point ConvertPagePointToClientPoint(Point pagePoint, int pageNumber)
        {
            if (m_documentManager != null && ScrollView != null && ScrollView.ExtentSize != null)
            {
                if (pageNumber <= 0 || m_documentManager.PagesBoundsInfo == null)
                {
                    return Point.Zero;
                }
                else
                {
                    double scrollX = HorizontalOffset != null ? (double)HorizontalOffset : 0;
                    double scrollY = VerticalOffset != null ? (double)VerticalOffset : 0;

                    var pageBounds = GetCurrentPageBounds(pageNumber - 1);
                    var pageTop = pageBounds.Top * ZoomFactor;

                    var contentSize = GetCurrentContentSize();
                    var extentSize = GetCurrentExtentSize();

                    scrollY = GetScrollYforSinglePageView(scrollY);

                    // Calculate the horizontal and vertical scroll view margin.
                    double horizontalMargin = (contentSize.Width - (pageBounds.Width * ZoomFactor)) / 2;
                    // Uses extent against content height, the same centring gap as the viewport;
                    // in Single layout both come from the current page view.
                    double verticalMargin = (contentSize.Height - extentSize.Height) / 2;

                    // Calculate X based on the horizontal scroll offset, pixel width, horizontal margin and zoom.
                    double x = ((pagePoint.X * m_documentManager.PageSizeMultiplier) * ZoomFactor) - scrollX + horizontalMargin;

                    // Calculate Y based on the vertical scroll offset, pixel height, vertical margin and zoom.
                    double y = ((pagePoint.Y * m_documentManager.PageSizeMultiplier) * ZoomFactor) + pageTop - scrollY + verticalMargin;

                    return new Point(x, y);
                }
            }
            else
                return Point.Zero;
        }

        /// <summary>
        /// Transform the PDF page coordinate into the scrollable space coordinate of the <see cref="SfPdfViewer"/>.
        /// </summary>
        /// <param name="pagePoint">The point on the pdf page need to be converted, expressed in relative point value to the pdf document page.</param>
        /// <param name="pageNumber">The page number to find the point on the corresponding pdf document page.</param>
        /// <returns>It  returns the point on the scrollable space of <see cref="SfPdfViewer"/> corresponding to the provided pdf page point.</returns>
        public Point ConvertPagePointToScrollPoint(Point pagePoint, int pageNumber)
        {
            if (pageNumber > 0)
            {
                double scrollXOffset = 0.0f, scrollYOffset = 0.0f;
                if (HorizontalOffset != null)
                    scrollXOffset = (double)HorizontalOffset;

                if (VerticalOffset != null)
                    scrollYOffset = (double)VerticalOffset;

                // Added ScrollX and ScrollY
                var point = ConvertPagePointToClientPoint(pagePoint, pageNumber);
                // ConvertPagePointToClientPoint subtracts the scroll offsets, and this adds them
                // back to get scrollable-space coordinates.
                return new Point(point.X + scrollXOffset, point.Y + scrollYOffset);
            }
            else
            {
                return Point.Zero;
            }
        }

        /// <summary>
        /// To get page number from the client(<see cref="SfPdfViewer"/>) point
        /// </summary>
        /// <param name="clientPoint"></param>
        /// <returns></returns>
        public int GetPageNumberFromClientPoint(Point clientPoint)
        {
            if (this.m_viewportManager != null && this.m_documentManager != null && this.m_viewportManager.CurrentViewportInfo != null && this.m_documentManager.PagesBoundsInfo != null)
            {
                double scrollX = 0, scrollY = 0;

                if (HorizontalOffset != null)
                    scrollX = (double)HorizontalOffset;

                if (VerticalOffset != null)
                    scrollY = (double)VerticalOffset;

                // Calculate the client tap position based on the zoom factor and scroll offset.
                var clientTapPoint = new Point((clientPoint.X + scrollX), (clientPoint.Y + scrollY));

                int startingPageIndex = m_viewportManager.StartingPageNumber - 1;

                // Only pages in the current viewport are tested, so a point outside them gives -1.
                for (int i = startingPageIndex; i < startingPageIndex + m_viewportManager.CurrentViewportInfo.Count; i++)
                {
                    var bounds = m_documentManager.PagesBoundsInfo[i];
                    var scrollSize = ScrollView?.ContentSize;
                    if (scrollSize != null)
                    {
                        bounds.Width *= ZoomFactor;
                        bounds.Height *= ZoomFactor;
                        bounds.X = (scrollSize.Value.Width - bounds.Width) / 2;
                        bounds.Y *= ZoomFactor;

                        if (bounds.Contains(clientTapPoint))
                        {
                            return i + 1;
                        }
                    }
                }
            }
            return -1;
        }

        #region  Ink and eraser
        void ITouchListener.OnTouch(Syncfusion.Maui.Core.Internals.PointerEventArgs e)
        {
            bool isValidPointerDevice = true;
            // With stylus-only input, finger moves only track the eraser cursor and clear the
            // pressed state; they erase nothing.
            if (this.AnnotationSettings.Ink.TouchScreenInputMode == TouchScreenInputMode.Stylus && !(e.PointerDeviceType == (PointerDeviceType.Stylus)))
            {
                isValidPointerDevice = false;
                switch (e.Action)
                {
                    case PointerActions.Pressed:
                        break;

                    case PointerActions.Moved:
                        if (this.eraserPointer != null)
                        {
                            // The cursor is hidden near the top edge, within a quarter of its own
                            // height.
                            if (e.TouchPoint.Y < this.eraserPointer.Bounds.Height / 4)
                            {
                                this.eraserPointer.IsVisible = false;
                            }
                            else
                            {
                                this.eraserPointer.IsVisible = true;
                            }
                            // Centres the eraser on the touch point. Example: thickness 20 at X
                            // 100 puts its left edge at 90.
                            var x = (float)e.TouchPoint.X - this.AnnotationSettings.InkEraser.Thickness / 2;
                            var y = (float)e.TouchPoint.Y - this.AnnotationSettings.InkEraser.Thickness / 2;
                            var width = this.AnnotationSettings.InkEraser.Thickness;
                            var height = this.AnnotationSettings.InkEraser.Thickness;

                            AbsoluteLayout.SetLayoutBounds(this.eraserPointer, new RectangleF(x, y, width, height));
                            this.EraserPressed = false;
                        }
                        break;
                }
            }
            if (this.eraserPointer != null && isValidPointerDevice)
            {
                switch (e.Action)
                {
                    case PointerActions.Pressed:
                        EraserPressed = true;
                        if (this.eraserPointer != null)
                        {
                            this.ScrollView!.IsScrolling = true;
                            var pageNumber = ConversionUtil.GetPageNumberFromClientPoint(e.TouchPoint, m_viewportManager);
                            var inkAnnotations = Annotations.Where(x => { if (x is InkAnnotation ink && x.PageNumber == pageNumber) return true; return false; }).ToList();
                            foreach (InkAnnotation annotation in inkAnnotations)
                            {
                                // Snapshots every ink on the page before erasing. The list is
                                // never cleared in the code shown.
                                var copyInkAnnotation = new InkAnnotation(annotation.PointsCollection, pageNumber);
                                BackUpAnnotations.Add(copyInkAnnotation);
                            }
                            var pagePoint = ConversionUtil.ConvertClientPointToPagePoint(e.TouchPoint, pageNumber, this.ScrollView.ContentSize, this.DocumentView!.Height, this.m_viewportManager, m_documentManager!.PageSizeMultiplier, this.PageLayoutMode);
                            if (this.PageLayoutMode == PageLayoutMode.Single)
                            {
                                var page = GetCurrentSinglePageView(this.PageNumber);
                                if (page != null && page.Content != null && this.m_viewportManager != null)
                                    pagePoint = ConversionUtil.ConvertClientPointToPagePoint(e.TouchPoint, this.PageNumber, page.ContentSize, page.Content.Height, this.m_viewportManager, m_documentManager.PageSizeMultiplier, this.PageLayoutMode);
                            }

                            List<Annotation> selectedAnnotations = this.Annotations.Where((x) => {
                                if (x is InkAnnotation ink && x.PageNumber == pageNumber && ink.Bounds.Contains(pagePoint))
                                    return true;
                                return false;
                            }).ToList();
                            if (selectedAnnotations.Count > 0)
                            {
                                foreach (var annotation in selectedAnnotations)
                                {
                                    // Ink signatures are never erased.
                                    if (annotation is InkAnnotation ink && !ink.IsSignature)
                                    {
                                        if (PageLayoutMode == PageLayoutMode.Continuous)
                                            DocumentView?.EraseInkPoints(annotation, pagePoint, this.eraserPointer.Thickness);
                                        else
                                            SinglePageViewContainer?.EraseInkPoints(annotation, pagePoint, this.eraserPointer.Thickness);
                                    }
                                }
                            }
                        }
                        break;

                    case PointerActions.Moved:
                        if (this.eraserPointer != null)
                        {
                            if (e.TouchPoint.Y < this.eraserPointer.Bounds.Height / 4)
                            {
                                this.eraserPointer.IsVisible = false;
                            }
                            else
                            {
                                this.eraserPointer.IsVisible = true;
                            }
                            var x = (float)e.TouchPoint.X - this.AnnotationSettings.InkEraser.Thickness / 2;
                            var y = (float)e.TouchPoint.Y - this.AnnotationSettings.InkEraser.Thickness / 2;
                            var width = this.AnnotationSettings.InkEraser.Thickness;
                            var height = this.AnnotationSettings.InkEraser.Thickness;

                            AbsoluteLayout.SetLayoutBounds(this.eraserPointer, new RectangleF(x, y, width, height));
                            if (EraserPressed)
                            {
                                var pageNumber = ConversionUtil.GetPageNumberFromClientPoint(e.TouchPoint, m_viewportManager);
                                var pagePoint = ConversionUtil.ConvertClientPointToPagePoint(e.TouchPoint, pageNumber, this.ScrollView!.ContentSize, this.DocumentView!.Height, this.m_viewportManager, m_documentManager!.PageSizeMultiplier, this.PageLayoutMode);
                                if (this.PageLayoutMode == PageLayoutMode.Single)
                                {
                                    pageNumber = this.PageNumber;
                                    var page = this.GetCurrentSinglePageView(this.PageNumber);
                                    if (page != null && page.Content != null && this.m_viewportManager != null)
                                        pagePoint = ConversionUtil.ConvertClientPointToPagePoint(e.TouchPoint, pageNumber, page.ContentSize, page.Content.Height, this.m_viewportManager, m_documentManager.PageSizeMultiplier, this.PageLayoutMode);
                                }

                                List<Annotation> selectedAnnotations = this.Annotations.Where((x) => {
                                    if (x is InkAnnotation ink && x.PageNumber == pageNumber && ink.Bounds.Contains(pagePoint))
                                        return true;
                                    return false;
                                }).ToList();
                                if (selectedAnnotations.Count > 0)
                                {
                                    foreach (var annotation in selectedAnnotations)
                                    {
                                        if (annotation is InkAnnotation ink && !ink.IsSignature)
                                        {
                                            if (this.PageLayoutMode == PageLayoutMode.Continuous)
                                                DocumentView?.EraseInkPoints(annotation, pagePoint, this.eraserPointer.Thickness);
                                            else
                                                this.SinglePageViewContainer?.EraseInkPoints(annotation, pagePoint, this.eraserPointer.Thickness);
                                            this.LastTouchPoint = e.TouchPoint;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case PointerActions.Released:
                        EraserPressed = false;
                        if (this.ScrollView != null)
                            this.ScrollView.IsScrolling = false;
                        break;
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
