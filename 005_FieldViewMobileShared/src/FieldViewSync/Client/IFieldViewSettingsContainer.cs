/*
 * Exposes the current IFieldViewSettings, which can be read and replaced.
 */
namespace FieldViewSync.Client
{
    public interface IFieldViewSettingsContainer
    {
        IFieldViewSettings FieldViewSettings { get; set; }
    }
}
