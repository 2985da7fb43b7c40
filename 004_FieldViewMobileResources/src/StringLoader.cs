/*
 * Lazily builds Strings and AutomationIds objects, caching them in static fields shared by all
 * StringLoader instances.
 */
namespace FieldViewMobile.Resources
{
    public class StringLoader
    {
        private static Strings _resources;
        private static AutomationIds _automationIds;

        /// <summary>
        /// Creates Strings only while the cached field is still null.
        /// </summary>
        public Strings LocalizedResources => _resources ?? (_resources = new Strings());

        public AutomationIds AutomationIds => _automationIds ?? (_automationIds = new AutomationIds());
    }
}
