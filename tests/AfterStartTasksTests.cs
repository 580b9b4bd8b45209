/*
 * Tests the runner and the display task against shared static state. The static constructor sends
 * log4net output to an in-memory appender and registers the settings. Messages drains that
 * appender before each check.
 */
using System;
using System.Linq;
using AfterStartTasks.Tasks;
using Interfaces.AfterStartTasks;
using log4net.Appender;
using log4net.Config;
using SettingsConfig;
using Utilities;
using Xunit;

namespace AfterStartTasks.Tests
{
    public class AfterStartTasksTests
    {
        private static readonly MemoryAppender Appender = new MemoryAppender();

        static AfterStartTasksTests()
        {
            BasicConfigurator.Configure(Appender);
            DependencyManager.Register(new SettingsManager());
        }

        /// <summary>
        /// Both methods throw, so the test can check that the runner still succeeds and logs once
        /// per task.
        /// </summary>
        private class ThrowingTask : IAfterStartTask
        {
            public void Run()
            {
                throw new Exception();
            }

            public void Stop()
            {
                throw new Exception();
            }
        }

        [Fact]
        public void RunnerRunsAndStopsEveryTask()
        {
            DependencyManager.Register(new ThrowingTask());
            DependencyManager.Register(new ThrowingTask());
            var runner = new AfterStartTasksRuner();

            Assert.True(runner.Initialize());
            Assert.True(runner.IsInitialized);
            // There is one message per registered task. Messages pops the events, so the count
            // after Uninitialize covers only the Stop calls.
            Assert.Equal(2, Messages("AfterStartTasksRuner").Length);
            runner.Uninitialize();
            Assert.False(runner.IsInitialized);
            Assert.Equal(2, Messages("AfterStartTasksRuner").Length);
        }

        [Fact]
        public void SetDisplayResolutionAppliesTheSettings()
        {
            new SetDisplayResolution().Run();
            Assert.Equal(new[] { "primary display: 1024x768, 32 bits" }, Messages("Display"));

            var uiSettings = DependencyManager.Resolve<SettingsManager>().Settings.UISettings;
            // This is the single registered Settings instance, so these edits change what the
            // later Run calls read.
            uiSettings.SetDispalyResulitionAfrterStart = false;
            new SetDisplayResolution().Run();
            uiSettings.SetDispalyResulitionAfrterStart = true;
            uiSettings.MainDisplayResolution = null;
            new SetDisplayResolution().Run();
            // Neither the cleared flag nor a null resolution may produce a Display message.
            Assert.Empty(Messages("Display"));
        }

        private static string[] Messages(string logger)
        {
            // PopAllEvents empties the appender, so events from other loggers are discarded as
            // well.
            return Appender.PopAllEvents().Where(e => e.LoggerName == logger).Select(e => e.RenderedMessage).ToArray();
        }
    }
}
