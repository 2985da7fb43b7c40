using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents an outline element with a title and child elements.
    /// </summary>
    public class OutlineElement
    {
        #region Private fields

        private IReadOnlyList<OutlineElement>? children;

        private PdfBookmark? bookmark;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlineElement"/> class with the specified bookmark.
        /// </summary>
        /// <param name="bookmark">The PDF bookmark associated with the outline element.</param>
        internal OutlineElement(PdfBookmark bookmark)
        {
            // Only Title, PageIndex and Destination are read from the bookmark here. Children are
            // built on demand.
            this.bookmark = bookmark;
            this.Title = bookmark.Title;
            float cropX = 0;
            float cropY = 0;

            // A named destination takes precedence over a direct destination. With neither,
            // PageIndex stays 0 and Destination stays (0, 0).
            if (bookmark.NamedDestination != null && bookmark.NamedDestination.Destination != null)
            {
                // Only loaded pages supply a crop box offset. For any other page, the location is
                // used unchanged.
                if (bookmark.NamedDestination.Destination.Page is PdfLoadedPage page)
                {
                    cropX = page.CropBox.X;
                    cropY = page.CropBox.Y;
                }

                this.PageIndex = bookmark.NamedDestination.Destination.PageIndex;
                // Shifts the location into crop-box space. Example: X 100 with a crop box X of 20
                // gives 80.
                this.Destination = new Microsoft.Maui.Graphics.PointF(bookmark.NamedDestination.Destination.Location.X - cropX,
                    bookmark.NamedDestination.Destination.Location.Y - cropY);
            }
            else if (bookmark.Destination != null)
            {
                if (bookmark.Destination.Page is PdfLoadedPage page)
                {
                    cropX = page.CropBox.X;
                    cropY = page.CropBox.Y;
                }

                this.PageIndex = bookmark.Destination.PageIndex;
                this.Destination = new Microsoft.Maui.Graphics.PointF(bookmark.Destination.Location.X - cropX,
                    bookmark.Destination.Location.Y - cropY);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the children elements of the outline element.
        /// </summary>
        public IReadOnlyList<OutlineElement> Children
        {
            get
            {
                // Built on first access and then cached, so later changes to the bookmark's
                // children are not picked up. Each child builds its own children lazily in the
                // same way.
                if (children == null && bookmark != null)
                {
                    children = new List<OutlineElement>();
                    foreach (PdfBookmark book in bookmark)
                    {
                        ((List<OutlineElement>)children).Add(new OutlineElement(book));
                    }
                    return children;
                }
                else
                {
                    return children;
                }
            }
        }

        #endregion

        #region Internal Properties
        /// <summary>
        /// Gets or sets the page index associated with the outline element.
        /// </summary>
        internal int PageIndex { get; set; } = 0;

        /// <summary>
        /// Gets or sets the destination location associated with the outline element.
        /// </summary>
        internal Microsoft.Maui.Graphics.PointF Destination { get; set; }

        internal PdfBookmark? Bookmark { get; set; }

        /// <summary>
        /// Gets or sets the title of the outline element.
        /// </summary>
        public string Title { get; set; } = string.Empty;
        #endregion
    }
}
