/*
 * A value type that pairs a Value string with its DisplayName. Its default instance has both set
 * to null.
 */
namespace SolsaDex.App.Domains
{
    public struct DomainKeyPair
    {
        public string Value { get; set; }
        public string DisplayName { get; set; }
    }
}
