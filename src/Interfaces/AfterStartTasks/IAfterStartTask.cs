/*
 * Contract for one task: Run starts its work and Stop halts it.
 */
namespace Interfaces.AfterStartTasks
{
    public interface IAfterStartTask
    {
        void Run();
        void Stop();
    }
}
