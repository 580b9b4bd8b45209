/*
 * Display mode read from settings: pixel width, height and bits per pixel.
 */
namespace SettingsConfig.Sections
{
    public class DisplayResolution
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public int BitsPerPel { get; set; }
    }
}
