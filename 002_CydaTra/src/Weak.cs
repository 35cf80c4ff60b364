/*
 * Wraps callbacks so the returned delegate reaches the object self only through a WeakReference,
 * which lets that object be collected while the delegate is still subscribed or stored. Each
 * factory captures self in a WeakReference and returns a delegate of the required shape that
 * forwards its arguments, plus the live target, to the given handler. Once the target is gone the
 * handler still runs, with null in place of self, so every handler must check for it. Weak<T>
 * gives the same weak hold as a plain field.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using static CydaTra.Helpers.IPC;

namespace CydaTra
{
    public static class Weak
    {
        /// <summary>
        /// The handler must reach the object only through its first parameter: a lambda that
        /// captures self directly holds a strong reference and defeats the weak hold.
        /// </summary>
        public static Messenger.MessageDelegate IPCMessageDelegate<Self>(Self self, Action<Self, Messenger.MessageDictionary> handler) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            // The dictionary is passed on in both branches, whether or not the target is still
            // alive.
            return dict =>
            {
                if (weak.TryGetTarget(out Self target))
                    handler(target, dict);
                else
                    handler(null, dict);
            };
        }

        /// <summary>
        /// For example, subscribing Weak.EventHandler(view, (v, s, e) =&gt; v?.Update()) to a
        /// long-lived event lets view be collected, and later raises call the handler with v null.
        /// </summary>
        public static EventHandler EventHandler<Self>(Self self, Action<Self, object, EventArgs> handler) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (o, e) =>
            {
                // TryGetTarget is checked on each call, so the same delegate can pass the target
                // on one call and null on a later one.
                if (weak.TryGetTarget(out Self target))
                    handler(target, o, e);
                else
                    handler(null, o, e);
            };
        }

        /// <summary>
        /// Same pattern for dependency-property change events; sender and args pass through
        /// unchanged.
        /// </summary>
        public static DependencyPropertyChangedEventHandler DependencyPropertyChangedEventHandler<Self>(Self self, Action<Self, object, DependencyPropertyChangedEventArgs> handler) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (o, e) =>
            {
                if (weak.TryGetTarget(out Self target))
                    handler(target, o, e);
                else
                    handler(null, o, e);
            };
        }

        /// <summary>
        /// Same pattern for collection-change events; sender and args pass through unchanged.
        /// </summary>
        public static NotifyCollectionChangedEventHandler NotifyCollectionChangedEventHandler<Self>(Self self, Action<Self, object, NotifyCollectionChangedEventArgs> handler) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (o, e) =>
            {
                if (weak.TryGetTarget(out Self target))
                    handler(target, o, e);
                else
                    handler(null, o, e);
            };
        }

        /// <summary>
        /// Parameterless form; with a dead target action(null) still runs, so any side effects that
        /// don't use the target still happen.
        /// </summary>
        public static Action Action<Self>(Self self, Action<Self> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return () =>
            {
                if (weak.TryGetTarget(out Self target))
                    action(target);
                else
                    action(null);
            };
        }

        /// <summary>
        /// Returns action's result in both branches, so the handler decides what a dead target
        /// yields, for example default when its argument is null.
        /// </summary>
        public static Func<R> Func<Self, R>(Self self, Func<Self, R> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return () =>
            {
                if (weak.TryGetTarget(out Self target))
                    return action(target);
                else
                    return action(null);
            };
        }

        /// <summary>
        /// One-argument form; arg1 is forwarded as given, and the overloads up to five arguments
        /// follow the same rule.
        /// </summary>
        public static Action<T1> Action<Self, T1>(Self self, Action<Self, T1> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1) =>
            {
                if (weak.TryGetTarget(out Self target))
                    action(target, arg1);
                else
                    action(null, arg1);
            };
        }

        /// <summary>
        /// Single-argument Func; R comes from the handler whether or not the target is alive.
        /// </summary>
        public static Func<T1, R> Func<Self, T1, R>(Self self, Func<Self, T1, R> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1) =>
            {
                if (weak.TryGetTarget(out Self target))
                    return action(target, arg1);
                else
                    return action(null, arg1);
            };
        }

        public static Action<T1, T2> Action<Self, T1, T2>(Self self, Action<Self, T1, T2> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1, arg2) =>
            {
                if (weak.TryGetTarget(out Self target))
                    action(target, arg1, arg2);
                else
                    action(null, arg1, arg2);
            };
        }

        /// <summary>
        /// Two-argument Func; the arguments keep their order, with the target or null placed first.
        /// </summary>
        public static Func<T1, T2, R> Func<Self, T1, T2, R>(Self self, Func<Self, T1, T2, R> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1, arg2) =>
            {
                if (weak.TryGetTarget(out Self target))
                    return action(target, arg1, arg2);
                else
                    return action(null, arg1, arg2);
            };
        }

        public static Action<T1, T2, T3> Action<Self, T1, T2, T3>(Self self, Action<Self, T1, T2, T3> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1, arg2, arg3) =>
            {
                if (weak.TryGetTarget(out Self target))
                    action(target, arg1, arg2, arg3);
                else
                    action(null, arg1, arg2, arg3);
            };
        }

        public static Func<T1, T2, T3, R> Func<Self, T1, T2, T3, R>(Self self, Func<Self, T1, T2, T3, R> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1, arg2, arg3) =>
            {
                if (weak.TryGetTarget(out Self target))
                    return action(target, arg1, arg2, arg3);
                else
                    return action(null, arg1, arg2, arg3);
            };
        }

        /// <summary>
        /// Four-argument form; like every overload here it never unsubscribes itself, so the
        /// delegate stays attached after the target dies.
        /// </summary>
        public static Action<T1, T2, T3, T4> Action<Self, T1, T2, T3, T4>(Self self, Action<Self, T1, T2, T3, T4> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1, arg2, arg3, arg4) =>
            {
                if (weak.TryGetTarget(out Self target))
                    action(target, arg1, arg2, arg3, arg4);
                else
                    action(null, arg1, arg2, arg3, arg4);
            };
        }

        public static Func<T1, T2, T3, T4, R> Func<Self, T1, T2, T3, T4, R>(Self self, Func<Self, T1, T2, T3, T4, R> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1, arg2, arg3, arg4) =>
            {
                if (weak.TryGetTarget(out Self target))
                    return action(target, arg1, arg2, arg3, arg4);
                else
                    return action(null, arg1, arg2, arg3, arg4);
            };
        }

        public static Action<T1, T2, T3, T4, T5> Action<Self, T1, T2, T3, T4, T5>(Self self, Action<Self, T1, T2, T3, T4, T5> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1, arg2, arg3, arg4, arg5) =>
            {
                if (weak.TryGetTarget(out Self target))
                    action(target, arg1, arg2, arg3, arg4, arg5);
                else
                    action(null, arg1, arg2, arg3, arg4, arg5);
            };
        }

        /// <summary>
        /// Five arguments is the largest arity offered here.
        /// </summary>
        public static Func<T1, T2, T3, T4, T5, R> Func<Self, T1, T2, T3, T4, T5, R>(Self self, Func<Self, T1, T2, T3, T4, T5, R> action) where Self : class
        {
            var weak = new WeakReference<Self>(self);
            return (arg1, arg2, arg3, arg4, arg5) =>
            {
                if (weak.TryGetTarget(out Self target))
                    return action(target, arg1, arg2, arg3, arg4, arg5);
                else
                    return action(null, arg1, arg2, arg3, arg4, arg5);
            };
        }
    }

    /// <summary>
    /// Holds its target only through a WeakReference; Target is null once the target has been
    /// collected, so every reader must check for null.
    /// </summary>
    public class Weak<T> where T : class
    {
        private readonly WeakReference<T> Reference;

        public Weak(T target)
        {
            Reference = new WeakReference<T>(target);
        }

        /// <summary>
        /// Each read queries the reference again, so copy Target into a local before checking and
        /// using it, because two reads can return the object and then null.
        /// </summary>
        public T Target => Reference.TryGetTarget(out T target) ? target : null;
    }
}
