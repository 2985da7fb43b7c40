namespace Syncfusion.Maui.PdfViewer
{
    using Microsoft.Maui.Graphics;
    using Syncfusion.Pdf;
    using Syncfusion.Pdf.Interactive;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Represents the bookmark binding context of the Bookmark and provides all binding properties.
    /// </summary>
    internal class BookmarkPaneBindingContext : INotifyPropertyChanged
    {
        #region Fields
        // Field used to store the bookmark.
        private PdfBookmark bookmark;

        private bool isExpanded;

        private IReadOnlyList<BookmarkPaneBindingContext> children;

        #endregion
        public event PropertyChangedEventHandler? PropertyChanged;
        #region Properties

        /// <summary>
        /// Gets the children of the tree view node.
        /// </summary>
        internal IReadOnlyList<BookmarkPaneBindingContext> Children
        {
            get
            {
                // Check if the children are null and the bookmark is not null.
                if (children is null && bookmark is not null)
                {
                    // Children are built once, on first access, and cached. Later reads return the
                    // same list even if the bookmark changes afterwards.
                    children = new List<BookmarkPaneBindingContext>();
                    // The loop variable shadows the field, so each child wraps one nested bookmark
                    // of this node.
                    foreach (PdfBookmark bookmark in bookmark)
                    {
                        ((List<BookmarkPaneBindingContext>)children).Add(new BookmarkPaneBindingContext(bookmark));
                    }
                    return children;
                }
                return children;
            }
        }

        /// <summary>
        /// Gets the index of the page pointed by bookmark destination.
        /// </summary>
        internal int PageIndex { get; private set; }

        /// <summary>
        /// Gets or sets the x, y offset of bookmark destination.
        /// </summary>
        internal PointF Destination { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the node's children nodes are expanded.
        /// </summary>
        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                isExpanded = value;
                // Notifies on every assignment, even when the value is unchanged.
                OnPropertyChanged("IsExpanded");
            }
        }

        /// <summary>
        /// Gets or sets the left margin of the tree node content.
        /// </summary>
        public int LeftMargin { get; set; }

        /// <summary>
        /// Gets the title of the bookmark.
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the bookmark has children.
        /// </summary>
        public bool HasChildren { get; private set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BookmarkPaneBindingContext"/> class.
        /// </summary>
        /// <param name="bookmark">The bookmark.</param>
        internal BookmarkPaneBindingContext(PdfBookmark bookmark)
        {
            this.bookmark = bookmark;
            Title = bookmark.Title;
            float cropBoxX = 0, cropBoxY = 0;
            // A named destination takes precedence over a direct destination. If neither is set,
            // PageIndex stays 0 and Destination stays at the default point.
            if (bookmark.NamedDestination is not null && bookmark.NamedDestination.Destination is not null)
            {
                // Only loaded pages supply a crop box; otherwise the offset is left unshifted
                // (crop box treated as 0, 0).
                if (bookmark.NamedDestination.Destination.Page is PdfLoadedPage page)
                {
                    cropBoxX = page.CropBox.X;
                    cropBoxY = page.CropBox.Y;
                }
                PageIndex = bookmark.NamedDestination.Destination.PageIndex;
                // Subtracting the crop box origin makes the offset relative to the visible page
                // area; for example, a location of (100, 700) with a crop box at (20, 30) gives
                // (80, 670).
                Destination = new PointF(bookmark.NamedDestination.Destination.Location.X - cropBoxX, bookmark.NamedDestination.Destination.Location.Y - cropBoxY);
            }
            else if (bookmark.Destination is not null)
            {
                if (bookmark.Destination.Page is PdfLoadedPage page)
                {
                    cropBoxX = page.CropBox.X;
                    cropBoxY = page.CropBox.Y;
                }

                PageIndex = bookmark.Destination.PageIndex;
                Destination = new PointF(bookmark.Destination.Location.X - cropBoxX, bookmark.Destination.Location.Y - cropBoxY);
            }
            // This is computed from the bookmark directly, so the tree can show an expander
            // without building the children.
            HasChildren = bookmark.Count > 0;
        }
        #endregion
        /// <summary>
        /// An empty name signals that all properties may have changed.
        /// </summary>
        private void OnPropertyChanged(string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
