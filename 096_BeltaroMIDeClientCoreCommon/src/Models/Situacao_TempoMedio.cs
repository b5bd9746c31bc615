/*
 * Send states 1 to 4, with 0 unnamed; the last five names alias them, so ToString of such a value
 * may give either name.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public enum Situacao_TempoMedio
    {
        Pendente = 1,
        Enviando = 2,
        Enviado = 3,
        Erro = 4,
        EnviandoDados = Enviando,
        Sucesso = Enviado,
        PENDENTE_ENVIAR = Pendente,
        ENVIANDO = Enviando,
        ENVIADO_INTEGRADOR = Enviado
    }
}
