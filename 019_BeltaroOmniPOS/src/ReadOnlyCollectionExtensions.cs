/*
 * Turns any sequence into a ReadOnlyCollection. A null sequence gives one shared empty instance
 * per element type, an existing ReadOnlyCollection is returned as is, and anything else is copied.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS
{
    internal static class ReadOnlyCollectionExtensions
    {
        internal static ReadOnlyCollection<T> ToReadOnlyCollection<T>(this IEnumerable<T> sequence)
        {
            if (sequence == null)
            {
                return DefaultReadOnlyCollection<T>.Empty;
            }

            ReadOnlyCollection<T> result = sequence as ReadOnlyCollection<T>;

            if (result != null)
            {
                return result;
            }

            // ToArray takes a snapshot, so later changes to the source sequence do not show in the
            // returned collection.
            return new ReadOnlyCollection<T>(sequence.ToArray());
        }

        private static class DefaultReadOnlyCollection<T>
        {
            private static ReadOnlyCollection<T> _defaultCollection;

            internal static ReadOnlyCollection<T> Empty
            {
                get
                {
                    // Built on first request, then reused for every later null input with the same
                    // T.
                    if (_defaultCollection == null)
                    {
                        _defaultCollection = new ReadOnlyCollection<T>(new T[] { });
                    }

                    return _defaultCollection;
                }
            }
        }
    }
}
