/*
 * Response states 1 to 5; the default value 0 has no member.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum StatusRespostaIntegrador
    {
        Pendente = 1,
        Recebido = 2,
        PendenteFinalizarVenda = 3,
        PendenteProcesso = 4,
        Erro = 5
    }
}
