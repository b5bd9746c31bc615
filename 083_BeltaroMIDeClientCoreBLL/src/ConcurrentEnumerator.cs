/*
 * Wraps an enumerator so that each MoveNext, Reset and Current call runs under the read lock of a
 * shared ReaderWriterLockSlim. Code holding the write lock on the same lock therefore cannot run
 * during any single step. No lock is held between calls, so a writer can still change the
 * collection between two steps.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class ConcurrentEnumerator<T> : IEnumerator<T>
    {
        private readonly IEnumerator<T> _inner;
        private readonly ReaderWriterLockSlim _lock;

        public ConcurrentEnumerator(IEnumerable<T> inner, ReaderWriterLockSlim @lock)
        {
            _lock = @lock;
            // The inner enumerator is obtained once here, outside the lock.
            _inner = inner.GetEnumerator();
        }

        public void Dispose()
        {
            // Does nothing, so the inner enumerator is never disposed by this wrapper.
            return;
        }

        public bool MoveNext()
        {
            bool result = false;

            // Enter lock
            _lock.EnterReadLock();
            try
            {
                // Enumerate
                result = _inner.MoveNext();
            }
            finally
            {
                // Release lock
                _lock.ExitReadLock();
            }

            return result;
        }

        public void Reset()
        {
            // Enter lock
            _lock.EnterReadLock();
            try
            {
                // Reset
                _inner.Reset();
            }
            finally
            {
                // Release lock
                _lock.ExitReadLock();
            }
        }

        public T Current
        {
            get
            {
                T result = default(T);

                // Enter lock
                _lock.EnterReadLock();
                try
                {
                    // Get current
                    result = _inner.Current;
                }
                finally
                {
                    // Release lock
                    _lock.ExitReadLock();
                }

                return result;
            }
        }

        /// <summary>
        /// Same read as the generic Current. Value types are boxed on return.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                T result = default(T);

                // Enter lock
                _lock.EnterReadLock();
                try
                {
                    // Get current
                    result = _inner.Current;
                }
                finally
                {
                    // Release lock
                    _lock.ExitReadLock();
                }

                return result;
            }
        }
    }
}
