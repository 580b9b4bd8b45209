/*
 * Contract for a coordinator of tasks: Initialize reports success as a bool, and Uninitialize
 * undoes it.
 */
namespace Interfaces.AfterStartTasks
{
    public interface IAfterStartTasks
    {
        bool Initialize();
        void Uninitialize();
    }
}
