using System.ComponentModel;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a custom bookmark binding context that notifies changes to its properties.
    /// </summary>
    /// <seealso cref="INotifyPropertyChanged" />
    internal class CustomBookmarkBindingContext : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Starts false, so a new item is read-only until IsAllowEdit is set.
        /// </summary>
        private bool isAllowEdit = false;
        private Bookmark customBookmark;
        
        #endregion
        
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBookmarkBindingContext"/> class.
        /// </summary>
        /// <param name="customBookmark">The custom bookmark.</param>
        public CustomBookmarkBindingContext(Bookmark customBookmark)
        {
            this.customBookmark = customBookmark;
        }
        
        #endregion
        
        #region Public Properties

        /// <summary>
        /// Gets or sets the custom bookmark.
        /// </summary>
        public Bookmark Bookmark
        {
            get => customBookmark;
            set
            {
                // PropertyChanged is raised only on an actual change, so assigning the same
                // bookmark again does not notify listeners.
                if (customBookmark != value)
                {
                    customBookmark = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Bookmark"));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether editing is allowed.
        /// </summary>
        public bool IsAllowEdit
        {
            get => isAllowEdit;
            set
            {
                if (isAllowEdit != value)
                {
                    isAllowEdit = value;
                    // This name string must stay "IsAllowEdit", because CustomBookmarkEditEntry
                    // compares it literally to decide whether to focus or dismiss the editor.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsAllowEdit"));
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Occurs when a property changes in the context.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
