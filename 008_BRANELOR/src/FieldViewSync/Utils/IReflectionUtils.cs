/*
 * Creates objects by fully qualified type name and lists available assemblies.
 */
using System.Collections.Generic;
using System.Reflection;

namespace FieldViewSync.Utils
{
    public interface IReflectionUtils
    {
        object CreateInstance(string fullyQualifiedName);
        IEnumerable<Assembly> GetAssemblies();
    }
}
