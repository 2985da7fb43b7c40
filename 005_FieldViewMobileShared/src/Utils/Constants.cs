/*
 * Gathers app-wide fixed values: picture quality, alert timing, the not-applicable answer texts,
 * an invalid-id sentinel and the sync transport name. MobileApi holds the server base addresses,
 * one per environment or region named by each constant.
 */
namespace FieldViewMobile.Shared.Utils
{
    public class Constants
    {
        /// <summary>
        /// The same quality is written twice, as a percent and as a fraction; change both together
        /// so that 90 and 0.90 stay equal.
        /// </summary>
        public const int PictureQualityPercent = 90;
        public const float PictureQualityFloat = 0.90f;
        /// <summary>
        /// 3000 ms is three seconds.
        /// </summary>
        public const int AlertTimeoutMilliSeconds = 3000;
        public const string NotApplicableAnswerShort = "N/A";
        public const string NotApplicalbeAnswerLong = "Not Applicable";
        public const string FeedbackUrl = "https://ideas.feedback.example/";
        /// <summary>
        /// Sentinel id value, -1, used in place of a real record id.
        /// </summary>
        public const long InvalidId = -1;
        public const string SyncTransportMethod = "HTTP";
        /// <summary>
        /// Description of the empty row at the top of a picker list.
        /// </summary>
        public const string EmptyListRow = "";

        /// <summary>
        /// Each constant is a full base address with a scheme and no trailing slash, picked by name
        /// for one server environment.
        /// </summary>
        public class MobileApi
        {
            public const string ServerAddressAzureDev = "https://azure-dev.mobileapi.example";
            public const string ServerAddressAzureQa = "https://azure-qa.mobileapi.example";
            public const string ServerAddressAzureRQa = "https://azure-rqa.mobileapi.example";
            public const string ServerAddressAzureStage = "https://azure-stage.mobileapi.example";
            public const string ServerAddressAnz = "https://anz.mobileapi.example";
            public const string ServerAddressApac = "https://apac.mobileapi.example";
            public const string ServerAddressDev = "https://dev.mobileapi.example";
            public const string ServerAddressNa = "https://us.mobileapi.example";
            public const string ServerAddressNaStaging = "https://us-staging.mobileapi.example";
            public const string ServerAddressQa = "https://qa.mobileapi.example";
            public const string ServerAddressEu = "https://eu.mobileapi.example";
            public const string ServerAddressUk = "https://uk.mobileapi.example";
            public const string ServerAddressUkStaging = "https://uk-staging.mobileapi.example";
        }
    }
}
