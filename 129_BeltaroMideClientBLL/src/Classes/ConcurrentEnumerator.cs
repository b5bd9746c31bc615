/*
 * Wraps an enumerator so that iteration holds a read lock on the given ReaderWriterLockSlim. The
 * lock is entered in the constructor, before the inner enumerator is created, and released in
 * Dispose. The caller must dispose it, as foreach does, on the same thread that created it.
 * Otherwise the read lock stays held and writers block.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    public class ConcurrentEnumerator<T> : IEnumerator<T>
    {
        private readonly IEnumerator<T> _inner;
        private readonly ReaderWriterLockSlim _lock;

        public ConcurrentEnumerator(IEnumerable<T> inner, ReaderWriterLockSlim @lock)
        {
            _lock = @lock;
            _lock.EnterReadLock();
            _inner = inner.GetEnumerator();
        }
        public T Current
        {
            get
            {
                return _inner.Current;
            }
        }

        object IEnumerator.Current
        {
            get
            {
                return _inner.Current;
            }
        }

        public void Dispose()
        {
            _lock.ExitReadLock();
        }

        public bool MoveNext()
        {
            return _inner.MoveNext();
        }

        public void Reset()
        {
            _inner.Reset();
        }
    }
}
