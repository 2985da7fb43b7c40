using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the form field for signature field.
    /// </summary>
    public class SignatureFormField : FormField
    {
        #region Fields

        object signature;

        #endregion

        #region Properties

        internal object AssociatedSignature { get; private set; }

        /// <summary>
        /// Gets/sets the singnature of the signature form field.
        /// </summary>
        public object Signature
        {
            get
            {
                return signature;
            }
            set
            {
                if (signature != value && !ReadOnly)
                {
                    var oldValue = signature;
                    if (value == null)
                    {
                        if (signature is InkAnnotation ink)
                            ink.IsFormFieldSignature = false;
                        else if (signature is StampAnnotation stamp)
                            stamp.IsFormFieldSignature = false;
                    }
                    signature = value;
                    if (signature != null)
                    {
                        AssociatedSignature = value;
                        if (signature is InkAnnotation inkSignature)
                        {
                            inkSignature.IsFormFieldSignature = true;
                            ScalePointsToFitSignatureField();
                        }
                        else if (signature is StampAnnotation stampSignature)
                        {
                            stampSignature.IsFormFieldSignature = true;
                            if (stampSignature.View != null)
                                stampSignature.View.SizeChanged += StampView_SizeChanged;
                        }
                    }
                    OnPropertyChanged(nameof(Signature), oldValue, signature);
                }
            }
        }

        #endregion

        #region Methods

        private void StampView_SizeChanged(object sender, EventArgs e)
        {
            if (signature is StampAnnotation annotation && annotation.Bounds.Location.IsEmpty)
                ScaleStampSignatureToFitSiagntureField();
        }

        internal void SetSignature(Annotation signature)
        {
            this.signature = signature;
            AssociatedSignature = signature;
        }

        internal SignatureFormField(PdfLoadedSignatureField loadedSignature, int pageIndex) : base(loadedSignature, pageIndex)
        {
            if (loadedSignature.Items.Count == 0)
            {
                RectF rect = new RectF(loadedSignature.Bounds.X, loadedSignature.Bounds.Y, loadedSignature.Bounds.Width, loadedSignature.Bounds.Height);
                rect = (RectF)ConversionUtil.AdjustForRotation(loadedSignature.Page.Size.Width, loadedSignature.Page.Size.Height, loadedSignature.Page.Rotation, rect);
                FormWidget formWidget = new FormWidget(this, rect, pageIndex);
                formWidget.BorderColor = new Color(loadedSignature.BorderColor.R, loadedSignature.BorderColor.G, loadedSignature.BorderColor.B, loadedSignature.BorderColor.A);
                formWidget.BorderWidth = loadedSignature.BorderWidth;
                this.FormWidgets.Add(formWidget);
            }
            else
            {
                foreach (PdfLoadedSignatureItem item in loadedSignature.Items)
                {
                    RectF rect = new RectF(item.Bounds.X, item.Bounds.Y, item.Bounds.Width, item.Bounds.Height);
                    rect = (RectF)ConversionUtil.AdjustForRotation(item.Page.Size.Width, item.Page.Size.Height, item.Page.Rotation, rect);
                    FormWidget formWidget1 = new FormWidget(this, rect, item.PageIndex);
                    formWidget1.BorderColor = new Color(loadedSignature.BorderColor.R, loadedSignature.BorderColor.G, loadedSignature.BorderColor.B, loadedSignature.BorderColor.A);
                    formWidget1.BorderWidth = item.BorderWidth;
                    this.FormWidgets.Add(formWidget1);
                }
            }
        }

        internal override void Reset()
        {
            base.Reset();
            Signature = null;
        }

        private void ScalePointsToFitSignatureField()
        {
            if (this.Signature is InkAnnotation ink)
            {
                List<List<float>> newPointsCollection = new List<List<float>>();
                float minX = ink.PointsCollection.SelectMany(list => list.Where((x, index) => index % 2 == 0)).Min();
                float minY = ink.PointsCollection.SelectMany(list => list.Where((y, index) => index % 2 != 0)).Min();

                float maxX = ink.PointsCollection.SelectMany(list => list.Where((x, index) => index % 2 == 0)).Max();
                float maxY = ink.PointsCollection.SelectMany(list => list.Where((y, index) => index % 2 != 0)).Max();

                foreach (List<float> points in ink.PointsCollection)
                {
                    for (int i = 0; i < points.Count; i += 2)
                    {
                        points[i] -= minX;
                        points[i + 1] -= minY;
                    }
                }

                Microsoft.Maui.Graphics.Rect sourceRect = new Microsoft.Maui.Graphics.Rect(0, 0, maxX - minX, maxY - minY);

                Rect destRect = (Rect)this.FormWidgets[0].Bounds;

                float screenAspectRatio = (float)(destRect.Width / destRect.Height);
                float imageAspectRatio = (float)(sourceRect.Width / sourceRect.Height);

                double x = 0, y = 0, width = 0, height = 0;
                if (screenAspectRatio > imageAspectRatio)
                {
                    height = destRect.Height;
                    width = destRect.Height * imageAspectRatio;
                    y = destRect.Y;
                    x = destRect.X + (destRect.Width - width) / 2;
                }
                else
                {
                    width = destRect.Width;
                    height = destRect.Width / imageAspectRatio;
                    x = destRect.X;
                    y = destRect.Y + (destRect.Height - height) / 2;
                }

                Microsoft.Maui.Graphics.Rect destinationRect = new Microsoft.Maui.Graphics.Rect(x + 0.5f, y + 0.5f, width - 1, height - 1);

                float scaleX = (float)(destinationRect.Width / sourceRect.Width);
                float scaleY = (float)(destinationRect.Height / sourceRect.Height);

                for (int i = 0; i < ink.PointsCollection.Count; i++)
                {
                    List<float> inkPoints = ink.PointsCollection[i];
                    List<float> newPoints = new List<float>();
                    for (int j = 0; j < inkPoints.Count; j += 2)
                    {
                        float newX = (float)((inkPoints[j] - sourceRect.X) * scaleX + destinationRect.X);
                        float newY = (float)((inkPoints[j + 1] - sourceRect.Y) * scaleY + destinationRect.Y);

                        newPoints.Add(newX);
                        newPoints.Add(newY);
                    }
                    newPointsCollection.Add(newPoints);
                }
                ink.PointsCollection = newPointsCollection;
            }
        }

        private void ScaleStampSignatureToFitSiagntureField()
        {
            if (this.Signature is StampAnnotation stampElement)
            {
                Microsoft.Maui.Graphics.Rect sourceRect = new Microsoft.Maui.Graphics.Rect(0, 0, stampElement.BoundingBox.Width, stampElement.BoundingBox.Height);

                Rect destRect = (Rect)this.FormWidgets[0].Bounds;

                float screenAspectRatio = (float)(destRect.Width / destRect.Height);
                float imageAspectRatio = (float)(sourceRect.Width / sourceRect.Height);

                double x = 0, y = 0, width = 0, height = 0;
                if (screenAspectRatio > imageAspectRatio)
                {
                    height = destRect.Height;
                    width = destRect.Height * imageAspectRatio;
                    y = destRect.Y;
                    x = destRect.X + (destRect.Width - width) / 2;
                }
                else
                {
                    width = destRect.Width;
                    height = destRect.Width / imageAspectRatio;
                    x = destRect.X;
                    y = destRect.Y + (destRect.Height - height) / 2;
                }
                stampElement.SignatureBounds = new RectF((float)(x + 0.5), (float)(y + 0.5), (float)(width - 1), (float)(height - 1));
            }
        }

        #endregion
    }
}
