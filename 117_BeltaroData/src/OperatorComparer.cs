namespace Beltaro.Data
{
    /// <summary>
    /// The comparison operators an entity search's Operator expression carries, as the services'
    /// business filters read them ("==", "!=", "Like", and the Like forms Contains, StartsWith, EndsWith).
    /// </summary>
    public static class OperatorComparer
    {
        public new const string Equals = "==";
        public const string NotEquals = "!=";
        public const string Like = "Like";
        public const string Contains = "Contains";
        public const string StartsWith = "StartsWith";
        public const string EndsWith = "EndsWith";
    }
}
