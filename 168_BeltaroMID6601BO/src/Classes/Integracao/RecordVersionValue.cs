namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// A record version as a number (to compare) beside its hex text (to answer).
    /// </summary>
    public sealed class RecordVersionValue<TValue, THex>
    {
        public RecordVersionValue(TValue value, THex hexValue)
        {
            Value = value;
            HexValue = hexValue;
        }

        public TValue Value { get; private set; }
        public THex HexValue { get; private set; }
    }
}
