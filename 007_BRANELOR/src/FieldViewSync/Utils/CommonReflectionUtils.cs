/*
 * Supplies ReflectionUtils with every assembly loaded in the current application domain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace FieldViewSync.Utils {
    public class CommonReflectionUtils : ReflectionUtils {
        public override IEnumerable<Assembly> GetAssemblies() {
            return AppDomain.CurrentDomain.GetAssemblies();
        }
    }
}
