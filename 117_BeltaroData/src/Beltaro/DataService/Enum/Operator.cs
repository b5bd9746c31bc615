namespace Beltaro.DataService.Enum
{
    /// <summary>How a property named in an <see cref="Attributes.ODataFilterAttribute"/> may be compared.</summary>
    public enum Operator
    {
        Equals,
    }
}
