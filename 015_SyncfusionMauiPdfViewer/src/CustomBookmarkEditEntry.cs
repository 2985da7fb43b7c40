using Android.Views;
using Android.Views.InputMethods;
using Microsoft.Maui.ApplicationModel;
using System.ComponentModel;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a custom entry control for editing custom bookmarks.
    /// </summary>
    internal class CustomBookmarkEditEntry : Entry
    {
        private CustomBookmarkBindingContext? subscribedContext;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CustomBookmarkEditEntry class.
        /// </summary>
        internal CustomBookmarkEditEntry()
        {
            BindingContextChanged += CustomBookmarkEditEntry_BindingContextChanged;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Event handler for when the binding context changes.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void CustomBookmarkEditEntry_BindingContextChanged(object sender, EventArgs e)
        {
            // Only a CustomBookmarkBindingContext is observed. Any other binding context leaves
            // the entry without edit-mode handling.
            if (subscribedContext != null)
                subscribedContext.PropertyChanged -= CustomBookmarkEditEntry_PropertyChanged;
            subscribedContext = null;
            if (this.BindingContext is CustomBookmarkBindingContext data)
            {
                data.PropertyChanged += CustomBookmarkEditEntry_PropertyChanged;
                subscribedContext = data;
            }
        }

        /// <summary>
        /// Event handler for property change notifications.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Property change event arguments.</param>
        private void CustomBookmarkEditEntry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsAllowEdit" && sender is CustomBookmarkBindingContext data)
            {
                if (data.IsAllowEdit)
                {
                    // Entering edit mode focuses the entry and reloads the bookmark's current
                    // name, replacing any text left from an earlier edit.
                    this.Focus();
                    this.Text = data.Bookmark.Name;
                }
                else
                {
                    // The keyboard is hidden before Unfocus because HideKeyboard takes its window
                    // token from the activity's currently focused view.
                    HideKeyboard();
                    this.Unfocus();
                }
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Hides the keyboard if the input view is a TextView.
        /// </summary>
        internal void HideKeyboard()
        {
            // With no handler there is no native view yet, so nothing is hidden.
            if (this.Handler != null)
            {
                if (((IElementHandler)this.Handler).PlatformView is Android.Widget.TextView inputView)
                {
                    HideKeyboard(inputView);
                }
            }
        }

        /// <summary>
        /// Hides the keyboard for the specified input view.
        /// </summary>
        /// <param name="inputView">The input view.</param>
        private void HideKeyboard(Android.Views.View inputView)
        {
            using (var inputMethodManager = (InputMethodManager)inputView.Context?.GetSystemService(Android.Content.Context.InputMethodService))
            {
                if (inputMethodManager != null)
                {
                    // The token may be null when the activity has no focused view. Afterwards,
                    // focus is cleared from the whole window's view tree.
                    var windowToken = Platform.CurrentActivity?.CurrentFocus?.WindowToken;
                    inputMethodManager.HideSoftInputFromWindow(windowToken, HideSoftInputFlags.None);
                    Platform.CurrentActivity?.Window?.DecorView.ClearFocus();
                }
            }
        }
        #endregion
    }
}
