/*
 * Builds a modal dialog on a semi-transparent backdrop: a centered rounded border holds a grid
 * whose row 0 is a title-and-close header, row 1 a body and row 2 a right-aligned footer of
 * buttons. The constructor assembles this tree through the overridable CreateDialog, and AddBody
 * and AddFooterOptions later swap content into their rows. Closing, whether from the close button
 * or a direct Close call, runs the OnClose hook and then raises CloseRequested for whoever hosts
 * the dialog. FormListItem is a separate checkable item that reports IsChecked changes to
 * bindings.
 */
using System;
using Syncfusion.Maui.Core.Internals;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using Syncfusion.Pdf.Graphics;
using Microsoft.Maui.Graphics.Text;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// The constructor writes the field directly, so the initial check state raises no
    /// PropertyChanged.
    /// </summary>
    internal class FormListItem : INotifyPropertyChanged
    {
        public string Title { get; set; }
        private bool isChecked;

        public FormListItem(string title, bool isChecked)
        {
            Title = title;
            this.isChecked = isChecked;
        }

        public bool IsChecked
        {
            get { return isChecked; }
            // Raises the notification on every assignment, even when the value is unchanged.
            set
            {
                isChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    internal class DialogBase : SemiTransparentBackgroundView, IKeyboardListener
    {   

        internal event EventHandler<EventArgs>? CloseRequested;

        internal Label? TitleLabel { get; set; }

        internal Grid? Dialog { get; set; }

        /// <summary>
        /// A dialog counts as open exactly while it is attached to a parent view.
        /// </summary>
        internal bool IsOpen => Parent != null;
        
        internal static bool IsAnyDialogOpen { get; set; } = false;

        private string m_title = "Title";

        /// <summary>
        /// The setter only stores the color; the border and grid built in the constructor keep the
        /// color they were created with.
        /// </summary>
        internal Color NormalBackgroundColor { get => m_normalBackgroundColor; set => m_normalBackgroundColor = value; }

        /// <summary>
        /// Field initializers run before the constructor, so CreateBackground and CreateDialog see
        /// this color and the corner radius below.
        /// </summary>
        private Color m_normalBackgroundColor = Color.FromArgb("#F3EDF7");

        internal string Title
        {
            get => m_title;
            // Before the header exists, only the stored title changes; CreateTitle picks it up
            // when the label is built.
            set
            {
                m_title = value;
                if (TitleLabel != null)
                {
                    TitleLabel.Text = value;
                    TitleLabel.SetAccessibility("", "",SemanticHeadingLevel.None);
                }
            }
        }


        internal Border? BackgroundContent { get; set; }

        internal Button? CloseButton { get; set; }

        private CornerRadius CornerRadius = new(28);

        internal DialogBase()
        {
            BackgroundContent = CreateBackground();
            Content = BackgroundContent;
            this.AddKeyboardListener(this);
        }

        /// <summary>
        /// Taking focus when attached lets the keyboard listener registered in the constructor
        /// receive key events.
        /// </summary>
        protected override void OnParentChanged()
        {
            base.OnParentChanged();
            if (Parent != null) Focus();
        }

        private Border CreateBackground()
        {
            Border backgroundContent = new()
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                StrokeShape = new RoundRectangle { CornerRadius = CornerRadius },
                BackgroundColor = NormalBackgroundColor,
            };
            
            // Because this virtual call runs inside the base constructor, an override executes
            // before any derived constructor body. If it leaves Dialog null, the border ends up
            // with no content.
            CreateDialog();

            // CreateDialog has already added row 0, so these two calls give the grid three rows:
            // header, body and footer.
            Dialog?.AddRowDefinition(new RowDefinition());
            Dialog?.AddRowDefinition(new RowDefinition());
            backgroundContent.Content = Dialog;

            return backgroundContent;
        }

        internal virtual void CreateDialog()
        {
            Dialog = new()
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(24),
                BackgroundColor = NormalBackgroundColor,
            };

            // Only the header row is defined here; CreateBackground adds the remaining rows
            // afterwards.
            Dialog?.AddRowDefinition(new RowDefinition());

            Grid header = CreateHeader();
            Grid.SetRow(header, 0);
            Dialog?.Children.Add(header);
        }

        private Grid CreateHeader()
        {
            // The negative top margin pulls the header up into the grid's 24-unit padding.
            var header = new Grid()
            {
                Margin = new(0, -10, 0, 0)
            };

            CreateTitle();
            header.Children.Add(TitleLabel);
            CloseButton = CreateCloseButton();
            CloseButton.Clicked += CloseButton_Clicked;
            // The negative right margin shifts the close glyph toward the dialog's right edge.
            CloseButton.Margin = new(0, 0, -8, 0);
            CloseButton.SetAccessibility("Close","",SemanticHeadingLevel.None);
            header.Children.Add(CloseButton);
            return header;
        }

        private void CloseButton_Clicked(object? sender, EventArgs e)
        {
            // The clicked button's style is reset before Close runs the hook and raises
            // CloseRequested.
            ResetButtonStyleOnClose(sender);
            Close();
        }


        private void CreateTitle()
        {
            TitleLabel = new Label()
            {
                Text = Title,
                HorizontalOptions= LayoutOptions.Start,
                FontSize = 18,
                TextColor= Color.FromArgb("#1C1B1F"),
                VerticalOptions= LayoutOptions.Center,
            };
        }

        private Button CreateCloseButton()
        {
            Button closeButton = new MaterialIconButton()
            {
                Text = "\uE70B",
                HorizontalOptions = LayoutOptions.End,
                FontSize = 20,
                TextColor = Color.FromArgb("#49454F"),
            };
            closeButton.SetAccessibility("Close", "",SemanticHeadingLevel.None);

            return closeButton;
        }

        /// <summary>
        /// Removes only the first child placed in the given row. The break stops the loop right
        /// after the children collection changes, so enumeration does not continue over a modified
        /// collection.
        /// </summary>
        internal void RemoveChildAtRow(int rowIndex)
        {
            if (Dialog != null)
            {
                foreach (View child in Dialog.Children)
                {
                    var row = Grid.GetRow(child);

                    if (row == rowIndex)
                    {
                        Dialog.Remove(child);
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// A null view is ignored and leaves any existing body in place. Otherwise it replaces
        /// whatever was in row 1, so calling this again swaps the body instead of stacking a second
        /// one.
        /// </summary>
        internal virtual void AddBody(View? view)
        {
            if (view != null)
            {
                view.Margin = new(0, 10, 0, 4);

                if (Dialog != null)
                {
                    RemoveChildAtRow(1);
                    Grid.SetRow(view, 1);
                    Dialog.Children.Add(view);
                }
            }
        }

        /// <summary>
        /// With the default extraMargin the footer's top margin is 24; passing a Thickness of (0,
        /// 8, 0, 0) gives 32. The buttons appear left to right in list order, 8 units apart, and
        /// the whole row is aligned to the right.
        /// </summary>
        internal virtual void AddFooterOptions(List<Button> buttons, Thickness extraMargin = default)
        {
            var footerOptionsLayout = new HorizontalStackLayout()
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new(0 + extraMargin.Left, 24 + extraMargin.Top, 0 + extraMargin.Right, 0 + extraMargin.Bottom),
                Spacing = 8
            };

            for (int i = 0; i < buttons.Count; i++)
            {
                footerOptionsLayout.Children.Add(buttons[i]);
            }

            if (Dialog != null)
            {
                // Replaces any earlier footer so that row 2 holds only one button row.
                RemoveChildAtRow(2);
                Grid.SetRow(footerOptionsLayout, 2);
                Dialog.Children.Add(footerOptionsLayout);
            }
        }

        protected void ResetButtonStyleOnClose(object? button)
        {
            if(button is MaterialButton materialButton) materialButton.ResetStyleOnDisappearing();
        }

        /// <summary>
        /// Runs before CloseRequested is raised, so a subclass can do its cleanup while the dialog
        /// is still attached.
        /// </summary>
        protected virtual void OnClose()
        {
        }

        protected internal void Close()
        {
            OnClose();
            CloseRequested?.Invoke(this, EventArgs.Empty);
        }

        internal Button CreateTextButton(string text)
        {
            Button button = new MaterialTextButton()
            {
                Text = text,
                FontSize = 14,
                FontFamily = "Maui Material Assets"
            };
            button.SetAccessibility("", "", SemanticHeadingLevel.None);

            return button;
        }



        public void OnKeyDown(KeyEventArgs args)
        {
        }

        public void OnKeyUp(KeyEventArgs args)
        {
        }
    }
}
