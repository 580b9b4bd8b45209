// Stand-in for the display: it logs the mode asked for.
using log4net;

namespace Utilities
{
    public static class Display
    {
        private static readonly ILog Log = LogManager.GetLogger("Display");

        public static void SetDisplayResolution(int width, int height, int bitsPerPel, string deviceName)
        {
            Log.InfoFormat("{0}: {1}x{2}, {3} bits", deviceName ?? "primary display", width, height, bitsPerPel);
        }
    }
}
