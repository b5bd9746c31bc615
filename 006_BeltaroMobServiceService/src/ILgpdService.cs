using System.Collections.Generic;
using Beltaro.MobService.Model.LGPD;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço responsável pela implantação da Lei Geral de Proteção de Dados Pessoais.
    /// </summary>
    public interface ILgpdService
    {        
        /// <summary>
        /// Obtem finalidades do consentimento do cliente de varejo.
        /// </summary>
        /// <param name="codigoCliente">Código do cliente de varejo.</param>
        /// <returns>Retorna lista de finalidades.</returns>
        IList<ClienteVarejoFinalidade> GetClienteFinalidades(string codigoCliente);

        /// <summary>
        /// Gera comprovante do consentimento pelo cliente de varejo.
        /// </summary>
        /// <param name="subjectIdentifier">Código identificador do customer no OneTrust.</param>
        /// <param name="customerCode">Código do cliente.</param>
        /// <param name="idCrmPfj">Código identificador se pessoa física ou jurídica.</param>
        /// <param name="aceite">Tipo de aceite.</param>
        /// <returns>Retorna resultado objeto do consentimento do cliente de varejo.</returns>
        object PostConsentReceipts(string subjectIdentifier, string customerCode, int idCrmPfj, bool aceite);

        /// <summary>
        /// Obtem finalidades do consentimento do cliente de varejo.
        /// </summary>
        /// <param name="aceite">Tipo de aceite.</param>
        /// <returns>Retorna lista de finalidades.</returns>
        IList<OnTrustResponse> GetClienteFinalidadesUX(bool aceite);
    }
}
