using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Solucao;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Checks a solution sent to the integration before it is saved: given, with the PDE it came from, a
    /// description (MID_SOLUCAO.SOLUCAO, required) and an id that fits MID_SOLUCAO.ID_SOLUCAO (a tinyint).
    /// </summary>
    internal static class IntegracaoSolucaoValidator
    {
        public static void Validate(DadosSolucao data)
        {
            if (data == null)
            {
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<DadosSolucao>();
            }

            data.ValidateStringProperty(d => d.IdPDE, required: true);
            data.ValidateStringProperty(d => d.Desc, required: true);

            if (data.IdOrigem < byte.MinValue || data.IdOrigem > byte.MaxValue)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<DadosSolucao>(d => d.IdOrigem, string.Format("({0})", data.IdOrigem));
            }
        }
    }
}
