/*
 * Exposes Alsato's static setup, session, data, tracking and guide calls as instance methods, each
 * passing its arguments unchanged to the same-named static member and adding no checks or state of
 * its own. The three getters return Alsato's VisitorId, AccountId and DeviceId properties as they
 * stand at call time.
 */
using System.Collections.Generic;
using System.Dynamic;
using Sdk.Alsato.IO;
namespace EltaRia
{
    /// <summary>
    /// A thin facade that hands every call directly to the static Alsato API, so rules on order
    /// and arguments come from Alsato.
    /// </summary>
    public class AlsatoInterface
    {
        public void Setup(string appKey)
        {
            // Only the app key is supplied; the two remaining Alsato.Setup arguments are always
            // passed as null.
            Alsato.Setup(appKey, null, null);
        }

        public void SetDebugMode(bool isDebugEnabled)
        {
            Alsato.SetDebugMode(isDebugEnabled);
        }

        public void StartSession(string visitorId,
                                 string accountId,
                                 Dictionary<string, object> visitorData,
                                 Dictionary<string, object> accountData)
        {
            // Both IDs and both dictionaries go through as given, including nulls, so the handling
            // of null or empty values is left to Alsato.
            Alsato.StartSession(visitorId, accountId, visitorData, accountData);
        }

        public void SetVisitorData(Dictionary<string, object> visitorData)
        {
            Alsato.SetVisitorData(visitorData);
        }

        public void SetAccountData(Dictionary<string, object> accountData)
        {
            Alsato.SetAccountData(accountData);
        }

        public void Track(string eventName, Dictionary<string, object> trackData)
        {
            Alsato.Track(eventName, trackData);
        }

        public void EndSession()
        {
            Alsato.EndSession();
        }

        public void PauseGuides(bool dismissGuides)
        {
            // The flag is forwarded as is; what happens to guides already showing is decided by
            // Alsato.PauseGuides.
            Alsato.PauseGuides(dismissGuides);
        }

        public void ResumeGuides()
        {
            Alsato.ResumeGuides();
        }

        public void DismissVisibleGuides()
        {
            Alsato.DismissVisibleGuides();
        }

        /// <summary>
        /// These getters read current Alsato state and can change after StartSession or
        /// EndSession.
        /// </summary>
        public string GetVisitorId()
        {
            return Alsato.VisitorId;
        }

        public string GetAccountId()
        {
            return Alsato.AccountId;
        }

        public string GetDeviceId()
        {
            return Alsato.DeviceId;
        }
    }
}
