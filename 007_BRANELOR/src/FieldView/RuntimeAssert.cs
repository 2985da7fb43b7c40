using System;

namespace FieldView
{
    /// <summary>A check that holds in release builds too: a failed one throws.</summary>
    public static class RuntimeAssert
    {
        public static void AreEqual<T>(T expected, T actual, string message)
        {
            if (!Equals(expected, actual))
            {
                throw new InvalidOperationException(message);
            }
        }
    }
}
