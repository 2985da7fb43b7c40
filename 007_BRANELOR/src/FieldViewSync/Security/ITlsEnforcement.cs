/*
 * Contract to check support, save and restore state, and force TLS 1.2.
 */
namespace FieldViewSync.Security
{
    public interface ITlsEnforcement
    {
        bool IsSupported { get; }

        void PushState();

        void PopState();

        void EnforceTls12();
    }
}
