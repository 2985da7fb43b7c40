/*
 * Shows the drop-down list of a combo box field and turns taps on it into a selection. It listens
 * to the widget view's PropertyChanged. IsInEditMode notifications show or hide the list, and
 * LabelText notifications move the row highlight to the selected item. Each size allocation
 * rebuilds all rows. A tap while the list is open maps its y position to a row, writes that item
 * to the field's SelectedItem and closes the list through the widget view's IsInEditMode.
 */
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core;
using System;
using System.Linq;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a list view for the PDF combo box field.
    /// </summary>
    internal class ComboBoxListView : SfView
    {
        #region Fields

        private VerticalStackLayout stackLayout;
        private ScrollView scrollView;
        private Border listBorder;
        private bool isInEditMode = false;
        private ComboBoxFormField comboBoxField;
        private ComboBoxWidgetView comboBoxWidgetView;
        /// <summary>
        /// Row height in units. It sets each label's height, the list height, and the row picked
        /// from a tap's y position.
        /// </summary>
        internal const int ItemHeight = 25;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the IsInEditMode property.
        /// </summary>
        /// <value>true if the combo box field is in edit mode; otherwise, false.</value>
        internal bool IsInEditMode
        {
            get { return isInEditMode; }
            set  
            {
                if(isInEditMode != value)
                {
                   isInEditMode = value;
                    // Showing and hiding the list is only a visibility change on the border; rows
                    // are not rebuilt.
                    listBorder.IsVisible = isInEditMode;
                }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ComboBoxListView"/> class.
        /// </summary>
        /// <param name="comboBoxWidgetView">The combo box widget view.</param>
        internal ComboBoxListView(ComboBoxWidgetView comboBoxWidgetView)
        {
            this.comboBoxWidgetView = comboBoxWidgetView;
            // Only a combo box field subscribes and keeps comboBoxField. Otherwise Initialize adds
            // nothing and the view stays empty.
            if (comboBoxWidgetView.Widget.Field is ComboBoxFormField comboBoxFormField)
            {
                this.comboBoxWidgetView.PropertyChanged += ComboBoxItemView_PropertyChanged;
                this.comboBoxField = comboBoxFormField;
            }
        }
        #endregion

        #region Override Methods

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // The list is rebuilt on each size allocation, so rows take the new Width; the old
            // border is removed from Children.
            Initialize();
        }
        #endregion

        #region Private Methods

        private void Initialize()
        {
            if (listBorder != null)
            {
                this.Children.Remove(listBorder);
            }
            // Each item becomes a grid holding a one line label prefixed with a space, sized to
            // this view's width and ItemHeight tall.
            stackLayout = new VerticalStackLayout();
            if (comboBoxField != null)
            {
                for (int i = 0; i < comboBoxField.Items.Count(); i++)
                {
                    var grid = new Grid();
                    grid.WidthRequest = this.Width;
                    Label label = new Label();
                    label.LineBreakMode = LineBreakMode.NoWrap;
                    var labelText = " " + comboBoxField.Items[i];
                    label.Text = labelText;
                    label.FontSize = 12;
                    label.TextColor = Colors.Black;
                    label.HeightRequest = ItemHeight;
                    label.VerticalTextAlignment = TextAlignment.Center;
                    grid.Children.Add(label);
                    stackLayout.Add(grid);
                }

                this.scrollView = new ScrollView()
                {
                    BackgroundColor = Color.FromArgb("EEE8F4"),
                    Content = stackLayout
                };

                this.listBorder = new Border()
                {
                    VerticalOptions = LayoutOptions.End,
                    StrokeShape = new RoundRectangle()
                    {
                        CornerRadius = 4
                    },
                    StrokeThickness = 0,
                    Shadow = new Shadow()
                    {
                        Offset = new Point(1, 3),
                        Radius = 5f,
                        Opacity = .3f,
                    },
                    Content = scrollView,
                };
                // The list is as tall as its rows, up to the cap. 4 items give 100, while 10 items
                // would give 250 and are held to 160, with the rest reached by scrolling.
                var height = comboBoxField.Items.Count() * ItemHeight;
                if (height > FormConstants.MaxComboBoxListViewHeight)
                {
                    height = FormConstants.MaxComboBoxListViewHeight;
                }
                listBorder.HeightRequest = height;
                // The list follows IsInEditMode; it starts hidden.
                listBorder.IsVisible = isInEditMode;
                this.Children.Add(listBorder);
            }
        }

        /// <summary>
        /// Handles the tap event.
        /// </summary>
        /// <param name="tapPoint">The tap position.</param>
        internal void OnTap(Point tapPoint)
        {
            if (IsInEditMode)
            {
                //Calculate the Y position during tapping the listview.
                var position = tapPoint.Y + scrollView.ScrollY;
                // The scroll offset is added so the index counts from the first row, not from the
                // visible top. A tap at y 30 with ScrollY 50 gives 80 / 25 = 3.2, truncated to
                // index 3, the fourth item.
                int selectedIndex = (int)Math.Truncate(position / ItemHeight);
                if (comboBoxField != null)
                    comboBoxField.SelectedItem = comboBoxField.Items[selectedIndex];
                // Clearing the widget view's flag raises its IsInEditMode notification, which
                // flips this list's own flag back and hides it.
                comboBoxWidgetView.IsInEditMode = false;
            }
        }

        internal void ComboBoxItemView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsInEditMode")
            {
                // The notification is raised only when the widget view's flag changes, and both
                // flags start false, so flipping keeps them equal.
                IsInEditMode = !IsInEditMode;
            }
            else if (e.PropertyName == "LabelText")
            {
                if (comboBoxField != null)
                {
                    if (this.stackLayout != null)
                    {
                        foreach (Grid grid in stackLayout.Children)
                        {
                            if (grid.Children[0] is Label label)
                            {
                                // Every row whose label text contains the selected item gets the
                                // highlight fill, and every other row is cleared.
                                if (label.Text.Contains(comboBoxField.SelectedItem))
                                {
                                    grid.BackgroundColor = Color.FromArgb("#261C1B1E");
                                }
                                else
                                {
                                    grid.BackgroundColor = Colors.Transparent;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
