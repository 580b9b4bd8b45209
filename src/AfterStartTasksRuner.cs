/*
 * Runs every registered after-start task once when the application initializes and stops each one
 * on shutdown. Both passes ask the dependency manager for the current tasks and call them in turn.
 * Each task's exception is logged and swallowed so the remaining tasks still run. A null task list
 * is treated as empty, and null entries are skipped.
 */
using System;
using System.Linq;
using Interfaces.AfterStartTasks;
using Platezhka.BusinessObjects.Enums;
using log4net;
using Utilities;

namespace AfterStartTasks
{
    public class AfterStartTasksRuner : IAfterStartTasks
    {
        private static readonly ILog Logger = LogManager.GetLogger("AfterStartTasksRuner");
        private bool _isInitialized;

        public InitializePriority InitPriority { get { return InitializePriority.AfterStartTasks; } }
        public bool IsInitialized { get { return _isInitialized; } }

        public bool Initialize()
        {
            // Tasks are looked up again in Uninitialize, so the tasks stopped are whatever is
            // registered at that time.
            foreach (var afterStartTask in DependencyManager.DependenciesOfType<IAfterStartTask>() ?? Enumerable.Empty<IAfterStartTask>())
            {
                try
                {
                    afterStartTask?.Run();
                }
                catch (Exception e)
                {
                    Logger.Error(e);
                }
            }
            // Returns true even when some tasks threw, since failures are only logged.
            return (_isInitialized = true);
        }

        public void Uninitialize()
        {
            // The flag is cleared before any task is stopped, so IsInitialized is already false
            // while Stop calls run.
            _isInitialized = false;
            foreach (var afterStartTask in DependencyManager.DependenciesOfType<IAfterStartTask>() ?? Enumerable.Empty<IAfterStartTask>())
            {
                try
                {
                    afterStartTask?.Stop();
                }
                catch (Exception e)
                {
                    Logger.Error(e);
                }
            }
        }
    }
}
