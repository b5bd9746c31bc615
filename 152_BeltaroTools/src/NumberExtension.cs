namespace Beltaro.Tools
{
    /// <summary>
    /// Checks on numeric values (ids, codes, types) that a validator rejects when left at zero.
    /// </summary>
    public static class NumberExtension
    {
        /// <summary>
        /// Whether the value is not zero (the default of its numeric type).
        /// </summary>
        public static bool IsDifferentFromZero<T>(this T value) where T : struct
        {
            return !value.Equals(default(T));
        }
    }
}
