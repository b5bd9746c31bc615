/*
 * Pairs a stored value with the text shown for it, both held as strings.
 */
namespace Beltaro.ETL9001.BO.Domains
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Dominio")]
    public struct DomainKeyPair
    {
        public string Value
        { get; set; }
        public string DisplayName
        { get; set; }
    }
}
