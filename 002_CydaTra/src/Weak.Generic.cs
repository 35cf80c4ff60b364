using System;

namespace CydaTra
{
    /// <summary>
    /// Holds its target through a WeakReference, so the holder does not keep it alive; Target is
    /// null once the target has been collected.
    /// </summary>
    public class Weak<T> where T : class
    {
        readonly WeakReference<T> Reference;

        public Weak(T target)
        {
            Reference = new WeakReference<T>(target);
        }

        public T Target => Reference.TryGetTarget(out var target) ? target : null;
    }
}
