/*
 * After-start task that applies the configured main display resolution when the UI settings enable
 * it. Settings are read once, when the instance is created. If the manager, the settings or the UI
 * section is missing, Run does nothing.
 */
using System;
using Interfaces.AfterStartTasks;
using log4net;
using SettingsConfig;
using SettingsConfig.Sections;
using Utilities;

namespace AfterStartTasks.Tasks
{
    public class SetDisplayResolution : IAfterStartTask
    {
        protected readonly Settings Settings = DependencyManager.Resolve<SettingsManager>()?.Settings;
        protected static readonly ILog Log = LogManager.GetLogger("Display");

        protected UISettings UISettings { get { return Settings?.UISettings; } }

        public void Run()
        {
            // A null UISettings or flag counts as false.
            if (UISettings?.SetDispalyResulitionAfrterStart ?? false)
            {
                if (UISettings.MainDisplayResolution != null)
                {
                    try
                    {
                        // Failures are logged and not rethrown.
                        Display.SetDisplayResolution(UISettings.MainDisplayResolution.Width, UISettings.MainDisplayResolution.Height, UISettings.MainDisplayResolution.BitsPerPel, null);
                    }
                    catch (Exception e)
                    {
                        Log.Error(e);
                    }
                }
            }
        }

        /// <summary>
        /// Has no effect, so the resolution set in Run stays in place after shutdown.
        /// </summary>
        public void Stop()
        {
        }
    }
}
