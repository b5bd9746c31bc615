namespace Beltaro.Data
{
    /// <summary>
    /// The names of an entity search's expressions: a filter is a Field, an Operator and a Value in a row.
    /// </summary>
    public static class EntitySearchExpressionNames
    {
        public const string Field = nameof(Beltaro.Tools.EntitySearchExpressionName.Field);
        public const string Operator = nameof(Beltaro.Tools.EntitySearchExpressionName.Operator);
        public const string Value = nameof(Beltaro.Tools.EntitySearchExpressionName.Value);
    }
}
