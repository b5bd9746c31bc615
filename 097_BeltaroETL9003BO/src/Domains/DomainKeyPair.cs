/*
 * Value and display-text pair shared by the domain classes; as a struct it is copied on every
 * assignment and return.
 */
namespace Beltaro.ETL9003.BO.Domains
{
    public struct DomainKeyPair
    {
        /// <summary>
        /// Value para seção de banco de dados.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// DisplayName exibição tela.
        /// </summary>
        public string DisplayName { get; set; }
    }
}
