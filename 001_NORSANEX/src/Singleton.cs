/*
 * Singleton gives subclasses a Dispose pattern guarded by a flag, and Singleton<T> keeps one
 * lazily built instance per T. GetInstance uses double-checked locking: it creates the instance
 * under a lock only when the volatile field is still null, by finding and invoking T's non-public
 * parameterless constructor through reflection.
 */
using System;
using System.Reflection;

namespace NORSANEX
{
    /// <summary>
    /// The finalizer calls Dispose(false) and the public Dispose calls Dispose(true), and both go
    /// through the flag check.
    /// </summary>
    public abstract class Singleton : IDisposable
    {
        bool _Disposed;

        protected Singleton()
        {

        }

        ~Singleton()
        {
            Dispose(false);
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        protected virtual void Dispose(bool disposing)
        {
            if (!_Disposed)
            {

                _Disposed = true;
            }
        }
    }

    /// <summary>
    /// Each closed type Singleton&lt;T&gt; has its own static fields, so every T gets a separate
    /// instance and lock; T is constrained only to be a class.
    /// </summary>
    public abstract class Singleton<T> : Singleton where T : class
    {
        /// <summary>
        /// volatile makes sure the unlocked null check sees a fully published instance from another
        /// thread.
        /// </summary>
        static volatile T _SharedInstance;
        static object _Sync = new object();
        bool _Disposed;

        /// <summary>
        /// The second null check inside the lock stops two threads that both saw null from each
        /// constructing an instance.
        /// </summary>
        public static T GetInstance()
        {
            if (_SharedInstance == null)
            {
                lock (_Sync)
                {
                    if (_SharedInstance == null)
                    {
                        // Find the private constructor        
                        ConstructorInfo constructor = typeof(T).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[0], null);
                        // Thrown when T has no non-public parameterless constructor, for example
                        // when its only constructor takes arguments.
                        if (constructor == null)
                        {
                            throw new Exception("Cannot get constructor for child class of Singleton");
                        }

                        // Make sure there is a private constructor and not a public one           
                        if (constructor.IsPublic)
                        {
                            throw new Exception("Constructor of Singleton class must not be public");
                        }

                        // Make sure there is no parameters for the constructor           
                        if (constructor.GetParameters().GetLength(0) > 0)
                        {
                            throw new Exception("Constructor of Singleton class must not have parameters");
                        }

                        // Invoke the constructor           
                        _SharedInstance = (T)constructor.Invoke(new object[0]);
                    }
                }
            }
            // Later calls return the stored instance without taking the lock.
            return _SharedInstance;
        }

        public static T Instance
        {
            get
            {
                return GetInstance();
            }
        }

        /// <summary>
        /// Sets only this class's own _Disposed flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_Disposed)
            {

                _Disposed = true;
            }
        }

    }
}
