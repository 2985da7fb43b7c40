// Stand-in for com.obratra.fieldview.util.UserUtil (the app's Java library): a user of the device database by id, as
// the User model (null when there is none), which the overnight sync checks the logged-in user against. Its columns
// are those of the app's UserService.GetUserAsync, named as the model's properties.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class UserUtil
    {
        private const string User =
            "SELECT tbl_SEC_User.UserID, tbl_SEC_User.UserAccountID, tbl_SEC_User.LoginName AS Username," +
            " tbl_ORG_Person.ForeName || ' ' || tbl_ORG_Person.Surname AS Fullname, tbl_SEC_User.PersonID, tbl_SEC_User.Password," +
            " tbl_SEC_User.OfflinePassword, tbl_SEC_UserAccount.MobilePinHash, tbl_SEC_UserAccount.Identity, tbl_ORG_Person.JobTitle," +
            " tbl_ORG_Organisation.Name AS Organisation, tbl_SEC_User.OrganisationID, tbl_SEC_User.Locked, tbl_SEC_User.Active, tbl_SEC_User.PPCUser" +
            " FROM tbl_SEC_User LEFT JOIN tbl_SEC_UserAccount ON tbl_SEC_UserAccount.UserAccountID = tbl_SEC_User.UserAccountID" +
            " LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID" +
            " LEFT JOIN tbl_ORG_Organisation ON tbl_ORG_Organisation.OrganisationID = tbl_SEC_User.OrganisationID" +
            " WHERE tbl_SEC_User.UserID = $user_id";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/util/UserUtil", "getUserById.(Landroid/content/Context;J)Lcom/obratra/fieldview/model/User;",
                (self, args) => GetUserById((long)args[1]));
        }

        internal static object GetUserById(long userId) =>
            TypedResolver.Rows(DataProvider.Read(User, name => userId), "com/obratra/fieldview/model/User").FirstOrDefault();
    }
}
