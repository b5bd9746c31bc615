using Newtonsoft.Json;
using System.Net.Security;
using System.Net.Http;
using Beltaro.MID6601.BO.Classes;
using System.ServiceModel;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    /// <summary>
    /// Plain request model for cancelling an electronic consumer invoice. No property is validated
    /// or defaulted, so a caller must fill session, validation key, state, version and payload
    /// itself. Any field left unset stays null, and a false IndicaHomologacao means the non-test
    /// environment.
    /// </summary>
    public class CancelaNFCeIntegrador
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
