#if ANDROID
using Android.Views.InputMethods;
#endif
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Pdf.Exporting;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using System.Collections.Specialized;
using Label = Microsoft.Maui.Controls.Label;
using ScrollView = Microsoft.Maui.Controls.ScrollView;
using VerticalStackLayout = Microsoft.Maui.Controls.VerticalStackLayout;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Shows list box items as fixed-height labels in a scroll view and highlights the selected
    /// ones.
    /// </summary>
    internal class ListBoxWidgetView : FormWidgetView
    {
        #region Fields

        private ScrollView scrollView;
        private VerticalStackLayout stackLayout;
        private bool isInEditMode = false;

        private Color selectedItemColor = Color.FromArgb("#7ba5e1");

        #endregion

        #region Internal Properties

        internal bool IsInEditMode
        {
            get { return isInEditMode; }
            set
            {
                // Pushes the change to the field only when the value actually changes, so the
                // field is not updated again with the same value.
                if(isInEditMode != value)
                {
                    isInEditMode = value;
                    if(this.Widget.Field is ListBoxFormField field)
                        field.IsInEditMode = value;
                    SetScrollViewState();
                }
            }
          }
        #endregion

        #region Methods

        private void SetScrollViewState()
        {
        }

        ListBoxFormField? GetListBoxField()
        {
            return this.Widget.Field as ListBoxFormField;
        }

        #endregion

        #region Constructor
        internal ListBoxWidgetView(FormWidget widget) : base(widget)
        {
            this.stackLayout = new VerticalStackLayout();
            this.scrollView = new ScrollView();
        }
        #endregion

        #region Private methods

        private void Initialize()
        {
            // The list ignores input itself, so taps reach the widget view.
            this.scrollView.InputTransparent = true;
            float padding = (float)(this.Widget.BorderWidth * AnnotationConstants.PageSizeMultiplier);
            this.scrollView.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
            // The right padding is double the border so the text keeps clear of the right edge.
            this.stackLayout.Padding = new Thickness((double)padding, (double)padding, (float)(2 * padding), (double)padding);
            this.stackLayout.Spacing = 0;
            ListBoxFormField? field = GetListBoxField();
            if (field != null)
            {
                field.SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;

                // Labels are added in the same order as field.Items; SetSelectedItems relies on
                // child index i matching item i.
                for (int i = 0; i < field.Items.Count; i++)
                {
                    var item = new Label();
                    item.LineBreakMode = LineBreakMode.NoWrap;
                    // The leading space gives a small inset before the item text.
                    item.Text = " " + field.Items[i];
                    item.TextColor = this.Widget.ForeColor;
                    item.HeightRequest = FormConstants.DefaultItemHeight * AnnotationConstants.PageSizeMultiplier;
                    item.VerticalOptions = LayoutOptions.Center;
                    item.VerticalTextAlignment = TextAlignment.Center;
                    // The font is 75% of the row height. For example, a 20-unit row gets a font
                    // size of 15.
                    item.FontSize = item.HeightRequest * 0.75;
                    if (field.SelectedItems.Contains(field.Items[i]))
                        item.BackgroundColor = selectedItemColor;
                    this.stackLayout.Add(item);
                }
            }
            this.scrollView.Content = this.stackLayout;
            this.Children.Add(this.scrollView);
        }

        private void SelectedItems_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                SetSelectedItems();
            });
        }

        internal override void OnFieldPropertyChanged(string propertyName)
        {
            base.OnFieldPropertyChanged(propertyName);
            if (propertyName == "SelectedItems")
            {
                if (this.Widget.Field is ListBoxFormField listBoxField)
                    listBoxField.SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
                DispatcherUtils.Dispatch(this, () =>
                {
                    SetSelectedItems();
                });
            }
        }

        private void SetSelectedItems()
        {
            ListBoxFormField? field = GetListBoxField();
            bool hasShifted = false;
            for (int i = 0; i < stackLayout.Children.Count; i++)
            {
                if (stackLayout.Children[i] is Label item && field !=null )
                {
                    var itemText = field.Items[i];
                    if (field.SelectedItems.Contains(itemText))
                    {
                        item.BackgroundColor = Color.FromArgb("#7ba5e1");
                        double yPosition = i * item.Height;
                        // Scrolls only to the first selected item, and only when that item lies
                        // outside the visible range.
                        if ((yPosition < scrollView.ScrollY || (yPosition + item.Height > scrollView.ScrollY + this.Height)) && !hasShifted)
                        {
                            double xOffset = scrollView.ScrollX;
                            scrollView.ScrollToAsync(xOffset, yPosition, false);
                        }
                        hasShifted = true;
                    }
                    else
                    {
                        item.BackgroundColor = Colors.Transparent;
                    }
                }
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // The scroll view, labels and CollectionChanged handler are set up on the first size allocation only.
            if (!this.Children.Contains(this.scrollView))
                Initialize();
        }

        #endregion
    }
}
