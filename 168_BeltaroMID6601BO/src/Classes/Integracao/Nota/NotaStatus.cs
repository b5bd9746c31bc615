using System.Data.Linq.Mapping;
using System.Data.SqlTypes;

namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// Classe que será utiliza para passar parâmetros do tipo udt para as procedures e funções
    /// </summary>
    [SqlUdtParameterMetadata("statusNotaTable")]
    internal class NotaStatus
    {
        /// <summary>
        /// Browname da propriedade em idstatus
        /// </summary>
        public int IdStatus { get; set; }
    }
}
