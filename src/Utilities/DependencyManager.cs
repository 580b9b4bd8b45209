/*
 * Keeps a process-wide list of registered objects and finds them by type. Resolve returns the
 * earliest registration assignable to T, or default when there is none. DependenciesOfType lazily
 * yields every match in registration order, so it also sees objects registered later.
 */
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
    public static class DependencyManager
    {
        private static readonly List<object> Dependencies = new List<object>();

        public static void Register(object dependency)
        {
            Dependencies.Add(dependency);
        }

        public static T Resolve<T>()
        {
            return DependenciesOfType<T>().FirstOrDefault();
        }

        public static IEnumerable<T> DependenciesOfType<T>()
        {
            return Dependencies.OfType<T>();
        }
    }
}
