namespace Beltaro.Data
{
    /// <summary>
    /// The names of an entity search's expressions: a filter is a Field, an Operator and a Value in a row.
    /// </summary>
    public static class EntitySearchExpressionNames
    {
        public const string Field = "Field";
        public const string Operator = "Operator";
        public const string Value = "Value";
    }
}
