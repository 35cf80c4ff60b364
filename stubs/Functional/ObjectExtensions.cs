// Functional stand-in (the maker's library is not served by any registry): runs an action on a value that is there.
using System;

namespace Functional
{
    public static class ObjectExtensions
    {
        /// <summary>Runs action with obj when obj is not null.</summary>
        public static void Do<T>(this T obj, Action<T> action) where T : class
        {
            if (obj != null)
                action(obj);
        }
    }
}
