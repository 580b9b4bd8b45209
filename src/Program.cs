/*
 * Starts the program by setting up console logging and registering the settings and the
 * display-resolution task. It then runs the task runner until Enter is read, and uninitializes it
 * afterwards.
 */
using System;
using AfterStartTasks.Tasks;
using Interfaces.AfterStartTasks;
using log4net.Config;
using SettingsConfig;
using Utilities;

namespace AfterStartTasks
{
    public static class Program
    {
        public static void Main()
        {
            BasicConfigurator.Configure();
            DependencyManager.Register(new SettingsManager());
            DependencyManager.Register(new SetDisplayResolution());
            IAfterStartTasks afterStartTasks = new AfterStartTasksRuner();
            afterStartTasks.Initialize();
            Console.ReadLine();
            afterStartTasks.Uninitialize();
        }
    }
}
