/*
 * Loads the settings once, in the constructor, by XML-deserializing settings.xml from the
 * application's base directory. A missing or malformed file throws there, and every caller then
 * shares the one Settings object.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace SettingsConfig
{
    public class SettingsManager
    {
        private readonly Settings _settings;

        public Settings Settings { get { return _settings; } }

        public SettingsManager()
        {
            using (var stream = File.OpenRead(Path.Combine(AppContext.BaseDirectory, "settings.xml")))
            {
                _settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
            }
        }
    }
}
