/*
 * Scans the assemblies already loaded into the current AppDomain, once on first use, for the
 * Telerik primitives and common assemblies by simple name, keeping the first match of each or
 * null. HasTelerik is true only when both were found, and the drawer and slide view helpers check
 * it before resolving their types; assemblies loaded later are not seen.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Sdk.Alsato.IO.Additions.internals.thirdPartyLibs
{
    internal static class Telerik
    {
        private const string TelerikAssemblyName = "Telerik.XamarinForms.Primitives";
        private const string TelerikAssemblyCommonName = "Telerik.XamarinForms.Common";

        static Telerik()
        {
            TelerikAssembly = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.Equals(TelerikAssemblyName)).FirstOrDefault();
            TelerikAssemblyCommon =  AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.Equals(TelerikAssemblyCommonName)).FirstOrDefault();
            if(TelerikAssembly != null && TelerikAssemblyCommon != null)
            {
                HasTelerik = true;
            }
            else
            {
                HasTelerik = false;
            }
        }

        internal static bool HasTelerik { get; private set; }
        internal static Assembly TelerikAssembly { get; private set; }
        internal static Assembly TelerikAssemblyCommon { get; private set; }
    }
}
