/*
 * Root object that settings.xml deserializes into; it holds the UI section.
 */
using SettingsConfig.Sections;

namespace SettingsConfig
{
    public class Settings
    {
        public UISettings UISettings { get; set; }
    }
}
