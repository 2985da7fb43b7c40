/*
 * Starts and ends sessions with the Alsato SDK for a user and organisation, through one lazily
 * created instance exposed as the base type. StartSession passes the organisation GUID as the
 * account id, with the organisation's SalesforceId under "salesforceId" as account metadata and an
 * empty visitor metadata map.
 */
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Util;
using Sdk.Alsato.IO;
using System.Collections.Generic;

namespace FieldViewMobile.Droid.Utils
{
	public class AlsatoUtil: BaseAlsatoUtil
	{
        private static BaseAlsatoUtil _instance;

        public static BaseAlsatoUtil Instance
        {
            get
            {
                // The first read creates and caches the instance, and later reads return the
                // cached one.
                if (AlsatoUtil._instance != null)
                    return AlsatoUtil._instance;

                var instance = new AlsatoUtil();
                _instance = instance;
                return instance;
            }
        }

        private AlsatoUtil()
        {
        }

        public override void EndSession()
        {
            Sdk.Alsato.IO.Alsato.EndSession();
        }

        public override void StartSession(User user, Organisation organisation)
        {
            string organisationGuid = organisation.OrganisationGuid;

            var accountMetadata = new Dictionary<string, object>()
            {
                { "salesforceId", organisation.SalesforceId}
            };

            var userId = user.Identity;
            // A null or empty Identity falls back to an id of the form region:userId, with spaces
            // removed from the sync region; for example, region "EU West" and a user id of 42 give
            // "EUWest:42".
            if (userId == null || userId.Equals(string.Empty))
            {
                SyncSettings syncSettings = new SyncSettingsParser().Parse();
                var region = syncSettings.Region.Replace(" ", "");
                var id = user.UserId;

                userId = $"{region}:{id}";
            }

            var visitorMetadata = new Dictionary<string, object>();

            Sdk.Alsato.IO.Alsato.StartSession(userId, organisationGuid, visitorMetadata, accountMetadata);
        }       
    }
}
