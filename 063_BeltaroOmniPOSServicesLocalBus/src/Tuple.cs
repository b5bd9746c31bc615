namespace Beltaro.OmniPOS
{
    /// <summary>
    /// A pair as the local bus passes it (First, Second). It stands in the local bus's assembly:
    /// the sale engine's own code names System's Tuple under the same name.
    /// </summary>
    public class Tuple<T1, T2>
    {
        public Tuple()
        {
        }

        public Tuple(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }

        public T1 First { get; set; }

        public T2 Second { get; set; }
    }
}
