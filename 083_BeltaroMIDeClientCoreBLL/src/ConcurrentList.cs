using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Beltaro.MIDe.Client.Core.BLL
{
    /// <summary>
    /// A list shared between threads: changes (Add, Remove, Sort) take the write lock, Count the
    /// read lock, and enumeration goes through ConcurrentEnumerator, which takes the read lock at
    /// each step; the indexer reads under the read lock. Written from its callers (GerenciadorSAT's list of SAT hosts); no file held it.
    /// </summary>
    public class ConcurrentList<T> : IEnumerable<T>
    {
        private readonly List<T> _inner = new List<T>();
        private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

        public int Count
        {
            get
            {
                _lock.EnterReadLock();
                try
                {
                    return _inner.Count;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }
        }

        public T this[int index]
        {
            get
            {
                _lock.EnterReadLock();
                try
                {
                    return _inner[index];
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }
        }

        public void Add(T item)
        {
            _lock.EnterWriteLock();
            try
            {
                _inner.Add(item);
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public bool Remove(T item)
        {
            _lock.EnterWriteLock();
            try
            {
                return _inner.Remove(item);
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Sorts by the items' own comparison (HostSAT's priority order).
        /// </summary>
        public void Sort()
        {
            _lock.EnterWriteLock();
            try
            {
                _inner.Sort();
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new ConcurrentEnumerator<T>(_inner, _lock);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
