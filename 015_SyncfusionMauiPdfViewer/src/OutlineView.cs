using System.Collections.ObjectModel;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.ListView;
using Syncfusion.Maui.ListView.Helpers;
using Syncfusion.Maui.TabView;
using Syncfusion.Maui.Themes;
using Rect = Microsoft.Maui.Graphics.Rect;
using ItemTappedEventArgs = Syncfusion.Maui.ListView.ItemTappedEventArgs;
namespace Syncfusion.Maui.PdfViewer
{
    internal class OutlineView : SfView, IThemeElement
    {
        #region Fields

        private ObservableCollection<BookmarkPaneBindingContext>? currentListElements;
        private ObservableCollection<CustomBookmarkBindingContext>? currentCustomBookmarBindingList;
        private ObservableCollection<Bookmark>? customBookmarksElements;
        private Grid overlayContainer;
        private Grid outlineContainer;
        private Grid tabViewContainer;
        private Label? noBookmarksLabel;
        private Label? noCustomBookmarksLabel;
        private SfListView listView;
        private SfListView customBookmarkListView;
        private SfTabView? tabView;
        private TabItemCollection? tabItems;
        private Button? addCustomBookmarkButton;
        private Border editMenu;
        private int selectedCutomBookmarkIndex = -1;
        private CustomBookmarkEditEntry? currentRenameEntry;
        private int currentPageNumber
        {
            get; set;
        }
        
        private int customBookmarkListViewScrollY
        {
            get; set;
        }

        private FlowDirectionToRotationConverter flowDirectionToRotationConverter;
        private OutlineElementExpandIconConverter outlineElementExpandIconConverter;
        private OutlineElementMarginConverter outlineElementMarginConverter;
        private OutlineElementPaddingConverter outlineElementPaddingConverter;
        private OutlineElementCustomBookmarkIconConverter outlineElementCustomBookmarkIconConverter;

