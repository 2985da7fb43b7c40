using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.PdfToImageConverter;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a manager that can provide images of PDF document pages on demand.
    /// </summary>
    internal class PdfPageContentManager
    {
        #region Fields
        /// <summary>
        /// One converter per loaded document; calls to Convert are serialized through
        /// m_pageSourceLock.
        /// </summary>
        private PdfToImageConverter? m_pageContentProvider;

        private readonly object m_pageSourceLock = new object();

        private Stream? m_stream;

        internal double DeviceDensity = 1d;
        #endregion

        #region Internal Methods

        /// <summary>
        /// Creates a new page content provider for this <see cref="PdfPageContentManager"/> from the specified document stream.
        /// </summary>
        /// <param name="stream">The PDF document stream.</param>
        /// <param name="password">Password for the protected PDF.</param>
        internal void CreateNewPageContentProvider(Stream stream, string? password = null)
        {
            // Kept so the stream can be disposed with the converter; the password argument is not
            // used because the rendering copy was saved without encryption.
            m_stream = stream;
            m_pageContentProvider = new PdfToImageConverter(stream);
        }

        /// <summary>
        /// Destroys the current page content provider of this <see cref="PdfPageContentManager"/>.
        /// </summary>
        internal void DestroyCurrentPageContentProvider()
        {
            // Disposes the converter before the stream it reads from.
            if (this.m_pageContentProvider != null)
                this.m_pageContentProvider.Dispose();
            if (m_stream != null)
            {
                m_stream.Dispose();
                m_stream = null;
            }
            m_pageContentProvider = null;

        }

        /// <summary>
        /// Gets the image representation of the specified page of the PDF document.
        /// </summary>
        /// <param name="pageIndex">The index of the page.</param>
        /// <param name="size">The size of the page.</param>
        /// <param name="zoomFactor">The zoom factor.</param>
        /// <returns>A stream containing PNG image bytes which represent the content of the specified page.</returns>
        internal Stream? GetPage(int pageIndex, Size size, double zoomFactor)
        {
            if (this.m_pageContentProvider == null)
                return null;

            // Every conversion call, including the one in GetPageAsync, holds the lock.
            Stream imageStream = null!;
            lock (this.m_pageSourceLock)
            {
                // The zoom is multiplied by device density so images match physical pixels, e.g.
                // zoom 1.5 at density 2 renders at 3.
                imageStream = this.m_pageContentProvider.Convert(pageIndex, size, (float)(zoomFactor * this.DeviceDensity));
            }

            this.ValidateResult(imageStream);
            return imageStream;
        }

        /// <summary>
        /// Gets the image representation of the specified page of the PDF document asynchronously.
        /// </summary>
        /// <param name="pageIndex">The index of the page.</param>
        /// <param name="size">The size of the page.</param>
        /// <param name="zoomFactor">The zoom factor.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that results a stream containing PNG image bytes which represent the content of the specified page.</returns>
        internal async Task<Stream?> GetPageAsync(int pageIndex, Size size, double zoomFactor, CancellationToken cancellationToken = default)
        {
            if (this.m_pageContentProvider == null)
                return null;

            PdfToImageConverter provider = this.m_pageContentProvider;
            Stream imageStream = await Task.Run(() =>
            {
                lock (this.m_pageSourceLock)
                {
                    return provider.Convert(pageIndex, size, (float)(zoomFactor * this.DeviceDensity));
                }
            });

            this.ValidateResult(imageStream, cancellationToken);
            return imageStream;
        }

        /// <summary>
        /// Gets the image representation of the specified region of the PDF document.
        /// </summary>
        /// <param name="pageIndex">The index of the page.</param>
        /// <param name="region">The region of the page to be converted to image.</param>
        /// <param name="zoomFactor">The zoom factor.</param>
        /// <returns>A stream containing PNG image bytes which represent the content of the specified region.</returns>
        internal Stream? GetPageRegion(int pageIndex, Rect region, double zoomFactor)
        {
            if (this.m_pageContentProvider == null)
                return null;

            Stream imageStream = null!;
            lock (this.m_pageSourceLock)
            {
                // Unlike GetPage, the zoom here is not multiplied by device density.
                imageStream = this.m_pageContentProvider.Convert(pageIndex, region, (float)zoomFactor);
            }

            this.ValidateResult(imageStream);
            return imageStream;
        }

        /// <summary>
        /// Rewinds the image stream for the reader; on cancellation it disposes of the stream, but
        /// callers still receive that same disposed reference because only the local copy is
        /// cleared.
        /// </summary>
        private void ValidateResult(Stream? result, CancellationToken cancellationToken = default)
        {
            if (result != null)
            {
                result.Position = 0;
                if (cancellationToken.IsCancellationRequested)
                {
                    result.Dispose();
                    result = null;
                }
            }
        }

        #endregion
    }
}
