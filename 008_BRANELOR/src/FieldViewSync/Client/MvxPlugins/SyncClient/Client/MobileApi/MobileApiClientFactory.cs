/*
 * Base for mobile API client factories. It reads the API URL from the device SQLite database's
 * settings table, using a connection that lives only for the lookup.
 */
using FieldView.Sync;
using FieldViewMobile.Shared.Client.MobileApi;
using BRANELOR.Data;

namespace FieldViewSync.Client.MvxPlugins.SyncClient.Client.MobileApi
{
    internal abstract class MobileApiClientFactory
    {
        public const string MobileApiUrlSettingName = "MobileApiUrl";

        protected string GetMobileApiUrl()
        {
	        using (DBConnectionSQLite connection = new DBConnectionSQLite(DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(DiContainer.Resolve<IFolderStructure>().GetObretiaDatabasePath())))
	        {
                // The setting name is bound to @0 as a parameter. ExecuteScalarStrict's result is
                // turned into the URL string.
                string mobileApiUrl = new FieldView.Data.DbQueryBuilder(connection.GetDbConnection(), "SELECT SettingValue FROM tbl_SET_Setting WHERE SettingName = @0", MobileApiUrlSettingName).ExecuteScalarStrict().ToString();
                return mobileApiUrl;
            }
        }
    }
}
