// Stand-in for com.obratra.fieldview.P2D2's session members that the overnight sync uses (the app's Java library): the
// logged-in user (getCurrentUser, as the login sets it with setCurrentUser), whether there is one, and its end
// (clearCurrentUserId, which clears the user as well). The session is kept in P2D2's state in memory; restoreState,
// which reloads a saved session, has no stand-in: nothing in the tree says where or under what name it is saved.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class P2D2OvernightSync
    {
        private const string Class = "com/obratra/fieldview/P2D2";

        [ModuleInitializer]
        internal static void Register()
        {
            var session = JavaHost.StaticState(Class).Fields;
            JavaHost.Register(Class, "isUserLoggedIn.()Z", (self, args) => session.GetValueOrDefault("currentUser") != null);
            JavaHost.Register(Class, "setCurrentUser.(Landroid/content/Context;Lcom/obratra/fieldview/model/User;)V",
                (self, args) => session["currentUser"] = args[1]);
            JavaHost.Register(Class, "clearCurrentUserId.(Landroid/content/Context;)V", (self, args) => session["currentUser"] = null);
        }
    }
}
