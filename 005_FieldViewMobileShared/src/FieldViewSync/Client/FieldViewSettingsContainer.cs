/*
 * Holds the settings object that SupportToolsUtil.UpdateSettings assigns.
 */
namespace FieldViewSync.Client;

public class FieldViewSettingsContainer : IFieldViewSettingsContainer
{
	public IFieldViewSettings FieldViewSettings { get; set; }
}
