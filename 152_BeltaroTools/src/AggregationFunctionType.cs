namespace Beltaro.Tools
{
    /// <summary>
    /// Aggregation a FunctionalPoint asks for on a property (AggregationFunction[None] / [Sum]).
    /// </summary>
    public enum AggregationFunctionType
    {
        None,
        Sum
    }
}
