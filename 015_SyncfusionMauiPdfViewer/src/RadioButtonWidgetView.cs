/*
 * Draws a PDF radio button as a filled, stroked circle, adding an inner dot when this button's
 * value equals the field's SelectedItem, and selects its value when tapped. Any change to a field
 * property triggers a redraw on the UI dispatcher.
 */
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core;

namespace Syncfusion.Maui.PdfViewer
{
    internal class RadioButtonWidgetView : FormWidgetView
    {
        internal RadioButtonWidgetView(RadioButtonWidget widget) : base(widget)
        {
            // The base constructor sets an opaque background; making it transparent here leaves
            // only the drawn circle visible.
            this.BackgroundColor = Colors.Transparent;
        }

        protected override void OnDraw(ICanvas canvas, RectF dirtyRect)
        {
            base.OnDraw(canvas, dirtyRect);
            canvas.StrokeColor = this.Widget.Field.IsRequired ? Colors.Red : this.Widget.BorderColor;
            canvas.FillColor = IsBackColorWhiteOrTransparent() ? FormConstants.DefaultBackgroundColor : this.Widget.BackColor;
            if (this.Widget.Field.ReadOnly)
                canvas.FillColor = Colors.White;

            float thickness = (float)(this.Widget.BorderWidth * AnnotationConstants.PageSizeMultiplier);
            canvas.StrokeSize = thickness;
            PointF point = new PointF((float)this.Bounds.Width / 2.0f, (float)this.Bounds.Height / 2.0f);
            double minSize = Math.Min(this.Bounds.Width, this.Bounds.Height);
            // The radius subtracts the stroke so the outline fits inside the bounds; for 20 by 24
            // bounds and thickness 2, the centre is (10,12) and the radius is 9.
            canvas.FillCircle(point, ((float)minSize - thickness) / 2);
            canvas.DrawCircle(point, ((float)minSize - thickness) / 2);
            if (Widget is RadioButtonWidget widget && widget.Field is RadioButtonFormField field)
            {
                bool option = widget.Value == field.SelectedItem;
                if (option)
                {
                    canvas.FillColor = this.Widget.ForeColor;
                    // The selection dot's radius is a fifth of the smaller side, which gives 4 for
                    // the example above.
                    canvas.FillCircle(point, (float)minSize / 5);
                }
            }
        }

        internal override void OnFieldPropertyChanged(string propertyName)
        {
            base.OnFieldPropertyChanged(propertyName);
            DispatcherUtils.Dispatch(this, () =>
            {
                InvalidateDrawable();
            });
        }

        internal override void OnTap(Point tapPoint)
        {
            base.OnTap(tapPoint);
            if (Widget is RadioButtonWidget widget && widget.Field is RadioButtonFormField field)
            {
                // Every radio button widget of this field compares its own Value with this
                // SelectedItem when it is drawn.
                field.SelectedItem = widget.Value;
            }
        }
    }
}
