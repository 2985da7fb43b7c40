/*
 * Renders a PDF form widget as a view drawn above the page content. It picks a background from the
 * widget's back colour and the field's read-only state, draws a border that is red when the field
 * is required, and exposes one accessibility node that names the field and its type. It listens to
 * the field's PropertyChanged event, forwards each named change to the virtual
 * OnFieldPropertyChanged hook for subclasses, and reapplies the background when ReadOnly changes.
 * Subclasses override OnDraw, OnFieldPropertyChanged and OnTap.
 */
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Graphics.Internals;
using System.ComponentModel;

namespace Syncfusion.Maui.PdfViewer
{
    internal class FormWidgetView : SfView
    {
        #region Fields

        /// <summary>
        /// Compared with the current zoom factor to decide whether the cached semantics nodes can
        /// be reused.
        /// </summary>
        private double previousZoomFactor = 0;
        private List<SemanticsNode> semanticsNodes = new List<SemanticsNode>();
        private Size semanticsSize = Size.Zero;

        #endregion

        #region Properties

        internal FormWidget Widget { get; }

        #endregion

        #region Constructor

        internal FormWidgetView(FormWidget widget)
        {
            this.Widget = widget;
            this.Widget.Field.PropertyChanged += Field_PropertyChanged;
            // White or transparent back colours are replaced by the default form background so the
            // field stays visible. Read-only fields other than buttons are then forced to white.
            this.BackgroundColor = IsBackColorWhiteOrTransparent() ? FormConstants.DefaultBackgroundColor : this.Widget.BackColor;
            if (!(this.Widget.Field is ButtonFormField) && this.Widget.Field.ReadOnly)
                this.BackgroundColor = Colors.White;
            this.DrawingOrder = DrawingOrder.AboveContent;
        }

        #endregion

        #region Override Methods
        protected override List<SemanticsNode> GetSemanticsNodesCore(double width, double height)
        {
            Size currSemanticsSize = new Size(width,height);
            double currZFactor = AnnotationConstants.ZoomFactor;
            // The cached list is returned only when it is non-empty, the requested size equals
            // semanticsSize, and the current zoom factor equals previousZoomFactor.
            if (semanticsNodes.Count != 0 && semanticsSize == currSemanticsSize && previousZoomFactor == currZFactor)
                return semanticsNodes;
            semanticsSize = currSemanticsSize;
            semanticsNodes = new List<SemanticsNode>();
            var semanticNode = new SemanticsNode
            {
                Bounds = new Rect(0, 0, width * currZFactor, height * currZFactor)
            };
            // The spoken text is the radio button's value, or the field name for other widgets,
            // followed by the field's type name with the namespace and the "FormField" suffix
            // removed; for example, ListBoxFormField becomes "ListBox".
            if (Widget is RadioButtonWidget radioWidget)
                semanticNode.Text = radioWidget.Value+" "+this.Widget.Field.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", "").Replace("FormField","");
            else
                semanticNode.Text = this.Widget.Field.Name +" "+ this.Widget.Field.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", "").Replace("FormField", "");
           
            semanticsNodes.Add(semanticNode);

            return semanticsNodes;
        }
        internal bool IsBackColorWhiteOrTransparent()
        {
            // Maui colour components run from 0 to 1, so red, green and blue all equal to 1 means
            // pure white, and an alpha of 0 means fully transparent.
            return (this.Widget.BackColor.Red == 1 && this.Widget.BackColor.Green == 1 && this.Widget.BackColor.Blue == 1) || this.Widget.BackColor.Alpha == 0f;
        }

        #endregion

        #region Event token

        private void Field_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.PropertyName))
                OnFieldPropertyChanged(e.PropertyName);
            if (e.PropertyName == "ReadOnly")
            {
                // Radio and button fields keep their current background; all other fields use the
                // same rule as the constructor.
                if (!(this.Widget.Field is RadioButtonFormField) && !(this.Widget.Field is ButtonFormField))
                {
                    this.BackgroundColor = IsBackColorWhiteOrTransparent() ? FormConstants.DefaultBackgroundColor : this.Widget.BackColor;
                    if (this.Widget.Field.ReadOnly)
                        this.BackgroundColor = Colors.White;
                }
            }
        }

        #endregion

        #region Drawing

        protected override void OnDraw(ICanvas canvas, RectF dirtyRect)
        {
            base.OnDraw(canvas, dirtyRect);
            if (!(this.Widget is RadioButtonWidget))
            {
                float thickness = (float)(this.Widget.BorderWidth * AnnotationConstants.PageSizeMultiplier);
                // A required field with no border still gets a 1-unit border so that its red
                // outline shows.
                thickness = (thickness == 0 && this.Widget.Field.IsRequired) ? 1 : thickness;
                canvas.StrokeSize = thickness;
                canvas.StrokeColor = this.Widget.Field.IsRequired ? Colors.Red : this.Widget.BorderColor;
                // The rectangle is inset by half the stroke so the stroke stays inside the view;
                // for example, a 100-wide view with thickness 2 draws from x=1 with width 98, so
                // the stroke covers 0 to 100.
                canvas.DrawRectangle(thickness / 2, thickness / 2, (float)Width - thickness, (float)Height - thickness);
            }
        }

        internal virtual void OnFieldPropertyChanged(string propertyName) { }

        /// <summary>
        /// Does nothing by default; RadioButtonWidgetView overrides it to select its own value.
        /// </summary>
        internal virtual void OnTap(Point tapPoint) { }

        #endregion
    }
}
