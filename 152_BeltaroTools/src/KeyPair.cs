using System.Collections.Generic;

namespace Beltaro.Tools
{
    /// <summary>
    /// Two values taken together as one key (122's store entries build one from a product line's branch
    /// and purchase order, for grouping or lookup by both): two pairs are equal when both values are.
    /// </summary>
    public class KeyPair<TKey, TValue>
    {
        public KeyPair(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; private set; }

        public TValue Value { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as KeyPair<TKey, TValue>;
            return other != null && EqualityComparer<TKey>.Default.Equals(Key, other.Key) && EqualityComparer<TValue>.Default.Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            return EqualityComparer<TKey>.Default.GetHashCode(Key) * 31 + EqualityComparer<TValue>.Default.GetHashCode(Value);
        }
    }
}
