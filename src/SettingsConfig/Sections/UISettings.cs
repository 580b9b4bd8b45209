/*
 * UI section of the settings: whether to apply a display mode after start, and which mode.
 */
namespace SettingsConfig.Sections
{
    public class UISettings
    {
        public bool SetDispalyResulitionAfrterStart { get; set; }
        public DisplayResolution MainDisplayResolution { get; set; }
    }
}
