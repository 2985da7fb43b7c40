/*
 * Holds one settable reference to an IFieldViewSettings instance.
 */
namespace FieldViewSync.Client
{
    public class FieldViewSettingsContainer : IFieldViewSettingsContainer
    {
        public IFieldViewSettings FieldViewSettings { get; set; }
    }
}
