namespace Interfaces.NewFolder1
{
    public interface IAfterStartTasks
    {
        bool Initialize();
        void Uninitialize();
    }
}
