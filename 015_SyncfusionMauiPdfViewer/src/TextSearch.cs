namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the event arguments that is used to get the progress of <see cref="TextSearchManager"/> while text is being searched inside <see cref="SfPdfViewer"/>.
    /// </summary>
    public class TextSearchProgressEventArgs : EventArgs
    {
        internal TextSearchProgressEventArgs(TextSearchResult searchResults)
        {
            SearchResult = searchResults;
        }

        /// <summary>
        /// Gets the search results of the text searching operation from <see cref="SfPdfViewer"/>.
        /// </summary>
        /// <value>
        /// Takes the <see cref="TextSearchResult"/> as the value.
        /// </value>
        public TextSearchResult SearchResult { get; internal set; }

        /// <summary>
        /// Gets the total number of pages that are searched.
        /// </summary>
        public int TotalPagesSearched { get; internal set; }
    }

    /// <summary>
    /// Represents the search result of a text search operation in <see cref="SfPdfViewer"/>.
    /// </summary>
    public class TextSearchResult
    {
        TextSearchManager m_textSearchManager;
        /// <summary>
        /// Gets the total number of matches found in a document during search operation.
        /// </summary>
        public int TotalMatchesCount { get; internal set; }

        /// <summary>
        /// Gets the index of the current match. 
        /// </summary>
        public int CurrentMatchIndex { get; internal set; } = -1;

        /// <summary>
        /// Index of the last page the search has parsed; -1 means no page has been parsed yet.
        /// </summary>
        internal int CurrentParsedPageIndex = -1;

        internal TextSearchResult(TextSearchManager textSearchManager)
        {
            m_textSearchManager = textSearchManager;
        }

        /// <summary>
        /// Used to navigate to the next match if another match occurence is found. Otherwise, it navigates to the first match found.
        /// </summary>
        public void GoToNextMatch()
        {
            // The manager moves first, then the public index wraps from the last match back to 0.
            m_textSearchManager.GoToNextMatch();
            // If there are no matches, TotalMatchesCount - 1 is -1, so the index becomes 0 even
            // though no match exists.
            if (CurrentMatchIndex < TotalMatchesCount - 1)
                CurrentMatchIndex++;
            else
                CurrentMatchIndex = 0;
        }

        /// <summary>
        /// Used to navigate to the previous match if any other match occurence is found. Otherwise, it navigates to the last match found.
        /// </summary>
        public void GoToPreviousMatch()
        {
            m_textSearchManager.GoToPreviousMatch();
            if (CurrentMatchIndex > 0)
                CurrentMatchIndex--;
            else
                CurrentMatchIndex = TotalMatchesCount - 1;
        }

        /// <summary>
        /// Removes all the occurences of an ongoing text seaching. 
        /// </summary>
        public void Clear()
        {
            // All indexes go back to -1 so they read as "no match", the same as a new result.
            TotalMatchesCount = 0;
            CurrentMatchIndex = -1;
            CurrentParsedPageIndex = -1;
            m_textSearchManager.Clear();
        }
    }
}
