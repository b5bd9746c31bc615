namespace Beltaro.Tools
{
    /// <summary>
    /// Kind of edit mask a FunctionalPoint gives a property (MaskType[] when none, MaskType[Numeric],
    /// MaskType[Alphabetic], MaskType[Date]).
    /// </summary>
    public enum MaskType
    {
        None,
        Numeric,
        Alphabetic,
        Date
    }
}
