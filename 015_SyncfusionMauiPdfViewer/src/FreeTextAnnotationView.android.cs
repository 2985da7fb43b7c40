using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using System;
using System.Threading.Tasks;
namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Shows a free text annotation either as a read-only label or, in edit mode, as an editor,
    /// wrapped in a frame that is wrapped in a border. Page coordinates are in points and are
    /// scaled to view units with PageSizeMultiplier.
    /// </summary>
    internal class FreeTextAnnotationView : FreeTextView, IAnnotationView
    {
        FreeTextAnnotation freeText = null;

        Label freeTextLabel = null;

        Border border = null;

        Frame frame = null;

        ViewportManager viewportManager = null;

        AnnotationSettings annotationSettings = null;

        /// <summary>
        /// Gets SelectorColor property.
        /// </summary>
        internal override Color SelectorColor
        {
            get
            {
                // Without settings there is no selection colour, so a view built without settings
                // draws no selector. Otherwise the colour shows whether the annotation may be
                // edited.
                if (annotationSettings == null)
                    return Colors.Transparent;
                else if (annotationSettings.CanEdit(this.Annotation))
                    return annotationSettings.Selector.Color;
                else
                    return annotationSettings.Selector.LockedColor;
            }
        }

        ///<inheritdoc/>
        internal override float Opacity
        {
            get { return this.Annotation.Opacity; }
        }

        ///<inheritdoc/>
        internal override int OriginalZIndex
        {
            get { return this.Annotation.ZOrder; }
        }

        ///<inheritdoc/>
        public Annotation Annotation { get; set; }

        #region Constructor
        internal FreeTextAnnotationView(FreeTextAnnotation freeTextAnnotation, AnnotationSettings annotationSettings, ViewportManager manager)
        {
            viewportManager = manager;
            freeText = freeTextAnnotation;
            this.Annotation = freeTextAnnotation;
            this.SetAutomationId();
            this.annotationSettings = annotationSettings;
            CreateFreeTextAnnotation();
        }

        /// <summary>
        /// Create FreeTextAnnotation and initializes label, editor, border and frame and assign bounds
        /// </summary>
        private void CreateFreeTextAnnotation()
        {
            // Only a FreeTextAnnotation can be shown here. For any other annotation the view stays
            // empty.
            if (this.Annotation is not FreeTextAnnotation freeTextAnnotation)
                return;

            //// The pixel value will be set as same as Syncfusion's software pdf cross platform. So converted point to pixel with pageMultiplier.
            //// Here PageSizeMultiplier means pixel is equal to 0.40 value of point.
            freeTextLabel = GetLabel(freeTextAnnotation.Text, freeTextAnnotation.FontSize * AnnotationConstants.PageSizeMultiplier, "Helvetica", this.Annotation.Color);

            // The border and frame have to exist before either branch runs, because both branches
            // nest the label into them.
            this.InitializeBorder(freeTextAnnotation);
            this.InitializeFrame();
            // A newly added annotation that has not yet been turned back into a label is added
            // without any rotation handling. Every other case goes through the rotation path.
            if (freeTextAnnotation.IsNewlyAdded && !freeTextAnnotation.IsChangedToLabel)
            {
                if (border != null && frame != null)
                {
                    border.Content = frame;
                    frame.Content = freeTextLabel;
                    this.Children.Add(border);
                }
            }
            else
            {
                AddRotatedFreeTextAnnotation(freeTextAnnotation);
            }
        }

        /// <summary>
        /// Gets Label
        /// </summary>
        internal Label GetLabel(string text, double fontSize, string fontFamily, Color textColor)
        {
            Label freeTextView = new Label
            {
                Text = text,
                TextColor = textColor,
                LineBreakMode = LineBreakMode.WordWrap,
                FontSize = fontSize,
                FontFamily = fontFamily,
                VerticalTextAlignment = TextAlignment.Start
            };

            // A small inner padding keeps the text off the frame edge. This padding has to be
            // allowed for when measuring for auto resize.
            freeTextView.Padding = new Thickness(5, 1.5);
            return freeTextView;
        }

        /// <summary>
        /// Initializes border for free text annotation
        /// </summary>
        /// <param name="freeTextAnnotation"></param>
        //// ReOrdering the freeText annotation's Content before adding to the Border(Computes border rendering far better than freeText annotation content when freeText annotation border is available)
        private void InitializeBorder(FreeTextAnnotation freeTextAnnotation)
        {
            // The margin leaves room for the selection border outside the annotation's border, so
            // the selector does not overlap the stroke.
            Thickness margin = (Thickness)(AnnotationConstants.SelectionBorderMargin + AnnotationConstants.SelectionBorderThickness);
            this.border = new Border
            {
                Padding = 0,
                Stroke = freeTextAnnotation.BorderColor,
                Opacity = this.Annotation.Opacity,
                StrokeThickness = freeTextAnnotation.BorderWidth * AnnotationConstants.PageSizeMultiplier,
                Margin = margin,
                Rotation = freeTextAnnotation.FreeTextRotation,
            };
        }

        /// <summary>
        /// Initializes new frame element.
        /// </summary>
        private Frame GetNewFrame()
        {
            // Border and background both use FillColor, so the frame outline blends into the fill
            // and only the outer border shows a stroke.
            Frame frameElement = new Frame
            {
                BorderColor = this.Annotation.FillColor, // Set FillColor properties value to FreeText annotation 
                BackgroundColor = this.Annotation.FillColor, // Support for Background color need to set
                HorizontalOptions = LayoutOptions.Fill,
                CornerRadius = 0, // No need for corner Radius
                Padding = new Thickness(0, -2, 0, 0),
                HasShadow = false
            };
            return frameElement;
        }

        /// <summary>
        /// Initializes frame for free text annotation
        /// </summary>
        //// ReOrdering the freeText annotation's Content before adding to the Frame(Computes Frame rendering far better than freeText annotation content when freeText annotation Frame is available)
        private void InitializeFrame()
        {
            frame = GetNewFrame();
        }

        /// <summary>
        /// Add rotated text annotation
        /// </summary>
        private void AddRotatedFreeTextAnnotation(FreeTextAnnotation freeTextAnnotation)
        {
            if (border != null && frame != null)
            {
                border.Content = frame;
                frame.Content = freeTextLabel;
                // At 90 or 270 degrees the box's width and height swap on screen. The other angles
                // add the border unchanged.
                if (freeTextAnnotation.FreeTextRotation == 90 || freeTextAnnotation.FreeTextRotation == 270)
                {
                    double difference = 0;
                    double diffValue = 0;

                    //// Width assigned to editor and bounds of freeText annotation assigned to the border and it is rotated
                    //// New center bound of freeText alignment getting by difference with height and width. Height is wider than width, Bottom and Right alignment changed, hence setting X and Y Bound
                    if (freeTextAnnotation.BoundingBox.Width > freeTextAnnotation.BoundingBox.Height)
                    {
                        // This shifts the layout origin so the swapped box rotates about the
                        // original centre. For example, a 200 by 100 box gives difference 50 and
                        // diffValue -50 before scaling.
                        difference = (freeTextAnnotation.BoundingBox.Width - freeTextAnnotation.BoundingBox.Height) / 2;
                        diffValue = -(freeTextAnnotation.BoundingBox.Width - freeTextAnnotation.BoundingBox.Height) / 2;
                    }
                    else
                    {
                        difference = -(freeTextAnnotation.BoundingBox.Height - freeTextAnnotation.BoundingBox.Width) / 2;
                        diffValue = (freeTextAnnotation.BoundingBox.Height - freeTextAnnotation.BoundingBox.Width) / 2;
                    }

                    if (freeTextAnnotation.FreeTextRotation == 90 || freeTextAnnotation.FreeTextRotation == 270)
                    {
                        double marginValue = -AnnotationConstants.SelectionBorderMargin;
                        // Subtracting twice a negative margin enlarges each side by the selection
                        // margin.
                        double _width = freeTextAnnotation.BoundingBox.Width * AnnotationConstants.PageSizeMultiplier - 2 * marginValue;
                        double _height = freeTextAnnotation.BoundingBox.Height * AnnotationConstants.PageSizeMultiplier - 2 * marginValue;

                        ////Added border in annotation canvas
                        this.Children.Add(border);

                        ////Sets the bound for the border. XY bound and height ,width had been changed, due to rotation 90 or 270
                        AbsoluteLayout.SetLayoutBounds(border,
                                    new Rect((difference) * AnnotationConstants.PageSizeMultiplier,
                                            (diffValue) * AnnotationConstants.PageSizeMultiplier, _height, _width));
                    }
                }
                else
                {
                    //Added border in annotation canvas
                    this.Children.Add(border);
                }
            }
        }


        /// <summary>
        /// Called when editing is completed.
        /// </summary>
        //// Editor completed to customize frame after freeText completed
        private void FreeTextEditor_Completed(object sender, EventArgs e)
        {
            // Runs when editing ends. It swaps the editor for a label that uses the editor's text
            // and style, and reuses the same frame.
            if (border != null && freeText != null)
            {
                var frameElement = border.Content as Frame;
                if (frameElement != null && frameElement.Content is Editor freeTextEditor)
                {
                    //// On change to label in footer and back to draw mode, the freeText annotations width should be adjusted to fit the editor
                    freeText.IsChangedToLabel = true;
                    //// The auto resize will be manually invoked when the editor is used
                    freeText.IsAutoResizeRequired = true;
                    freeText.Text = freeTextEditor.Text;

                    // The font is taken from the editor, which is already scaled, so it is not
                    // multiplied again.
                    var freeTextlabel = GetLabel(freeTextEditor.Text, freeTextEditor.FontSize, freeTextEditor.FontFamily, freeTextEditor.TextColor);
                    var editorFrame = CreateFrameForLabel(freeTextlabel, frameElement);
                    border.Padding = 0;
                    border.Content = editorFrame;
                    // The handler is detached so that a later Completed event on the same editor
                    // cannot swap content a second time.
                    freeTextEditor.Completed -= FreeTextEditor_Completed;
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Set bounds for the free text annotation
        /// </summary>
        /// <param name="bounds"></param>
        internal void SetBoundsSilently(Rect bounds)
        {
            // This updates the model bounds directly and does not rebuild the view.
            this.Annotation.SetBounds((RectF)bounds);
        }

        /// <summary>
        /// Gets constraint text bounds
        /// </summary>
        internal Rect GetConstraintTextBounds(View textView)
        {
            // Measures the text and then clips the result so that it does not pass the right or
            // bottom page edge. Both are in point units.
            var textBounds = this.GetBoundsForAutoResize(textView);

            //// Limits the text width within the page width
            var pageInfo = viewportManager?.PagesBoundsInfo?[freeText.PageNumber - 1];
            var pageBounds = pageInfo ?? default;
            var pageWidth = pageBounds.Width / AnnotationConstants.PageSizeMultiplier;
            var pageHeight = pageBounds.Height / AnnotationConstants.PageSizeMultiplier;

            var boundsToReturn = textBounds;

            // Only the size is reduced. X and Y stay as they are, so the box keeps its position
            // and is cut at the page edge.
            if (boundsToReturn.Bottom > pageHeight)
                boundsToReturn.Height -= boundsToReturn.Bottom - pageHeight;

            if (boundsToReturn.Right > pageWidth)
                boundsToReturn.Width -= boundsToReturn.Right - pageWidth;

            return boundsToReturn;
        }

        /// <summary>
        /// Create frame for labels.
        /// </summary>
        /// <param name="label"></param>
        /// <param name="frame"></param>
        /// <returns></returns>
        private Frame CreateFrameForLabel(Label label, Frame frame) 
        {
            // Reuses the given frame rather than making a new one, so its fill colour stays the
            // same. The border colour is matched to the background so no outline shows.
            frame.Content = label;
            frame.CornerRadius = 0;
            frame.Padding = 0;
            frame.HorizontalOptions = LayoutOptions.Fill;
            frame.BorderColor = frame.BackgroundColor;
            return frame;
        }

        /// <summary>
        /// Sets bounds for free text Annotation and change its label type
        /// </summary>
        /// <param name="pageBounds"></param>
        /// <param name="textBounds"></param>
        internal void AutoResizeFreeText(Rect pageBounds, Rect textBounds)
        {
            //// Limits the text width within the page width
            var pageHeight = pageBounds.Height / AnnotationConstants.PageSizeMultiplier;
            var pageWidth = pageBounds.Width / AnnotationConstants.PageSizeMultiplier;

            var boundsToAssign = textBounds;

            if (boundsToAssign.Bottom > pageHeight)
                boundsToAssign.Height -= boundsToAssign.Bottom - pageHeight;

            if (boundsToAssign.Right > pageWidth)
                boundsToAssign.Width -= boundsToAssign.Right - pageWidth;

            freeText.Bounds = (RectF)boundsToAssign;
            freeText.IsChangedToLabel = true;
        }

        /// <summary>
        /// Gets bounds for auto resize when change editor to label
        /// </summary>
        internal Rect GetBoundsForAutoResize(View editor)
        {
            // Returns Rect.Zero when there is no border. Callers receive an empty rectangle, not
            // an exception.
            if (border != null)
            {
                Rect bounds = new Rect();
                double heightFactor = 1;
                // The view is measured without limits, which gives its single-line natural size.
                SizeRequest request = editor.Measure(double.PositiveInfinity, double.PositiveInfinity);
                double returnHeight = request.Request.Height / AnnotationConstants.PageSizeMultiplier;
                double returnWidth = request.Request.Width / AnnotationConstants.PageSizeMultiplier;

                //// Height is increased when the text exceeds the parent width, hence the height need to increase additionally. So factored with height
                if (returnWidth > freeText.Bounds.Width)
                {
                    heightFactor = returnWidth / freeText.Bounds.Width;
                }

                //// Setting min width and height for FreeText
                bounds.Width = freeText.Bounds.Width;
                // The height is never less than 28 points. The width always keeps the annotation's
                // current width.
                bounds.Height = returnHeight * heightFactor > 28 ? returnHeight * heightFactor : 28;

                //// X , Y are assigned as same as freeText annotation
                bounds.X = freeText.Bounds.X;
                bounds.Y = freeText.Bounds.Y;
                return bounds;
            }
            else
                return Rect.Zero;
        }

        /// <summary>
        /// Create editor for edit mode.
        /// </summary>
        private void CreateEditorForEditMode()
        {
            FreeTextAnnotation freeTextAnnotation = this.Annotation as FreeTextAnnotation;

            if (freeTextAnnotation != null && border != null && frame != null)
            {

                CustomizedEditor freeTextEditor = new CustomizedEditor();

                // Set padding for the frame
                frame.Padding = new Thickness(0, -2, -2, -8);

                // Set editor properties
                freeTextEditor.Text = freeTextAnnotation.Text;
                freeTextEditor.TextColor = this.Annotation.Color;
                freeTextEditor.HorizontalOptions = LayoutOptions.Fill;
                freeTextEditor.VerticalOptions = LayoutOptions.Fill;
                freeTextEditor.FontSize = freeTextAnnotation.FontSize * AnnotationConstants.PageSizeMultiplier;
                freeTextEditor.FontFamily = "Helvetica";
                // The editor grows as text is typed. Completed later swaps it back to a label.
                freeTextEditor.AutoSize = EditorAutoSizeOption.TextChanges;
                // The editor is focused again after it is reparented, because attaching it to a
                // new parent can lose focus.
                freeTextEditor.ParentChanged += FreeTextEditor_ParentChanged;
                freeTextEditor.Completed += FreeTextEditor_Completed;

                // Set frame properties
                frame.BorderColor = freeTextAnnotation.FillColor;
                freeTextEditor.Background = freeTextAnnotation.FillColor;
                frame.Content = freeTextEditor;

                // Set border content
                border.Content = frame;

                // Add border to the Children
                this.Children.Add(border);

                // Focus on the freeText editor
                freeTextEditor.Focus();
            }
        }

        private async void FreeTextEditor_ParentChanged(object sender, EventArgs e)
        {
            // The short delay lets the reparented native view attach before Focus is called. The
            // parent check skips an editor that has since been detached.
            await Task.Delay(30);
            if (sender is Editor freeTextEditor && freeTextEditor.Parent != null)
            {
                freeTextEditor.Focus();
            }
        }

        /// <inheritdoc/>
        public void SetAutomationId()
        {
            // An AutomationId that is already set is kept. The default is the annotation's type
            // name with the namespace prefix removed.
            if (string.IsNullOrEmpty(this.AutomationId))
                this.AutomationId = this.Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }
        #endregion

    }
}
