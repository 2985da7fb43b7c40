/*
 * Exception that carries a reason string and returns it as its Message.
 */
using System;

namespace FieldViewSync.Client
{
    public class SyncCancelledException : Exception
    {
        public string Reason { get; private set; }

        public SyncCancelledException(string reason)
        {
            Reason = reason;
        }

        public override string Message => Reason;
    }
}