        private VisualContainer? customBookmarkListViewVisualContainer;
        private Border floatingButtonDisableState;

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or sets the current font size of the bookmark title label in the outline view.
        /// </summary>
        /// <value>The title label's current font size.<br/> The default value is 14.</value>
        internal double OutlineTitleLabelFontSize
        {
            get { return (double)GetValue(OutlineTitleLabelFontSizeProperty); }
            set { SetValue(OutlineTitleLabelFontSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current text box color of the bookmark titles in the outline view.
        /// </summary>
        /// <value>The title label's current text color.<br/> The default value is #FF1C1B1F.</value>
        internal Color OutlineTitleLabelTextColor
        {
            get { return (Color)GetValue(OutlineTitleLabelTextColorProperty); }
            set { SetValue(OutlineTitleLabelTextColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current tab view container background color of the outline view.
        /// </summary>
        /// <value>The tab view container background color.<br/> The default value is #FFF3EDF7.</value>
        internal Color OutlineTabViewContainerBackground
        {
            get { return (Color)GetValue(OutlineTabViewContainerBackgroundProperty); }
            set { SetValue(OutlineTabViewContainerBackgroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current background color of the outline container.
        /// </summary>
        /// <value>The background color of the outline container.<br/> The default value is #FFF3EDF7.</value>
        internal Color OutlineContainerBackgroundColor
        {
            get { return (Color)GetValue(OutlineContainerBackgroundColorProperty); }
            set { SetValue(OutlineContainerBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current color of the separator.
        /// </summary>
        /// <value>The color of the separator.<br/> The default value is #FFCAC4D0.</value>
        internal Color OutlineSeparatorBackgroundColor
        {
            get { return (Color)GetValue(OutlineSeparatorBackgroundColorProperty); }
            set { SetValue(OutlineSeparatorBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current font size of the outline view title.
        /// </summary>
        /// <value>The current font size of the outline view title.<br/> The default value is 16.</value>
        internal double OutlineTitleFontSize
        {
            get { return (double)GetValue(OutlineTitleFontSizeProperty); }
            set { SetValue(OutlineTitleFontSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current text color of the title.
        /// </summary>
        /// <value>The current text color of the title.<br/> The default value is #FF1C1B1F.</value>
        internal Color OutlineTitleTextColor
        {
            get { return (Color)GetValue(OutlineTitleTextColorProperty); }
            set { SetValue(OutlineTitleTextColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current font size of the expander button icon.
        /// </summary>
        /// <value>The current font size of the expander button icon.<br/> The default value is 18.</value>
        internal double OutlineExpanderFontSize
        {
            get { return (double)GetValue(OutlineExpanderFontSizeProperty); }
            set { SetValue(OutlineExpanderFontSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current color of the expander button icon foreground.
        /// </summary>
        /// <value>The current color of the expander button icon foreground.<br/> The default value is #FF49454F.</value>
        internal Color OutlineExpanderIconForegroundColor
        {
            get { return (Color)GetValue(OutlineExpanderIconForegroundColorProperty); }
            set { SetValue(OutlineExpanderIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current color of the expander button icon foreground in the hover state.
        /// </summary>
        /// <value>The current color of the expander button icon foreground in the hover state.<br/> The default value is #FF49454F.</value>
        internal Color OutlineExpanderHoverIconForegroundColor
        {
            get { return (Color)GetValue(OutlineExpanderHoverIconForegroundColorProperty); }
            set { SetValue(OutlineExpanderHoverIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current color of the expander button icon foreground in the pressed state.
        /// </summary>
        /// <value>The current color of the expander button icon foreground in the pressed state.<br/> The default value is #FF49454F.</value>
        internal Color OutlineExpanderPressedIconForegroundColor
        {
            get { return (Color)GetValue(OutlineExpanderPressedIconForegroundColorProperty); }
            set { SetValue(OutlineExpanderPressedIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current corner radius of the expander button.
        /// </summary>
        /// <value>The current corner radius of the expander button.<br/> The default value is 0.</value>
        internal double OutlineExpanderCornerRadius
        {
            get { return (double)GetValue(OutlineExpanderCornerRadiusProperty); }
            set { SetValue(OutlineExpanderCornerRadiusProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current background color of the expander button.
        /// </summary>
        /// <value>The current background color of the expander button.<br/> The default value is transparent.</value>
        internal Color OutlineExpanderBackgroundColor
        {
            get { return (Color)GetValue(OutlineExpanderBackgroundColorProperty); }
            set { SetValue(OutlineExpanderBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current background color of the expander button on hover.
        /// </summary>
        /// <value>The current background color of the expander button on hover.<br/> The default value is #1449454F.</value>
        internal Color OutlineExpanderHoverBackgroundColor
        {
            get { return (Color)GetValue(OutlineExpanderHoverBackgroundColorProperty); }
            set { SetValue(OutlineExpanderHoverBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current background color of the expander button in the pressed state.
        /// </summary>
        /// <value>The current background color of the expander button in the pressed state.<br/> The default value is #1F49454F.</value>
        internal Color OutlineExpanderPressedBackgroundColor
        {
            get { return (Color)GetValue(OutlineExpanderPressedBackgroundColorProperty); }
            set { SetValue(OutlineExpanderPressedBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current border color of the expander button icon.
        /// </summary>
        /// <value>The current border color of the expander button icon.<br/> The default value is transparent.</value>
        internal Color OutlineExpanderIconBorderColor
        {
            get { return (Color)GetValue(OutlineExpanderIconBorderColorProperty); }
            set { SetValue(OutlineExpanderIconBorderColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current border color of the expander button icon in hover state.
        /// </summary>
        /// <value>The current border color of the expander button icon in hover state.<br/> The default value is transparent.</value>
        internal Color OutlineExpanderHoverIconBorderColor
        {
            get { return (Color)GetValue(OutlineExpanderHoverIconBorderColorProperty); }
            set { SetValue(OutlineExpanderHoverIconBorderColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current border color of the expander button icon in pressed state.
        /// </summary>
        /// <value>The current border color of the expander button icon in pressed state.<br/> The default value is transparent.</value>
        internal Color OutlineExpanderPressedIconBorderColor
        {
            get { return (Color)GetValue(OutlineExpanderPressedIconBorderColorProperty); }
            set { SetValue(OutlineExpanderPressedIconBorderColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current border thickness of the expander button icon.
        /// </summary>
        /// <value>The current border thickness of the expander button icon.<br/> The default value is 0.</value>
        internal double OutlineExpanderIconBorderThickness
        {
            get { return (double)GetValue(OutlineExpanderIconBorderThicknessProperty); }
            set { SetValue(OutlineExpanderIconBorderThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current border thickness of the expander button icon in hover state.
        /// </summary>
        /// <value>The current border thickness of the expander button icon in hover state.<br/> The default value is 0.</value>
        internal double OutlineExpanderHoverIconBorderThickness
        {
            get { return (double)GetValue(OutlineExpanderHoverIconBorderThicknessProperty); }
            set { SetValue(OutlineExpanderHoverIconBorderThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current border thickness of the expander button icon in pressed state.
        /// </summary>
        /// <value>The current border thickness of the expander button icon in pressed state.<br/> The default value is 0.</value>
        internal double OutlineExpanderPressedIconBorderThickness
        {
            get { return (double)GetValue(OutlineExpanderPressedIconBorderThicknessProperty); }
            set { SetValue(OutlineExpanderPressedIconBorderThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current background color of the outline view close button.
        /// </summary>
        /// <value>The current background color of the outline view close button.<br/> The default value is transparent.</value>
        internal Color OutlineCloseButtonBackgroundColor
        {
            get { return (Color)GetValue(OutlineCloseButtonBackgroundColorProperty); }
            set { SetValue(OutlineCloseButtonBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current background color of the outline view close button on hover.
        /// </summary>
        /// <value>The current background color of the outline view close button on hover.<br/> The default value is #1449454F.</value>
        internal Color OutlineCloseButtonHoverBackgroundColor
        {
            get { return (Color)GetValue(OutlineCloseButtonHoverBackgroundColorProperty); }
            set { SetValue(OutlineCloseButtonHoverBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current background color of the outline view close button in pressed state.
        /// </summary>
        /// <value>The current background color of the outline view close button in pressed state.<br/> The default value is #1F49454F.</value>
        internal Color OutlineCloseButtonPressedBackgroundColor
        {
            get { return (Color)GetValue(OutlineCloseButtonPressedBackgroundColorProperty); }
            set { SetValue(OutlineCloseButtonPressedBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current font size of the in the outline view close button.
        /// </summary>
        /// <value>The current font size of the outline view close button.<br/> The default value is 24.</value>
        internal double OutlineCloseButtonFontSize
        {
            get { return (double)GetValue(OutlineCloseButtonFontSizeProperty); }
            set { SetValue(OutlineCloseButtonFontSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current icon border color of the in the outline view close button.
        /// </summary>
        /// <value>The current icon border color of the outline view close button.<br/> The default value is #FF49454F.</value>
        internal Color OutlineCloseButtonIconBorderColor
        {
            get { return (Color)GetValue(OutlineCloseButtonIconBorderColorProperty); }
            set { SetValue(OutlineCloseButtonIconBorderColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current icon border color of the in the outline view close button on hover.
        /// </summary>
        /// <value>The current icon border color of the outline view close button on hover.<br/> The default value is #FF49454F.</value>
        internal Color OutlineCloseButtonHoverIconBorderColor
        {
            get { return (Color)GetValue(OutlineCloseButtonHoverIconBorderColorProperty); }
            set { SetValue(OutlineCloseButtonHoverIconBorderColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current icon border color of the in the outline view close button in pressed state.
        /// </summary>
        /// <value>The current icon border color of the outline view close button in pressed state.<br/> The default value is #FF49454F.</value>
        internal Color OutlineCloseButtonPressedIconBorderColor
        {
            get { return (Color)GetValue(OutlineCloseButtonPressedIconBorderColorProperty); }
            set { SetValue(OutlineCloseButtonPressedIconBorderColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current icon border thickness of the in the outline view close button.
        /// </summary>
        /// <value>The current icon border thickness of the outline view close button.<br/> The default value is 0.</value>
        internal double OutlineCloseButtonIconBorderThickness
        {
            get { return (double)GetValue(OutlineCloseButtonIconBorderThicknessProperty); }
            set { SetValue(OutlineCloseButtonIconBorderThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current icon border thickness of the in the outline view close button on hover.
        /// </summary>
        /// <value>The current icon border thickness of the outline view close button on hover.<br/> The default value is 0.</value>
        internal double OutlineCloseButtonHoverIconBorderThickness
        {
            get { return (double)GetValue(OutlineCloseButtonHoverIconBorderThicknessProperty); }
            set { SetValue(OutlineCloseButtonHoverIconBorderThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current icon border thickness of the in the outline view close button in pressed state.
        /// </summary>
        /// <value>The current icon border thickness of the outline view close button on pressed state.<br/> The default value is 0.</value>
        internal double OutlineCloseButtonPressedIconBorderThickness
        {
            get { return (double)GetValue(OutlineCloseButtonPressedIconBorderThicknessProperty); }
            set { SetValue(OutlineCloseButtonPressedIconBorderThicknessProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current color of the in the outline view close button icon.
        /// </summary>
        /// <value>The current color of the outline view close button icon.<br/> The default value is #FF49454F.</value>
        internal Color OutlineCloseButtonIconForegroundColor
        {
            get { return (Color)GetValue(OutlineCloseButtonIconForegroundColorProperty); }
            set { SetValue(OutlineCloseButtonIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current color of the in the outline view close button icon on hover.
        /// </summary>
        /// <value>The current color of the outline view close button icon on hover.<br/> The default value is #FF49454F.</value>
        internal Color OutlineCloseButtonHoverIconForegroundColor
        {
            get { return (Color)GetValue(OutlineCloseButtonHoverIconForegroundColorProperty); }
            set { SetValue(OutlineCloseButtonHoverIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the current color of the in the outline view close button icon in pressed state.
        /// </summary>
        /// <value>The current color of the outline view close button icon in pressed state.<br/> The default value is #FF49454F.</value>
        internal Color OutlineCloseButtonPressedIconForegroundColor
        {
            get { return (Color)GetValue(OutlineCloseButtonPressedIconForegroundColorProperty); }
            set { SetValue(OutlineCloseButtonPressedIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the outline edit button
        /// foreground icon.
        /// </summary>
        /// <value>The color of the outline edit button
        /// foreground icon.<br/> The default value is #FF49454F.</value>
        internal Color OutlineEditIconForegroundColor
        {
            get { return (Color)GetValue (OutlineEditIconForegroundColorProperty); }
            set { SetValue (OutlineEditIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the outline edit button
        /// foreground icon in the hover state.
        /// </summary>
        /// <value>The color of the outline edit button
        /// foreground icon in the hover state.<br/> The default value is #FF49454F.</value>
        internal Color OutlineEditHoverIconForegroundColor
        {
            get { return (Color)GetValue (OutlineEditHoverIconForegroundColorProperty); }
            set { SetValue (OutlineEditHoverIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the outline edit button
        /// foreground icon in the pressed state.
        /// </summary>
        /// <value>The color of the outline edit button
        /// foreground icon in the pressed state.<br/> The default value is #FF49454F.</value>
        internal Color OutlineEditPressedIconForegroundColor
        {
            get { return (Color)GetValue (OutlineEditPressedIconForegroundColorProperty); }
            set { SetValue (OutlineEditPressedIconForegroundColorProperty, value); }
        }

        /// <summary>
        /// Sets and gets the color for the outline edit button
        /// background.
        /// </summary>
        /// <value>The color of the outline edit button
        /// background.<br/> The default value is Transparent.</value>
        internal Color OutlineEditBackgroundColor
        {
            get { return (Color)GetValue (OutlineEditBackgroundColorProperty); }
            set { SetValue (OutlineEditBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the outline edit button
        /// background in hover state.
        /// </summary>
        /// <value>The color of the outline edit button
        /// background in hover state.<br/> The default value is Transparent.</value>
        internal Color OutlineEditHoverBackgroundColor
        {
            get { return (Color)GetValue (OutlineEditHoverBackgroundColorProperty); }
            set { SetValue (OutlineEditHoverBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the outline edit button
        /// background in pressed state.
        /// </summary>
        /// <value>The color of the outline edit button
        /// background in the pressed state.<br/> The default value is #1F49454F.</value>
        internal Color OutlineEditPressedBackgroundColor
        {
            get { return (Color)GetValue (OutlineEditPressedBackgroundColorProperty); }
            set { SetValue (OutlineEditPressedBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the background color of the outline edit menu.
        /// </summary>
        /// <value>The background color of the outline edit menu.<br/> The default value is #FFEEE8F4.</value>
        internal Color OutlineEditMenuBackgroundColor
        {
            get { return (Color)GetValue (OutlineEditMenuBackgroundColorProperty); }
            set { SetValue (OutlineEditMenuBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the outline menu item foreground
        /// value.
        /// </summary>
        /// <value>The color of the outline menu item foreground
        /// value.<br/> The default value is #FF1C1B1F.</value>
        internal Color OutlineEditMenuItemForegroundColor
        {
            get { return (Color)GetValue (OutlineEditMenuItemForegroundColorProperty); }
            set { SetValue (OutlineEditMenuItemForegroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the background color of the outline menu item
        /// on hover.
        /// </summary>
        /// <value>The background color of the outline menu item
        /// on hover.<br/> The default value is #1C1B1F1F.</value>
        internal Color OutlineEditMenuItemHoverBackgroundColor
        {
            get { return (Color)GetValue (OutlineEditMenuItemHoverBackgroundColorProperty); }
            set { SetValue (OutlineEditMenuItemHoverBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text color of the
        /// outline view when no bookmarks created.
        /// </summary>
        /// <value>The text color when no bookmarks created.<br/> The default value is #1C1B1F.</value>
        internal Color OutlineNoBookMarkTextColor
        {
            get { return (Color)GetValue(OutlineNoBookMarkTextColorProperty); }
            set { SetValue(OutlineNoBookMarkTextColorProperty, value); }
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when an outline item has been tapped.
        /// </summary>
        internal event EventHandler<EventArgs>? OutlineListViewItemTapped;

        /// <summary>
        /// Occurs when an custom bookmark item has been tapped.
        /// </summary>
        internal event EventHandler<EventArgs>? CustomBookmarkItemTapped;

        /// <summary>
        /// Occurs when the add custom bookmark button is pressed.
        /// </summary>
        internal event EventHandler<EventArgs>? AddCustomBookmarkPressed;

        /// <summary>
        /// Occurs when a custom bookmark is removed.
        /// </summary>
        internal event EventHandler<OutlineEventArgs>? CustomBookmarkRemoved;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlineView" /> class.
        /// </summary>
        internal OutlineView()
        {
            // Theme resources are set up before the converters and child views are built, because
            // InitializeComponent reads the themed properties when creating them.
            ApplyDynamicStyles();

            flowDirectionToRotationConverter = new FlowDirectionToRotationConverter();
            outlineElementExpandIconConverter = new OutlineElementExpandIconConverter();
            outlineElementMarginConverter = new OutlineElementMarginConverter();
            outlineElementPaddingConverter = new OutlineElementPaddingConverter();
            outlineElementCustomBookmarkIconConverter = new OutlineElementCustomBookmarkIconConverter();

            InitializeComponent();
        }

        #endregion

        #region Internal Methods

        private void InitializeComponent()
        {
            this.PropertyChanged += OutlineView_PropertyChanged;
            overlayContainer = CreateOverlayContainer();
            listView = CreateOutlineListView();
            customBookmarkListView = CreateCustomBookmarkListView();
            tabViewContainer = CreateTabViewContainer(listView, customBookmarkListView);
            addCustomBookmarkButton = CreateCustomBookmarkButton();
            outlineContainer = CreateListViewContainer(tabViewContainer);
            var backgroundTapGesture = new TapGestureRecognizer();
            backgroundTapGesture.Tapped += TapGestureRecognizer_Tapped;
            (outlineContainer as View)?.GestureRecognizers.Add(backgroundTapGesture);

            editMenu = CreateEditMenu();
            floatingButtonDisableState = CreateFloatingButtonDisableState();

            if (DeviceInfo.Current.Idiom == DeviceIdiom.Desktop || DeviceInfo.Current.Idiom == DeviceIdiom.Tablet)
            {
                Grid.SetColumn(outlineContainer, 1);
                overlayContainer.Children.Add(outlineContainer);
                Children.Add(overlayContainer);
            }
            else
            {
                Children.Add(outlineContainer);
            }

            if (floatingButtonDisableState != null)
                Children.Add(floatingButtonDisableState);
            if (addCustomBookmarkButton != null)
                Children.Add(addCustomBookmarkButton);
        }
        private Border CreateFloatingButtonDisableState()
        {
            var invert = new InverseBooleanConverter();
            var button = new Border
            {
                BackgroundColor = Color.FromArgb("#101C1B1F"),
                HeightRequest = 56,
                WidthRequest = 56,
                HorizontalOptions = LayoutOptions.End,
                Stroke = Colors.Transparent,
                Content = new Label()
                {
                    Text = "\ue729",
                    FontFamily = "Maui Material Assets",
                    FontSize = 24,
                    TextColor = Color.FromArgb("#611C1B1F"),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                },
                StrokeShape = new RoundRectangle
                {
                    CornerRadius = 16
                }
            };
            button.SetBinding(
               IsVisibleProperty,
               new Binding
               {
                   Source = outlineElementCustomBookmarkIconConverter,
                   Path = "IsEnabled",
                   Converter = invert
               }
           );
            return button;
        }

        private void TapGestureRecognizer_Tapped(object? sender, TappedEventArgs e)
        {
            // A tap on the panel background commits a pending rename. currentRenameEntry is set
            // only when a rename entry loses focus.
            RemoveEditMenu();
            if (currentRenameEntry != null && currentRenameEntry.BindingContext is CustomBookmarkBindingContext renameContext && renameContext.IsAllowEdit)
                UpdateRenameText(currentRenameEntry.Text);
        }

        private Border CreateEditMenu()
        {
            Border editMenu = new Border()
            {
                WidthRequest = 133,
                HeightRequest = 76,
                Stroke = Colors.Transparent,
                BackgroundColor = OutlineEditMenuBackgroundColor
            };

            var itemSource = new ObservableCollection<ContextMenuItem>() {
                new ContextMenuItem(SfPdfViewerResources.GetLocalizedString("Rename"),"\ue756"),
                new ContextMenuItem(SfPdfViewerResources.GetLocalizedString("Delete"),"\ue70f")};


            editMenu.StrokeShape = new RoundRectangle() { CornerRadius = 5 };
            editMenu.Shadow = new Shadow()
            {
                Brush = new SolidColorBrush(Color.FromArgb("#000000")),
                Offset = new Point(1, 3),
                Radius = 5,
                Opacity = 0.3f
            };
            SfListView editListView = new SfListView()
            {
                AutoFitMode = AutoFitMode.DynamicHeight,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                SelectionBackground = Colors.Transparent,
                ItemsSource = itemSource,
            };
            editListView.ItemTapped += EditListItem_ItemTapped;
            editListView.ItemTemplate = new DataTemplate(() =>
            {
                ViewCell viewCell = new ViewCell();
                var itemLayout = new HorizontalStackLayout
                {
                    Spacing = 10,
                    HeightRequest = 30,
                    Padding = new Thickness(14, 0, 20, 0)
                };
                var iconLabel = new Label()
                {
                    FontFamily = "Maui Material Assets",
                    FontSize = 18,
                    TextColor = OutlineEditMenuItemForegroundColor,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                iconLabel.SetBinding(Label.TextProperty, "Icon");
                itemLayout.Children.Add(iconLabel);
                var nameLabel = new Label()
                {
                    FontSize = 14,
                    TextColor = OutlineEditMenuItemForegroundColor,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");
                itemLayout.Children.Add(nameLabel);
                EditMenuItemStyle(itemLayout);
                viewCell.View = itemLayout;
                return viewCell;
            });

            editMenu.Content = editListView;
            return editMenu;
        }
        private void EditMenuItemStyle(HorizontalStackLayout horizontalStackLayout)
        {
            // Handling the pointer over and pressed state for edit menu items using resource styles
            VisualStateGroupList visualStateGroupList = new VisualStateGroupList();

            VisualStateGroup commonStates = new VisualStateGroup { Name = "CommonStates" };

            VisualState normalManeState = new VisualState { Name = "Normal" };
            Setter normalManeStyle = new Setter { Property = BackgroundColorProperty, Value = Colors.Transparent };
            normalManeState.Setters.Add(normalManeStyle);

            VisualState pointerOverState = new VisualState { Name = "PointerOver" };
            Setter pointerOverStyle = new Setter { Property = BackgroundColorProperty, Value = OutlineEditMenuItemHoverBackgroundColor };
            pointerOverState.Setters.Add(pointerOverStyle);


            commonStates.States.Add(normalManeState);
            commonStates.States.Add(pointerOverState);
            visualStateGroupList.Add(commonStates);

            Setter visualStateGroupsSetter = new Setter { Property = VisualStateManager.VisualStateGroupsProperty, Value = visualStateGroupList };

            Style horizontalStackStyle = new Style(typeof(HorizontalStackLayout));
            horizontalStackStyle.Setters.Add(visualStateGroupsSetter);

            // This replaces the view's whole resource dictionary every time a menu row is styled.
            Resources = new ResourceDictionary { horizontalStackStyle };

            horizontalStackLayout.Style = horizontalStackStyle;
        }
        private void EditListItem_ItemTapped(object? sender, ItemTappedEventArgs e)
        {
            if (e.DataItem is ContextMenuItem item)
            {
                // The tapped item is matched against the localized captions the menu was built
                // with.
                if (item.Name == SfPdfViewerResources.GetLocalizedString("Rename"))
                {
                    RenameCustomBookmarkItem();
                }
                else if (item.Name == SfPdfViewerResources.GetLocalizedString("Delete"))
                {
                    DeleteCustomBookmarkItem();
                }
            }
            // The menu is closed after either action, and also when an unknown item is tapped.
            RemoveEditMenu();
        }
        private void RenameCustomBookmarkItem()
        {
            if (currentCustomBookmarBindingList == null)
                return;

            // Only the chosen row becomes editable, and the loop below turns editing off on every
            // other row, so at most one rename entry is shown at a time.
            if (selectedCutomBookmarkIndex > -1 && currentCustomBookmarBindingList.Count() > selectedCutomBookmarkIndex)
                currentCustomBookmarBindingList[selectedCutomBookmarkIndex].IsAllowEdit = true;

            for (int i = 0; i < currentCustomBookmarBindingList.Count; i++)
            {
                if (i != selectedCutomBookmarkIndex)
                {
                    currentCustomBookmarBindingList[i].IsAllowEdit = false;
                }
            }
        }
        private void UpdateRenameText(string editedText)
        {
            // selectedCutomBookmarkIndex has to point into customBookmarksElements here. When it
            // is still -1 the indexer throws.
            string oldValue = customBookmarksElements![selectedCutomBookmarkIndex!].Name!;
            customBookmarksElements[selectedCutomBookmarkIndex!].Name = editedText;
            // The pending entry is cleared before the editor is closed, so a later background tap
            // does not apply the same text again.
            currentRenameEntry = null;
            CloseRenameEntry();
        }
        private void DeleteCustomBookmarkItem()
        {
            // The name is captured before RemoveAt so that the removal event can carry it.
            // RemoveAt raises CollectionChanged, which calls
            // CustomBookmarksElements_CollectionChanged synchronously while the index still points
            // at the removed slot. The index is reset to -1 only afterwards.
            string oldValue = customBookmarksElements![selectedCutomBookmarkIndex].Name!;
            customBookmarksElements!.RemoveAt(selectedCutomBookmarkIndex);
            selectedCutomBookmarkIndex = -1;
            var eventArgs = new OutlineEventArgs(string.Empty, oldValue);
            CustomBookmarkRemoved?.Invoke(this, eventArgs);
        }
        private void CustomBookmarksElements_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (customBookmarksElements != null)
            {
                // When the last bookmark is gone, the binding list is emptied and the selection
                // reset, so that no stale index points past the end of the list.
                if (customBookmarksElements.Count == 0)
                {
                    CreateAndAddNoBookmarkLabel();
                    currentCustomBookmarBindingList?.Clear();
                    selectedCutomBookmarkIndex = -1;
                }
                else
                {
                    CheckCustomBookmarkList();
                }
            }

            // Any change to the collection can move rows under an open edit menu, so the menu is
            // closed.
            RemoveEditMenu();

            // Adding or removing a bookmark can change whether the current page already has one.
            UpdateButtonState();
        }

        internal void UpdateOutlineViewPageNumber(int pageNumber)
        {
            currentPageNumber = pageNumber;
            UpdateButtonState();
        }

        private void UpdateButtonState()
        {
            if (outlineElementCustomBookmarkIconConverter != null && customBookmarksElements != null)
                outlineElementCustomBookmarkIconConverter.IsEnabled = !customBookmarksElements.Any(bookmark => bookmark.PageNumber == currentPageNumber);
        }
        private Button CreateCustomBookmarkButton()
        {
            var addCustomBookmarkButton = new Button
            {
                Text = "\ue729",
                FontFamily = "Maui Material Assets",
                HeightRequest = 56,
                WidthRequest = 56,
                BackgroundColor = Color.FromArgb("#6750A4"),
                TextColor = Colors.White,
                FontSize = 24,
                HorizontalOptions = LayoutOptions.End,
                CornerRadius = 16,
                Shadow = new Shadow()
                {
                    Offset = new Point(-1, 8),
                    Brush = Color.FromRgba("#000000"),
                    Radius = 8,
                    Opacity = 0.5f
                }
            };
            addCustomBookmarkButton.SetBinding(
                IsVisibleProperty,
                new Binding
                {
                    Source = outlineElementCustomBookmarkIconConverter,
                    Path = "IsEnabled"
                }
            );
            addCustomBookmarkButton.SetAccessibility("Add Custom Bookmark");
            addCustomBookmarkButton.Clicked += CustomBookmarkButton_Clicked;
            return addCustomBookmarkButton;
        }
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (addCustomBookmarkButton != null)
                addCustomBookmarkButton.Margin = new Thickness(0, height - 120, 25, 0);
            if (floatingButtonDisableState != null)
                floatingButtonDisableState.Margin = new Thickness(0, height - 120, 25, 0);
        }
        protected override void OnParentChanged()
        {
            base.OnParentChanged();
            // Once the view is detached, any open menu or rename editor is dismissed so that it
            // does not reappear when the view is shown again.
            if (Parent == null)
            {
                RemoveEditMenu();
                CloseRenameEntry();
            }
        }
        private void CustomBookmarkButton_Clicked(object? sender, EventArgs e)
        {
            // The binding list is brought in line before the add event fires, which also brings
            // back the list view if the empty label is showing.
            CheckCustomBookmarkList();
            RemoveEditMenu();
            CloseRenameEntry();
            AddCustomBookmarkPressed?.Invoke(sender, e);
            // Switches to the bookmarks tab so that the newly added entry is visible. Index 1 is
            // the bookmarks tab.
            if (tabView != null && tabView.SelectedIndex != 1)
                tabView.SelectedIndex = 1;
        }

        private void CheckCustomBookmarkList()
        {
            if (customBookmarksElements != null && currentCustomBookmarBindingList != null)
            {
                // CheckCustomBookmarkList reconciles the binding list with the bookmark collection
                // one change at a time. When the collection has more items, only its last item is
                // added, which assumes new bookmarks are appended. When the counts are equal or
                // lower, the first binding whose bookmark is no longer in the collection is
                // dropped.
                if (customBookmarksElements.Count > currentCustomBookmarBindingList.Count)
                {
                    CustomBookmarkBindingContext customBookmarkBindingContext =
                        new CustomBookmarkBindingContext(customBookmarksElements.Last());
                    currentCustomBookmarBindingList.Add(customBookmarkBindingContext);
                }
                else if (customBookmarksElements.Count == 0)
                {
                    currentCustomBookmarBindingList.Clear();
                }
                else
                {
                    var removedBookmark = currentCustomBookmarBindingList
                   .FirstOrDefault(bookmark => !customBookmarksElements.Contains(bookmark.Bookmark));

                    if (removedBookmark != null)
                    {
                        currentCustomBookmarBindingList.Remove(removedBookmark);
                    }
                }
            }
            // Once the empty-state label has taken the bookmark tab, the list view is put back.
            // Its ItemsSource is set first if it does not hold the current binding list, because
            // PopulateCustomBookmarks skips that when it starts with no bookmarks.
            if (tabItems != null && ((ContentView)tabItems[1]).Content != customBookmarkListView && customBookmarkListView != null)
            {
                if (customBookmarkListView.ItemsSource != currentCustomBookmarBindingList)
                    customBookmarkListView.ItemsSource = currentCustomBookmarBindingList;
                // The content swap is queued on the dispatcher rather than done inside the current
                // handler, which may be running during a collection change.
                Dispatcher.Dispatch(() =>
                {
                    ((ContentView)tabItems[1]).Content = customBookmarkListView;
                });

            }
        }

        // Method for Assigning custom BookmarkCollection from Pdfviewer main class.
        internal void AssignCustomBookmarkCollection(ObservableCollection<Bookmark> customBookmarks)
        {
            customBookmarksElements = customBookmarks;
            // Subscribes to the collection without unsubscribing from any earlier one.
            customBookmarksElements.CollectionChanged += CustomBookmarksElements_CollectionChanged;
        }

        private Grid CreateTabViewContainer(SfListView listView, SfListView customBookmarkListView)
        {
            var tabViewContainer = new Grid
            {
                Background = OutlineTabViewContainerBackground,
                RowSpacing = 0
            };
            tabView = new SfTabView();
            tabItems = new TabItemCollection
                {
                    new SfTabItem
                    {
                        Header = "\ue793",
                        FontFamily = "Maui Material Assets",
                        FontSize = 20,
                        Content = listView
                    },
                     new SfTabItem
                    {
                        Header = "\ue794",
                        FontFamily = "Maui Material Assets",
                        FontSize = 20,
                        Content = customBookmarkListView
                    }
                };
            tabView.Items = tabItems;
            tabView.SelectionChanged += TabView_SelectionChanged;
            tabViewContainer.Children.Add(tabView);
            return tabViewContainer;
        }

        private void TabView_SelectionChanged(object? sender, TabSelectionChangedEventArgs e)
        {
            // Leaving for the outline tab, which is index 0, dismisses any bookmark edit state.
            if (e.NewIndex == 0)
            {
                RemoveEditMenu();
                CloseRenameEntry();
            }
        }

        private void OutlineView_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FlowDirection")
            {
                if (listView != null)
                {
                    // The expand icon converter does not take part in a binding on FlowDirection,
                    // so it is updated here and every item is refreshed to redraw the chevrons.
                    outlineElementExpandIconConverter.IsRTL = this.FlowDirection == FlowDirection.RightToLeft;
                    listView.RefreshItem(-1, -1, true);
                }
            }
        }

        /// <summary>
        /// Handles the Tapped event of the SfListView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemTappedEventArgs"/> instance containing the event data.</param>
        private void SfListView_ItemTapped(object? sender, ItemTappedEventArgs e)
        {
            this.Close();
            // The tapped data item is passed as the event sender, so handlers read the target from
            // sender.
            OutlineListViewItemTapped?.Invoke(e.DataItem, EventArgs.Empty);
        }

        private void CustomBookmarkListView_ItemTapped(object? sender, ItemTappedEventArgs e)
        {
            this.Close();
            CustomBookmarkItemTapped?.Invoke(e.DataItem, EventArgs.Empty);
        }

        /// <summary>
        /// Populates the initial bookmarks.
        /// </summary>
        /// <param name="bookmarkBase">The bookmark base</param>
        internal void PopulateInitialBookmarks(Syncfusion.Pdf.Interactive.PdfBookmarkBase bookmarkBase)
        {
            if (listView != null)
            {
                currentListElements = new ObservableCollection<BookmarkPaneBindingContext>();
                // With no outline entries, the tab shows a label instead of the list, and
                // ItemsSource stays unset.
                if (bookmarkBase.Count > 0)
                {
                    for (int i = 0; i < bookmarkBase.Count; i++)
                    {
                        Syncfusion.Pdf.Interactive.PdfBookmark bookmark = bookmarkBase[i];
                        BookmarkPaneBindingContext bookmarkPaneBindingContext = new BookmarkPaneBindingContext(bookmark);
                        currentListElements?.Add(bookmarkPaneBindingContext);
                    }
                    // Only the top-level entries are added here. Children are inserted when their
                    // parent is expanded.
                    listView.ItemsSource = currentListElements;
                }
                else
                {
                    if (noBookmarksLabel == null)
                    {
                        noBookmarksLabel = new Label();
                        noBookmarksLabel.FontAttributes = FontAttributes.Bold;
                        noBookmarksLabel.Text = SfPdfViewerResources.GetLocalizedString("NoOutline");
                        noBookmarksLabel.FontSize = 16;
                        noBookmarksLabel.TextColor = Color.FromArgb("#1C1B1F");
                        noBookmarksLabel.VerticalOptions = LayoutOptions.Center;
                        noBookmarksLabel.HorizontalOptions = LayoutOptions.Center;
                        noBookmarksLabel.VerticalTextAlignment = TextAlignment.Center;
                    }
                    ((ContentView)tabItems![0]).Content = noBookmarksLabel;
                }

            }
        }

        internal void PopulateCustomBookmarks()
        {
            if (customBookmarkListView != null)
            {
                if (customBookmarksElements != null)
                {
                    currentCustomBookmarBindingList = new ObservableCollection<CustomBookmarkBindingContext>();
                    // With no bookmarks, the list's ItemsSource keeps its earlier value until
                    // CheckCustomBookmarkList assigns this list.
                    if (customBookmarksElements.Count > 0)
                    {
                        for (int i = 0; i < customBookmarksElements.Count; i++)
                        {
                            Bookmark bookmark = customBookmarksElements[i];
                            CustomBookmarkBindingContext customBookmarkBindingContext = new CustomBookmarkBindingContext(bookmark);
                            currentCustomBookmarBindingList?.Add(customBookmarkBindingContext);
                        }
                        customBookmarkListView.ItemsSource = currentCustomBookmarBindingList;
                    }
                    else
                    {
                        CreateAndAddNoBookmarkLabel();
                    }
                }
            }
        }

        private void CreateAndAddNoBookmarkLabel()
        {
            if (tabItems != null)
            {
                // The label is built once and reused. The swap is skipped when the label is
                // already shown.
                if (((ContentView)tabItems[1]).Content != noCustomBookmarksLabel)
                {
                    if (noCustomBookmarksLabel == null)
                    {
                        noCustomBookmarksLabel = new Label();
                        noCustomBookmarksLabel.FontAttributes = FontAttributes.Bold;
                        noCustomBookmarksLabel.Text = SfPdfViewerResources.GetLocalizedString("NoBookmark");
                        noCustomBookmarksLabel.FontSize = 16;
                        noCustomBookmarksLabel.TextColor = OutlineNoBookMarkTextColor;
                        noCustomBookmarksLabel.VerticalOptions = LayoutOptions.Center;
                        noCustomBookmarksLabel.HorizontalOptions = LayoutOptions.Center;
                        noCustomBookmarksLabel.VerticalTextAlignment = TextAlignment.Center;
                    }

                    // Queued on the dispatcher for the same reason as the swap back to the list in
                    // CheckCustomBookmarkList.
                    Dispatcher.Dispatch(() =>
                    {
                        ((ContentView)tabItems[1]).Content = noCustomBookmarksLabel;
                    });
                }
            }
        }

        private Button CreateBackButton()
        {
            var backButton = new MaterialIconButton
            {
                FontSize = OutlineCloseButtonFontSize,
                FontAttributes = FontAttributes.Bold,
                NormalTextColor = OutlineCloseButtonIconForegroundColor,
                HoverTextColor = OutlineCloseButtonHoverIconForegroundColor,
                PressedTextColor = OutlineCloseButtonPressedIconForegroundColor,
                NormalBorderColor = OutlineCloseButtonIconBorderColor,
                HoverBorderColor = OutlineCloseButtonHoverIconBorderColor,
                PressedBorderColor = OutlineCloseButtonPressedIconBorderColor,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                NormalBackgroundColor = OutlineCloseButtonBackgroundColor,
                HoverBackgroundColor = OutlineCloseButtonHoverBackgroundColor,
                PressedBackgroundColor = OutlineCloseButtonPressedBackgroundColor,
                NormalBorderThickness = OutlineCloseButtonIconBorderThickness,
                HoverBorderThickness = OutlineCloseButtonHoverIconBorderThickness,
                PressedBorderThickness = OutlineCloseButtonPressedIconBorderThickness
            };
            // Flipped by the rotation converter so that the back arrow points the right way in
            // right-to-left layouts.
            backButton.SetBinding(VisualElement.RotationProperty, new Binding() { Source = this, Path = nameof(FlowDirection), Converter = new FlowDirectionToRotationConverter() });
            backButton.Clicked += CloseButton_Clicked;

            // On desktop and tablet the button is a close icon on the trailing side. On phones it
            // is a back arrow on the leading side.
            if (DeviceInfo.Current.Idiom == DeviceIdiom.Desktop || DeviceInfo.Current.Idiom == DeviceIdiom.Tablet)
            {
                backButton.Margin = new Thickness(0, 8, 8, 8);
                backButton.Text = "\ue70b";
                backButton.SetAccessibility("Close");
            }
            else
            {
                backButton.Margin = new Thickness(8, 8, 0, 8);
                backButton.Text = "\ue72d";
                backButton.SetAccessibility("Back");
            }

            return backButton;
        }

        /// <summary>
        /// Creates the title label.
        /// </summary>
        /// <returns>The <see cref="Label"/> that displays title.</returns>
        private Label CreateTitleLabel()
        {
            var titleLabel = new Label()
            {
                FontAttributes = FontAttributes.Bold,
                Text = SfPdfViewerResources.GetLocalizedString("Outline"),
                FontSize = OutlineTitleFontSize,
                TextColor = OutlineTitleTextColor
            };
            titleLabel.Background = Colors.Transparent;
            titleLabel.VerticalOptions = LayoutOptions.Center;
            titleLabel.VerticalTextAlignment = TextAlignment.Center;

            return titleLabel;
        }

        private Grid CreateTitleBar()
        {
            var titleBar = new Grid();
            titleBar.Background = Colors.Transparent;
            var closeButton = CreateBackButton();
            var titleLabel = CreateTitleLabel();
            titleLabel.SetAccessibility();
            var separator = new Microsoft.Maui.Controls.Shapes.Line
            {
                HeightRequest = 1,
                BackgroundColor = OutlineSeparatorBackgroundColor,
                Fill = new SolidColorBrush(Colors.Transparent)
            };
            Grid.SetColumn(separator, 0);
            Grid.SetColumnSpan(separator, 2);
            Grid.SetRow(separator, 1);
            Grid.SetRow(closeButton, 0);
            Grid.SetRow(titleLabel, 0);

            if (DeviceInfo.Current.Idiom == DeviceIdiom.Desktop || DeviceInfo.Current.Idiom == DeviceIdiom.Tablet)
            {
                titleBar.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                titleBar.ColumnDefinitions.Add(new ColumnDefinition() { Width = 48 });
                Grid.SetColumn(closeButton, 1);
                Grid.SetColumn(titleLabel, 0);
                titleLabel.Margin = new Thickness(16, 16, 0, 16);
            }
            else
            {
                titleBar.ColumnDefinitions.Add(new ColumnDefinition() { Width = 48 });
                titleBar.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                Grid.SetColumn(closeButton, 0);
                Grid.SetColumn(titleLabel, 1);
                titleLabel.Margin = new Thickness(8, 16, 0, 16);
            }

            titleBar.RowDefinitions.Add(new RowDefinition() { Height = 56 });
            titleBar.RowDefinitions.Add(new RowDefinition() { Height = 1 });
            titleBar.Children.Add(closeButton);
            titleBar.Children.Add(titleLabel);
            titleBar.Children.Add(separator);
            return titleBar;
        }

        private SfListView CreateOutlineListView()
        {
            var outlineListView = new SfListView
            {
                AutoFitMode = AutoFitMode.DynamicHeight,
                Margin = new Thickness(0, 10, 0, 0),
            };
            outlineListView.ItemTapped += SfListView_ItemTapped;
            outlineListView.ItemTemplate = new Microsoft.Maui.Controls.DataTemplate(() =>
            {
                return GetListViewItemTemplate();
            });
            return outlineListView;
        }

        private SfListView CreateCustomBookmarkListView()
        {
            var customBookmarkListView = new SfListView
            {
                AutoFitMode = AutoFitMode.DynamicHeight,
                Margin = new Thickness(0, 10, 0, 0),
            };
            customBookmarkListView.ItemTapped += CustomBookmarkListView_ItemTapped;
            customBookmarkListView.ScrollStateChanged += CustomBookmarkListView_ScrollStateChanged;
            customBookmarkListView.ItemTemplate = new Microsoft.Maui.Controls.DataTemplate(() =>
            {
                return GetCustomBookmarkListViewItemTemplate();
            });
            // The visual container is kept so that ScrollStateChanged can read the list's scroll
            // offset.
            customBookmarkListViewVisualContainer = SfListViewHelper.GetVisualContainer(customBookmarkListView);
            return customBookmarkListView;
        }

        private void CustomBookmarkListView_ScrollStateChanged(object? sender, ScrollStateChangedEventArgs e)
        {
            if (customBookmarkListViewVisualContainer != null && customBookmarkListViewVisualContainer.ScrollRows != null)
                customBookmarkListViewScrollY = (int)customBookmarkListViewVisualContainer.ScrollRows.ScrollBar.Value;
            // Scrolling moves the rows away from an open menu, so the menu is closed.
            RemoveEditMenu();
        }

        private ViewCell GetCustomBookmarkListViewItemTemplate()
        {
            ViewCell viewCell = new ViewCell();
            Grid grid = new Grid();
            grid.Background = Colors.Transparent;
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });

            Button button1 = new Button
            {
                FontSize = 14,
                TextColor = OutlineTitleLabelTextColor,
                Background = Colors.Transparent,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                Padding = new Thickness(0, 10, 0, 10),
                Margin = new Thickness(8, 0, 0, 0),
                InputTransparent = true,
                BorderWidth = 0
            };

            button1.SetBinding(Button.TextProperty, "Bookmark.Name");
            button1.SetAccessibility();
            Grid.SetColumn(button1, 0);
            grid.Children.Add(button1);

            Button button3 = new MaterialIconButton
            {
                Text = "\ue759",
                FontSize = 14,
                FontFamily = "Maui Material Assets",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                CornerRadius = 20,
                NormalBackgroundColor = OutlineEditBackgroundColor,
                HoverBackgroundColor = OutlineEditHoverBackgroundColor,
                PressedBackgroundColor = OutlineEditPressedBackgroundColor,
                NormalTextColor = OutlineEditIconForegroundColor,
                HoverTextColor = OutlineEditHoverIconForegroundColor,
                PressedTextColor = OutlineEditPressedIconForegroundColor,
                BorderColor = Colors.Transparent,
            };

            Grid.SetColumn(button3, 1);

            button3.SetAccessibility("Edit");
            button3.Clicked += EditOption_Clicked;

            grid.Children.Add(button3);

            var entryContainer = new SfTextInputLayout()
            {
                HeightRequest = 40,
                ShowHint = false,
                BackgroundColor = OutlineContainerBackgroundColor,
                FocusedStrokeThickness = 2,
                Stroke = OutlineTitleLabelTextColor,
                ContainerType = ContainerType.Filled,
                ReserveSpaceForAssistiveLabels = false,
                InputViewPadding = new Thickness(8, 0, 0, 0),
                UnfocusedStrokeThickness = 1
            };

            entryContainer.PropertyChanging += TextInputLayout_PropertyChanging;

            var customEntry = new CustomBookmarkEditEntry()
            {
                FontSize = 14,
                Margin = new Thickness(12, 0, 0, 0),
                WidthRequest = 380,
                TextColor = OutlineTitleLabelTextColor,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                BackgroundColor = Color.FromArgb("#F3EDF7"),
            };

            customEntry.Completed += CustomEntry_Completed;
            customEntry.Unfocused += CustomizedEntry_Unfocused;

            entryContainer.Content = customEntry;

            var entryClearingIcon = new Button
            {
                Text = "\ue70b",
                FontFamily = "Maui Material Assets",
                TextColor = OutlineTitleLabelTextColor,
                BackgroundColor = Colors.Transparent,
                BorderColor = Colors.Transparent,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 32,
                HeightRequest = 32,
                Padding = new Thickness(2),
                FontSize = 14,
            };

            entryContainer.TrailingView = entryClearingIcon;

            // Clears only the text in the entry. The bookmark keeps its name until the rename is
            // committed.
            entryClearingIcon.Clicked += (object? sender, EventArgs e) => { customEntry.Text = string.Empty; };

            // The binding is one-way, so typing does not rename the bookmark. The name changes
            // only through UpdateRenameText.
            customEntry.SetBinding(Entry.TextProperty, "Bookmark.Name", BindingMode.OneWay);

            // The rename editor spans both columns and covers the title and edit button while
            // IsAllowEdit is set.
            entryContainer.SetBinding(IsVisibleProperty, "IsAllowEdit");
            Grid.SetColumnSpan(entryContainer, 2);

            grid.Children.Add(entryContainer);

            viewCell.View = grid;
            return viewCell;
        }
        private void TextInputLayout_PropertyChanging(object? sender, Microsoft.Maui.Controls.PropertyChangingEventArgs e)
        {
            // PropertyChanging runs before the value changes, so IsVisible being true here means
            // the entry is about to be hidden. The keyboard is dismissed at that point.
            if (e.PropertyName == "IsVisible" && sender is SfTextInputLayout textInputLayout && textInputLayout.IsVisible)
            {
                var customBookmarkEditEntry = textInputLayout.Content as CustomBookmarkEditEntry;
                customBookmarkEditEntry?.HideKeyboard();
            }
        }
        internal void CloseRenameEntry()
        {
            // An index of -1 or one past the end means no row is being edited. The binding list is
            // expected to exist by the time an index has been selected.
            if (selectedCutomBookmarkIndex > -1 && currentCustomBookmarBindingList.Count() > selectedCutomBookmarkIndex)
            {
                currentCustomBookmarBindingList[selectedCutomBookmarkIndex].IsAllowEdit = false;
            }
        }

        private void CustomEntry_Completed(object? sender, EventArgs e)
        {
            if (sender is Entry customEntry)
                UpdateRenameText(customEntry.Text);
        }

        private void CustomizedEntry_Unfocused(object? sender, FocusEventArgs e)
        {
            currentRenameEntry = sender as CustomBookmarkEditEntry;
        }
        private void EditOption_Clicked(object? sender, EventArgs e)
        {
            RemoveEditMenu();
            CloseRenameEntry();
            if (editMenu != null && sender is Button editButton)
            {
                // The menu's right edge is placed near the edit button: the button's X is taken
                // within the row, the menu width is subtracted, and 12 is added. The container's X
                // is added to move into this view's coordinates. For example, a container X of 0
                // and a button X of 300 give 300 − 133 + 12 = 179.
                double xPosition = outlineContainer.X + (editButton.X - editMenu.WidthRequest) + 12;
                double yPosition = tabViewContainer.Y + customBookmarkListView.Y;
                this.Children.Add(editMenu);

                // The index has to be known before the vertical position can be computed, since
                // the loop below counts rows up to it. It is looked up in the bookmark collection,
                // not in the binding list.
                AssignSelectedCustomIndex(editButton.BindingContext);
                // Adds one row height per index from 0 through the selected one, so the menu's top
                // lands at the bottom edge of the selected row. For index 2 with 48-high rows that
                // adds 144. All rows are assumed to share the height of the tapped row's grid.
                for (int i = 0; i <= selectedCutomBookmarkIndex; i++)
                {
                    yPosition += (((Element)editButton.Parent as Grid)!).Height;
                }
                // The last recorded scroll offset converts list coordinates into view coordinates.
                // It is then reset to 0, so a later open with no scroll in between does not
                // subtract the same offset twice.
                yPosition -= customBookmarkListViewScrollY;
                customBookmarkListViewScrollY = 0;

                // Keeps the whole 76-high menu inside the view by pinning it to the bottom edge
                // when it would overflow.
                if (yPosition + editMenu.HeightRequest > this.Height)
                {
                    yPosition = this.Height - editMenu.HeightRequest;
                }
                AbsoluteLayout.SetLayoutBounds(editMenu, new Rect(xPosition, yPosition, editMenu.WidthRequest, editMenu.HeightRequest));
            }
        }
        private void RemoveEditMenu()
        {
            if (editMenu != null && editMenu.Parent != null)
            {
                var listView = editMenu.Content as SfListView;
                if (listView != null)
                {
                    var itemTemplate = listView.ItemTemplate;
                    if (itemTemplate != null)
                    {
                        // CreateContent builds a new cell, so this reset affects a fresh copy
                        // rather than the menu rows on screen.
                        var itemContent = itemTemplate.CreateContent() as ViewCell;
                        if (itemContent != null)
                        {
                            var hstackLayout = itemContent.View as HorizontalStackLayout;
                            if (hstackLayout != null)
                            {
                                hstackLayout.BackgroundColor = Colors.Transparent;
                            }
                        }
                    }
                }

                this.Children.Remove(editMenu);
            }
        }

        /// <summary>
        /// Assigns the index of the selected custom bookmark.
        /// </summary>
        /// <param name="selectedItem">The binding context of the selected custom bookmark.</param>
        private void AssignSelectedCustomIndex(object? selectedItem)
        {
            if (customBookmarkListView != null && selectedItem is CustomBookmarkBindingContext item)
            {
                // Stores the row's position in the bookmark collection, which the rename and
                // delete methods index into.
                selectedCutomBookmarkIndex = customBookmarksElements!.IndexOf(item.Bookmark);
            }
        }

        private Grid CreateListViewContainer(Grid listView)
        {
            var container = new Grid
            {
                Background = OutlineContainerBackgroundColor,
                RowSpacing = 0
            };
            var titleBar = CreateTitleBar();
            // The 57-high title row matches the title bar's 56-high row plus its 1-high separator
            // row.
            container.RowDefinitions.Add(new RowDefinition() { Height = 57 });
            container.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            Grid.SetRow(titleBar, 0);
            Grid.SetRow(listView, 1);
            container.Children.Add(titleBar);

            container.Children.Add(listView);

            return container;
        }

        private Grid CreateOverlayContainer()
        {
            var overlayContainer = new Grid
            {
                Background = Colors.Transparent

            };
            overlayContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            // The panel column is fixed at 350 wide, and the remaining width goes to the backdrop.
            overlayContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(350) });
            overlayContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });

            var backView = new SemiTransparentBackgroundView();
            backView.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    this.Close();
                })
            });
            Grid.SetColumn(backView, 0);
            overlayContainer.Children.Add(backView);
            return overlayContainer;
        }

        /// <summary>
        /// Creates the item template of the outline list view.
        /// </summary>
        /// <returns>The <see cref="ViewCell"/> that displays an outline element.</returns>
        private ViewCell GetListViewItemTemplate()
        {
            ViewCell viewCell = new ViewCell();
            Grid grid = new Grid();
            grid.Background = Colors.Transparent;
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = 48 });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

            Button expandButton = new MaterialIconButton
            {
                FontSize = OutlineExpanderFontSize,
                FontFamily = "Maui Material Assets",
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                CornerRadius = (int)OutlineExpanderCornerRadius,
                NormalBackgroundColor = OutlineExpanderBackgroundColor,
                HoverBackgroundColor = OutlineExpanderHoverBackgroundColor,
                PressedBackgroundColor = OutlineExpanderPressedBackgroundColor,
                NormalTextColor = OutlineExpanderIconForegroundColor,
                HoverTextColor = OutlineExpanderHoverIconForegroundColor,
                PressedTextColor = OutlineExpanderPressedIconForegroundColor,
                NormalBorderColor = OutlineExpanderIconBorderColor,
                HoverBorderColor = OutlineExpanderHoverIconBorderColor,
                PressedBorderColor = OutlineExpanderPressedIconBorderColor,
                NormalBorderThickness = OutlineExpanderIconBorderThickness,
                HoverBorderThickness = OutlineExpanderHoverIconBorderThickness,
                PressedBorderThickness = OutlineExpanderPressedIconBorderThickness
            };
            expandButton.SetAccessibility("Expand");
            expandButton.SetBinding(VisualElement.RotationProperty, new Binding() { Source = this, Path = nameof(FlowDirection), Converter = flowDirectionToRotationConverter });
            // The icon follows IsExpanded, and the converter also reads IsRTL to choose the
            // direction.
            expandButton.SetBinding(Button.TextProperty, new Binding() { Path = "IsExpanded", Converter = outlineElementExpandIconConverter });
            expandButton.SetBinding(Button.CommandParameterProperty, ".");
            expandButton.SetBinding(IsVisibleProperty, "HasChildren");
            Grid.SetColumn(expandButton, 0);
            expandButton.Clicked += ExpandButton_Clicked;
            grid.Children.Add(expandButton);

            Button titleButton = new Button
            {
                FontSize = OutlineTitleLabelFontSize,
                TextColor = OutlineTitleLabelTextColor,
                Background = Colors.Transparent,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                Padding = new Thickness(0, 10, 0, 10),
                InputTransparent = true,
                BorderWidth = 0
            };
            titleButton.SetBinding(Button.TextProperty, "Title");
            titleButton.SetAccessibility();
            // Each row's indent comes from its LeftMargin, which is set when its parent expands.
            grid.SetBinding(View.MarginProperty, "LeftMargin", converter: outlineElementMarginConverter);
            grid.SetBinding(Microsoft.Maui.Controls.Layout.PaddingProperty, "HasChildren", converter: outlineElementPaddingConverter);
            Grid.SetColumn(titleButton, 1);
            grid.Children.Add(titleButton);

            viewCell.View = grid;
            return viewCell;
        }

        /// <summary>
        /// Expands or collapses the outline element of the clicked expander button.
        /// </summary>
        /// <param name="sender">The clicked expander button.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ExpandButton_Clicked(object? sender, EventArgs e)
        {
            Button? expandButton = (Button?)sender;
            BookmarkPaneBindingContext? item = expandButton?.CommandParameter as BookmarkPaneBindingContext;
            if (expandButton != null && item != null && currentListElements != null)
            {
                // IndexOf returns -1 for an item that isn't in the list, so nextIndex would become
                // 0. Only items taken from a rendered row are expected here.
                int nextIndex = currentListElements.IndexOf(item) + 1;
                BookmarkPaneBindingContext? nextParent = null;
                if (nextIndex < currentListElements.Count)
                {
                    nextParent = currentListElements[nextIndex];
                }
                if (!item.IsExpanded)
                {
                    UpdateItemsOnExpand(item, nextParent);
                }
                else
                {
                    // Collapsing removes every following row indented deeper than the tapped item,
                    // which is its whole visible subtree. This relies on rows appearing in
                    // depth-first order with each level's LeftMargin strictly greater than its
                    // parent's. The row at nextIndex is read before the loop checks the count, and
                    // since the item is expanded, a child row is expected at that index.
                    BookmarkPaneBindingContext child = currentListElements[nextIndex];
                    // Each removal shifts the next row down into nextIndex, so the index never
                    // advances. The loop stops at the first row whose margin is no deeper than the
                    // item's, or at the end of the list.
                    while (child.LeftMargin > item.LeftMargin && nextIndex < currentListElements.Count)
                    {
                        currentListElements.Remove(child);
                        // When the last removed row was the final element, child keeps pointing at
                        // the removed row. The count check in the loop condition then ends the
                        // loop.
                        if (nextIndex < currentListElements.Count)
                        {
                            child = currentListElements[nextIndex];
                        }
                    }
                }
                // The flag is flipped only after the rows have been inserted or removed, because
                // UpdateItemsOnExpand and the collapse loop both branch on the state from before
                // the tap.
                item.IsExpanded = !item.IsExpanded;
            }
        }

        /// <summary>
        /// Inserts the children of the expanded outline element into the list.
        /// </summary>
        /// <param name="parent">The expanded outline element.</param>
        /// <param name="nextParent">The element that follows the expanded element.</param>
        private void UpdateItemsOnExpand(BookmarkPaneBindingContext parent, BookmarkPaneBindingContext? nextParent)
        {
            if (currentListElements != null)
            {
                // Every child is inserted at the position of the element that followed the parent,
                // that is, just before nextParent. Inserting in enumeration order keeps the
                // children in document order, each one landing after the previous. With no
                // nextParent they are appended at the end.
                foreach (BookmarkPaneBindingContext child in parent.Children)
                {
                    int insertIndex = currentListElements.Count;
                    if (nextParent != null)
                    {
                        insertIndex = currentListElements.IndexOf(nextParent);
                    }
                    // Each level is indented 12 more than its parent. A top-level item at margin 0
                    // puts its children at 12 and its grandchildren at 24. The collapse loop in
                    // ExpandButton_Clicked relies on these increasing margins to find a subtree.
                    child.LeftMargin = parent.LeftMargin + 12;
                    currentListElements.Insert(insertIndex, child);
                    // Children that were still marked expanded when an ancestor collapsed get
                    // their own rows back too. They are inserted before the same nextParent, so
                    // they follow the child just inserted.
                    if (child.HasChildren && child.IsExpanded)
                    {
                        UpdateItemsOnExpand(child, nextParent);
                    }
                }
            }
        }

        private void CloseButton_Clicked(object? sender, EventArgs e)
        {
            this.Close();
        }

        internal void ClearSelection()
        {
            listView?.SelectedItems?.Clear();
            customBookmarkListView?.SelectedItems?.Clear();
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        internal void Close()
        {
            // Removes this instance from the parent.
            if (this.Parent is SfPdfViewer pdfViewer)
            {
                pdfViewer.SetValue(SfPdfViewer.IsOutlineViewVisibleProperty, false);
                // The visibility property is cleared at once, and the removal from the parent's
                // children is queued so that it does not change the children while an event is
                // still being handled.
                DispatcherUtils.Dispatch(this, () =>
                {
                    pdfViewer.Children.Remove(this);
                });
            }
        }

        internal void Unload()
        {
            // After a document with no outline, the real list views are put back into both tabs so
            // that the next document starts from the list layout.
            if (outlineContainer != null && listView != null && noBookmarksLabel != null && currentListElements?.Count == 0)
            {
                if (tabItems != null && ((ContentView)tabItems[0]).Content != listView)
                {
                    ((ContentView)tabItems[0]).Content = listView;
                }
                if (tabItems != null && ((ContentView)tabItems[1]).Content != customBookmarkListView)
                {
                    ((ContentView)tabItems[1]).Content = customBookmarkListView;
                }
            }
            currentListElements?.Clear();
            this.Close();
        }

        /// <summary>
        /// Occurred when the theme changed for this view. 
        /// </summary>
        /// <param name="oldTheme">The old control theme.</param>
        /// <param name="newTheme">The new control theme.</param>
        public void OnControlThemeChanged(string oldTheme, string newTheme)
        {
            SetDynamicResource(OutlineTitleFontSizeProperty, "SfPdfViewerNormalOutlineTitleFontSize");
            SetDynamicResource(OutlineTitleTextColorProperty, "SfPdfViewerNormalOutlineTitleTextColor");
            SetDynamicResource(OutlineTabViewContainerBackgroundProperty, "SfPdfViewerOutlineTabViewContainerBackgroundColor");
            SetDynamicResource(OutlineNoBookMarkTextColorProperty, "SfPdfViewerOutlineNoBookMarkTextColor");

            SetDynamicResource(OutlineExpanderFontSizeProperty, "SfPdfViewerNormalOutlineExpanderFontSize");
            SetDynamicResource(OutlineExpanderCornerRadiusProperty, "SfPdfViewerNormalOutlineExpanderCornerRadius");
            SetDynamicResource(OutlineExpanderBackgroundColorProperty, "SfPdfViewerNormalOutlineExpanderBackgroundColor");
            SetDynamicResource(OutlineExpanderHoverBackgroundColorProperty, "SfPdfViewerHoverOutlineExpanderBackgroundColor");
            SetDynamicResource(OutlineExpanderPressedBackgroundColorProperty, "SfPdfViewerPressedOutlineExpanderBackgroundColor");
            SetDynamicResource(OutlineExpanderIconBorderColorProperty, "SfPdfViewerNormalOutlineExpanderButtonIconBorderColor");
            SetDynamicResource(OutlineExpanderHoverIconBorderColorProperty, "SfPdfViewerHoverOutlineExpanderButtonIconBorderColor");
            SetDynamicResource(OutlineExpanderPressedIconBorderColorProperty, "SfPdfViewerPressedOutlineExpanderButtonIconBorderColor");
            SetDynamicResource(OutlineExpanderIconBorderThicknessProperty, "SfPdfViewerNormalOutlineExpanderButtonIconBorderThickness");
            SetDynamicResource(OutlineExpanderHoverIconBorderThicknessProperty, "SfPdfViewerHoverOutlineExpanderButtonIconBorderThickness");
            SetDynamicResource(OutlineExpanderPressedIconBorderThicknessProperty, "SfPdfViewerPressedOutlineExpanderButtonIconBorderThickness");
            SetDynamicResource(OutlineExpanderIconForegroundColorProperty, "SfPdfViewerNormalOutlineExpanderButtonIconForegroundColor");
            SetDynamicResource(OutlineExpanderHoverIconForegroundColorProperty, "SfPdfViewerHoverOutlineExpanderButtonIconForegroundColor");
            SetDynamicResource(OutlineExpanderPressedIconForegroundColorProperty, "SfPdfViewerPressedOutlineExpanderButtonIconForegroundColor");
            SetDynamicResource(OutlineSeparatorBackgroundColorProperty, "SfPdfViewerNormalOutlineSeparatorBackgroundColor");
            SetDynamicResource(OutlineContainerBackgroundColorProperty, "SfPdfViewerNormalOutlineContainerBackgroundColor");
            SetDynamicResource(OutlineTitleLabelFontSizeProperty, "SfPdfViewerNormalOutlineTitleLabelFontSize");
            SetDynamicResource(OutlineTitleLabelTextColorProperty, "SfPdfViewerNormalOutlineTitleLabelTextColor");
            SetDynamicResource(OutlineCloseButtonBackgroundColorProperty, "SfPdfViewerNormalOutlineCloseButtonBackgroundColor");
            SetDynamicResource(OutlineCloseButtonHoverBackgroundColorProperty, "SfPdfViewerHoverOutlineCloseButtonBackgroundColor");
            SetDynamicResource(OutlineCloseButtonPressedBackgroundColorProperty, "SfPdfViewerPressedOutlineCloseButtonBackgroundColor");
            SetDynamicResource(OutlineCloseButtonFontSizeProperty, "SfPdfViewerNormalOutlineCloseButtonFontSize");
            SetDynamicResource(OutlineCloseButtonIconBorderColorProperty, "SfPdfViewerNormalOutlineCloseButtonIconBorderColor");
            SetDynamicResource(OutlineCloseButtonHoverIconBorderColorProperty, "SfPdfViewerHoverOutlineCloseButtonIconBorderColor");
            SetDynamicResource(OutlineCloseButtonPressedIconBorderColorProperty, "SfPdfViewerPressedOutlineCloseButtonIconBorderColor");
            SetDynamicResource(OutlineCloseButtonIconBorderThicknessProperty, "SfPdfViewerNormalOutlineCloseButtonIconBorderThickness");
            SetDynamicResource(OutlineCloseButtonHoverIconBorderThicknessProperty, "SfPdfViewerHoverOutlineCloseButtonIconBorderThickness");
            SetDynamicResource(OutlineCloseButtonPressedIconBorderThicknessProperty, "SfPdfViewerPressedOutlineCloseButtonIconBorderThickness");
            SetDynamicResource(OutlineCloseButtonIconForegroundColorProperty, "SfPdfViewerNormalOutlineCloseButtonIconForegroundColor");
            SetDynamicResource(OutlineCloseButtonHoverIconForegroundColorProperty, "SfPdfViewerHoverOutlineCloseButtonIconForegroundColor");
            SetDynamicResource(OutlineCloseButtonPressedIconForegroundColorProperty, "SfPdfViewerPressedOutlineCloseButtonIconForegroundColor");
            SetDynamicResource(OutlineEditBackgroundColorProperty, "SfPdfViewerNormalOutlineEditBackgroundColor");
            SetDynamicResource(OutlineEditHoverBackgroundColorProperty, "SfPdfViewerHoverOutlineEditBackgroundColor");
            SetDynamicResource(OutlineEditPressedBackgroundColorProperty, "SfPdfViewerPressedOutlineEditBackgroundColor");
            SetDynamicResource(OutlineEditIconForegroundColorProperty, "SfPdfViewerNormalOutlineEditButtonIconForegroundColor");
            SetDynamicResource(OutlineEditHoverIconForegroundColorProperty, "SfPdfViewerHoverOutlineEditButtonIconForegroundColor");
            SetDynamicResource(OutlineEditPressedIconForegroundColorProperty, "SfPdfViewerPressedOutlineEditButtonIconForegroundColor");
            SetDynamicResource(OutlineEditMenuBackgroundColorProperty, "SfPdfViewerNormalOutlineEditMenuBackgroundColor");
            SetDynamicResource(OutlineEditMenuItemForegroundColorProperty, "SfPdfViewerNormalOutlineEditMenuItemForegroundColor");
            SetDynamicResource(OutlineEditMenuItemHoverBackgroundColorProperty, "SfPdfViewerNormalOutlineMenuItemHoverBackgroundColor");
        }

        private void ApplyDynamicStyles()
        {
            ThemeElement.InitializeThemeResources(this, "SfPdfViewerTheme");
        }


        /// <summary>
        /// Occurred when the common theme changed for this view.
        /// </summary>
        /// <param name="oldTheme">The old common theme.</param>
        /// <param name="newTheme">The new common theme.</param>
        public void OnCommonThemeChanged(string oldTheme, string newTheme)
        {
        }

        private static readonly BindableProperty OutlineTitleLabelFontSizeProperty =
            BindableProperty.Create(nameof(OutlineTitleLabelFontSize), typeof(double), typeof(OutlineView), Convert.ToDouble(14));

        private static readonly BindableProperty OutlineTitleLabelTextColorProperty =
            BindableProperty.Create(nameof(OutlineTitleLabelTextColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#1C1B1F"));

        private static readonly BindableProperty OutlineTabViewContainerBackgroundProperty =
            BindableProperty.Create(nameof(OutlineTabViewContainerBackground), typeof(Color), typeof(OutlineView), Color.FromArgb("#F3EDF7"));

        private static readonly BindableProperty OutlineNoBookMarkTextColorProperty =
            BindableProperty.Create(nameof(OutlineNoBookMarkTextColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#1C1B1F"));

        private static readonly BindableProperty OutlineContainerBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineContainerBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#F3EDF7"));

        private static readonly BindableProperty OutlineSeparatorBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineSeparatorBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#CAC4D0"));

        private static readonly BindableProperty OutlineTitleFontSizeProperty =
            BindableProperty.Create(nameof(OutlineTitleFontSize), typeof(double), typeof(OutlineView), Convert.ToDouble(16));

        private static readonly BindableProperty OutlineTitleTextColorProperty =
            BindableProperty.Create(nameof(OutlineTitleTextColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#1C1B1F"));

        private static readonly BindableProperty OutlineExpanderFontSizeProperty =
            BindableProperty.Create(nameof(OutlineExpanderFontSize), typeof(double), typeof(OutlineView), Convert.ToDouble(18));

        private static readonly BindableProperty OutlineExpanderIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineExpanderHoverIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderHoverIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineExpanderPressedIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderPressedIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineExpanderCornerRadiusProperty =
            BindableProperty.Create(nameof(OutlineExpanderCornerRadius), typeof(double), typeof(OutlineView), Convert.ToDouble(0));

        private static readonly BindableProperty OutlineExpanderBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderBackgroundColor), typeof(Color), typeof(OutlineView), Colors.Transparent);

        private static readonly BindableProperty OutlineExpanderHoverBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderHoverBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromRgba(73, 69, 79, 20));

        private static readonly BindableProperty OutlineExpanderPressedBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderPressedBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromRgba(73, 69, 79, 31));

        private static readonly BindableProperty OutlineExpanderIconBorderColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderIconBorderColor), typeof(Color), typeof(OutlineView), Colors.Transparent);

        private static readonly BindableProperty OutlineExpanderHoverIconBorderColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderHoverIconBorderColor), typeof(Color), typeof(OutlineView), Colors.Transparent);

        private static readonly BindableProperty OutlineExpanderPressedIconBorderColorProperty =
            BindableProperty.Create(nameof(OutlineExpanderPressedIconBorderColor), typeof(Color), typeof(OutlineView), Colors.Transparent);

        private static readonly BindableProperty OutlineExpanderIconBorderThicknessProperty =
            BindableProperty.Create(nameof(OutlineExpanderIconBorderThickness), typeof(double), typeof(OutlineView), Convert.ToDouble(0));

        private static readonly BindableProperty OutlineExpanderHoverIconBorderThicknessProperty =
            BindableProperty.Create(nameof(OutlineExpanderHoverIconBorderThickness), typeof(double), typeof(OutlineView), Convert.ToDouble(0));

        private static readonly BindableProperty OutlineExpanderPressedIconBorderThicknessProperty =
            BindableProperty.Create(nameof(OutlineExpanderPressedIconBorderThickness), typeof(double), typeof(OutlineView), Convert.ToDouble(0));

        private static readonly BindableProperty OutlineCloseButtonBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonBackgroundColor), typeof(Color), typeof(OutlineView), Colors.Transparent);

        private static readonly BindableProperty OutlineCloseButtonHoverBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonHoverBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromRgba(73, 69, 79, 20));

        private static readonly BindableProperty OutlineCloseButtonPressedBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonPressedBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromRgba(73, 69, 79, 31));

        private static readonly BindableProperty OutlineCloseButtonFontSizeProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonFontSize), typeof(double), typeof(OutlineView), Convert.ToDouble(24));

        private static readonly BindableProperty OutlineCloseButtonIconBorderColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonIconBorderColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineCloseButtonHoverIconBorderColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonHoverIconBorderColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineCloseButtonPressedIconBorderColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonPressedIconBorderColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineCloseButtonIconBorderThicknessProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonIconBorderThickness), typeof(double), typeof(OutlineView), Convert.ToDouble(0));

        private static readonly BindableProperty OutlineCloseButtonHoverIconBorderThicknessProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonHoverIconBorderThickness), typeof(double), typeof(OutlineView), Convert.ToDouble(0));

        private static readonly BindableProperty OutlineCloseButtonPressedIconBorderThicknessProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonPressedIconBorderThickness), typeof(double), typeof(OutlineView), Convert.ToDouble(0));

        private static readonly BindableProperty OutlineCloseButtonIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineCloseButtonHoverIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonHoverIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineCloseButtonPressedIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineCloseButtonPressedIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineEditIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineEditHoverIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditHoverIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineEditPressedIconForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditPressedIconForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#49454F"));

        private static readonly BindableProperty OutlineEditBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditBackgroundColor), typeof(Color), typeof(OutlineView), Colors.Transparent);

        private static readonly BindableProperty OutlineEditHoverBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditHoverBackgroundColor), typeof(Color), typeof(OutlineView), Colors.Transparent);

        private static readonly BindableProperty OutlineEditPressedBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditPressedBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromRgba(73, 69, 79, 31));

        private static readonly BindableProperty OutlineEditMenuBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditMenuBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#EEE8F4"));

        private static readonly BindableProperty OutlineEditMenuItemForegroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditMenuItemForegroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#1C1B1F"));

        private static readonly BindableProperty OutlineEditMenuItemHoverBackgroundColorProperty =
            BindableProperty.Create(nameof(OutlineEditMenuItemHoverBackgroundColor), typeof(Color), typeof(OutlineView), Color.FromArgb("#1C1B1F1F"));

        #endregion
    }
}
