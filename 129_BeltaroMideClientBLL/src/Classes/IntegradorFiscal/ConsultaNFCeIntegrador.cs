using Newtonsoft.Json;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    /// <summary>
    /// Request model for querying an invoice. It has the same fields as the cancel model, and
    /// nothing checks them here. A consumer that needs session, key or payload must handle null
    /// itself, since unset strings stay null.
    /// </summary>
    public class ConsultaNFCeIntegrador
    {
        /// <summary>
        /// Informação para rastreio
        /// </summary>
        public string Identificador { get; set; }

        /// <summary>
        /// Indica se está em homologação
        /// </summary>
        public bool IndicaHomologacao { get; set; }

        /// <summary>
        /// ChaveAcessoValidador
        /// </summary>
        public string ChaveAcessoValidador { get; set; }

        /// <summary>
        /// NumeroSessao
        /// </summary>
        public string NumeroSessao { get; set; }

        /// <summary>
        /// VersaoDados
        /// </summary>
        public string VersaoDados { get; set; }

        /// <summary>
        /// UF
        /// </summary>
        public string UF { get; set; }

        /// <summary>
        /// Dados
        /// </summary>
        public string Dados { get; set; }
    }
}
