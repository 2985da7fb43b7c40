using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    internal class ComboBoxWidgetView : FormWidgetView
    {
        private Label label;
        private string labelText = string.Empty;
        private PathF trianglePath;
        private bool isInEditMode;

        internal string LabelText
        {
            get { return labelText; }
            set
            {
                // Before the label exists, assignments are ignored and the text stays empty.
                if (this.labelText != value && this.label != null)
                {
                    labelText = value;
                    this.label.Text = this.labelText;
                    // This notification lets the list view update its highlighted row.
                    this.OnPropertyChanged(nameof(LabelText));
                }
            }
        }

        internal bool IsInEditMode
        {
            get { return isInEditMode; }
            set
            {
                if(isInEditMode != value)
                {
                   isInEditMode = value;
                    this.OnPropertyChanged(nameof(IsInEditMode));
                }
            }
        }
        internal ComboBoxWidgetView(FormWidget widget) : base(widget)
        {
            this.Initialize();
        }

        #region Events

        private void Initialize()
        {
            this.label = new Label()
            {
                LineBreakMode = LineBreakMode.NoWrap,
                Margin = new Thickness(2 * AnnotationConstants.PageSizeMultiplier, 0, 13 * AnnotationConstants.PageSizeMultiplier, 0),
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Widget.ForeColor
            };
            if (this.Widget.Field is ComboBoxFormField comboBoxFormField)
                LabelText = comboBoxFormField.SelectedItem;
            Children.Add(label);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            this.trianglePath = null;
            if (this.label != null)
            {
                // The text is half the height and is also set on the native view in dips, as on
                // buttons.
                label.FontSize = height * .5;
#if ANDROID
                if (label.Handler?.PlatformView is Android.Widget.TextView nativeTextView)
                {
                    nativeTextView.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)label.FontSize);
                }
#endif
            }
        }
        internal override void OnFieldPropertyChanged(string propertyName)
        {
            base.OnFieldPropertyChanged(propertyName);
            if (propertyName == "SelectedItem" && this.Widget.Field is ComboBoxFormField comboBoxFormField)
            {
                // The selection may change off the UI thread, so the label is updated through the
                // dispatcher.
                DispatcherUtils.Dispatch(this, () => LabelText = comboBoxFormField.SelectedItem);
            }
        }


        protected override void OnDraw(Microsoft.Maui.Graphics.ICanvas canvas, RectF dirtyRect)
        {
            base.OnDraw(canvas, dirtyRect);
            // The triangle path is built from the current size and reused until the size changes.
            if (this.trianglePath == null)
            {
                // The units are scaled by the page multiplier; the triangle is 6 units wide and 4
                // units tall, and its right corner sits 5 units from the right edge.
                float triangleSize = (float)(4 * AnnotationConstants.PageSizeMultiplier);
                float triangleRight = (float)(6 * AnnotationConstants.PageSizeMultiplier);
                float triangleLeft = (float)(5 * AnnotationConstants.PageSizeMultiplier);

                float point1X = (float)(this.Width - triangleLeft - triangleRight);
                float point1Y = (float)((this.Height - triangleSize) / 2);

                float point2X = (float)(this.Width - triangleLeft);
                float point2Y = (float)((this.Height - triangleSize) / 2);

                float point3X = (float)(this.Width - triangleLeft - triangleRight / 2);
                float point3Y = (float)(this.Height - (this.Height - triangleSize) / 2);

                this.trianglePath = new PathF();
                trianglePath.MoveTo(point1X, point1Y);
                trianglePath.LineTo(point2X, point2Y);
                trianglePath.LineTo(point3X, point3Y);
                trianglePath.LineTo(point1X, point1Y);
            }

            trianglePath.Close();

            canvas.FillColor = Color.FromRgb(0, 0, 0);
            canvas.StrokeLineCap = LineCap.Butt;
            canvas.FillPath(trianglePath);
        }

        /// <summary>
        /// A tap on the box itself does nothing here.
        /// </summary>
        internal override void OnTap(Point tapPoint)
        {
        }
        #endregion
    }
}
