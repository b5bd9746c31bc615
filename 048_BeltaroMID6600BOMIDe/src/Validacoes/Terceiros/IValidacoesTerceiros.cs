/*
 * Exposes a third party's registration data, its return messages, and boolean certificate and
 * token checks.
 */
using Beltaro.MID6600.BO.MIDe.Terceiros;

namespace Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros
{
    public interface IValidacoesTerceiros
    {
        DadosCadastraisTerceiro Terceiro { get; }
        MensagensRetorno msgRetorno {get; }
        bool IsCertificadoValido();
        bool IsTokenValido();
    }
}
