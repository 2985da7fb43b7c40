namespace Syncfusion.Maui.PdfViewer
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using Microsoft.Maui;
    using Microsoft.Maui.Graphics;

    /// <summary>
    /// Class responsible for processing the data extracted.
    /// </summary>
    internal class TextInfoManager
    {
        #region Fields

        /// <summary>
        /// Represents the document manager of the viewer.
        /// </summary>
        private PdfDocumentManager documentManager;

        /// <summary>
        /// Represents the current start character index of the text markup region in the page.
        /// </summary>
        private int _currentStartCharacterIndex = -1;

        /// <summary>
        /// Represents the current end character index of the text markup region in the page.
        /// </summary>
        private int _currentEndCharacterIndex = -1;

        /// <summary>
        /// Represents the current start line index of the text markup region in the page.
        /// </summary>
        private int _currentStartLineIndex = -1;

        /// <summary>
        /// Represents the current end line index of the text markup region in the page.
        /// </summary>
        private int _currentEndLineIndex = -1;

        /// <summary>
        /// Represents the current start word index of the text markup region in the page.
        /// </summary>
        private int _currentStartWordIndex = -1;

        /// <summary>
        /// Represents the current end word index of the text markup region in the page.
        /// </summary>
        private int _currentEndWordIndex = -1;

        /// <summary>
        /// Represents whether the text selection is changed.
        /// </summary>
        private bool isSelectionChanged = false;
       
        /// <summary>
        /// Represents whether the page contains more than one column of text.
        /// </summary>
        private bool isMoreThanOneColumns = false;

        /// <summary>
        /// Represents the selection end which is moved last by the user.
        /// </summary>
        private SelectionEnd previousSelectionEnd = SelectionEnd.Both;

        #endregion

        /// <summary>
        /// Represents the dictionary which holds the lines collection texts of PDF pages extracted using PDF processor library.
        /// </summary>
        private ConcurrentDictionary<int, Syncfusion.Pdf.TextLineCollection> pageText =
            new ConcurrentDictionary<int, Syncfusion.Pdf.TextLineCollection>();

        #region Internal Properties

        /// <summary>
        /// Gets or sets the text selection direction to handle showing the end points while performing Right To Left text scripts.
        /// </summary>
        internal FlowDirection? Direction
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the page bounds of line segments of the collection of the lines present in the selected text. 
        /// </summary>
        internal List<Rect> SelectedTextLineBoundsInPixels
        {
            get;
            set;
        } = new List<Rect>();

        /// <summary>
        /// Gets or sets the page number in which the selection is present.
        /// </summary>
        internal int CurrentSelectionPageNumber
        {
            get;
            set;
        } = 0;

        /// <summary>
        /// Gets or sets the text that is selected.
        /// </summary>
        internal StringBuilder SelectedText
        {
            get;
            set;
        } = new StringBuilder();

        #region text selection based on Bubble shows only at selection ends

        /// <summary>
        /// Gets or sets the bounds of the first character of the selected text.
        /// </summary>
        internal Rect? StartCharacterBounds { get; set; }

        /// <summary>
        /// Gets or sets the current start character index of the text markup region in the page.
        /// </summary>
        private int CurrentStartCharacterIndex
        {
            get { return _currentStartCharacterIndex; }

            set
            {
                // Each index setter flags a change only when the value differs. Writing the same
                // value leaves the flag as it was.
                if (_currentStartCharacterIndex != value)
                {
                    _currentStartCharacterIndex = value;
                    SetSelectionChanged(true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current end character index of the text markup region in the page.
        /// </summary>
        private int CurrentEndCharacterIndex
        {
            get { return _currentEndCharacterIndex; }

            set
            {
                if (_currentEndCharacterIndex != value)
                {
                    _currentEndCharacterIndex = value;
                    SetSelectionChanged(true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current start line index of the text markup region in the page.
        /// </summary>
        private int CurrentStartLineIndex
        {
            get { return _currentStartLineIndex; }

            set
            {
                if (_currentStartLineIndex != value)
                {
                    _currentStartLineIndex = value;
                    SetSelectionChanged(true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current end line index of the text markup region in the page.
        /// </summary>
        private int CurrentEndLineIndex
        {
            get { return _currentEndLineIndex; }

            set
            {
                if (_currentEndLineIndex != value)
                {
                    _currentEndLineIndex = value;
                    SetSelectionChanged(true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current start word index of the text markup region in the page.
        /// </summary>
        private int CurrentStartWordIndex
        {
            get { return _currentStartWordIndex; }

            set
            {
                if (_currentStartWordIndex != value)
                {
                    _currentStartWordIndex = value;
                    SetSelectionChanged(true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current end word index of the text markup region in the page.
        /// </summary>
        private int CurrentEndWordIndex
        {
            get { return _currentEndWordIndex; }

            set
            {
                if (_currentEndWordIndex != value)
                {
                    _currentEndWordIndex = value;
                    SetSelectionChanged(true);
                }
            }
        }

        #endregion

        #endregion

        #region Internal Methods        

        /// <summary>
        /// Updates the direction when the right to left script has been performed.
        /// </summary>
        /// <param name="direction">The aligned direction of right to left text script</param>
        internal void UpdateDirection(FlowDirection direction)
        {
            Direction = direction;
        }

        #region Public methods &  Events

        /// <summary>
        /// Gets the selected bounds of bounding rectangle in pixels.
        /// </summary>
        internal Rect GetBoundingBox()
        {
            // This is the union of all highlight rectangles. For example, (10,10,50,20) and
            // (5,40,30,20) give (5,10,55,50). With no rectangles it returns Rect.Zero.
            if (SelectedTextLineBoundsInPixels.Count > 0)
            {
                 var left = SelectedTextLineBoundsInPixels[0].X;
                var top = SelectedTextLineBoundsInPixels[0].Y;
                var right = SelectedTextLineBoundsInPixels[0].Right;
                var bottom = SelectedTextLineBoundsInPixels[0].Bottom;
                for (var i = 1; i < SelectedTextLineBoundsInPixels.Count; i++)
                {
                    left = Math.Min(SelectedTextLineBoundsInPixels[i].X, left);
                    top = Math.Min(SelectedTextLineBoundsInPixels[i].Y, top);
                    right = Math.Max(SelectedTextLineBoundsInPixels[i].Right, right);
                    bottom = Math.Max(SelectedTextLineBoundsInPixels[i].Bottom, bottom);
                }

                return new Rect(left, top, right - left, bottom - top);
            }

            return Rect.Zero;
        }

        internal event EventHandler SelectionInfoChanged;
        
        internal event EventHandler SelectionStarted;
        
        internal event EventHandler ContextMenuNeeded;
        
        internal event EventHandler WordSelected;

        internal event EventHandler<TextMarkupRequestedEventArgs> TextMarkupRequested;
        
        internal event EventHandler SelectionChanged;

        internal event EventHandler SelectionClearRequested;

        /// <summary>
        /// This method is responsible to notify the PdfViewer UI about the current selection changes while dragging.
        /// </summary>
        internal void InformSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// This method is used to raise an event to initiate the text markup on selected text. It accepts the markup type to apply.
        /// </summary>
        /// <param name="textMarkupType">Defines the markup type</param>
        internal void RequestTextMarkup(string textMarkupType)
        {
            // Without a subscriber, no event args are created.
            if (TextMarkupRequested != null)
            {
                TextMarkupRequested?.Invoke(
                   this,
                   new TextMarkupRequestedEventArgs(textMarkupType));
            }
        }

        /// <summary>
        /// Selects the word line based on the point provided.
        /// </summary>
        /// <param name="pageNumber">The page number of the point.</param>
        /// <param name="positionInPixels">The position in client coordinates with zoom percentage.</param>
        internal void SelectWord(int pageNumber, Point positionInPixels)
        {
            // Nothing happens until the page's text has been extracted, because a null or missing
            // entry returns early.
            if (documentManager != null && documentManager.LoadedDocument != null && pageText.ContainsKey(pageNumber))
            {
                Syncfusion.Pdf.TextLineCollection textLineCollection = pageText[pageNumber];
                if (textLineCollection == null)
                {
                    return;
                }

                for (int i = 0; i < textLineCollection.TextLine.Count; i++)
                {
                    Syncfusion.Pdf.TextLine textLine = textLineCollection.TextLine[i];
                    
                    // Exclude the watermark text that is displayed when the document is loaded with free version.
                    if (textLine.Text == "Created with a trial version of Syncfusion PDF library.")
                    {
                        continue;
                    }

                    // The line is trimmed before its bounds are tested, so trailing blanks do not
                    // widen the touch area. Word indices stored for the selection refer to this
                    // trimmed list.
                    RepairTextLine(textLine);
                    var pageBounds = textLine.Bounds;
                    var textLineBounds =  documentManager.ConvertPdfPageRectToClientPageRect(
                        pageBounds, pageNumber - 1);
                    if (textLineBounds.Contains(positionInPixels))
                    {
                        for (var j = 0; j < textLine.WordCollection.Count; j++)
                        {
                            var textWord = textLine.WordCollection[j];
                            var wordBounds = textWord.Bounds;
                            var textWordBounds = documentManager.ConvertPdfPageRectToClientPageRect(
                                wordBounds, pageNumber - 1);

                            // Check has the word got tapped.
                            if (textWordBounds.Contains(positionInPixels))
                            {
                                // Update the tapped line containing words as selected words.
                                UpdateTextSelectionPageNumber(pageNumber);
                                // The whole tapped word is selected. For the word "page",
                                // characters 0 to 3 are selected.
                                UpdateStartAndEndIndex(i, i, j, j, 0, textWord.Text.Length - 1);
                                if (isSelectionChanged)
                                {
                                    HandleSelectionChanged();
                                }

                                WordSelected?.Invoke(this, EventArgs.Empty);
                                // Only the first word containing the point is used.
                                break;
                            }
                        }

                        // Only the first line whose bounds contain the point is searched. Later
                        // overlapping lines are ignored.
                        break;
                    }
                }
            }
        }
        #endregion

        #region Private methods &  Events

        /// <summary>
        /// Updates the selected text bounds based on the selected text using indices.
        /// </summary>
        private void UpdateSelectedText()
        {
            SelectedText.Clear();
            Syncfusion.Pdf.TextLineCollection textLineCollection = pageText[CurrentSelectionPageNumber];
            if (textLineCollection == null)
            {
                return;
            }

            // Line, word and character indices are inclusive, and lines are walked from start to
            // end. Each appended line, including the last one, ends with a newline.
            for (var i = CurrentStartLineIndex; i <= CurrentEndLineIndex; i++)
            {
                // Exclude the watermark text that is displayed when the document is loaded with free version.
                if (textLineCollection.TextLine[i].Text == "Created with a trial version of Syncfusion PDF library.")
                {
                    continue;
                }

                var initialWordIndex = 0;
                var finalWordIndex = 0;
                var initialCharacterIndex = 0;
                var finalCharacterIndex = 0;

                // Initializing selected start and end values.
                if (i == CurrentStartLineIndex)
                {
                    initialWordIndex = CurrentStartWordIndex;
                    initialCharacterIndex = CurrentStartCharacterIndex;
                }
                else
                {
                    initialWordIndex = 0;
                    initialCharacterIndex = 0;
                }

                if (i == CurrentEndLineIndex)
                {
                    finalWordIndex = CurrentEndWordIndex;
                    finalCharacterIndex = CurrentEndCharacterIndex;
                }
                else
                {
                    finalWordIndex = textLineCollection.TextLine[i].WordCollection.Count - 1;
                    finalCharacterIndex =
                        textLineCollection.TextLine[i].WordCollection[finalWordIndex].Text.Length - 1;
                }

                // A start or end line covered from its first to its last character is appended as
                // the line's Text, not rebuilt word by word.
                bool isEntireLineSelected = (initialWordIndex == 0) &&
                    (finalWordIndex == textLineCollection.TextLine[i].WordCollection.Count - 1) &&
                    (initialCharacterIndex == 0) &&(finalCharacterIndex ==
                    textLineCollection.TextLine[i].WordCollection[finalWordIndex].Text.Length - 1);

                if (i == CurrentStartLineIndex || i == CurrentEndLineIndex)
                {
                    if (isEntireLineSelected)
                    {
                        SelectedText.Append(textLineCollection.TextLine[i].Text);
                    }
                    else
                    {
                        //Loop for word collection count
                        for (var j = initialWordIndex; j <= finalWordIndex; j++)
                        {
                            if (j == initialWordIndex)
                            {
                                string text = textLineCollection.TextLine[i].WordCollection[j].Text;
                                // When start and end are in the same word, the inclusive range is
                                // taken. For example, characters 1 to 3 of "words" give "ord".
                                if (initialWordIndex == finalWordIndex)
                                {
                                    SelectedText.Append(text.Substring(
                                        initialCharacterIndex,
                                        finalCharacterIndex - initialCharacterIndex + 1));
                                }
                                else
                                {
                                    // The first word contributes from the start character to its
                                    // end.
                                    SelectedText.Append(text.Substring(initialCharacterIndex));
                                }
                            }
                            else if (j == finalWordIndex)
                            {
                                string text = textLineCollection.TextLine[i].WordCollection[j].Text;
                                // The last word contributes from its first character through the
                                // end character.
                                SelectedText.Append(text.Substring(0, finalCharacterIndex + 1));
                            }
                            else
                            {
                                SelectedText.Append(
                                    textLineCollection.TextLine[i].WordCollection[j].Text);
                            }
                        }
                    }

                    SelectedText.AppendLine();
                }
                else
                {
                    SelectedText.Append(textLineCollection.TextLine[i].Text);
                    SelectedText.AppendLine();
                }
            }
        }
        
        /// <summary>
        /// Signal that the selection has been changed.
        /// </summary>
        /// <param name="selectionChanged">Represents whether the Selection changed or not</param>
        private void SetSelectionChanged(bool selectionChanged)
        {
            // Detects any change in the text markup region in the page.
            isSelectionChanged = selectionChanged;
        }
        #endregion

        #endregion

        #region Internal methods

        /// <summary>
        /// This method is responsible to asssign the PdfDocumentManager for TextInfoManager.
        /// </summary>
        /// <param name="pdfDocumentManager">The document manager for the viewer.</param>
        internal void AssignDocumentManager(PdfDocumentManager pdfDocumentManager)
        {
            documentManager = pdfDocumentManager;
            if (pdfDocumentManager != null)
            {
                // The link is two-way, so the document manager can reach this instance.
                pdfDocumentManager.TextInfoManager = this;
            }
        }

        /// <summary>
        /// This method is responsible to extract text from the provided page.
        /// </summary>
        /// <param name="pageNumber">PageNumber of the page whose bounds need to be extracted.</param>
        internal async void StoreTextAsync(
            int pageNumber)
        {
            await Task.Run(
                () =>
                {
                    // Pages are keyed by their 1-based number. Each page is extracted at most once
                    // until ClearTextInfo empties the dictionary.
                    lock (this.pageText)
                    {
                    if (documentManager != null && !pageText.Keys.Contains(pageNumber))
                    {
                        Syncfusion.Pdf.TextLineCollection textLineCollection = null;
                        Syncfusion.Pdf.Parsing.PdfLoadedDocument document = this.documentManager.LoadedDocument;
                        // A null placeholder is stored before extraction starts, so another call
                        // for the same page finds the key and skips it. Until extraction finishes,
                        // readers that look up this page get null and return without doing
                        // anything.
                        this.pageText.TryAdd(pageNumber, textLineCollection);
                        document?.Pages[pageNumber - 1].ExtractText(out textLineCollection);
                        // This replaces the placeholder with the extracted lines. If there is no
                        // loaded document, ExtractText is never called and the entry stays null.
                        this.pageText[pageNumber] = textLineCollection;
                    }
                    }
                });
        }

        internal void SelectText(int pageNumber, Point positionInPixels, SelectionEnd selectionEnd)
        {
            if (documentManager != null && documentManager.LoadedDocument != null && pageText.ContainsKey(pageNumber))
            {
                Syncfusion.Pdf.TextLineCollection textLineCollection = pageText[pageNumber];
                if (textLineCollection == null)
                {
                    return;
                }

                for (var i = 0; i < textLineCollection.TextLine.Count; i++)
                {
                    Syncfusion.Pdf.TextLine textLine = textLineCollection.TextLine[i];

                    // Exclude the watermark text that is displayed when the document is loaded with free version.
                    if (textLine.Text == "Created with a trial version of Syncfusion PDF library.")
                    {
                        continue;
                    }

                    RepairTextLine(textLine);
                    var pageBounds = textLine.Bounds;
                    // When a selection has started on a single-column page, each line's hit band
                    // is stretched to the full page width. This lets a handle dragged into the
                    // left or right margin still land on the line at that height.
                    if (StartCharacterBounds.HasValue && !isMoreThanOneColumns)
                    {
                        // The line starts at the page's left edge, and the width is the page
                        // width, so the band covers 0 to the page width in PDF units.
                        pageBounds.X = 0;
                        pageBounds.Width = this.documentManager.LoadedDocument.Pages[pageNumber - 1].Size.Width;
                    }

                    var textLineBounds = documentManager.ConvertPdfPageRectToClientPageRect(
                        pageBounds, pageNumber - 1);
                    if (textLineBounds.Contains(positionInPixels))
                    {
                        for (var j = 0; j < textLine.WordCollection.Count; j++)
                        {
                            var textWord = textLine.WordCollection[j];
                            var wordBounds = textWord.Bounds;
                            // The first and last words are widened to the page edges, so a touch
                            // in the margin beside a line picks the nearest end word.
                            var textWordBounds = AdjustWordRectForFreeSpace(
                                j,
                                wordBounds,
                                textLine.WordCollection.Count - 1,
                                pageNumber);

                            // Check that the word has got tapped.
                            if (textWordBounds.Contains(positionInPixels))
                            {
                                for (var k = 0; k < textWord.Glyphs.Count; k++)
                                {
                                    var textGlyph = textWord.Glyphs[k];
                                    var characterBounds = textGlyph.Bounds;
                                    var textGlyphBounds = AdjustCharacterRectForFreeSpace(
                                        j, k, pageNumber, characterBounds, textLine);

                                    // Check has the glyph got tapped.
                                    if (textGlyphBounds.Contains(positionInPixels))
                                    {
                                        //// Check whether the Selection can be crossed with indices.
                                        var canCrossSelect = TextSelectionCrossingRestriction(i, j, k, selectionEnd);
                                        // If crossing is not permitted, the touch is ignored and
                                        // nothing is updated or raised.
                                        if (canCrossSelect)
                                            UpdateSelectionInfo(selectionEnd, pageNumber, i, j, k);
                                        break;
                                    }
                                }

                                break;
                            }
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Asssigns the IsMoreThanOneColumns property's value
        /// when user long pressed a point to start the text selection.
        /// </summary>
        /// <param name="positionInPixels">selecting point in pixels</param>
        /// <param name="pageNumber">selecting page number</param>
        internal void AsssignPageColumnsInfo(Point positionInPixels, int pageNumber)
        {
            if (documentManager != null && documentManager.LoadedDocument != null && pageText.ContainsKey(pageNumber))
            {
                Syncfusion.Pdf.TextLineCollection textLineCollection = pageText[pageNumber];
                if (textLineCollection == null)
                {
                    return;
                }

                // This is decided once when the selection starts and is kept for later drags until
                // a new start point is assigned.
                this.isMoreThanOneColumns = this.CheckMoreThanOneColumns(textLineCollection, positionInPixels, pageNumber - 1);
            }
        }

        /// <summary>
        /// Checks whether the entire page width contains more than one column of text.
        /// </summary>
        /// <param name="textLineCollection">Ectracted lines of text</param>
        /// <param name="positionInPixels">selecting point in pixels</param>
        /// <param name="pageIndex">selecting page index</param>
        /// <returns>true if the page has more than one column of text else false</returns>
        private bool CheckMoreThanOneColumns(
            Syncfusion.Pdf.TextLineCollection textLineCollection, Point positionInPixels, int pageIndex)
        {
            // With no document, the page is reported as single-column, which enables the
            // full-width line bands in SelectText.
            if (documentManager == null || documentManager.LoadedDocument == null)
            {
                return false;
            }

            var columnCount = default(int);
            for (var i = 0; i < textLineCollection.TextLine.Count; i++)
            {
                Syncfusion.Pdf.TextLine textLine = textLineCollection.TextLine[i];
                // Exclude the watermark text that is displayed when the document is loaded with free version.
                if (textLine.Text == "Created with a trial version of Syncfusion PDF library.")
                {
                    continue;
                }

                var pageBounds = textLine.Bounds;

                // Only the width is set to the page width, and X keeps the line's start. Each band
                // therefore runs from the line's left edge for one page width.
                pageBounds.Width = this.documentManager.LoadedDocument.Pages[pageIndex].Size.Width;

                var textLineBounds = documentManager.ConvertPdfPageRectToClientPageRect(
                    pageBounds, pageIndex);

                // If the point falls inside more than one such band, lines overlap at that height,
                // and the page is treated as having several columns.
                if (textLineBounds.Contains(positionInPixels) )
                {
                    columnCount++;
                    // The loop stops at the second hit because only "more than one" matters.
                    if (columnCount > 1)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This method is responsible to adjust the word rectangle bounds for empty space in one column.
        /// </summary>
        /// <param name="wordIndex">Word index</param>
        /// <param name="wordBounds">Rectangle for the word</param>
        /// <param name="wordCollectionCount">WordCollection count</param>
        /// <param name="pageNumber">PageNumber of the page</param>
        private Rect AdjustWordRectForFreeSpace(
            int wordIndex,
            Syncfusion.Drawing.RectangleF wordBounds,
            int wordCollectionCount,
            int pageNumber)
        {
            // Without a document manager, an empty Rect is returned, so no word is hit.
            var wordRect = new Rect();
            if (documentManager != null && documentManager.LoadedDocument != null)
            {
                // For the first word, the gap to the left edge is added to the word. For example,
                // X=50 and Width=20 become X=0 and Width=70.
                if (wordIndex == 0)
                {
                    wordBounds.Width += wordBounds.X;
                    wordBounds.X = 0;
                }

                // wordCollectionCount is passed as the last index (Count - 1), so this matches
                // only the final word. For example, Right=300 on a page 600 wide adds 300 to the
                // width.
                if (wordIndex == wordCollectionCount)
                {
                    wordBounds.Width += 
                        (documentManager.LoadedDocument.Pages[pageNumber - 1].Size.Width - wordBounds.Right);
                }

                wordRect = documentManager.ConvertPdfPageRectToClientPageRect(
                    wordBounds, pageNumber - 1);
            }

            return wordRect;
        }

        /// <summary>
        /// This method is responsible to adjust the character rectangle bounds for empty space in one column.
        /// </summary>
        /// <param name="wordIndex">Word index</param>
        /// <param name="characterIndex">Character index</param>
        /// <param name="pageNumber">PageNumber of the page</param>
        /// <param name="characterBounds">Rectangle for the character</param>
        /// <param name="textLine">TextLine</param>
        private Rect AdjustCharacterRectForFreeSpace(
            int wordIndex,
            int characterIndex, 
            int pageNumber, 
            Syncfusion.Drawing.RectangleF characterBounds,
            Syncfusion.Pdf.TextLine textLine)
        {
            var characterRect = new Rect();
            Syncfusion.Pdf.TextWord textWord = textLine.WordCollection[wordIndex];
            if (documentManager != null && documentManager.LoadedDocument != null)
            {
                // Only the very first glyph of the line is stretched to the left page edge. Glyphs
                // inside a word keep their own bounds.
                if (wordIndex == 0 && characterIndex == 0)
                {
                    characterBounds.Width += characterBounds.X;
                    characterBounds.X = 0;
                }

                // Only the last glyph of the last word is stretched to the right page edge, so
                // dragging past the end of a line selects up to its last character.
                if (wordIndex == textLine.WordCollection.Count - 1 && 
                    characterIndex == textWord.Glyphs.Count - 1)
                {
                    characterBounds.Width += 
                        (documentManager.LoadedDocument.Pages[pageNumber - 1].Size.Width - characterBounds.Right);
                }

                characterRect = documentManager.ConvertPdfPageRectToClientPageRect(
                    characterBounds, pageNumber - 1);
            }

            return characterRect;
        }

        /// <summary>
        /// This method is responsible to repair the text line rect for appended white spaces.
        /// </summary>
        /// <param name="textLine">The text line to repair.</param>
        private void RepairTextLine(Syncfusion.Pdf.TextLine textLine)
        {
            // This removes trailing words that are a single space. It changes the cached line
            // itself, so later lookups and selections on this page see the trimmed word list.
            while (textLine.WordCollection.Count > 0 && textLine.WordCollection[^1].Text == " ")
            {
                textLine.WordCollection.RemoveAt(textLine.WordCollection.Count - 1);
            }

            if (textLine.WordCollection.Count > 0)
            {
                // The line bounds are rebuilt to span from the first word's left edge to the last
                // word's right edge. For example, first word X=40 and last word Right=300 give a
                // width of 260. The height is the larger of the first and last word heights. A
                // line with no words keeps its old bounds.
                textLine.Bounds = new Syncfusion.Drawing.RectangleF(
                    textLine.WordCollection[0].Bounds.X,
                    textLine.WordCollection[0].Bounds.Y,
                    (textLine.WordCollection[^1].Bounds.Right -
                     textLine.WordCollection[0].Bounds.X),
                    Math.Max(
                        textLine.WordCollection[0].Bounds.Height,
                        textLine.WordCollection[^1].Bounds.Height));
            }
        }

        /// <summary>
        /// Sets restriction to make the text selection crossed or not.
        /// </summary>
        /// <param name="i">line index of text line selected by the user</param>
        /// <param name="j">Word index of text word selected by the user</param>
        /// <param name="k">Character index of text glyph selected by the user</param>
        /// <param name="selectionEnd">Defines the right or left pointer as selection end.</param>
        /// <returns>bool value to declare whether the selection can on crossed text selection.</returns>
        private bool TextSelectionCrossingRestriction(int i, int j, int k, SelectionEnd selectionEnd)
        {
            // When crossing is allowed, any hit position is accepted and the ends may pass each
            // other.
            if (!IsSelectionBubbleBased)
            {
                //Text selection is not based on Bubble shows only at selection ends and crossing is allowed.
                return true;
            }
            else
            {
                //Text selection is based on Bubble shows only at selection ends and crossing not allowed.
                switch (selectionEnd)
                {
                    // The start handle is accepted only while it stays at or before the current
                    // end. Lines are compared first, then words, then characters. For example, an
                    // end at (2,3,1) accepts a start at (2,3,1) or (1,9,0), but not (2,4,0).
                    case SelectionEnd.Start:
                        if (i < CurrentEndLineIndex)
                            return true;
                        if (i == CurrentEndLineIndex)
                        {
                            if (j < CurrentEndWordIndex)
                                return true;
                            if (j == CurrentEndWordIndex)
                            {
                                if (k <= CurrentEndCharacterIndex)
                                    return true;
                            }
                        }

                        break;
                    // The end handle is accepted only while it stays at or after the current
                    // start, compared the same way.
                    case SelectionEnd.End:
                        if (i > CurrentStartLineIndex)
                            return true;
                        if (i == CurrentStartLineIndex)
                        {
                            if (j > CurrentStartWordIndex)
                                return true;
                            if (j == CurrentStartWordIndex)
                            {
                                if (k >= CurrentStartCharacterIndex)
                                    return true;
                            }
                        }

                        break;
                    // SelectionEnd.Both and any other value are always accepted.
                    default:
                        return true;
                }

                // A rejected position leaves the stored indices unchanged, so the handle stops at
                // the other end.
                return false;
            }
        }

        internal void SwapSelectionInfo(SelectionEnd selectionEnd)
        {
            // This runs only when the user switches to dragging the other handle.
            if (previousSelectionEnd != selectionEnd)
            {
                previousSelectionEnd = selectionEnd;
                // The stationary end is moved onto the handle that was dragged before, so the
                // selection collapses to one point before the new drag. These assignments go
                // through the setters and mark the selection as changed.
                if (selectionEnd == SelectionEnd.Start)
                {
                    CurrentEndLineIndex = CurrentStartLineIndex;
                    CurrentEndWordIndex = CurrentStartWordIndex;
                    CurrentEndCharacterIndex = CurrentStartCharacterIndex;
                }
                else if (selectionEnd == SelectionEnd.End)
                {
                    CurrentStartLineIndex = CurrentEndLineIndex;
                    CurrentStartWordIndex = CurrentEndWordIndex;
                    CurrentStartCharacterIndex = CurrentEndCharacterIndex;
                }
            }
        }
        
        /// <summary>
        /// This method is responsible to update the stored values for the touched drag selection end.
        /// The values are start and end line, word, and character indices.
        /// It also updates the selected text and informs the user about the change.
        /// </summary>
        /// <param name="selectionEnd">Defines the right or left pointer as selection end.</param>
        /// <param name="pageNumber">Page number in the pdf document.</param>
        /// <param name="lineIndex">Line index in the pdf document.</param>
        /// <param name="wordIndex">Word index in the pdf document.</param>
        /// <param name="characterIndex">Character index in the pdf document.</param>
        private void UpdateSelectionInfo(SelectionEnd selectionEnd, int pageNumber, int lineIndex, int wordIndex, int characterIndex)
        {
            // Moving one end changes only that end's three indices and leaves the page number as
            // it is.
            if (selectionEnd == SelectionEnd.Start)
            {
                CurrentStartLineIndex = lineIndex;
                CurrentStartWordIndex = wordIndex;
                CurrentStartCharacterIndex = characterIndex;
            }
            else if (selectionEnd == SelectionEnd.End)
            {
                CurrentEndLineIndex = lineIndex;
                CurrentEndWordIndex = wordIndex;
                CurrentEndCharacterIndex = characterIndex;
            }
            else
            {
                UpdateTextSelectionPageNumber(pageNumber);
                UpdateStartAndEndIndex(lineIndex, lineIndex, wordIndex, wordIndex, characterIndex, characterIndex);
            }

            // The index setters raise this flag only when a value actually differs, so re-touching
            // the same character does no rebuild.
            if (isSelectionChanged)
            {
                HandleSelectionChanged();
            }
        }

        /// <summary>
        /// Gets or sets whether the text selection is based on Bubble shows only at selection ends.
        /// </summary>
        internal bool IsSelectionBubbleBased
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the settings to configure text selection.
        /// </summary>
        internal TextSelectionSettings Settings
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the text selection is enabled in pdf document.
        /// </summary>
        internal bool EnableTextSelection
        {
            get;
            set;
        }

        /// <summary>
        /// Update the stored value of the current start and end line and word index.
        /// It also updates the selected text and informs the user about the change.
        /// </summary>
        /// <param name="startLineIndex">Start line index in the pdf document.</param>
        /// <param name="endLineIndex">End line index in the pdf document.</param>
        /// <param name="startWordIndex">Start word index in the pdf document.</param>
        /// <param name="endWordIndex">End word index in the pdf document.</param>
        /// <param name="startCharacterIndex">Start character index in the pdf document.</param>
        /// <param name="endCharacterIndex">End character index in the pdf document.</param>
        private void UpdateStartAndEndIndex(
            int startLineIndex,
            int endLineIndex,
            int startWordIndex,
            int endWordIndex,
            int startCharacterIndex,
            int endCharacterIndex)
        {
            // The indices are set through the properties so that any difference marks the
            // selection as changed before the events below are raised.
            CurrentStartLineIndex = startLineIndex;
            CurrentEndLineIndex = endLineIndex;
            CurrentStartWordIndex = startWordIndex;
            CurrentEndWordIndex = endWordIndex;
            CurrentStartCharacterIndex = startCharacterIndex;
            CurrentEndCharacterIndex = endCharacterIndex;
            // The events fire on every call, even when the indices did not change.
            SelectionStarted?.Invoke(this, EventArgs.Empty);
            ContextMenuNeeded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Updates the stored value of the current selection page number.
        /// </summary>
        /// <param name="pageNumber">Page number.</param>
        private void UpdateTextSelectionPageNumber(int pageNumber)
        {
            CurrentSelectionPageNumber = pageNumber;
        }

        /// <summary>
        /// Informs whenever selection has been changed and updates the selected text bounds into the page.
        /// </summary>
        private void HandleSelectionChanged()
        {
            // The bounds are rebuilt before the text, and both are rebuilt before listeners are
            // told, so handlers read current values.
            UpdateSelectedTextBounds();
            UpdateSelectedText();

            SelectionInfoChanged?.Invoke(this, EventArgs.Empty);
            SetSelectionChanged(true);
        }

        /// <summary>
        /// Method responsible for updating the selected text bounds based on the selected text using indices.
        /// </summary>
        private void UpdateSelectedTextBounds()
        {
            SelectedTextLineBoundsInPixels.Clear();
            Syncfusion.Pdf.TextLineCollection textLineCollection = pageText[CurrentSelectionPageNumber];
            if (textLineCollection == null)
            {
                return;
            }

            GetSelectedTextBounds(textLineCollection);
        }

        /// <summary>
        /// Gets the selected text bounds from the text line collection.
        /// </summary>
        /// <param name="textLineCollection">Text line collection</param>
        private void GetSelectedTextBounds(Syncfusion.Pdf.TextLineCollection textLineCollection)
        {
            for (var i = CurrentStartLineIndex; i <= CurrentEndLineIndex; i++)
            {
                var x = 0f;
                var y = 0f;
                var width = 0f;
                var height = 0f;

                if (i == CurrentStartLineIndex)
                {
                    Syncfusion.Pdf.TextLine textLine = textLineCollection.TextLine[CurrentStartLineIndex];

                    // Exclude the watermark text that is displayed when the document is loaded with free version.
                    if (textLine.Text == "Created with a trial version of Syncfusion PDF library.")
                    {
                        continue;
                    }

                    var pageBounds = textLine.Bounds;
                    // The highlight starts at the left edge of the start glyph and uses the line's
                    // Y and height, so every rectangle is the height of its line.
                    x = textLine.WordCollection[CurrentStartWordIndex].Glyphs[CurrentStartCharacterIndex].Bounds.X;
                    y = pageBounds.Y;
                    height = pageBounds.Height;
                    // On a single-line selection, the width runs from the start glyph to the right
                    // edge of the end glyph. For example, X=100 and Right=180 give a width of 80.
                    if (CurrentStartLineIndex == CurrentEndLineIndex)
                        width =
                            (textLine.WordCollection[CurrentEndWordIndex].Glyphs[CurrentEndCharacterIndex].Bounds.Right -
                             x);
                    else
                        width = (pageBounds.Right - x);
                }
                else
                {
                    x = textLineCollection.TextLine[i].Bounds.X;
                    y = textLineCollection.TextLine[i].Bounds.Y;
                    height = textLineCollection.TextLine[i].Bounds.Height;
                    // Middle lines use their full repaired bounds. The last line runs from its
                    // left edge to the end glyph's right edge.
                    if (i != CurrentEndLineIndex)
                        width = textLineCollection.TextLine[i].Bounds.Width;
                    else
                        width =
                            (textLineCollection
                                .TextLine[CurrentEndLineIndex].WordCollection[CurrentEndWordIndex].Glyphs[
                                    CurrentEndCharacterIndex].Bounds.Right - x);
                }

                // Without a document manager, no rectangle is added for the line.
                if (documentManager != null)
                {
                    var textLineBounds = documentManager.ConvertPdfPageRectToClientPageRect(
                        new Syncfusion.Drawing.RectangleF(x, y, width, height),
                        CurrentSelectionPageNumber - 1);

                    SelectedTextLineBoundsInPixels.Add(textLineBounds);
                }
            }
        }

        /// <summary>
        /// Invokes the action for the clearing the existing selection.
        /// </summary>
        internal void ClearSelectionInfo()
        {
            // Page number 0 means no selection, so clearing twice does nothing the second time.
            if (CurrentSelectionPageNumber != 0)
            {
                // The event is raised before the state is reset, so handlers can still read the
                // old selection.
                SelectionClearRequested?.Invoke(this, EventArgs.Empty);
                CurrentSelectionPageNumber = 0;
                // The backing fields are written directly so the reset does not go through the
                // setters or mark the selection as changed.
                _currentStartCharacterIndex = -1;
                _currentEndCharacterIndex = -1;
                _currentStartLineIndex = -1;
                _currentEndLineIndex = -1;
                _currentStartWordIndex = -1;
                _currentEndWordIndex = -1;
                StartCharacterBounds = null;
                // Both is the resting value, so the next handle drag is treated as a switch by
                // SwapSelectionInfo.
                previousSelectionEnd = SelectionEnd.Both;
                SelectedTextLineBoundsInPixels.Clear();
                SelectedText.Clear();
            }
        }

        /// <summary>
        /// Method responsible for removing the added text into dictionary at the time of Disposing.
        /// </summary>
        internal void ClearTextInfo()
        {
            foreach (Syncfusion.Pdf.TextLineCollection textLineCollection in pageText.Values)
            {
                if (textLineCollection == null)
                {
                    continue;
                }

                foreach (Syncfusion.Pdf.TextLine line in textLineCollection.TextLine)
                {
                    // The cached word and line lists are emptied before the dictionary is cleared.
                    // Null placeholders for pages still being extracted are skipped.
                    line.WordCollection.Clear();
                }

                textLineCollection.TextLine.Clear();
            }

            pageText.Clear();
        }
        #endregion
    }
}
