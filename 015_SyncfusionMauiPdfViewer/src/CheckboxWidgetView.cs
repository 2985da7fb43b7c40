/*
 * Draws a PDF checkbox widget and turns taps into changes on its CheckboxFormField. OnDraw strokes
 * the border, decides whether this widget counts as checked, and passes a square area of side
 * checkboxSize to the painter for the field's style. OnTap changes only the field. The redraw is
 * queued later, when OnFieldPropertyChanged is called with IsChecked or CheckedIndex.
 */
using Microsoft.Maui.Graphics;
using System;
using System.Linq;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a view of a checkbox widget.
    /// </summary>
    internal class CheckboxWidgetView : FormWidgetView
    {
        public CheckboxWidgetView(FormWidget widget) : base(widget)
        {

        }

        #region Overriden Methods

        protected override void OnDraw(ICanvas canvas, RectF dirtyRect)
        {
            base.OnDraw(canvas, dirtyRect);
            var cx = (float)Bounds.Width / 2;
            var cy = (float)Bounds.Height / 2;

            PointF center = new PointF(cx, cy);
            if (this.Widget is CheckBoxWidget checkBoxWidget && checkBoxWidget.Field is CheckboxFormField field)
            {
                // A border width of 0 still gets a 1 unit black outline so the box stays visible.
                // Any other width is scaled by the page multiplier and uses the widget's border
                // color.
                var borderWidth = Widget.BorderWidth == 0 ? 1f : (float)(Widget.BorderWidth * AnnotationConstants.PageSizeMultiplier);
                canvas.StrokeColor = Widget.BorderWidth == 0 ? Colors.Black : Widget.BorderColor;
                canvas.StrokeSize = borderWidth;
                // The rectangle is inset by half a unit and shrunk by one, so a 1 unit stroke
                // stays inside the view. For 20 by 20 bounds it is drawn at (0.5, 0.5) with size
                // 19 by 19.
                float checkboxX = 0.5f;
                float checkboxY = 0.5f;
                float width = (float)Bounds.Width - 1;
                float height = (float)Bounds.Height - 1;
                canvas.DrawRectangle(checkboxX, checkboxY, width, height);
                float checkboxSize = Math.Min(width, height);
                var isChecked = field.IsChecked;

                // In a mutually exclusive group, a CheckedIndex of -1 leaves the field's IsChecked
                // in charge. Otherwise only the widget at that index in FormWidgets draws as
                // checked.
                if (field.IsMutuallyExclusive)
                {
                    if (field.CheckedIndex != -1)
                    {
                        isChecked = this.Widget == field.FormWidgets[field.CheckedIndex];
                    }
                }
                if (isChecked)
                {
                    canvas.StrokeSize = (float)(Bounds.Width * 0.1);
                    if (field.Style == CheckBoxStyle.Check)
                    {
                        DrawCheck(canvas, checkboxX, checkboxY, checkboxSize, Widget.ForeColor);
                    }
                    else if (field.Style == CheckBoxStyle.Circle)
                    {
                        // The circle radius is a quarter of the width, so a 20 wide box gets a dot
                        // 10 across around its center.
                        DrawCircle(canvas, center, (float)Bounds.Width / 4, Widget.ForeColor);
                    }
                    else if (field.Style == CheckBoxStyle.Cross)
                    {
                        DrawCross(canvas, checkboxX, checkboxY, checkboxSize, Widget.ForeColor);
                    }
                    else if (field.Style == CheckBoxStyle.Star)
                    {
                        DrawStar(canvas, checkboxX, checkboxY, checkboxSize, Widget.ForeColor);
                    }
                    else if (field.Style == CheckBoxStyle.Diamond)
                    {
                        DrawDiamond(canvas, checkboxX, checkboxY, checkboxSize, Widget.ForeColor);
                    }
                    else if (field.Style == CheckBoxStyle.Square)
                    {
                        DrawSquare(canvas, checkboxX, checkboxY, checkboxSize, Widget.ForeColor);
                    }
                }
            }
        }
        #endregion

        #region Styling
        private void DrawCircle(Microsoft.Maui.Graphics.ICanvas canvas, PointF center, float radius, Color color)
        {
            canvas.FillColor = color;
            canvas.FillCircle(center, radius);
        }

        private void DrawCheck(ICanvas canvas, float checkboxX, float checkboxY, float checkboxSize, Color color)
        {
            // The tick's three points are fractions of the bounds. For a 30 by 30 box it runs from
            // about (5, 15) down to (10, 22.5) and up to (22.5, 5).
            var oneSixth = (float)(Bounds.Width * 0.166);
            var semiHeight = (float)(Bounds.Height * 0.5);
            var oneThird = (float)(Bounds.Width * 0.333);
            var threeFourths = (float)(Bounds.Height * 0.75);
            var threeFourthsWidth = (float)(Bounds.Width * 0.75);
            var oneSixthHeight = (float)(Bounds.Height * 0.166);
            canvas.StrokeColor = color;
            PathF path = new PathF();
            path.MoveTo(oneSixth, semiHeight);
            path.LineTo(oneThird, threeFourths);
            path.LineTo(threeFourthsWidth, oneSixthHeight);
            canvas.DrawPath(path);
        }

        private void DrawCross(ICanvas canvas, float checkboxX, float checkboxY, float checkboxSize, Color color)
        {
            // Both diagonals span two thirds of the box, starting a quarter of that span in. With
            // checkboxSize 19 the span is about 12.7 and runs from about 3.7 to 16.3 on each axis.
            var size = checkboxSize / 1.5f;
            var startX = checkboxX + size / 4;
            var startY = checkboxY + size / 4;
            canvas.StrokeColor = color;
            canvas.DrawLine(startX, startY, startX + size, startY + size);
            canvas.DrawLine(startX, startY + size, startX + size, startY);
        }

        private void DrawSquare(ICanvas canvas, float squareX, float squareY, float squareSize, Color color)
        {
            canvas.FillColor = color;

            // The square is offset by a quarter of the side and is half the side long, which
            // centers it. With 19 it starts at 5.25 and is 9.5 wide; it is filled and then
            // outlined with the current stroke.
            float centerX = squareX + squareSize / 4; 
            float centerY = squareY + squareSize / 4;
       
            // Draw the square
            canvas.FillRectangle(centerX, centerY, squareSize / 2, squareSize / 2);
            canvas.DrawRectangle(centerX, centerY, squareSize / 2, squareSize / 2);
        }

        private void DrawStar(ICanvas canvas, float checkboxX, float checkboxY, float checkboxSize, Color color)
        {
            // The star has ten vertices that alternate between an outer radius of size / 2 and an
            // inner radius of 0.4 of that, where size is two thirds of the box. With checkboxSize
            // 19 these are about 6.3 and 2.5.
            var size = checkboxSize / 1.5f;
            int numberOfPoints = 5;
            float centerX = checkboxX + checkboxSize / 2;
            float centerY = checkboxY + checkboxSize / 2;
            float startAngle = 90;
            float maxLarge = size / 2;
            float maxSmall = maxLarge * 0.4f;
            PathF path = new PathF();
            for (int i = 0; i < numberOfPoints * 2; i++)
            {
                float currentLength = (i % 2 == 0) ? maxLarge : maxSmall;
                // Vertices are 36 degrees apart and shifted back 90 degrees, so vertex 0 points
                // straight up because the y axis grows downward.
                float pointAngle = (float)((i * 360.0 / (2 * numberOfPoints) - startAngle) * (Math.PI / 180));
                float x = centerX + (float)(currentLength * Math.Cos(pointAngle));
                float y = centerY + (float)(currentLength * Math.Sin(pointAngle));
                if (i == 0)
                {
                    path.MoveTo(x, y);
                }
                else
                {
                    path.LineTo(x, y);
                }
            }
            path.Close();
            canvas.FillColor = color;
            canvas.FillPath(path);
        }
        private void DrawDiamond(Microsoft.Maui.Graphics.ICanvas canvas, float checkboxX, float checkboxY, float checkboxSize, Microsoft.Maui.Graphics.Color color)
        {
            // The diamond is two thirds of the box on both axes and centered in it, so each vertex
            // lies a third of the box from the center.
            var centerX = checkboxX + checkboxSize / 2;
            var centerY = checkboxY + checkboxSize / 2;
            var diamondWidth = checkboxSize / 1.5f;
            var diamondHeight = checkboxSize / 1.5f;
            PathF path = new PathF();
            float halfDiagonal = diamondWidth / 2;
            float halfHeight = diamondHeight / 2;

            // Move to the starting point (top vertex of the diamond)
            path.MoveTo(centerX, centerY - halfHeight);

            // Line to the right vertex of the diamond
            path.LineTo(centerX + halfDiagonal, centerY);

            // Line to the bottom vertex of the diamond
            path.LineTo(centerX, centerY + halfHeight);

            // Line to the left vertex of the diamond
            path.LineTo(centerX - halfDiagonal, centerY);

            // Close the path to draw the lines forming the diamond
            path.Close();

            // Draw the shape
            canvas.FillColor = color;
            canvas.FillPath(path);
        }
        #endregion
        #region Internal Methods

        internal override void OnFieldPropertyChanged(string propertyName)
        {
            base.OnFieldPropertyChanged(propertyName);
            // Only the two properties that change the checked state trigger a redraw, and it is
            // queued through the dispatcher helper.
            if (propertyName == "IsChecked" || propertyName == "CheckedIndex")
            {
                DispatcherUtils.Dispatch(this, () => { InvalidateDrawable(); });
            }
        }

        internal override void OnTap(Point tapPoint)
        {
            base.OnTap(tapPoint);
            if (Widget.Field is CheckboxFormField checkboxWidget)
            {
                // In a group, the tapped widget's index in FormWidgets becomes CheckedIndex, so
                // tapping a selected box keeps it selected. A standalone box flips IsChecked.
                if (checkboxWidget.IsMutuallyExclusive)
                {
                    checkboxWidget.CheckedIndex = checkboxWidget.FormWidgets.IndexOf(Widget);
                }
                else
                {
                    checkboxWidget.IsChecked = !checkboxWidget.IsChecked;
                }

            }
        }
        #endregion
    }
}
