/*
 * Base class for reflection helpers: subclasses list assemblies, while CreateInstance looks the
 * type up only in the assembly that holds ReflectionUtils and calls its parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace FieldViewSync.Utils
{
    public abstract class ReflectionUtils : IReflectionUtils
    {
        public abstract System.Collections.Generic.IEnumerable<System.Reflection.Assembly> GetAssemblies();

        public object CreateInstance(string fullyQualifiedName)
        {
            Type type = typeof(ReflectionUtils).GetTypeInfo().Assembly.GetType(fullyQualifiedName);
            return Activator.CreateInstance(type);
        }
    }
}
