using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.EDM;
using System.Data.Objects;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Validator do serviço de integração
    /// </summary>
    public class IntegracaoEmissorMIDValidator : IntegracaoEmissorValidator
    {
        /// <summary>
        /// Empty on purpose: this validator accepts any solution, and the fiscal flow certificate
        /// flag is ignored.
        /// </summary>
        protected override void ValidateSolucao(Beltaro.MID6601.BO.Classes.Integracao.Emissor.Pessoa pessoa, Beltaro.MID6601.EDM.MID6601 ctx, byte IdFiscalFlowCertificado, bool validateFiscalFlowCertificado)
        {
        }
    }
}
