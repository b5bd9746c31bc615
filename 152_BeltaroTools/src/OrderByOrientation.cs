namespace Beltaro.Tools
{
    /// <summary>
    /// Sort direction of a property in an entity's default order, as a FunctionalPoint writes it
    /// (OrderByOrientation[Ascending] / [Descending]).
    /// </summary>
    public enum OrderByOrientation
    {
        Ascending,
        Descending
    }
}
