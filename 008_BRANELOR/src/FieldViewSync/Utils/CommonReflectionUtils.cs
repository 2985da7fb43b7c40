/*
 * Supplies ReflectionUtils with all assemblies currently loaded into the application domain.
 */
using System;

namespace FieldViewSync.Utils
{
    public class CommonReflectionUtils : ReflectionUtils
    {
        public override System.Collections.Generic.IEnumerable<System.Reflection.Assembly> GetAssemblies() =>
            AppDomain.CurrentDomain.GetAssemblies();
    }
}
