/*
 * Enumerates initialization priorities; AfterStartTasks is its only member, with value 0.
 */
namespace Platezhka.BusinessObjects.Enums
{
    public enum InitializePriority
    {
        AfterStartTasks
    }
}
