using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    internal class ButtonItemView : FormWidgetView
    {
        public ButtonItemView(FormWidget formItem) : base(formItem)
        {
            // White or transparent buttons get a grey fill so that they stand out from the page.
            if (IsBackColorWhiteOrTransparent())
            {
                this.BackgroundColor = Microsoft.Maui.Graphics.Colors.LightGray;
            }
            else
            {
                this.BackgroundColor = Widget.BackColor;
            }

            if (Widget.Field is ButtonFormField buttonFormField)
            {
                Label label = new Label
                {
                    Text = buttonFormField.Text,
                    TextColor = Widget.ForeColor,
                    VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
                    HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };
                Children.Add(label);
            }
        }
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
           
            // The label exists only when the field is a ButtonFormField, so Children may be empty
            // here.
            if (Children != null && Children.Count > 0)
            {
                if (Children[0] is Label label)
                {
                    // The text is half the height, for example 20 for a 40 unit tall button, and
                    // is also set on the native view in dips so that it follows size changes.
                    label.FontSize = height * .5;
#if ANDROID
                    if (label.Handler?.PlatformView is Android.Widget.TextView nativeTextView)
                    {
                        nativeTextView.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)label.FontSize);
                    }
#endif
                }
            }
        }
    }
}
