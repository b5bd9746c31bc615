/*
 * Pairs a key value with the text displayed for it; being a struct, it is copied on assignment.
 */
namespace Beltaro.ETL9002.BO.Domains
{
    /// <summary>
    /// Struct auxiliar para criar chaves que possuam depois uma
    /// descricao associada.
    /// </summary>
    public struct DomainKeyPair
    {
        public string Value { get; set; }
        public string DisplayName { get; set; }
    }
}
