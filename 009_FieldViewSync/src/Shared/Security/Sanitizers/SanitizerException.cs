/*
 * Exception raised when a value fails sanitizing; it carries only a short message.
 */
using System;

namespace FieldViewSync.Shared.Security.Sanitizers
{
    public class SanitizerException : Exception
    {
        public SanitizerException(string vagueMessage) : base(vagueMessage)
        {
        }
    }
}
