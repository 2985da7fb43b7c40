/*
 * Saves, forces and restores the process-wide ServicePointManager protocol setting. PushState
 * stores a single value, so a second push overwrites the first before any pop.
 */
using System.Net;

namespace FieldViewSync.Security
{
    class XamarinTlsEnforcement : ITlsEnforcement
    {
        private SecurityProtocolType _savedSecurityProtocol;

        public bool IsSupported => true;

        public void PushState()
        {
            _savedSecurityProtocol = ServicePointManager.SecurityProtocol;
        }

        public void PopState()
        {
            ServicePointManager.SecurityProtocol = _savedSecurityProtocol;
        }

        public void EnforceTls12()
        {
            // This replaces the whole setting with TLS 1.2 alone for every connection in the
            // process until PopState runs.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }
    }
}
