namespace Syncfusion.Maui.PdfViewer
{
    using System;
    using System.IO;
    using Android.Widget;
    using Android.Graphics;
    using Android.Graphics.Drawables;

    /// <summary>
    /// Represents a class that displays an image on page.
    /// </summary>
    internal class PdfPageContentView : Microsoft.Maui.Controls.Image
    {
        /// <summary>
        /// Holds the current Content stream.
        /// </summary>
        private Stream? m_currentContentStream;

        /// <summary>
        /// Sets the source to PdfPageContentView.
        /// </summary>
        /// <param name="source">The stream source.</param>
        internal void SetSource(Stream source)
        {
            if (source != null)
            {
                if (Handler != null)
                {
                    // The stream is decoded right away only when a native ImageView exists.
                    if (this.Handler.PlatformView is ImageView shapeView)
                    {
                        var bitmap = BitmapFactory.DecodeStream(source);
                        shapeView.SetImageBitmap(bitmap);
                    }
                }
                else
                {
                    // Without a handler, the stream is kept and applied once the handler is
                    // attached; this view then disposes it.
                    m_currentContentStream = source;
                    this.HandlerChanged += OnHandlerChanged;
                }
            }
        }

        /// <summary>
        /// Applies the pending stream once the handler is available.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        private void OnHandlerChanged(object? sender, EventArgs e)
        {
            if (m_currentContentStream != null)
            {
                SetSource(m_currentContentStream);
                // The stream is disposed after decoding, because the bitmap no longer needs it.
                DisposeCurrentStream();
            }

            // The handler is removed after the first change, so the pending stream is applied only
            // once.
            this.HandlerChanged -= OnHandlerChanged;
        }

        /// <summary>
        /// Disposes the bitmap, stream in content view.
        /// </summary>
        internal void DisposeSource()
        {
            if (Handler != null)
            {
                if (this.Handler.PlatformView is ImageView shapeView)
                {
                    if (shapeView.Drawable is BitmapDrawable bitmapDrawable)
                    {
                        var bitmap = bitmapDrawable.Bitmap;
                        // The bitmap is read before the drawable is disposed, so that both are
                        // released. The view is then cleared so that it does not point to a
                        // disposed bitmap.
                        bitmapDrawable.Dispose();
                        bitmap?.Dispose();

                        shapeView.SetImageDrawable(null);
                        shapeView.SetImageBitmap(null);
                    }
                }
            }

            DisposeCurrentStream();
        }

        /// <summary>
        /// Disposes the current stream if any.
        /// </summary>
        private void DisposeCurrentStream()
        {
            if (m_currentContentStream != null)
            {
                m_currentContentStream.Dispose();
                m_currentContentStream = null;
            }
        }
    }
}
