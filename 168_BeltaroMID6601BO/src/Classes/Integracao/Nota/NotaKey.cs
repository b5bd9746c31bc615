using System.Data.Linq.Mapping;
using System.Data.SqlTypes;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// Classe que será utiliza para passar parâmetros do tipo udt para as procedures e funções
    /// </summary>
    /// <remarks>
    /// A ordem das propriedades faz parte da estrutura de banco de dados usada no procedure,
    /// qualquer alteração necessitará do controle de versão da SP
    /// </remarks>
	[SqlUdtParameterMetadata("keysTable")]
    public sealed class NotaKey
    {
        /// <summary>
        /// Browname da propriedade em cnpj
        /// </summary>        
        public string CNPJ { get; set; }

        /// <summary>
        /// Browname da propriedade em numero
        /// </summary>        
        public int Numero { get; set; }

        /// <summary>
        /// Browname da propriedade em serie
        /// </summary>        
        public string Serie { get; set; }

        /// <summary>
        /// Browname da propriedade em IdProduto
        /// </summary>        
        public int IdProduto { get; set; }
    }
}
