/*
 * Thrown when a document is neither cached nor fetchable; it carries the requested document and
 * puts its FileId in the message.
 */
using System;

namespace Obratra.Mobile.DocumentCache
{
    public class DocumentNotCachedException : Exception
    {
        public Document RequestedDocument;

        /// <summary>
        /// Static, because it runs as part of the base constructor call; a null document throws
        /// here.
        /// </summary>
        private static string GetMessage(Document requestedDocument)
        {
            return string.Format("Document ID: {0} was not cached and could not be fetched.", requestedDocument.FileId);
        }

        public DocumentNotCachedException(Document requestedDocument)
            : base(GetMessage(requestedDocument))
        {
            RequestedDocument = requestedDocument;
        }
    }
}
