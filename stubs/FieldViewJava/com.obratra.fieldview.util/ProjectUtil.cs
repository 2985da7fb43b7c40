// Stand-in for com.obratra.fieldview.util.ProjectUtil (the app's Java library): the current project, the device's
// (tbl_DVC_Device), as the Project model (null when there is none), as the app's ProjectService reads it.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class ProjectUtil
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/util/ProjectUtil", "getCurrentProject.(Landroid/content/Context;)Lcom/obratra/fieldview/model/Project;",
                (self, args) => GetCurrentProject());
        }

        internal static object GetCurrentProject() => TypedResolver.Rows(
            DataProvider.Read("SELECT ProjectID, Name FROM tbl_PRJ_Project WHERE ProjectID = (SELECT ProjectID FROM tbl_DVC_Device)", name => null),
            "com/obratra/fieldview/model/Project").FirstOrDefault();
    }
}
