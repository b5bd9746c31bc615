/*
 * Holds two strings, a value and the text shown for it; a default instance has both null.
 */
namespace Beltaro.MID6600.BO.Domains
{
    public struct DomainKeyPair
    {
        public string Value { get; set; }
        public string DisplayName { get; set; }
    }
}
